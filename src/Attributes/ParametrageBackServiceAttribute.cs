/*
 * Marks the generic CRUD service interfaces. It adds nothing to ServiceAttribute.
 */
using Anum.Commons.Attributes;

namespace com.evrivo.lib.parametrages.Commons.Attributes;

public class ParametrageBackServiceAttribute:ServiceAttribute
{
    
}
