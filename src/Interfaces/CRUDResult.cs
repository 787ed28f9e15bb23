/*
 * The outcome of a create, update or delete call: a success flag and optional error text. Each
 * case has a factory method.
 */
namespace com.evrivo.lib.parametrages.Commons.Interfaces
{
    public class CRUDResult
    {
        public bool Succeed { get; set; }

        public string? ErrorDetails { get; set; }

        public static CRUDResult Success()
        {
            // ErrorDetails stays null on success.
            return new CRUDResult() { Succeed = true};
        }

        public static CRUDResult Error(string error)
        {
            return new CRUDResult() { Succeed = false, ErrorDetails = error };
        }
    }
}
