/*
 * A flags enum with values 1 and 2, which combine to 3.
 */
using System;

namespace com.evrivo.lib.parametrages.Commons.Enums
{
    [Flags]
    public enum EParameterOption
    {
        Table = 1,
        Edit = 2,
    }
}
