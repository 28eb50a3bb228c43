using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core.Applications;
using SylaVan.Core.Configuration.Documents.WorkFlows;
using SylaVan.Core.Configuration.Documents.WorkFlows.Steps;
using SylaVan.Core.Web.Views;
using SylaVan.Core.Web.XViews;
using SylaVan.Core.Packages.Modules.Views;

#region Namespace SylaVan.Core.Web.WorkFlows

namespace SylaVan.Core.Web.WorkFlows
{
    /// <summary>
    /// Panel for one workflow activity: the activity view on top and a row of step buttons in left,
    /// middle and right cells.
    /// </summary>
    public class Activity : Panel
    {
        #region Public Properties

        public WorkFlow WorkFlowControl
        {
            get { return this.workFlowControl; }
        }

        public SylaVan.Core.Configuration.Documents.WorkFlows.Activity ActivityDoc
        {
            get { return this.activityDoc; }
            set { this.activityDoc = value; }
        }
        
        #endregion
        #region Private & Protected Members

        private WorkFlow workFlowControl = null;
        private SylaVan.Core.Configuration.Documents.WorkFlows.Activity activityDoc = null;
        private ViewControl activeView = null;
        private List<Button> leftOperationButtons = new List<Button>();
        private List<Button> middleOperationButtons = new List<Button>();
        private List<Button> rightOperationButtons = new List<Button>();

        public ViewControl ActiveView
        {
            get { return activeView; }
        }

        #endregion
        
        #region Events
        protected override void OnInit(EventArgs e)
        {
            // The naming container must be the WorkFlow control; any other container throws
            // InvalidCastException.
            this.workFlowControl = (WorkFlow)this.NamingContainer;
            this.Load += new EventHandler(Activity_Load);
            
            base.OnInit(e);
        }

        private void Activity_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Order matters: the buttons are built first and the view loaded next, so LoadControls can
        /// place both. Without an activity document the panel stays empty.
        /// </summary>
        public override void DataBind()
        {
            if(this.activityDoc == null) return;

            // config
            this.EnableViewState = this.ActivityDoc.View.EnableViewState;

            this.LoadOperations();
            this.LoadActiveView();
            this.LoadControls();
        }

        #endregion Events

        #region Load Methods
        private void LoadControls()
        {
            Table table = new Table();
            table.CellPadding = 0;
            table.CellSpacing = 0;
            table.Style.Add("width", "100%");

            TableRow tableRow = new TableRow();
            TableCell tableCell = new TableCell();
            tableCell.ColumnSpan = 3;
            tableCell.VerticalAlign = VerticalAlign.Top;
            tableCell.HorizontalAlign = HorizontalAlign.Left;
            // If the view path could not be resolved, ActiveView is null and this cell gets no
            // view.
            if (this.ActiveView != null) tableCell.Controls.Add(this.ActiveView);
            tableRow.Cells.Add(tableCell);
            table.Rows.Add(tableRow);

            tableRow = new TableRow();

            // top left
            tableCell = new TableCell();
            tableCell.HorizontalAlign = HorizontalAlign.Left;
            tableCell.VerticalAlign = VerticalAlign.Middle;
            tableCell.Style.Add("HEIGHT", "24px");
			// Ends up as the last button placed, in right, then middle, then left order.
			Button lastButton = null;

            // need an added id because the tableCell is dynamic. The operation buttons will lose it's state
            // so the id will be different every refresh. Assigning an id to it will preserve it.

            int counter = 1;
            foreach (Button b in this.leftOperationButtons)
            {
                Button operationButton = b;
                // Example: workflow "wf1" gives IDs wf1_OL1, wf1_OL2. The prefixes OL, OM and OR
                // keep the three cells apart.
                operationButton.ID = ActivityDoc.WorkFlow.ID + "_OL" + counter;
                tableCell.Controls.Add( operationButton );
                lastButton = operationButton;
                counter++;
            }
            tableRow.Cells.Add(tableCell);

            // top middle
            tableCell = new TableCell();
            tableCell.HorizontalAlign = HorizontalAlign.Center;
            tableCell.VerticalAlign = VerticalAlign.Middle;
            tableCell.Style.Add("HEIGHT", "24px");

            // need an added id because the tableCell is dynamic. The operation buttons will lose it's state
            // so the id will be different every refresh. Assigning an id to it will preserve it.

            counter = 1;
            foreach (Button b in this.middleOperationButtons)
            {
                Button operationButton = b;
                operationButton.ID = ActivityDoc.WorkFlow.ID + "_OM" + counter;
                tableCell.Controls.Add( operationButton );
                lastButton = operationButton;
                counter++;
            }
            tableRow.Cells.Add(tableCell);

            // top right
            tableCell = new TableCell();
            tableCell.HorizontalAlign = HorizontalAlign.Right;
            tableCell.VerticalAlign = VerticalAlign.Middle;
            tableCell.Style.Add("HEIGHT", "24px");

            // need an added id because the tableCell is dynamic. The operation buttons will lose it's state
            // so the id will be different every refresh. Assigning an id to it will preserve it.

			counter = 1;
            foreach (Button b in this.rightOperationButtons)
            {
                Button operationButton = b;
                operationButton.ID = ActivityDoc.WorkFlow.ID + "_OR" + counter;
                tableCell.Controls.Add( operationButton );
				lastButton = operationButton;
                counter++;
            }
            tableRow.Cells.Add(tableCell);

            table.Rows.Add(tableRow);

            // style
            string styleValue = this.activityDoc.Style;
            // A style on the activity wins; the workflow-wide ActivityStyle is only the fallback.
            if (styleValue == string.Empty)
            {
                styleValue = this.WorkFlowControl.WorkFlowDoc.ActivityStyle;
            }
            if (styleValue != string.Empty)
            {
                // there are typically semicolons included with style values. 
                // there is also a final semicolon at the end of the style value
                // this will create a new last item (so remove it)
                if (styleValue.EndsWith(";")) styleValue = styleValue.Remove(styleValue.Length - 1, 1);
                string[] styleElements = styleValue.Split(";".ToCharArray());
                foreach (string styleElement in styleElements)
                {
                    // The limit of 2 splits only at the first colon, so values that contain
                    // colons, such as URLs, stay whole. Items with no colon are skipped.
                    string[] styleSplit = styleElement.Split(":".ToCharArray(), 2);
                    if (styleSplit.Length == 2)
                    {
                        table.Style.Add(styleSplit[0], styleSplit[1]);
                    }
                }
            }

            this.Controls.Add(table);
			
			// this will assign the last button as the 'clean' button. 
			// this button will be used for buttons that are about to submit but is using client side scripting (validation or confirmation)
			// so that the form is cleanded before submit.
			// without this, post the client submit will post the form without the 'cleaned' parameters from the _wfSubmissionCleanerBtn.
			// this must be done ina databind event so the id is actually available
			if(lastButton != null)
			{
				// ClientID is read here, after the table is added, so it includes the naming
				// container path.
				this.WorkFlowControl.ScriptManager.ValidatorButtonCleanerID = lastButton.ClientID;
			}
        }


