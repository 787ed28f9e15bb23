/*
 * Names a type by its assembly name and full type name. Both default to empty strings.
 */
namespace com.evrivo.lib.parametrages.Commons.DataObjects
{
    public class ParameterData
    {
        public string AssemblyName { get; set; } ="";
        public string TypeFullName { get; set; }="";
    }
}
