/*
 * Stores a type as its full name and assembly full name, which can be serialized. GetDefinedType
 * resolves it back through ReflexionHelper.
 */
using Newtonsoft.Json;

namespace com.evrivo.lib.parametrages.Commons.Helper;

public class TypeContainer
{
    public string FullName { get; set; }
    public string AssemblyName { get; set; }

    public TypeContainer(string fullName = "", string assemblyName = "")
    {
        FullName = fullName;
        AssemblyName = assemblyName;
    }

    public TypeContainer(Type type)
    {
        FullName = type.FullName ?? throw new ArgumentNullException(nameof(FullName));
        // The assembly full name, not the simple name, is stored, so Assembly.Load later looks for
        // that exact identity.
        AssemblyName = type.Assembly.FullName ?? throw new ArgumentNullException(nameof(FullName));
    }

    public Type GetDefinedType()
    {
        // Resolves the type again on every call. It throws when the stored names do not resolve,
        // including the empty defaults of the string constructor.
        return ReflexionHelper.GetTypeFromString(FullName, AssemblyName);
    }
}
