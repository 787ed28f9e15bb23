/*
 * The create contract has two layers. The non-generic one takes dynamic data and can be used when
 * the types are only known at run time, as with GetCreateServiceType. The generic one is typed by
 * an API model that must produce a TEntity.
 */
using System.Security.Claims;
using System.Threading.Tasks;
using com.evrivo.lib.parametrages.Commons.Attributes;
using Nabu.Data.Models;

namespace com.evrivo.lib.parametrages.Commons.Interfaces
{
    public interface ICreateService
    {
        Task<CRUDResult> Create(dynamic data, ClaimsPrincipal? identifiant = null);
    }

    /// <summary>
    /// Only this generic form carries ParametrageBackService. AbstractParametrable closes it with
    /// the model type and its entity type.
    /// </summary>
    [ParametrageBackService]
    public interface ICreateService<TApiData, TEntity> : ICreateService where TApiData : ICreateApiModel<TEntity> where TEntity:IEntity,new()
    {
        Task<CRUDResult> Create(TApiData data, ClaimsPrincipal? identifiant = null);
    }
}
