/*
 * An attribute for properties that holds a display type, a parameter value type, a display name
 * and two optional entity-related names.
 */
using System;
using com.evrivo.lib.parametrages.Commons.Enums;

namespace com.evrivo.lib.parametrages.Commons.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class ParameterEditAttribute : Attribute
{
    /// <summary>
    /// Only the display type is set. EParameterType stays at Text, its zero value, and all three
    /// strings stay null.
    /// </summary>
    public ParameterEditAttribute(EParameterDisplayType eParameterDisplayType)
    {
        EParameterDisplayType = eParameterDisplayType;
    }

    /// <summary>
    /// The display type defaults to Full, which is Table | Edit, value 3. EntityPropertyName and
    /// EntityAttributeName stay null.
    /// </summary>
    public ParameterEditAttribute(EParameterType eParameterType, string displayName, EParameterDisplayType eParameterDisplayType = EParameterDisplayType.Full)
    {
        EParameterType = eParameterType;
        DisplayName = displayName;
        EParameterDisplayType = eParameterDisplayType;
    }

    /// <summary>
    /// Works like the three-argument form, and also stores the two entity names as given.
    /// </summary>
    public ParameterEditAttribute(EParameterType eParameterType, string displayName, string entityPropertyName, string entityAttributeName, EParameterDisplayType eParameterDisplayType = EParameterDisplayType.Full)
    {
        EParameterType = eParameterType;
        DisplayName = displayName;
        EntityPropertyName = entityPropertyName;
        EntityAttributeName = entityAttributeName;
        EParameterDisplayType = eParameterDisplayType;

    }

    public EParameterDisplayType EParameterDisplayType { get; set; }
    public EParameterType EParameterType { get; set; }
    public string? DisplayName { get; set; }
    public string? EntityPropertyName { get; set; }
    public string? EntityAttributeName { get; set; }
}
