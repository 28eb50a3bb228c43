/*
 * Shows a currency amount in a text box field and, before rendering, adds the currency held by
 * another field of the same region. CreateFieldBody builds the TextBox from the field
 * configuration and puts it in the cell body. OnPreRender then looks up the currency code in the
 * region's loaded values, keyed by the configured reference field ID. With that code it either
 * formats the number with a currency format or appends the code in upper case.
 */
using System;

using System.Web.UI;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Caching;
using System.Web.SessionState;
using Cfg = SylaVan.Core.Configuration;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

#region CurrencyBox
namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class CurrencyBox : XField
    {
        internal CurrencyBox(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {
        }
        
        #region Protected & Private Members

        /// <summary>
        /// Created by CreateFieldBody and read again in OnPreRender, so both steps work on the same
        /// text box.
        /// </summary>
        private System.Web.UI.WebControls.TextBox control = null;

        protected override void CreateFieldBody()
        {
            try
            {
                this.control = new System.Web.UI.WebControls.TextBox();
                // The ID comes from the field document, so the box has the same ID on each request
                // and its posted value can be found under its UniqueID.
                this.control.ID = this.FieldDoc.UniqueID;
                this.control.Text = this.DefaultValue;

                //size
                this.ConfigureFieldSize(this.control);


                // register css style
                this.ConfigureFieldBodyStyle(this.control);

                // assign the events from the configurations
                if (this.FieldDoc.HasEvents)
                {
                    this.Region.SetEvents(this.control, this.FieldDoc.Events);
                }

                this.CellBody.Controls.Add(this.control);
            }
            catch (Exception e)
            {
                // Build failures go to the view's message manager instead of being thrown, so the
                // page still renders, only without this text box.
                this.Region.ViewControl.MessageManager.AddException(e, "error in creating currencybox field", true);
            }
        }

        #endregion
        #region Events
        
        protected override void OnPreRender(EventArgs e)
        {
            // Runs only when the field points at a currency reference field; otherwise the text is
            // left untouched. Text posted back is the one an earlier request formatted, code
            // included, so it is kept as it came.
            if (this.FieldDoc.CurrencyReferenceFieldID != string.Empty && this.control.Text != this.Page.Request.Form[this.control.UniqueID])
            {

                string enteredCurrencyCode = null;
                if (this.Region.LoadedValues != null &&
                    this.Region.LoadedValues.TryGetValue (this.FieldDoc.CurrencyReferenceFieldID, out enteredCurrencyCode ))
                {
                    try
                    {
                        if (this.FieldDoc.CurrencyUseSymbol)
                        {
                            // The currency format info is built from the entered code together
                            // with the application's current culture.
                            System.Globalization.CultureInfo cultureInfo = SylaVan.Core.Applications.Culture.CurrentCulture;
                            System.Globalization.NumberFormatInfo currencyFormatInfo =
                                SylaVan.Helpers.Utils.GetCurrencyFormatInfo(true, enteredCurrencyCode, cultureInfo);

                            // decimal.Parse reads the text with the current thread culture. Text
                            // it cannot parse throws and lands in the catch below, which falls
                            // back to appending the code.
                            this.control.Text = String.Format(currencyFormatInfo, "{0:C}", decimal.Parse(this.control.Text));
                        }
                        else
                        {
                            // Example: text 12.50 with code usd becomes 12.50 USD.
                            this.control.Text = this.control.Text + " " + enteredCurrencyCode.ToUpper();
                        }
                    }
                    catch (Exception ex)
                    {
                            LogHelper.SaveException("onprerender", ex);
                            this.control.Text = this.control.Text + " " + enteredCurrencyCode.ToUpper();
                    }
                }
                else
                {
                    // Reached when the region has no loaded values or none under the reference
                    // field ID. For example, 12.50 becomes 12.50 Unknown Currency.
                    this.control.Text += " Unknown Currency";
                }


            }

            base.OnPreRender(e);
        }

        #endregion
        
    }
}
#endregion
