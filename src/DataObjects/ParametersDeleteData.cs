/*
 * Adds a nullable Id to the assembly and type names inherited from ParameterData.
 */
namespace com.evrivo.lib.parametrages.Commons.DataObjects
{
    public class ParametersDeleteData : ParameterData
    {
        public string? Id { get; set; }
       
    }
}
