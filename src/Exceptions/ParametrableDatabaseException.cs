/*
 * A ParametrableException whose Type is Database. It is built from a message or from another
 * exception.
 */
using System;
using com.evrivo.lib.parametrages.Commons.Enums;

namespace com.evrivo.lib.parametrages.Commons.Exceptions;

public class ParametrableDatabaseException : ParametrableException
{
    public ParametrableDatabaseException(string message) : base(message)
    {
    }

    /// <summary>
    /// Takes the wrapped exception's message and keeps that exception as InnerException.
    /// </summary>
    public ParametrableDatabaseException(Exception exception): base(exception.Message, exception)
    {
        
    }

    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Database;
}
