/*
 * The delete contract has two layers. The non-generic one takes a dynamic filter for run-time
 * dispatch. The generic one takes a filter that must supply a Specification over TEntity.
 */
using System.Security.Claims;
using System.Threading.Tasks;
using com.evrivo.lib.parametrages.Commons.Attributes;
using Nabu.Data.Models;

namespace com.evrivo.lib.parametrages.Commons.Interfaces
{
    public interface IDeleteService
    {
        Task<CRUDResult> Delete(dynamic filter, ClaimsPrincipal? identifiant = null);

    }

    /// <summary>
    /// This is the form that GetDeleteServiceType closes, with the parametrable model acting as its
    /// own filter.
    /// </summary>
    [ParametrageBackService]
    public interface IDeleteService<TFilter, TEntity> : IDeleteService where TFilter : IFilterApi<TEntity> where TEntity : IEntity, new()
    {
        Task<CRUDResult> Delete(TFilter filter, ClaimsPrincipal? identifiant = null);

    }
}
