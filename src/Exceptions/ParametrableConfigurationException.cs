/*
 * A ParametrableException whose Type is Config. It is built from a message or by wrapping another
 * exception.
 */
using System;
using com.evrivo.lib.parametrages.Commons.Enums;

namespace com.evrivo.lib.parametrages.Commons.Exceptions;

public class ParametrableConfigurationException : ParametrableException
{
    public ParametrableConfigurationException(string message) : base(message)
    {
    }

    /// <summary>
    /// The wrapped exception's message is reused and the exception is kept as InnerException.
    /// GetHandler then nests it as a handler typed Internal.
    /// </summary>
    public ParametrableConfigurationException(Exception exception) : base(exception.Message, exception)
    {
    }

    
    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Config;
}
