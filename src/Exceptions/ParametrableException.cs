/*
 * Abstract base for categorized exceptions that can be turned into a tree of
 * ParametrableExceptionHandler objects. The instance method records the subclass's own Type. Each
 * inner exception is converted by the static overload, recursively, and typed Internal.
 * GetSerializedHandler returns that tree as JSON.
 */
using System;
using com.evrivo.lib.parametrages.Commons.Enums;
using com.evrivo.lib.parametrages.Commons.Handler;
using Newtonsoft.Json;

namespace com.evrivo.lib.parametrages.Commons.Exceptions
{
    public abstract class ParametrableException : Exception
    {
        public abstract EParameterExceptionType Type { get; }

        public ParametrableException(string message, Exception? innerException = null) : base(message, innerException)
        {
        }

        public ParametrableExceptionHandler GetHandler()
        {
            var e = new ParametrableExceptionHandler()
            {
                Message = Message,
                StackTrace = StackTrace,
                Type = Type
            };
            // Inner exceptions go through the static overload, so even a ParametrableException
            // found there is recorded as Internal, not as its own Type.
            if (InnerException != null)
            {
                e.InnerExceptionHandler = GetHandler(InnerException);
            }
            return e;
        }

        public string GetSerializedHandler()
        {
            return JsonConvert.SerializeObject(GetHandler());
        }

        public static ParametrableExceptionHandler GetHandler(Exception exception)
        {
            var e = new ParametrableExceptionHandler()
            {
                Message = exception.Message,
                StackTrace = exception.StackTrace,
                Type = EParameterExceptionType.Internal
            };
            if (exception.InnerException != null)
            {
                // The recursion follows the InnerException chain only. For an AggregateException
                // that is its first inner exception.
                e.InnerExceptionHandler = GetHandler(exception.InnerException);
            }
            return e;
        }

    }
}
