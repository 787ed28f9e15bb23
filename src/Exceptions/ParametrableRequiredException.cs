/*
 * A ParametrableException whose Type is Required. It can also hold a list of error strings.
 */
using System;
using System.Collections.Generic;
using com.evrivo.lib.parametrages.Commons.Enums;

namespace com.evrivo.lib.parametrages.Commons.Exceptions
{
    public class ParametrableRequiredException : ParametrableException
    {
        /// <summary>
        /// This stays null with the message-only constructor. Otherwise it holds the caller's list
        /// itself, not a copy.
        /// </summary>
        private readonly List<string>? _errors;


        public ParametrableRequiredException(string message) : base(message)
        {
        }

        public ParametrableRequiredException(List<string> errors, string message) : base(message)
        {
            _errors = errors;
        }
        public override EParameterExceptionType Type { get; } = EParameterExceptionType.Required;
    }
}
