/*
 * Wraps one parametrable instance together with a deletable flag and a string-to-string
 * dictionary. Its properties are read and written by name through reflection on T.
 * GetPropertyValueFormat calls GetPropertyValue and turns the result into display text according
 * to an EParameterType, throwing for kinds it does not handle.
 */
using System;
using System.Collections.Generic;
using com.evrivo.lib.parametrages.Commons.Enums;
using com.evrivo.lib.parametrages.Commons.Interfaces;
using com.evrivo.lib.enums.Extentions;

namespace com.evrivo.lib.parametrages.Commons.DataObjects
{
    public class ParameterEntityData<T> where T : class, IParametrable, new()
    {

        private readonly Type _type;

        public ParameterEntityData()
        {
            // This is the static type T, not the runtime type of Data. A property declared only on
            // a subtype of T is therefore not found by name.
            _type = typeof(T);
        }

        public T Data { get; set; } =new();

        public bool CanBeDeleted { get; set; }

        /// <summary>
        /// return the value of a property of the entity
        /// </summary>
        public object? GetPropertyValue(string propertyName)
        {
            // An unknown property name returns null, the same as a property whose value is null.
            return _type.GetProperty(propertyName)?.GetValue(Data);
        }

        public void SetPropertyValue(string propertyName, object? value)
        {
            // An unknown name does nothing. SetValue throws if the value does not fit the property
            // type or the property has no setter.
            _type.GetProperty(propertyName)?.SetValue(Data, value);

        }

        public Dictionary<string,string> ForeignData { get; set; } = new();

        public string GetPropertyValueFormat(string propertyName, EParameterType type)
        {
            var value = GetPropertyValue(propertyName);

            var valueToReturn = "";


            switch (type)
            {
               
                case EParameterType.Date:
                    // A null value, or any value that is not a DateTime, gives an empty string.
                    // The slashes in the custom format are replaced by the current culture's date
                    // separator.
                    valueToReturn = (value as DateTime?)?.ToString("dd/MM/yyyy") ?? "";
                    break;
                case EParameterType.Text:
                case EParameterType.Color:
                case EParameterType.Entite:
                case EParameterType.Document:
                    // A value that is not a string, such as a number, gives an empty string.
                    valueToReturn = value as string ?? "";
                    break;
                case EParameterType.CheckBox:
                    // A null value, or one that is not a bool, counts as false and shows "non".
                    valueToReturn = (value as bool? ?? false)? "oui" : "non";

                    break;
                case EParameterType.Enum:
                    // A value that is not an enum reaches GetDescription as null.
                    valueToReturn = (value as Enum).GetDescription();
                    break;
                default:
                    // Any other EParameterType, including an integer cast to an undefined member,
                    // throws here.
                    throw new Exception("Le parametre de type " + type.ToString() + " n'est pas implémenté pour l'affichage");
            }

            return valueToReturn;
        }
    }
}
