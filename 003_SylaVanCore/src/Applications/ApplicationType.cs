namespace SylaVan.Core.Applications
{
    /// <summary>
    /// Kind of a Saas application (column ApplicationTypeID).
    /// </summary>
    public enum ApplicationType
    {
        NotSet = 0,
        APP = 1,
        CRM = 2,
        PMS = 100,
        PMS_P = 110,
        PMS_G = 120,
        PMS_MASTER = 130
    }
}
