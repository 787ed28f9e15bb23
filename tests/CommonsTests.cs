/*
 * Checks the library's shared pieces against TestModel: the specification filter, the four service
 * types and type lookup by name. It also covers row value access and formatting, form and clone
 * serialization, and exception handlers crossing a JSON round trip. The rest cover address
 * building, CRUD results and the table attributes. Each test builds its own objects, so nothing
 * passes between them.
 */
using System.Reflection;
using com.evrivo.lib.parametrages.Commons.Attributes;
using com.evrivo.lib.parametrages.Commons.DataObjects;
using com.evrivo.lib.parametrages.Commons.Enums;
using com.evrivo.lib.parametrages.Commons.Exceptions;
using com.evrivo.lib.parametrages.Commons.Extensions;
using com.evrivo.lib.parametrages.Commons.Handler;
using com.evrivo.lib.parametrages.Commons.Helper;
using com.evrivo.lib.parametrages.Commons.Interfaces;
using Newtonsoft.Json;
using Xunit;

namespace com.evrivo.lib.parametrages.Commons.Tests;

public class CommonsTests
{
    [Fact]
    public void SpecificationFiltersById_ReadWhenTheQueryRuns()
    {
        var entities = new[] { new TestEntity { Id = "a" }, new TestEntity { Id = "b" } };
        var model = new TestModel();
        // The delegate is compiled while Id is null and reused after Id changes, which shows the
        // Id is read at each call.
        var criteria = model.GetSpecification().Criteria!.Compile();

        // A null Id matches every entity.
        Assert.Equal(2, entities.Count(criteria));
        model.Id = "b";
        Assert.Equal("b", Assert.Single(entities, e => criteria(e)).Id);
    }

    [Fact]
    public void ServiceTypesAreClosedOnModelAndEntity()
    {
        var model = new TestModel();

        // Read and update take the model a second time as API data; create and delete are closed
        // on the model and entity only.
        Assert.Equal(typeof(IReadService<TestModel, TestEntity, TestModel>), model.GetReadServiceType());
        Assert.Equal(typeof(IUpdateService<TestModel, TestEntity, TestModel>), model.GetUpdateServiceType());
        Assert.Equal(typeof(ICreateService<TestModel, TestEntity>), model.GetCreateServiceType());
        Assert.Equal(typeof(IDeleteService<TestModel, TestEntity>), model.GetDeleteServiceType());
    }

    [Fact]
    public void TypeResolvedFromItsNames_UnknownNameThrows()
    {
        var data = new ParameterData { TypeFullName = typeof(TestModel).FullName!, AssemblyName = typeof(TestModel).Assembly.FullName! };

        Assert.Equal(typeof(TestModel), ReflexionHelper.GetTypeFromString(data.TypeFullName, data.AssemblyName));
        // An unknown full name throws TypeNotFoundException rather than returning null.
        Assert.Throws<TypeNotFoundException>(() => ReflexionHelper.GetTypeFromString("Nope.Missing", data.AssemblyName));
    }

    [Fact]
    public void RowValuesReadWrittenAndFormatted()
    {
        var row = new ParameterEntityData<TestModel>();
        row.SetPropertyValue("Name", "Alpha");
        // Setting a property the model lacks is ignored without an exception, and reading it back
        // gives null.
        row.SetPropertyValue("Unknown", "ignored");
        row.SetPropertyValue("Start", new DateTime(2024, 3, 5));
        row.SetPropertyValue("Active", true);

        Assert.Null(row.GetPropertyValue("Unknown"));
        // Color has no formatting of its own here, so the string comes back as stored.
        Assert.Equal("Alpha", row.GetPropertyValueFormat("Name", EParameterType.Color));
        // Dates come out day, then month, then year, with two digits for day and month.
        Assert.Equal("05/03/2024", row.GetPropertyValueFormat("Start", EParameterType.Date));
        Assert.Equal("oui", row.GetPropertyValueFormat("Active", EParameterType.CheckBox));
        // Kind was never set, so it holds the enum's first value, and Enum formatting returns that
        // value's Description text.
        Assert.Equal("Première", row.GetPropertyValueFormat("Kind", EParameterType.Enum));

        // A value of the wrong runtime type shows as empty text, or "non" for a checkbox.
        Assert.Equal("", row.GetPropertyValueFormat("Name", EParameterType.Date));
        Assert.Equal("", row.GetPropertyValueFormat("Active", EParameterType.Text));
        Assert.Equal("non", row.GetPropertyValueFormat("Name", EParameterType.CheckBox));
        Assert.Equal("", row.GetPropertyValueFormat("Name", EParameterType.Enum));
        // An EParameterType outside the defined values throws exactly Exception; Assert.Throws
        // would fail on a subclass.
        Assert.Throws<Exception>(() => row.GetPropertyValueFormat("Name", (EParameterType)99));
    }

