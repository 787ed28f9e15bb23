/*
 * The exception thrown by ReflexionHelper.GetTypeFromString when the loaded assembly has no type
 * with the given name.
 */
using System;

namespace com.evrivo.lib.parametrages.Commons.Helper;

public class TypeNotFoundException : Exception
{
    public TypeNotFoundException()
    {
    }

    public TypeNotFoundException(string message) : base(message)
    {
    }

    public TypeNotFoundException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
