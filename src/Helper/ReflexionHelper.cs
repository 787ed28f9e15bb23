/*
 * Resolves a type from its full name and an assembly name.
 */
using System.Reflection;

namespace com.evrivo.lib.parametrages.Commons.Helper;

public static class ReflexionHelper
{
    public static Type GetTypeFromString(string typeString, string assemblyName)
    {
        // Assembly.Load throws on its own if the assembly cannot be found. Only a type name
        // missing from a loaded assembly leads to TypeNotFoundException.
        var type = Assembly.Load(assemblyName)?.GetType(typeString);

        if (type == null)
        {
            throw new TypeNotFoundException("Le type '" + typeString + "' n'existe pas.");
        }

        return type;
    }
}
