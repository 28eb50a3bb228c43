namespace SylaVan.Core.Web.XGrids
{
    /// <summary>
    /// How the cells of an XGrid column show and edit their value.
    /// </summary>
    public enum XGridColumnType
    {
        NotSet = 0,
        Text = 1,
        Currency = 2,
        Html = 3,
        HtmlDecode = 4,
        Image = 5,
        DropDownList = 6,
        PopUpButton = 7,
    }
}
