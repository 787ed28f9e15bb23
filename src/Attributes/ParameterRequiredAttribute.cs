/*
 * A marker attribute for properties that carries no data.
 */
using System;

namespace com.evrivo.lib.parametrages.Commons.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class ParameterRequiredAttribute : Attribute
{
    public ParameterRequiredAttribute()
    {
    }
}
