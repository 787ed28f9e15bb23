/*
 * Full is 3, which is Table | Edit from EParameterOption. TableOnly and EditOnly have the same
 * numeric values as Table and Edit.
 */
namespace com.evrivo.lib.parametrages.Commons.Enums
{
    public enum EParameterDisplayType
    {
        Hidden = 0,
        TableOnly = 1,
        EditOnly = 2,
        Full = (int)(EParameterOption.Table | EParameterOption.Edit),
    }
}
