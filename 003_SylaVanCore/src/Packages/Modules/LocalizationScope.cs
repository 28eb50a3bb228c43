namespace SylaVan.Core.Packages.Modules
{
    /// <summary>
    /// Scopes of localization lookups that are not tied to a work area; the value is used as
    /// the work area ID of the lookup.
    /// </summary>
    public enum LocalizationScope
    {
        /// <summary>
        /// Texts of the whole installation (work area 0).
        /// </summary>
        Installation = 0
    }
}
