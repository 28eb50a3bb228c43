#region using directives

using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core.Web.XViews.Forms.Fields;
using SylaVan.Helpers;
using XFields = SylaVan.Core.Configuration.Documents.Views.Regions.Fields;

#endregion using directives


namespace SylaVan.Core.Web.XViews.Forms
{
    /// <summary>
    /// Provides the controls for using template form layout to render Form control.
    /// Each field of the region is added to the layout control whose ID matches the field ID.
    /// </summary>

    #region FormManager3

    internal sealed class FormManager3
    {
        #region FormManager ctor

        /// <summary>
        /// constructor
        /// </summary>
        internal FormManager3(Region region)
        {
            this.region = region;
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Does the initialization of the region, where we build the form.
        /// </summary>
        internal void Initialize()
        {
            try
            {
                // Errors are reported to the page rather than thrown, so a broken form does not
                // fail the whole page.
                CreateForm();
            }
            catch (Exception ex)
            {
                Region.ViewControl.MessageManager.AddException(ex, "error in creating region - form version 3", true);
            }
        }

        #endregion

        #region CreateForm
        /// <summary>
        /// In this version of form we need the fields by fieldnames
        /// which are defined in form
        /// </summary>
        private void CreateForm()
        {
            try
            {
                // The try wraps the whole loop, so an exception from one field stops every field
                // after it. The error is reported once.
                foreach (XFields.Field field in Region.RegionDoc.Fields.Values)
                {
                    CreateControl(field);
                }
            }
            catch (Exception ex)
            {
                Region.ViewControl.MessageManager.AddException(ex, "error in creating formmanager3 CreateForm", true);
            }
            
        }

        private void CreateControl(XFields.Field fieldDoc)
        {
            // The layout container is searched for by the field's ID through the region's control
            // tree, so layout IDs must match field IDs.
            Control container = Utils.FindControlRecursive2(Region, fieldDoc.ID);
            // A field with no matching container in the layout is skipped without any message.
            if (container != null)
            {
                // The field is created only when a container exists, so unplaced fields never
                // build controls.
                XField xfield = XField.CreateField(Region, fieldDoc);
                container.Controls.Add(xfield);
            }
        }
        #endregion CreateForm
        
        #region Declarations/Members

        /// <summary>
        /// parent form region
        /// </summary>
        private XViews.Region Region
        {
            get
            {
                return region;
            }
            set
            {
                region = value;
            }
        }

        private XViews.Region region = null;
        
        #endregion Declarations/Members
    }
    #endregion FormManager3
}
