/*
 * A contract for an object that supplies a Specification over entities of type T.
 */
using Nabu.Data.Models;
using Nabu.Data.Querying;

namespace com.evrivo.lib.parametrages.Commons.Interfaces;

public interface IFilterApi<T> where T:IEntity,new()
{
    Specification<T> GetSpecification();
}
