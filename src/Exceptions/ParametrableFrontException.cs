/*
 * An exception that carries a ParametrableExceptionHandler given to its constructor. Its own
 * Message is the default Exception message.
 */
using System;
using com.evrivo.lib.parametrages.Commons.Handler;

namespace com.evrivo.lib.parametrages.Commons.Exceptions
{
    public class ParametrableFrontException(ParametrableExceptionHandler exceptionHandler) : Exception
    {
        public ParametrableExceptionHandler ExceptionHandler { get; set; } = exceptionHandler;
    }
}
