// Stands in for AjaxControlToolkit.RatingDirection of the ASP.NET AJAX Control Toolkit: the order
// in which the stars of a Rating control are laid out and filled.
namespace AjaxControlToolkit
{
    /// <summary>
    /// The direction in which a rating's stars run.
    /// </summary>
    public enum RatingDirection
    {
        LeftToRightTopToBottom = 0,
        RightToLeftBottomToTop = 1,
    }
}
