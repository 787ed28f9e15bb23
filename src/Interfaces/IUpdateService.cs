/*
 * The update contract has two layers. The non-generic one takes a dynamic filter and dynamic data.
 * The generic one takes a filter that supplies a specification and data that implements
 * IUpdateApiModel for TEntity.
 */
using System.Security.Claims;
using System.Threading.Tasks;
using com.evrivo.lib.parametrages.Commons.Attributes;
using Nabu.Data.Models;

namespace com.evrivo.lib.parametrages.Commons.Interfaces
{
    public interface IUpdateService
    {
        Task<CRUDResult> Update(dynamic filter, dynamic data, ClaimsPrincipal? identifiant = null);
    }

    /// <summary>
    /// Unlike IReadService, TEntity has no class constraint here. GetUpdateServiceType closes this
    /// interface with the model type as both TApiData and TFilter.
    /// </summary>
    [ParametrageBackService]
    public interface IUpdateService<TApiData, TEntity, TFilter> : IUpdateService where TApiData : IUpdateApiModel<TEntity> where TEntity : IEntity, new()  where TFilter : IFilterApi<TEntity>
    {
        Task<CRUDResult> Update(TFilter filter, TApiData data, ClaimsPrincipal? identifiant = null);
    }
}
