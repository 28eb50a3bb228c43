/*
 * Renders a form field as an ASP.NET CheckBox, disabled when the field document is read-only and
 * checked from the field's default value. Any exception while building it is reported to the
 * view's message manager instead of being thrown.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Drawing;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.Views.Regions;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    /// <summary>
    /// Description of CheckBox.
    /// </summary>
    public class CheckBox : XField
    {
        #region Constructor

        internal CheckBox(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {

        }

        #endregion

        #region Methods

        #region Overrided Methods
        protected override void CreateFieldBody()
        {
            try
            {
                System.Web.UI.WebControls.CheckBox cbx = new System.Web.UI.WebControls.CheckBox();
                cbx.ID = FieldDoc.UniqueID;

                cbx.Enabled = !FieldDoc.IsReadOnly;
                string strDefVal = this.DefaultValue;
                // Only text that bool.Parse accepts, such as 'true' or 'False', can check the box.
                // Values like '1' or 'yes' throw, are caught, and leave it unchecked.
                if (strDefVal != string.Empty)
                {
                    try
                    {
                        cbx.Checked = bool.Parse(strDefVal);
                    }
                    catch
                    {
                        cbx.Checked = false;
                    }
                }
                else
                {
                    cbx.Checked = false;
                }

                ConfigureFieldSize(cbx);
                ConfigureFieldBodyStyle(cbx);

                // Events are wired before the control is added to CellBody. An exception anywhere
                // above this point means no checkbox is added at all.
                if (FieldDoc.HasEvents)
                {
                    Region.SetEvents(cbx, FieldDoc.Events);
                }

                this.CellBody.Controls.Add(cbx);

            }
            catch (Exception ex)
            {
                Region.ViewControl.MessageManager.AddException(ex, "error in creating checkbox field", true);
            }
        }
        #endregion
        #endregion
    }
}
