using System;
using com.evrivo.lib.parametrages.Commons.Helper;
using Newtonsoft.Json;
using Nabu.Data.Models;
using Nabu.Data.Querying;
using System.Runtime.Serialization;

namespace com.evrivo.lib.parametrages.Commons.Interfaces
{
    /// <summary>
    /// Non generic view so any parameter type can be handled without knowing its entity.
    /// </summary>
    public interface IParametrable
    {
        public string? Id { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public TypeContainer Entity { get; }

        Type GetReadServiceType();
        Type GetUpdateServiceType();
        Type GetCreateServiceType();
        Type GetDeleteServiceType();
    }

    /// <summary>
    /// One model acts as create, read and update payload and as its own filter.
    /// </summary>
    public interface IParametrable<T> : IParametrable,ICreateApiModel<T> ,IReadApiModel<T>,IUpdateApiModel<T>,IFilterApi<T>  where T : IEntity, new()
    {

        /// <summary>
        ///  Recupépère l'entité associé
        /// </summary>
        /// <returns>retourne l'entité associé</returns>
        Task<T> GetEntity();

        /// <summary>
        /// met l'objet courant sous forme d'entité à l'aide d'une entité donné en paramètre
        /// </summary>
        /// <param name="entity">entité à mettre sous forme de l'objet courant</param>
        void EntityUpdater(T entity);

    }
}
