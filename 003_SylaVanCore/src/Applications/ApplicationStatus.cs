namespace SylaVan.Core.Applications
{
    /// <summary>
    /// State of a Saas application (column ApplicationStatusID).
    /// </summary>
    public enum ApplicationStatus
    {
        NotSet = 0,
        Active = 1,
        Inactive = 2,
        Suspended = 3
    }
}
