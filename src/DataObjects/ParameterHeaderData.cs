/*
 * Header data for a parameter list: Addable and Deletable flags, a list of column descriptions and
 * a string-to-string dictionary.
 */
using System.Collections.Generic;
using com.evrivo.lib.parametrages.Commons.Enums;

namespace com.evrivo.lib.parametrages.Commons.DataObjects
{
    public class ParameterHeaderData
    {
        public bool Addable { get; set; }
        public bool Deletable { get; set; }
        public List<ParameterHeaderColumn> EntityHeaders  { get; set; } = new();
        public class ParameterHeaderColumn
        {
            public string Name { get; set; } = "";
            public string PropertyName { get; set; } = "";
            public EParameterType EParameterType { get; set; }
            public EParameterDisplayType EParameterDisplayType { get; set; }
            public string EntityAttributeName { get; set; } = "";
            /// <summary>
            /// DocTypes defaults to "*", not to an empty string. IsRequired defaults to false.
            /// </summary>
            public string DocTypes { get; set; } = "*";
            public bool IsRequired { get; set; } = false;
        }

        public Dictionary<string,string> ChildsData { get; set; } = new Dictionary<string, string>();

    }


}
