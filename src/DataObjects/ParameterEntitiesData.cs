/*
 * Holds a list of ParameterEntityData<T> items, which starts out empty rather than null.
 */
using System.Collections.Generic;
using com.evrivo.lib.parametrages.Commons.Interfaces;

namespace com.evrivo.lib.parametrages.Commons.DataObjects
{
    public class ParameterEntitiesData<T> where T:class,IParametrable,new()
    {
        public List<ParameterEntityData<T>> Datas { get; set; } = new();
    }
}
