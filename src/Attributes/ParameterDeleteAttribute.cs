/*
 * A marker attribute for classes that carries no data of its own.
 */
using System;

namespace com.evrivo.lib.parametrages.Commons.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ParameterDeleteAttribute : Attribute
    {
        public ParameterDeleteAttribute()
        {

        }
    }
}
