/*
 * A plain, serializable record of an exception: message, stack trace, category and an optional
 * nested handler for its inner exception. StackTrace is null for an exception that was never
 * thrown.
 */
using System;
using com.evrivo.lib.parametrages.Commons.Enums;

namespace com.evrivo.lib.parametrages.Commons.Handler
{
    public class ParametrableExceptionHandler
    {
        public string Message { get; set; }

        public string StackTrace { get; set; }

        public EParameterExceptionType Type { get; set; }

        public ParametrableExceptionHandler InnerExceptionHandler { get; set; }

    }
}
