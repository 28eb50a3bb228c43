// Stand-in for System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute of WCF RIA Services
// (System.ServiceModel.DomainServices.Hosting.dll), which no package registry serves.
using System;

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>
    /// Marks a domain service as reachable by clients. The RIA host only exposes (and generates client
    /// code for) domain services that carry this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
