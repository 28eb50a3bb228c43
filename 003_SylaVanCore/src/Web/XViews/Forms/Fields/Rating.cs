/*
 * Renders a rating field as an AjaxControlToolkit Rating control. CreateFieldBody rejects regions
 * below version 2, sets built-in defaults and overrides them from the field's rating
 * configuration. OnLoad registers a style block once per page that defines the default star
 * classes. The default CSS class names set on the control are exactly the ones that block defines,
 * so the two must change together.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using AjaxControlToolkit;

using SylaVan.Core.Applications;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;



namespace SylaVan.Core.Web.XViews.Forms.Fields
{
	public class Rating: XField
	{
		//
		// constructor
		//
		internal Rating(Region region, Field fieldDoc) : base(region, fieldDoc) 
		{
		}

		/// <summary>
		/// Stays null when the region version is too low or creation fails before the control is
		/// built.
		/// </summary>
		AjaxControlToolkit.Rating	ctrl	= null;
	
		protected override void CreateFieldBody()
		{
			try
			{
                if (Region.Version < 2)
                {
                    InvalidVersion(2);
                    return;
                }

                ctrl = new AjaxControlToolkit.Rating();
                ctrl.ID = FieldDoc.UniqueID;
                // MaxRating, alignment and direction set here are always overwritten from
                // FieldDoc.Rating below. Only the CSS classes can keep these defaults, and only
                // when the configured class is empty.
                ctrl.MaxRating = 5;
                ctrl.RatingAlign = Orientation.Horizontal;
                ctrl.RatingDirection = RatingDirection.LeftToRightTopToBottom;
                ctrl.ReadOnly = FieldDoc.IsReadOnly;
                ctrl.StarCssClass = "ratingStar";
                ctrl.WaitingStarCssClass = "savedRatingStar";
                ctrl.FilledStarCssClass = "filledRatingStar";
                ctrl.EmptyStarCssClass = "emptyRatingStar";

                if (DefaultValue != string.Empty)
                {
                    // The default value must be an integer string. Anything else throws, is
                    // reported by the catch below, and the control is not added to the body cell.
                    ctrl.CurrentRating = int.Parse(DefaultValue);
                }

                ctrl.MaxRating = FieldDoc.Rating.MaxRating;
                ctrl.RatingAlign = FieldDoc.Rating.RatingAlign;
                ctrl.RatingDirection = FieldDoc.Rating.RatingDirection;

                if (FieldDoc.Rating.StarCssClass != string.Empty)
                {
                    ctrl.StarCssClass = FieldDoc.Rating.StarCssClass;
                }
                if (FieldDoc.Rating.WaitingStarCssClass != string.Empty)
                {
                    ctrl.WaitingStarCssClass = FieldDoc.Rating.WaitingStarCssClass;
                }
                if (FieldDoc.Rating.FilledStarCssClass != string.Empty)
                {
                    ctrl.FilledStarCssClass = FieldDoc.Rating.FilledStarCssClass;
                }
                if (FieldDoc.Rating.EmptyStarCssClass != string.Empty)
                {
                    ctrl.EmptyStarCssClass = FieldDoc.Rating.EmptyStarCssClass;
                }

                ConfigureFieldSize(ctrl);
                ConfigureFieldBodyStyle(ctrl);

                CellBody.Controls.Add(ctrl);
		}
		catch (Exception x)
		{
				Region.ViewControl.MessageManager.AddException(x, "error in creating Rating field", true);
		}
	}

		
		protected override void OnLoad(EventArgs e)
		{
            string headerKey = "AjaxControlToolkit.Rating";
            // All rating fields on the page share this header key, so the style block is emitted
            // once however many fields exist. It is registered whatever the region version is.
            if (!Region.ViewControl.WorkPage.IsScriptHeaderBlockRegistered(headerKey))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("<style type=\"text/css\">");
                sb.Append(".ratingStar {");
                sb.Append("PADDING-RIGHT: 0px; DISPLAY: block; PADDING-LEFT: 0px; FONT-SIZE: 0pt; PADDING-BOTTOM: 0px; MARGIN: 0px; WIDTH: 13px; CURSOR: pointer; PADDING-TOP: 0px; BACKGROUND-REPEAT: no-repeat; HEIGHT: 12px");
                sb.Append("}");
                sb.Append(".filledRatingStar {");
                // Star images are resolved under the system images web path, so FilledStar.png,
                // EmptyStar.png and SavedStar.png are expected there.
                sb.Append("BACKGROUND-IMAGE: url(" + SystemManager.RawImagesWebPath + "FilledStar.png)");
                sb.Append("}");
                sb.Append(".emptyRatingStar {");
                sb.Append("BACKGROUND-IMAGE: url(" + SystemManager.RawImagesWebPath + "EmptyStar.png)");
                sb.Append("}");
                sb.Append(".savedRatingStar {");
                sb.Append("BACKGROUND-IMAGE: url(" + SystemManager.RawImagesWebPath + "SavedStar.png)");
                sb.Append("}");
                sb.Append("</style>");
                
                Region.ViewControl.WorkPage.RegisterHeaderBlockScript(headerKey, sb.ToString());
            }
            base.OnLoad(e);
		}
		
		/// <summary>
		/// Adds nothing to the base binding.
		/// </summary>
		public override void DataBind()
		{
			base.DataBind();
		}
	}
}
