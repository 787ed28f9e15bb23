/*
 * Parameter value kinds used to choose formatting. They are numbered 0 to 6 in order, starting
 * with Text at 0.
 */
namespace com.evrivo.lib.parametrages.Commons.Enums
{
    public enum EParameterType
    {
        Text,
        Color,
        Entite,
        Date,
        CheckBox,
        Document,
        Enum,
    }
}
