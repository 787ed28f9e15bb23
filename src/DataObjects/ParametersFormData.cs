/*
 * Carries an assembly name and type name plus one parametrable instance serialized as JSON text.
 */
using com.evrivo.lib.parametrages.Commons.Helper;
using com.evrivo.lib.parametrages.Commons.Interfaces;
using Newtonsoft.Json;

namespace com.evrivo.lib.parametrages.Commons.DataObjects
{
    public class ParametersFormData<T> : ParameterData where T:class,IParametrable,new()
    {
        public static ParametersFormData<T> Build(ParameterEntityData<T> data)
        {
            // Only SerializedObject is set, and AssemblyName and TypeFullName stay empty. The
            // wrapper's CanBeDeleted and ForeignData are not serialized.
            return new ParametersFormData<T>() { SerializedObject = JsonConvert.SerializeObject(data.Data) };
        }

        public string SerializedObject { get; set; } = "";

       
    }
}
