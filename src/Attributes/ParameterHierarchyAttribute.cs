/*
 * A class attribute that can be applied more than once. Each use stores a type, by its full name,
 * together with a foreign-key name.
 */
using System;

namespace com.evrivo.lib.parametrages.Commons.Attributes;

[AttributeUsage(AttributeTargets.Class,AllowMultiple = true)]
public class ParameterHierarchyAttribute : Attribute
{
    public ParameterHierarchyAttribute(Type childType, string foreignKey)
    {
        // Only the name is kept, not the Type. FullName can be null, for example for a generic
        // type parameter, and then TypeName is null.
        TypeName = childType.FullName;
        ForeignKey = foreignKey;
    }

    public string? ForeignKey { get; set; }
    public string? TypeName { get; set; }
}