        private void LoadOperations()
        {
            // Buttons follow the order of the Steps dictionary.
            foreach (Step s in this.ActivityDoc.Steps.Values)
            {
                Button operationButton = new Button();
                operationButton.OnClientClick = this.WorkFlowControl.ScriptManager.ClientID +
                    ".ExecuteStep(this, '" + s.ID + "'); return false;";
                if (s.LocalID != string.Empty)
                {
                    operationButton.Text = this.WorkFlowControl.WorkArea.Localize(s.LocalID);
                }
                else
                {
                    operationButton.Text = s.Text;
                }
                if (s.Style != string.Empty)
                {
                    // "~/" inside a step style becomes the raw web root, so that image URLs
                    // resolve.
                    string englishStyle = s.Style.Replace("~/", SystemManager.RawWebPath + "/");
                    operationButton.Attributes["style"] = englishStyle;
                }
                else
                {
                    // Default size used only when the step gives no style.
                    operationButton.Style.Add("WIDTH", "100px");
                    operationButton.Style.Add("HEIGHT", "24px");
                }

                switch (s.Position)
                {
                    case "middle":
                        this.middleOperationButtons.Add(operationButton);
                        break;

                    case "left":
                        this.leftOperationButtons.Add(operationButton);
                        break;

                    case "right":
                        this.rightOperationButtons.Add(operationButton);
                        break;
                    // An unknown or empty position falls back to the middle cell.
                    default:
                        this.middleOperationButtons.Add(operationButton);
                        break;
                }
            }
        }

        private void LoadActiveView()
        {

            SylaVan.Core.Packages.Modules.Views.View view = new SylaVan.Core.Packages.Modules.Views.View(this.WorkFlowControl.WorkArea);
            view.EnableLog = this.WorkFlowControl.View.EnableLog;
            view.EnableValidation = this.WorkFlowControl.View.EnableValidation;
            view.ConfigPath = this.ActivityDoc.View.ConfigPath;
            // The flag is set so the view loads the activity's config path and not an earlier one.
            view.HasConfigPathChanged = true;
			view.ShowHeader = false;
			view.ShowFooter = false;
            view.Authorizations = this.WorkFlowControl.View.Authorizations;
            
            string pagePath = string.Empty;
            // The control is loaded only when the path normalizes to a non-null result; otherwise
            // activeView stays null.
            if (this.WorkFlowControl.Application.PackageManager.NormalizePathFromWebPath(this.ActivityDoc.View.Path, ref pagePath)
        != null)
            {
                activeView = (ViewControl)this.WorkFlowControl.LoadControl(pagePath);
                activeView.Initialize(this.WorkFlowControl.Application, view);
				activeView.Header.Visible = false;
				activeView.Footer.Visible = false;
                // If is xview
                SylaVan.Core.Web.XViews.XView xvId = activeView as SylaVan.Core.Web.XViews.XView;
                // The operation and message settings apply only when the loaded view is an XView.
                if (xvId != null)
                {
                    xvId.ShowOperations = this.ActivityDoc.View.ShowOperations;
                    xvId.ShowMessages = this.ActivityDoc.View.ShowMessages;
                }
            }
        }

        #endregion
    }
}
#endregion
