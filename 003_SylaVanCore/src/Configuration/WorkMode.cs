namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// How a configuration document is worked with (its WorkMode attribute).
    /// </summary>
    public enum WorkMode
    {
        NotSet = 0,
        Dynamic = 1,
        Transactional = 2
    }
}
