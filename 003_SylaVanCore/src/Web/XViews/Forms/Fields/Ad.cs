/*
 * Renders an ad field as a DIV whose inner HTML comes from the first ad source with non-empty
 * data, or hides the field's cell when none applies. Sources are tried in order only while the
 * region has ads enabled: the field document's own ad, then an account ad keyed by the field's ID,
 * then a shared account ad.
 */
using System;
using System.Web;
using SylaVan.Core.Configuration;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class Ad : XField
    {
        internal Ad(Region region, Field fieldDoc)
            : base(region, fieldDoc)
        {
        }

        protected override void CreateFieldBody()
        {
            try
            {
                System.Web.UI.HtmlControls.HtmlGenericControl html = new System.Web.UI.HtmlControls.HtmlGenericControl("DIV");
                html.ID = this.FieldDoc.UniqueID;

                bool adValid = false;
                // The field's own ad data wins over account ads, and an empty string counts as no
                // ad.
                if (this.Region.RegionDoc.ShowAds && FieldDoc.Ad != null && FieldDoc.Ad.Data != null && FieldDoc.Ad.Data != string.Empty)
                {
                    html.InnerHtml = FieldDoc.Ad.Data;
                    adValid = true;
                }
                else
                {
                    if (this.Region.RegionDoc.ShowAds)
                    {
                        // For a field ID of "promo" the key is "XVIEW.FIELD.ELEMENT.PROMO"; a
                        // found ad is used only if it is enabled and has data.
                        AccountAd ad = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT." + FieldDoc.ID.ToUpper());
                        if (this.Region.RegionDoc.ShowAds && ad != null && ad.Enabled && ad.Data != null && ad.Data != string.Empty)
                        {
                            html.InnerHtml = ad.Data;
                            adValid = true;
                        }
                        else
                        {
                            // Falls back to the key without the field suffix, under the same
                            // enabled and non-empty checks.
                            ad = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT");
                            if (this.Region.RegionDoc.ShowAds && ad != null && ad.Enabled && ad.Data != null && ad.Data != string.Empty)
                            {
                                html.InnerHtml = ad.Data;
                                adValid = true;
                            }
                        }
                    }
                }

                if (adValid)
                {
                    this.ConfigureFieldSize(html);
                    this.ConfigureFieldBodyStyle(html);

                    html.Style.Add("white-space", "normal");
                    html.Style.Add("display", "block");
                    this.CellBody.Controls.Add(html);
                }
                else
                {
                    // Without an ad the cell is hidden by both display and visibility, so it
                    // neither shows nor takes space.
                    this.CellBody.Style.Add("display", "none");
                    this.CellBody.Style.Add("visibility", "hidden");
                }
            }
            catch (Exception exc)
            {
                // Errors are passed to the view's message manager instead of being thrown, so the
                // rest of the view still renders.
                this.Region.ViewControl.MessageManager.AddException(exc, "error in creating ad field", true);
            }
        }
    }
}
