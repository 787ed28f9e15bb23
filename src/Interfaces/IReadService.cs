/*
 * The read contract has two layers. The non-generic one uses dynamic filters. In the generic one,
 * the API type must map from TEntity through ISelectMapper and the filter must supply a
 * specification. Total is a count query beside Read.
 */
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using com.evrivo.lib.parametrages.Commons.Attributes;
using Nabu.Data.Models;
using Nabu.Data.Querying;

namespace com.evrivo.lib.parametrages.Commons.Interfaces
{
    public interface IReadService
    {
        /// <summary>
        /// The result element type is a method type argument because the non-generic interface has
        /// no type parameters.
        /// </summary>
        Task<IEnumerable<T>> Read<T>(dynamic filter, ClaimsPrincipal? identifiant = null);
        Task<int> Total(dynamic filter, ClaimsPrincipal? identifiant = null);

    }

    [ParametrageBackService]
    public interface IReadService<TApiData, TEntity, TFilter> : IReadService where TApiData : IReadApiModel<TEntity>, ISelectMapper<TEntity, TApiData>, new() where TEntity : class, IEntity, new() where TFilter : IFilterApi<TEntity>
    {
        Task<IEnumerable<TApiData>> Read(TFilter filter, ClaimsPrincipal? identifiant = null);

        /// <summary>
        /// For mappers that need extra input: TContextApiData must derive from TApiData and
        /// implement the context-aware mapper for TContext, and mapperContext is passed with the
        /// filter.
        /// </summary>
        Task<IEnumerable<TContextApiData>> Read<TContextApiData,TContext>(TFilter filter, TContext mapperContext, ClaimsPrincipal? identifiant = null) where TContextApiData : TApiData, ISelectMapperWithContext<TEntity, TContextApiData,TContext>, new();

        /// <summary>
        /// Uses the same filter type as Read and returns the number of matching rows as an int.
        /// </summary>
        Task<int> Total(TFilter filter, ClaimsPrincipal? identifiant = null);

    }

}
