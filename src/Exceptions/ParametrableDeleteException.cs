/*
 * A ParametrableException whose Type is Delete. It is built from a message only and has no inner
 * exception.
 */
using com.evrivo.lib.parametrages.Commons.Enums;

namespace com.evrivo.lib.parametrages.Commons.Exceptions
{
    public class ParametrableDeleteException(string message) : ParametrableException(message)
    {
        public override EParameterExceptionType Type { get; } = EParameterExceptionType.Delete;
    }
}
