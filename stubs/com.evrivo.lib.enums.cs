// Stand-in for the outside library com.evrivo.lib.enums, which no registry serves: only the
// members that src/ uses.
using System.ComponentModel;
using System.Reflection;

namespace com.evrivo.lib.enums.Extentions
{
    public static class EnumExtentions
    {
        /// <summary>
        /// The value's [Description] text, else its name; empty text for null.
        /// </summary>
        public static string GetDescription(this Enum? value)
        {
            if (value == null)
            {
                return "";
            }
            var name = value.ToString();
            return value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
        }
    }
}
