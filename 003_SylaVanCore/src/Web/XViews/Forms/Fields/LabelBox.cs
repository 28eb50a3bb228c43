#region using directives

using System;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;

#endregion using directives

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    #region LabelBox

    /// <summary>
    /// LabelBox implements XField with a label body
    /// </summary>
    public class LabelBox : XField
    {
        #region ctor

        /// <summary>
        /// constructor - calls the base constructor XField
        /// </summary>
        /// <param name="region">The parent region</param>
        /// <param name="fieldDoc">The xml document field definition</param>
        internal LabelBox(Region region, Field fieldDoc) : base(region, fieldDoc)
        {
        }
        #endregion ctor

        #region CreateFieldBody

        /// <summary>
        /// Creates the Label body control
        /// </summary>
        protected override void CreateFieldBody()
        {
            // Any failure is reported to the page's message area and not rethrown, so the form
            // still renders without this label.
            try
            {
                control = new System.Web.UI.WebControls.Label();
                // The control ID comes from the field definition's unique ID so that events and
                // lookups can find this label.
                control.ID = FieldDoc.UniqueID;
                // A label is read-only, so its text is only ever the configured default value.
                control.Text = DefaultValue;

                // Size and style are applied before the control joins the cell.
                ConfigureFieldSize(control);
                ConfigureFieldBodyStyle(control);

                if (FieldDoc.HasEvents)
                {
                    Region.SetEvents(control, FieldDoc.Events);
                }

                // The label is added to the cell only after it is fully configured; on an
                // exception it is never added.
                CellBody.Controls.Add(control);
            }
            catch(Exception ex)
            {
                Region.ViewControl.MessageManager.AddException(ex, "error in creating percentagebox field", true);
            }
        }
        #endregion CreateFieldBody

        #region Declarations/Members

        /// <summary>
        /// label control
        /// </summary>
        private System.Web.UI.WebControls.Label control = null;
        #endregion Declarations/Members
    }
    #endregion LabelBox
}
