/*
 * Copies an object by a JSON round trip, so only serialized members survive. A null result,
 * including one from a null input, becomes new T().
 */
using Newtonsoft.Json;

namespace com.evrivo.lib.parametrages.Commons.Extensions;

public static class CloneObjectExtension
{
    public static T CloneFromJsonSerialisation<T>(this T objet) where T:new()
    {
        return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(objet)) ?? new T();
    }
}
