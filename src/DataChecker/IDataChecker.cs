/*
 * A service contract for each parametrable type T. Its only method takes a list of id strings and
 * asynchronously returns a list of strings.
 */
using Anum.Commons.Attributes;
using com.evrivo.lib.parametrages.Commons.Attributes;
using com.evrivo.lib.parametrages.Commons.Interfaces;

namespace com.evrivo.lib.parametrages.Commons.DataChecker;

[Service]
public interface IDataChecker<T> where T : IParametrable
{
    Task<List<string>> GetNonDeletable(List<string> ids);
}
