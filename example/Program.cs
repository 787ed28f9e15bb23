/*
 * Walks a caller through the parameter library with one colour model. It filters entities with the
 * model's specification, lists the service types and turns the model type's names back into the
 * type. It then formats a row, serializes a form and builds a table header from the model's
 * attributes. Last, it carries a database error through a JSON round trip and builds an address
 * with a query. Each step only prints its result, and the steps share only the model, the entity
 * list and the list of edited properties.
 */
using System.ComponentModel;
using System.Reflection;
using com.evrivo.lib.parametrages.Commons;
using com.evrivo.lib.parametrages.Commons.Attributes;
using com.evrivo.lib.parametrages.Commons.DataObjects;
using com.evrivo.lib.parametrages.Commons.Enums;
using com.evrivo.lib.parametrages.Commons.Exceptions;
using com.evrivo.lib.parametrages.Commons.Extensions;
using com.evrivo.lib.parametrages.Commons.Handler;
using com.evrivo.lib.parametrages.Commons.Helper;
using Nabu.Data.Models;
using Nabu.Data.Querying;
using Newtonsoft.Json;

// The caller's part: one parameter type (ColorModel over ColorEntity, below) and a few entities.
var colors = new List<ColorEntity> { new() { Id = "1" }, new() { Id = "2" }, new() { Id = "3" } };
var model = new ColorModel();
// Compiled once, the expression still reads the model's Id each time it runs. The null Id here
// keeps all three entities, and after Id becomes 2 the same delegate keeps only entity 2.
var criteria = model.GetSpecification().Criteria!.Compile();
Console.WriteLine("Filtre, Id nul : " + string.Join(", ", colors.Where(criteria).Select(c => c.Id)));
model.Id = "2";
Console.WriteLine("Filtre, Id 2 : " + string.Join(", ", colors.Where(criteria).Select(c => c.Id)));

// Read and update are closed over the model, its entity and the model again as API data; create
// and delete only over the model and entity.
foreach (var service in new[] { model.GetReadServiceType(), model.GetUpdateServiceType(), model.GetCreateServiceType(), model.GetDeleteServiceType() })
    Console.WriteLine("Service : " + service);
// ParameterData holds a type only as its full name and assembly name, which GetTypeFromString
// turns back into the type. An unknown name throws TypeNotFoundException.
var data = new ParameterData { TypeFullName = typeof(ColorModel).FullName!, AssemblyName = typeof(ColorModel).Assembly.FullName! };
Console.WriteLine("Type : " + ReflexionHelper.GetTypeFromString(data.TypeFullName, data.AssemblyName));

var row = new ParameterEntityData<ColorModel> { Data = new ColorModel { Id = "1", Name = "Rouge", Since = new DateTime(2024, 3, 5), Active = true, Tone = Tone.Warm } };
// Pairs each property with its ParameterEdit attribute and keeps only those that have one, so Id
// stays out of both the row and the header.
var edited = typeof(ColorModel).GetProperties().Select(p => (Property: p, Edit: p.GetCustomAttribute<ParameterEditAttribute>()!)).Where(e => e.Edit != null).ToList();
// Each value is formatted by its attribute's type: the date day first, the checkbox as oui or non,
// and the enum as its Description text.
foreach (var (property, edit) in edited)
    Console.WriteLine($"Ligne, {edit.DisplayName}: {row.GetPropertyValueFormat(property.Name, edit.EParameterType)}");
// The form carries only the row's model, as JSON without its Entity member.
Console.WriteLine("Formulaire : " + ParametersFormData<ColorModel>.Build(row).SerializedObject);

// Addable and Deletable come from the class attributes and each column from one edited property.
// IsRequired is true only for Name, and a null DisplayName becomes empty text.
var header = new ParameterHeaderData
{
    Addable = typeof(ColorModel).IsDefined(typeof(ParameterAddAttribute)),
    Deletable = typeof(ColorModel).IsDefined(typeof(ParameterDeleteAttribute)),
    EntityHeaders = edited.Select(e => new ParameterHeaderData.ParameterHeaderColumn { Name = e.Edit.DisplayName ?? "", PropertyName = e.Property.Name, EParameterType = e.Edit.EParameterType, EParameterDisplayType = e.Edit.EParameterDisplayType, IsRequired = e.Property.IsDefined(typeof(ParameterRequiredAttribute)) }).ToList(),
};
Console.WriteLine($"En-tête : Addable {header.Addable}, Deletable {header.Deletable}");
foreach (var column in header.EntityHeaders)
    Console.WriteLine($"Colonne {column.PropertyName} '{column.Name}' {column.EParameterType} {column.EParameterDisplayType} requis {column.IsRequired}");

// The outer handler is typed Database but reports the wrapped exception's message; the wrapped one
// becomes an Internal inner handler.
var error = new ParametrableDatabaseException(new TimeoutException("Délai dépassé"));
// The handler goes to JSON and back, and the front exception is rebuilt from that handler alone,
// inner chain included.
var front = new ParametrableFrontException(JsonConvert.DeserializeObject<ParametrableExceptionHandler>(error.GetSerializedHandler())!);
Console.WriteLine($"Erreur : {front.ExceptionHandler.Type}: {front.ExceptionHandler.Message} / {front.ExceptionHandler.InnerExceptionHandler.Type}: {front.ExceptionHandler.InnerExceptionHandler.Message}");

// Combine joins the segments under the root path with single slashes and appends the dictionary as
// an encoded query.
Console.WriteLine("Adresse : " + new Uri("http://localhost:5000/api/").Combine(new Dictionary<string, string> { ["id"] = "2" }, "parametres", "read"));

/// <summary>
/// A stored colour.
/// </summary>
public class ColorEntity : IEntity
{
    public string Id { get; set; } = "";
    public string Name { get; set; } = "";
}

public enum Tone
{
    /// <summary>
    /// These Description texts are what Enum columns display.
    /// </summary>
    [Description("Chaude")] Warm,
    [Description("Froide")] Cold,
}

/// <summary>
/// The colour table's parameter model.
/// </summary>
[ParameterAdd]
[ParameterDelete]
public class ColorModel : AbstractParametrable<ColorEntity>, ISelectMapper<ColorEntity, ColorModel>
{
    /// <summary>
    /// Id has no ParameterEdit, so no row or column shows it, yet GetSpecification filters on it.
    /// </summary>
    public override string? Id { get; set; }

    [ParameterEdit(EParameterType.Text, "Nom")]
    [ParameterRequired]
    [ParameterUnique]
    public string? Name { get; set; }

    [ParameterEdit(EParameterType.Date, "Depuis")]
    public DateTime? Since { get; set; }

    /// <summary>
    /// TableOnly keeps this column out of the form, while the other edited properties take the
    /// default display type.
    /// </summary>
    [ParameterEdit(EParameterType.CheckBox, "Actif", EParameterDisplayType.TableOnly)]
    public bool Active { get; set; }

    [ParameterEdit(EParameterType.Enum, "Ton")]
    public Tone Tone { get; set; }

    /// <summary>
    /// Builds a new entity from the model, with null text becoming empty; Since, Active and Tone
    /// have no place in ColorEntity.
    /// </summary>
    public override Task<ColorEntity> GetEntity() => Task.FromResult(new ColorEntity { Id = Id ?? "", Name = Name ?? "" });

    /// <summary>
    /// Only the name is copied onto an existing entity; its Id stays as it was.
    /// </summary>
    public override void EntityUpdater(ColorEntity entity) => entity.Name = Name ?? "";
}
