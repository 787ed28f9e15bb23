// Stand-in for the outside library Anum.Commons, which no registry serves: only the types that
// src/ uses.
namespace Anum.Commons.Attributes
{
    /// <summary>
    /// Marks a service interface or class so it can be found as a service.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ServiceAttribute : Attribute
    {
    }
}
