/*
 * A contract with one method that takes an entity of type T and returns nothing.
 */
using Nabu.Data.Models;

namespace com.evrivo.lib.parametrages.Commons.Interfaces;

public interface IUpdateApiModel<T>  where T : IEntity, new()
{
    void EntityUpdater(T entity);
}
