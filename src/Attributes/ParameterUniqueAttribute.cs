/*
 * An attribute for properties that stores an integer Group. Group is 0 when no argument is given.
 */
using System;

namespace com.evrivo.lib.parametrages.Commons.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class ParameterUniqueAttribute : Attribute
{
    public ParameterUniqueAttribute(int group = 0)
    {
        Group = group;
    }

    public int Group { get; set; }
}
