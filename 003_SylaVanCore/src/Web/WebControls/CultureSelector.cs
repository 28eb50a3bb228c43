/*
 * A table control that renders one row holding a culture drop-down list, with an extra configure
 * entry at the end. The list is rebuilt during OnLoad on every request, and only when the hosting
 * page has a work area. Picking an entry posts back straight away. The handler then redirects, for
 * the current work area, either to the chosen culture or to the culture configuration page. The
 * control must sit on a WorkPage, because both helper properties cast Page to that type.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages;
using SylaVan.Core.Packages.Modules;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.WebControls
{
    public class CultureSelector : Table, IWorkPageComponent, IGComponent
    {
        #region variables
        private string separatorPath = String.Empty;
        private string separatorStyle = String.Empty;

        private string cultureSelectorStyle = String.Empty;
        private bool showCultureSelector = true;
        #endregion

        #region Properties
        public string CultureSelectorStyle
        {
            set { cultureSelectorStyle = value; }
            get { return cultureSelectorStyle; }
        }

        public bool ShowCultureSelector
        {
            get { return showCultureSelector; }
            set { showCultureSelector = value; }
        }


        public string SeparatorPath
        {
            set { separatorPath = value; }
            get { return separatorPath; }
        }

        public string SeparatorStyle
        {
            set { separatorStyle = value; }
            get { return separatorStyle; }
        }

        public Application Application
        {
            // The cast throws InvalidCastException when the control is placed on a page that is
            // not a WorkPage.
            get { return ((WorkPage)Page).Application; }
        }

        public WorkPage WorkPage
        {
            get { return (WorkPage)Page; }
        }
        #endregion

        #region Events
        protected override void OnInit(EventArgs e)
        {
            // View state is turned off for the whole control, so nothing it builds is saved
            // between requests.
            this.EnableViewState = false;
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Without a work area the control stays empty, and base.OnLoad is skipped as well.
            if (WorkPage.WorkArea == null) return;

            LoadControls();
            base.OnLoad(e);
        }
        #endregion

        #region Methods

        private void LoadControls()
        {
            this.CellPadding = 0;
            this.CellSpacing = 0;
            if (WorkPage.WorkArea == null) return;

            TableRow tr = new TableRow();
            TableCell tc = null;

            //----------------------------
            //1 Cultures
            //----------------------------
            if (ShowCultureSelector)
            {
                DropDownList ddlCultures = new DropDownList();
                // The fixed ID keeps the list's UniqueID the same on every rebuild, so the posted
                // selection reaches this list after a postback.
                ddlCultures.ID = "sc";
                ddlCultures.CssClass = this.CssClass;
                ddlCultures.BorderWidth = 0;
                ddlCultures.BorderStyle = BorderStyle.None;
               
                if (CultureSelectorStyle != String.Empty)
                {
                    ddlCultures.Attributes["style"] = CultureSelectorStyle;
                }
                
                ddlCultures.AutoPostBack = true;
                ddlCultures.SelectedIndexChanged += new EventHandler(selectCulture_SelectedIndexChanged);
                // The current culture's name is passed so that the list can mark it as the
                // selected entry.
                Application.Culture.LoadCultureDropDown(ddlCultures, SylaVan.Core.Applications.Culture.CurrentCulture.Name,false);

                ListItem item = new ListItem();
                item.Text = WorkPage.WorkArea.Localize("LCL_CULTURESELECTOR_CONFIGURE");
                // The handler checks for this sentinel value to tell the configure entry apart
                // from real culture values.
                item.Value = "CFG";
                item.Enabled = true;
                item.Selected = false;

                ddlCultures.Items.Add(item);

                tc = new TableCell();
                tc.Wrap = false;
                tc.Controls.Add(ddlCultures);
                tr.Cells.Add(tc);
            }

            //----------------------------
            Rows.Add(tr);
        }


        #endregion

        #region Event Handlers
        private void selectCulture_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DropDownList ddl = (DropDownList)sender;

            // For example, a culture value goes to RedirectTo with the work area ID, while "CFG"
            // goes to RedirectToConfigure instead.
            if (ddl.SelectedItem.Value != "CFG")
            {
                Application.Culture.RedirectTo(WorkPage.WorkArea.ID, ddl.SelectedItem.Value);
            }
            else
            {
                Application.Culture.RedirectToConfigure(WorkPage.WorkArea.ID);
            }            
        }
        #endregion

    }
}
