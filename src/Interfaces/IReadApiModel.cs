using Nabu.Data.Models;

namespace com.evrivo.lib.parametrages.Commons.Interfaces;

/// <summary>
/// API model that a read service fills from the entity.
/// </summary>
public interface IReadApiModel<T> where T : IEntity, new()
{
}
