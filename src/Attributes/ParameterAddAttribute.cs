/*
 * A marker attribute for classes that carries no data.
 */
using System;

namespace com.evrivo.lib.parametrages.Commons.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ParameterAddAttribute : Attribute
    {
        public ParameterAddAttribute()
        {

        }
    }
}
