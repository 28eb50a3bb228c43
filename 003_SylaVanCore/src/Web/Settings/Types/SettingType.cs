namespace SylaVan.Core.Web.Settings.Types
{
    /// <summary>
    /// Data type of a view setting (column SettingTypeID).
    /// </summary>
    public enum SettingType
    {
        String = 1,
        Integer = 2,
        Double = 3,
        Date = 4,
        Boolean = 5
    }
}
