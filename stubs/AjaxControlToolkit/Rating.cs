// Stands in for AjaxControlToolkit.Rating (ASP.NET AJAX Control Toolkit): a row of stars whose
// chosen count is posted back. This one draws the stars as links that set a hidden field.
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class Rating : WebControl, IPostBackDataHandler
    {
        public Rating() : base(HtmlTextWriterTag.Span)
        {
            this.MaxRating = 5;
        }

        public int MaxRating { get; set; }

        public int CurrentRating
        {
            get { return (int?)this.ViewState["CurrentRating"] ?? 0; }
            set { this.ViewState["CurrentRating"] = value; }
        }

        public bool ReadOnly { get; set; }

        public Orientation RatingAlign { get; set; }

        public RatingDirection RatingDirection { get; set; }

        public string StarCssClass { get; set; }

        public string WaitingStarCssClass { get; set; }

        public string FilledStarCssClass { get; set; }

        public string EmptyStarCssClass { get; set; }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            if (this.Page != null && !this.ReadOnly)
            {
                this.Page.RegisterRequiresPostBack(this);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            string hiddenID = this.ClientID + "_RatingState";
            writer.Write("<input type=\"hidden\" id=\"" + hiddenID + "\" name=\"" + this.UniqueID + "\" value=\"" +
                this.CurrentRating.ToString(CultureInfo.InvariantCulture) + "\"/>");
            for (int i = 1; i <= this.MaxRating; i++)
            {
                int star = this.RatingDirection == RatingDirection.LeftToRightTopToBottom ? i : this.MaxRating - i + 1;
                string css = (this.StarCssClass ?? string.Empty) + " " + (star <= this.CurrentRating ? this.FilledStarCssClass : this.EmptyStarCssClass);
                writer.Write("<a href=\"#\" class=\"" + css.Trim() + "\" title=\"" + star.ToString(CultureInfo.InvariantCulture) + "\"");
                if (!this.ReadOnly)
                {
                    // A click here only sets the hidden field and redraws no stars.
                    // WaitingStarCssClass is never used; the toolkit's Rating fills the stars on
                    // the client and shows that class while a change is being sent.
                    writer.Write(" onclick=\"document.getElementById('" + hiddenID + "').value='" + star.ToString(CultureInfo.InvariantCulture) + "';return false;\"");
                }
                writer.Write(">&nbsp;</a>");
                if (this.RatingAlign == Orientation.Vertical)
                {
                    writer.Write("<br/>");
                }
            }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int posted;
            if (!int.TryParse(postCollection[postDataKey], NumberStyles.Integer, CultureInfo.InvariantCulture, out posted) || posted == this.CurrentRating)
            {
                return false;
            }
            this.CurrentRating = posted;
            return true;
        }

        /// <summary>
        /// This is empty here, so a new rating raises no event; the toolkit's Rating raises its
        /// Changed event.
        /// </summary>
        public void RaisePostDataChangedEvent()
        {
        }
    }
}
