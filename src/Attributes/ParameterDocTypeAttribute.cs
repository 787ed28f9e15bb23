/*
 * An attribute for properties that holds a list of strings given as constructor arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.evrivo.lib.parametrages.Commons.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ParameterDocTypeAttribute : Attribute
    {

        public List<string> Types = new();



        public ParameterDocTypeAttribute(params string[] types)
        {
            // The params array is copied into a new list, so an attribute with no arguments gets
            // an empty list.
            Types = types.ToList();
        }
    }
}
