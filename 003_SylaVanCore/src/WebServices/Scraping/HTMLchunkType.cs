namespace SylaVan.Core.WebServices.Scraping
{
    /// <summary>
    /// Kind of an HTMLchunk.
    /// </summary>
    public enum HTMLchunkType
    {
        Text = 0,
        OpenTag = 1,
        CloseTag = 2,
        Comment = 3,
    }
}
