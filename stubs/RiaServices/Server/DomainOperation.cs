// Stand-in for System.ServiceModel.DomainServices.Server.DomainOperation of WCF RIA Services
// (System.ServiceModel.DomainServices.Server.dll), which no package registry serves.
namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>
    /// The kind of change a change set entry asks the domain service to make.
    /// </summary>
    public enum DomainOperation
    {
        None = 0,
        Insert = 2,
        Update = 3,
        Delete = 4
    }
}
