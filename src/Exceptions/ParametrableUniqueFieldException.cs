/*
 * A ParametrableException whose Type is Unique. It is built from a message only and has no inner
 * exception.
 */
using System;
using com.evrivo.lib.parametrages.Commons.Enums;

namespace com.evrivo.lib.parametrages.Commons.Exceptions
{
    public class ParametrableUniqueFieldException(string message) : ParametrableException(message)
    {
        public override EParameterExceptionType Type { get; } = EParameterExceptionType.Unique;
    }
}
