/*
 * A contract for a model that asynchronously produces an entity of type T.
 */
using Nabu.Data.Models;

namespace com.evrivo.lib.parametrages.Commons.Interfaces;

public interface ICreateApiModel<T>  where T:IEntity,new()
{
    Task<T> GetEntity();

}
