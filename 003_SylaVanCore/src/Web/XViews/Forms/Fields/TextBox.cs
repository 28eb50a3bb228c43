/*
 * Builds the input control for a text field from its field document: creates an ASP.NET TextBox,
 * applies ID, read-only state, default text, size, style, events, text mode and length limit, then
 * adds it to the cell body. Failures are reported through the view's message manager instead of
 * being thrown.
 */
namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class TextBox : XField
    {
        internal TextBox(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc) : base(region, fieldDoc)
        {
        }

        public override void DataBind()
        {
            base.DataBind();
        }

        protected override void CreateFieldBody()
        {
            try
            {
                System.Web.UI.WebControls.TextBox box = new System.Web.UI.WebControls.TextBox();

                box.ID = base.FieldDoc.UniqueID;

                box.ReadOnly = base.FieldDoc.IsReadOnly;
                box.Text = base.DefaultValue;

                this.ConfigureFieldSize(box);


                if (base.FieldDoc.Style.Body.MultiLine.Value)
                {
                    box.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
                    if (base.FieldDoc.Style.Body.MultiLineRows > 0)
                    {
                        box.Rows = System.Convert.ToInt32(base.FieldDoc.Style.Body.MultiLineRows);
                    }
                }
                base.ConfigureFieldBodyStyle(box);
                if (base.FieldDoc.HasEvents)
                {
                    base.Region.SetEvents(box, base.FieldDoc.Events);
                }

                // Runs after the multiline setting, so a password field ends up in password mode
                // even when multiline is configured.
                if (base.FieldDoc.Type == "password")
                {
                    box.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
                }

                // A MaxLength of -1 leaves the control's own limit in place.
                if (base.FieldDoc.Style.Body.MaxLength != -1)
                {
                    box.MaxLength = System.Convert.ToInt32(base.FieldDoc.Style.Body.MaxLength);
                }
                // Reached only when every step above succeeded; after an exception no box is
                // added.
                base.CellBody.Controls.Add(box);
            }
            catch (System.Exception ex)
            {
                this.Region.ViewControl.MessageManager.AddException(ex, "error in creating textbox field",true);
            }
        }

    }
}
