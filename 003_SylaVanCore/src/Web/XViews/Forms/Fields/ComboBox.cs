/*
 * Builds the body of a combobox form field. It creates an AjaxControlToolkit ComboBox under the
 * field's unique ID, fills it from the field's configured list items and selects the entry
 * matching the field's default value. It then applies the field's size and style and adds the
 * control to the body cell. Exceptions are caught and reported to the view's message manager.
 */
#region Using Directives

using System;

using System.Web.UI;
using System.Web.UI.WebControls;

using SylaVan.Helpers;

#endregion

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    /// <summary>
    /// Form field of type "combobox": a drop-down (AjaxControlToolkit.ComboBox) of the entries
    /// configured in the field's list data, with the field's value selected.
    /// </summary>
    public class ComboBox : XField
    {
        internal ComboBox(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {
        }

        protected override void CreateFieldBody()
        {
            try
            {
                AjaxControlToolkit.ComboBox comboBox = new AjaxControlToolkit.ComboBox();
                comboBox.ID = this.FieldDoc.UniqueID;
                // A read-only field still renders, but disabled.
                comboBox.Enabled = !this.FieldDoc.IsReadOnly;

                // Without a list or its data the combo stays empty, but a selected index is still
                // set below.
                if (this.FieldDoc.List != null && this.FieldDoc.List.Data != null)
                {
                    foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Lists.Item li in this.FieldDoc.List.Data.Items)
                    {
                        ListItem listItem = new ListItem();
                        // An item with a non-empty LocalID gets its text through the work area's
                        // localization, otherwise its literal Text.
                        listItem.Text = li.LocalID != string.Empty ? this.Region.ViewControl.WorkArea.Localize(li.LocalID) : li.Text;
                        listItem.Value = li.Value;
                        comboBox.Items.Add(listItem);
                    }
                }
                // The selection comes from matching the field's default value against the items
                // just added.
                comboBox.SelectedIndex = Utils.GetSelectedIndex(comboBox.Items, this.DefaultValue);

                this.ConfigureFieldSize(comboBox);
                this.ConfigureFieldBodyStyle(comboBox);

                this.CellBody.Controls.Add(comboBox);
            }
            catch (Exception ex)
            {
                this.Region.ViewControl.MessageManager.AddException(ex, "error in creating combobox field", true);
            }
        }
    }
}
