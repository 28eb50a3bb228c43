/*
 * Renders a date field as a one-row table that holds a textbox and a calendar image, whose click
 * calls a client-side OpenCalendar function on the view's script manager. CreateFieldBody builds
 * the textbox from the field document and composes the script call from three things: the calendar
 * web service path, the current culture, and the client IDs of this field and of any linked
 * fields. It then sizes, styles and wires events on the textbox before adding the table to
 * CellBody. Any exception along the way goes to the view's message manager instead of propagating.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

using SylaVan.Core;
using SylaVan.Core.Web.XViews.Forms;
using SylaVan.Core.Web.XViews;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Applications;
using SylaVan.Helpers;
using Constants = SylaVan.Helpers.Constants;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class DateBox : XField
    {
        #region Constructors

        /// <summary>
        /// Only code in this assembly can create the field; the region and field document go
        /// straight to the base constructor.
        /// </summary>
        internal DateBox(Region region, Field fieldDoc)
            : base(region, fieldDoc)
        {
        }

        #endregion

        #region Methods

        protected override void CreateFieldBody()
        {
            try
            {
                #region Create field
                System.Web.UI.WebControls.TextBox textField = new System.Web.UI.WebControls.TextBox();
                textField.ID = this.FieldDoc.UniqueID;
                textField.Text = this.DefaultValue;

                Image calendarImage = new Image();
                // The image takes the field ID plus a trailing underscore so it never shares an ID
                // with the textbox.
                calendarImage.ID = this.FieldDoc.UniqueID + "_";
                calendarImage.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath("calendar.gif", true);
                calendarImage.AlternateText = this.Region.ViewControl.WorkArea.Localize("LCL_XDATAVIEW_TOOLTIP_CALENDAR");

                // The result has the form OpenCalendar('url?culture=..&fieldID=..&field2ID=..',
                // 'textbox', 'serviceField', 'windowFeatures'); the last two arguments become
                // empty strings when the link lacks them, so the script always receives four
                // arguments.
                StringBuilder calendarClick = new StringBuilder();
                calendarClick.Append(this.Region.ViewControl.ScriptManager.ClientID);
                calendarClick.Append(".OpenCalendar('");
                calendarClick.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_Calendar));
                calendarClick.Append("?");
                calendarClick.Append(Constants.URLCultureID);
                calendarClick.Append("=");
                calendarClick.Append(Culture.CurrentCulture.ToString());
                calendarClick.Append("&fieldID=");
                // Client IDs are formed as the view control's client ID, an underscore, then the
                // control ID.
                calendarClick.Append(this.Region.ViewControl.ClientID);
                calendarClick.Append("_");
                calendarClick.Append(textField.ID);
                calendarClick.Append("&field2ID=");
                // field2ID is always present in the query but stays empty unless the link names a
                // target work area, which is resolved to another field's unique ID in this view
                // and region.
                if (this.FieldDoc.Link != null
                    && this.FieldDoc.Link.Target != null
                    && this.FieldDoc.Link.Target.WorkAreaName != string.Empty)
                {
                    calendarClick.Append(this.Region.ViewControl.ClientID);
                    calendarClick.Append("_");
                    calendarClick.Append(SylaVan.Helpers.XView.GetFieldUniqueID(this.Region.RegionDoc.View.ID, this.Region.RegionID, this.FieldDoc.Link.Target.WorkAreaName));
                }                
                calendarClick.Append("', '");
                calendarClick.Append(this.Region.ViewControl.ClientID);
                calendarClick.Append("_");
                calendarClick.Append(textField.ID);
                // Both branches open a new quoted argument, keeping the argument count fixed
                // whether or not a service field is linked.
                if (this.FieldDoc.Link != null
                    && this.FieldDoc.Link.Target != null
                    && this.FieldDoc.Link.Target.ServiceID != string.Empty)
                {
                    calendarClick.Append("', '");
                    calendarClick.Append(this.Region.ViewControl.ClientID);
                    calendarClick.Append("_");
                    calendarClick.Append(SylaVan.Helpers.XView.GetFieldUniqueID(this.Region.RegionDoc.View.ID, this.Region.RegionID, this.FieldDoc.Link.Target.ServiceID));
                }
                else
                {
                    calendarClick.Append("', '");
                }
                // Window features are copied into the call as given, without escaping.
                if (this.FieldDoc.Link != null
                    && this.FieldDoc.Link.Target != null
                    && this.FieldDoc.Link.Target.WindowFeatures != string.Empty)
                {
                    calendarClick.Append("', '");
                    calendarClick.Append(this.FieldDoc.Link.Target.WindowFeatures);
                }
                else
                {
                    calendarClick.Append("', '");
                }
                calendarClick.Append("')");

                calendarImage.Attributes.Add("onclick", calendarClick.ToString());

                // Zero border, padding and spacing keep the textbox and image directly side by
                // side.
                Table fieldTable = new Table();
                fieldTable.BorderWidth = new Unit(0);
                fieldTable.CellPadding = 0;
                fieldTable.CellSpacing = 0;

                TableRow fieldRow = new TableRow();
                TableCell fieldCell = new TableCell();
                fieldCell.Controls.Add(textField);
                fieldRow.Cells.Add(fieldCell);
                fieldCell = new TableCell();
                fieldCell.Controls.Add(calendarImage);
                fieldRow.Cells.Add(fieldCell);
                fieldTable.Rows.Add(fieldRow);

                textField.ReadOnly = this.FieldDoc.IsReadOnly;

                // The configured width minus 16 goes to the textbox, so 200 becomes 184, while 16
                // or less passes unchanged; an empty width passes null instead.
                Unit width = this.FieldDoc.Style.Body.Width.Value;
                int ciWidth = System.Convert.ToInt32(width.Value);
                if (ciWidth > 16)
                { ciWidth = ciWidth - 16; }
                ConfigureFieldSize(textField, width != Unit.Empty ? ciWidth : (int?)null, null);
                ConfigureFieldBodyStyle(textField);

                // Events from the field document are attached to the textbox only, not to the
                // calendar image.
                if (this.FieldDoc.HasEvents)
                { this.Region.SetEvents(textField, FieldDoc.Events); }

                #endregion

                this.CellBody.Controls.Add(fieldTable);
            }
            catch (Exception ex)
            {
                // On failure the table is never added, so the cell is left without the date
                // control.
                this.Region.ViewControl.MessageManager.AddException(ex, "error in creating datebox field", true);
            }
        }

        #endregion
    }
}