    [Fact]
    public void FormCarriesModelJsonWithoutEntity()
    {
        var row = new ParameterEntityData<TestModel> { Data = new TestModel { Id = "7", Name = "Alpha" } };

        // Build keeps only the row's Data, serialized as JSON.
        var json = ParametersFormData<TestModel>.Build(row).SerializedObject;

        Assert.Equal("Alpha", JsonConvert.DeserializeObject<TestModel>(json)!.Name);
        // No Entity member shows in the serialized model.
        Assert.DoesNotContain("Entity", json);
    }

    [Fact]
    public void CloneIsACopy()
    {
        var model = new TestModel { Id = "7", Start = new DateTime(2024, 3, 5) };

        // The clone is made by serializing and deserializing, so it is a new object with the same
        // values.
        var clone = model.CloneFromJsonSerialisation();

        Assert.NotSame(model, clone);
        Assert.Equal(("7", model.Start), (clone.Id, clone.Start));
    }

    [Fact]
    public void HandlerChainCrossesTheBoundary()
    {
        var exception = new ParametrableDatabaseException(new InvalidOperationException("a", new Exception("b")));

        var handler = JsonConvert.DeserializeObject<ParametrableExceptionHandler>(exception.GetSerializedHandler())!;
        var front = new ParametrableFrontException(handler);

        // The outer handler is typed Database but carries the message of the exception it wraps.
        Assert.Equal((EParameterExceptionType.Database, "a"), (front.ExceptionHandler.Type, front.ExceptionHandler.Message));
        // Each wrapped exception becomes an Internal handler one level down, and the chain ends in
        // null after the last inner exception.
        Assert.Equal((EParameterExceptionType.Internal, "a"), (handler.InnerExceptionHandler.Type, handler.InnerExceptionHandler.Message));
        Assert.Equal((EParameterExceptionType.Internal, "b"), (handler.InnerExceptionHandler.InnerExceptionHandler.Type, handler.InnerExceptionHandler.InnerExceptionHandler.Message));
        Assert.Null(handler.InnerExceptionHandler.InnerExceptionHandler.InnerExceptionHandler);
    }

    [Fact]
    public void AddressCombinedWithAndWithoutQuery()
    {
        var root = new Uri("http://localhost:5000/api/");

        // Slashes around a segment are trimmed, so segments join with single slashes.
        Assert.Equal("http://localhost:5000/api/param/read", root.Combine("/param/", "read").ToString());
        // The query is form-encoded: a space becomes + and & becomes %26, and AbsoluteUri keeps
        // those escapes.
        Assert.Equal("http://localhost:5000/api/read?type=a+b%26c", root.Combine(new Dictionary<string, string> { ["type"] = "a b&c" }, "read").AbsoluteUri);
    }

    [Fact]
    public void CrudOutcome()
    {
        // Success has no details; Error keeps its text and sets Succeed to false.
        Assert.Equal((true, null), (CRUDResult.Success().Succeed, CRUDResult.Success().ErrorDetails));
        Assert.Equal((false, "échec"), (CRUDResult.Error("échec").Succeed, CRUDResult.Error("échec").ErrorDetails));
    }

    [Fact]
    public void TableDescribedByAttributes()
    {
        var type = typeof(TestModel);
        var file = type.GetProperty("File")!.GetCustomAttribute<ParameterDocTypeAttribute>()!;

        // Name's attribute gives no display type, and the default equals Table combined with Edit;
        // the two enums differ, so the check compares them as ints.
        Assert.Equal((int)(EParameterOption.Table | EParameterOption.Edit), (int)type.GetProperty("Name")!.GetCustomAttribute<ParameterEditAttribute>()!.EParameterDisplayType);
        Assert.Equal(new List<string> { "pdf", "png" }, file.Types);
        // The hierarchy attribute stores the related type's full name and the foreign key; Single
        // shows the class carries exactly one.
        Assert.Equal((typeof(TestEntity).FullName, "ParentId"), type.GetCustomAttributes<ParameterHierarchyAttribute>().Select(h => (h.TypeName, h.ForeignKey)).Single());
    }
}
