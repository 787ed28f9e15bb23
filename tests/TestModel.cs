/*
 * Supplies the entity, enum and parameter model the tests run against. TestModel marks one
 * property or the class for each attribute a test reads, and leaves Start, Active and Kind
 * unmarked, so the row tests reach them by name.
 */
using System.ComponentModel;
using com.evrivo.lib.parametrages.Commons;
using com.evrivo.lib.parametrages.Commons.Attributes;
using com.evrivo.lib.parametrages.Commons.Enums;
using Nabu.Data.Models;
using Nabu.Data.Querying;

namespace com.evrivo.lib.parametrages.Commons.Tests;

/// <summary>
/// Entity and parameter model playing the caller's part.
/// </summary>
public class TestEntity : IEntity
{
    public string Id { get; set; } = "";
}

public enum TestKind
{
    /// <summary>
    /// This Description text is what Enum formatting returns for the default value.
    /// </summary>
    [Description("Première")] First,
}

[ParameterHierarchy(typeof(TestEntity), "ParentId")]
public class TestModel : AbstractParametrable<TestEntity>, ISelectMapper<TestEntity, TestModel>
{
    public override string? Id { get; set; }

    [ParameterEdit(EParameterType.Text, "Nom")]
    public string? Name { get; set; }

    [ParameterDocType("pdf", "png")]
    public string? File { get; set; }

    public DateTime? Start { get; set; }
    public bool Active { get; set; }
    public TestKind Kind { get; set; }

    public override Task<TestEntity> GetEntity() => Task.FromResult(new TestEntity { Id = Id ?? "" });

    /// <summary>
    /// Copies the model's Id onto the entity, with null becoming empty text.
    /// </summary>
    public override void EntityUpdater(TestEntity entity) => entity.Id = Id ?? "";
}
