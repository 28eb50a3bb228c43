using System;
using System.Web.UI.WebControls;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using System.Globalization;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class PercentageBox : XField
    {
        internal PercentageBox(Region region, Field fieldDoc) : base(region, fieldDoc) { }
        System.Web.UI.WebControls.TextBox control = null;

        /// <summary>
        /// The text box starts with the raw default value. It is turned into a percentage only at
        /// prerender.
        /// </summary>
        protected override void CreateFieldBody()
        {
            try
            {
                control = new System.Web.UI.WebControls.TextBox();
                control.ID = FieldDoc.UniqueID;
                control.Text = this.DefaultValue;
                ConfigureFieldSize(control);
                ConfigureFieldBodyStyle(control);
                if (FieldDoc.HasEvents)
                {
                    this.Region.SetEvents(control, FieldDoc.Events);
                }

                this.CellBody.Controls.Add(control);
            }
            catch (Exception ex) { this.Region.ViewControl.MessageManager.AddException(ex, "error in creating percentagebox field", true); }
        }

        /// <summary>
        /// Reformats the text as a percentage in the current culture. For example, with an en-US
        /// culture "0.25" becomes "25.00 %", and "0.123456" keeps its places as "12.3456 %". Text
        /// that cannot be parsed is left as it is and only logged. A value that has already been
        /// formatted will fail to parse on a later request, so it keeps its formatted text.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            try
            {
                CultureInfo cinfo = Culture.CurrentCulture;
                decimal value = decimal.Parse(control.Text);
                control.Text = string.Format(cinfo.NumberFormat, "{0:P" + Math.Max(cinfo.NumberFormat.PercentDecimalDigits, ((decimal.GetBits(value)[3] >> 16) & 0xFF) - 2) + "}", value);
            }
            catch (Exception ex) { LogHelper.SaveException("onprerender", ex); }

            base.OnPreRender(e);
        }
    }
}
