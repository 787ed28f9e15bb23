// Stand-in for the outside library Nabu.Data, which no registry serves: only the types that
// src/ uses.
using System.Linq.Expressions;

namespace Nabu.Data.Models
{
    /// <summary>
    /// A stored entity, known by its Id.
    /// </summary>
    public interface IEntity
    {
        string Id { get; set; }
    }
}

namespace Nabu.Data.Querying
{
    /// <summary>
    /// A query on entities of type T: the condition they must meet.
    /// </summary>
    public class Specification<T>
    {
        public Expression<Func<T, bool>>? Criteria { get; set; }
    }

    /// <summary>
    /// Marks an API model that maps itself from an entity.
    /// </summary>
    public interface ISelectMapper<TEntity, TApiData>
    {
    }

    /// <summary>
    /// Marks an API model that maps itself from an entity with a context.
    /// </summary>
    public interface ISelectMapperWithContext<TEntity, TApiData, TContext>
    {
    }
}
