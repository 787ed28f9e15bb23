/*
 * Base class for a parameter model tied to entity type T. Subclasses supply the Id, the conversion
 * to an entity and the update mapping. The default methods here use reflection to build the closed
 * generic read, update, create and delete service interface types. Each one is closed over the
 * runtime type of the instance and the type resolved from Entity. A filter specification keyed on
 * the model's Id is also built here.
 */
using System;
using System.Linq.Expressions;
using com.evrivo.lib.parametrages.Commons.Helper;
using com.evrivo.lib.parametrages.Commons.Interfaces;
using Nabu.Data.Models;
using Nabu.Data.Querying;
using Newtonsoft.Json;

namespace com.evrivo.lib.parametrages.Commons
{
    public abstract class AbstractParametrable<T> : IParametrable<T> where T : IEntity, new()
    {
        public abstract string? Id { get; set; }

        /// <summary>
        /// Entity is left out of both JSON and data-contract serialization. It is rebuilt from
        /// typeof(T) whenever an instance is constructed.
        /// </summary>
        [JsonIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public TypeContainer Entity { get; } = new TypeContainer(typeof(T));

        public abstract Task<T> GetEntity();
        public abstract void EntityUpdater(T entity);
        public virtual Type GetReadServiceType()
        {
            // The model type fills both the API-data slot and the filter slot. MakeGenericType
            // throws if the derived class does not meet the constraints, for example ISelectMapper
            // and a parameterless constructor.
            return typeof(IReadService<,,>).MakeGenericType(GetType(), Entity.GetDefinedType(), GetType());
        }

        public virtual Type GetUpdateServiceType()
        {
            return typeof(IUpdateService<,,>).MakeGenericType(GetType(), Entity.GetDefinedType(), GetType());
        }

        public virtual Type GetCreateServiceType()
        {
            return typeof(ICreateService<,>).MakeGenericType(GetType(), Entity.GetDefinedType());

        }

        public virtual Type GetDeleteServiceType()
        {
            return typeof(IDeleteService<,>).MakeGenericType(GetType(), Entity.GetDefinedType());
        }

        public virtual Specification<T> GetSpecification()
        {
            var specification = new Specification<T>();

            var paramExpr = Expression.Parameter(typeof(T), "e");

            // The expression is e => this.Id == null || ((IEntity)e).Id == this.Id. A model with a
            // null Id matches every entity; otherwise only entities with an equal Id match. The
            // instance is held as a constant, so Id is read through it rather than copied.
            specification.Criteria = Expression.Lambda<Func<T, bool>>(Expression.OrElse(Expression.Equal(Expression.Property(Expression.Constant(this), this.GetType().GetMethod("get_Id")), Expression.Constant(null, typeof(string))), Expression.Equal(Expression.Property(Expression.Convert(paramExpr, typeof(IEntity)), typeof(IEntity).GetMethod("get_Id")), Expression.Property(Expression.Constant(this), this.GetType().GetMethod("get_Id")))), paramExpr);
            return specification;
        }
    }
}
