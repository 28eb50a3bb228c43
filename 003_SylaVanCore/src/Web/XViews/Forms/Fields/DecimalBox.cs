using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core.Applications;
using FieldDoc = SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field;
using SylaVan.Helpers;
namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class DecimalBox : XField
    {
        System.Web.UI.WebControls.TextBox control = null;
        /// <summary>
        /// Initializa new instance DecimalBox object, using an XRegion object and a Field document
        /// </summary>
        /// <param name="region"></param>
        /// <param name="fieldDoc"></param>
        internal DecimalBox(Region region, FieldDoc fieldDoc)
            : base(region, fieldDoc)
        {
        }
        /// <summary>
        /// Create and configure the field body control
        /// </summary>
        protected override void CreateFieldBody()
        {
            try
            {
                control = new System.Web.UI.WebControls.TextBox();
                // The field document's unique ID keeps the posted value bound to this box across
                // postbacks.
                control.ID = FieldDoc.UniqueID;
                control.Text = DefaultValue;
                ConfigureFieldSize(control);
                ConfigureFieldBodyStyle(control);
                if (FieldDoc.HasEvents)
                {
                    Region.SetEvents(control, FieldDoc.Events);
                }
                CellBody.Controls.Add(control);
            }
            catch (Exception ex)
            {
                // Passing true marks the error for display; the field then has no text box, and
                // OnPreRender logs an exception for the missing control.
                Region.ViewControl.MessageManager.AddException(ex, "error in creating currencybox field", true);
            }
        }
        /// <summary>
        /// Runs after postback data is loaded, so the text the user typed is reformatted for
        /// display on every render.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            try
            {
                CultureInfo culture = SylaVan.Core.Applications.Culture.CurrentCulture;
                // Parsing and formatting both use the request's culture (Culture.CurrentCulture is
                // the thread's); N gives group separators and at least that culture's default decimal
                // places, more when the value has more, so none is rounded away. An empty or
                // non-numeric value throws here, so the text is left as entered.
                decimal value = decimal.Parse(control.Text);
                control.Text = string.Format(culture.NumberFormat, "{0:N" + Math.Max(culture.NumberFormat.NumberDecimalDigits, (decimal.GetBits(value)[3] >> 16) & 0xFF) + "}", value);
            }
            catch (Exception ex)
            {
                // Formatting failures are only logged, so the page still renders.
                LogHelper.SaveException("onprerender", ex);
            }
            base.OnPreRender(e);
        }
    }
}
