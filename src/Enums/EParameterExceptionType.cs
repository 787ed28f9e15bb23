/*
 * Category codes that each ParametrableException subclass reports. Internal, value 0, is the
 * default value.
 */
namespace com.evrivo.lib.parametrages.Commons.Enums
{
    public enum EParameterExceptionType
    {
        Internal = 0,
        Config = 1,
        Unique = 2,
        Delete = 3,
        Unknown = 4,
        Database = 5,
        Network = 6,
        Required = 7,

    }
}
