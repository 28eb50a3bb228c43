/*
 * Shows one activity of a workflow read from the view's configuration document. OnInit loads the
 * document and picks the workflow. Only when one is found does it register the init scripts and
 * attach WorkFlow_Load, which chooses the activity and binds Activity1; OnPreRender and Render
 * then register their scripts in that order. The workflow field is the shared state that gates
 * every script step, and the ScriptManager, created on first use, is the one instance all three
 * steps call. Messages collected during init, such as a missing workflow, are written into the
 * Messages panel at pre-render.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Web.Views;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.WorkFlows
{
    /// <summary>
    /// The view control of a workflow: it reads the workflow of its view's configuration document
    /// (the one named like the view, else the first), shows the start activity (the query value
    /// XView.QS_StartActivityID, else the workflow's StartActivityID) in Activity1, and registers
    /// the client WorkFlow object that moves between the activities. Its markup holds WorkFlow1
    /// (the container), Activity1, Status1 and Messages.
    /// </summary>
    public class WorkFlow : ViewControl
    {
        #region Markup Controls
        public Panel WorkFlow1;
        public Activity Activity1;
        public HtmlGenericControl Status1;
        public Panel Messages;
        #endregion

        #region Private Members
        /// <summary>
        /// Stays null when the document or a workflow is not found; each later step tests it before
        /// touching scripts or Activity1.
        /// </summary>
        private SylaVan.Core.Configuration.Documents.WorkFlows.WorkFlow workFlowDoc = null;
        private ScriptManager scriptManager = null;
        #endregion

        #region Public Properties
        /// <summary>
        /// The workflow document shown.
        /// </summary>
        public SylaVan.Core.Configuration.Documents.WorkFlows.WorkFlow WorkFlowDoc
        {
            get { return this.workFlowDoc; }
        }

        /// <summary>
        /// Built on first use, so the init, pre-render and render registrations all go through the
        /// same instance.
        /// </summary>
        public ScriptManager ScriptManager
        {
            get
            {
                if (this.scriptManager == null)
                {
                    this.scriptManager = new ScriptManager(this);
                }
                return this.scriptManager;
            }
        }
        #endregion

        #region Events
        protected override void OnInit(EventArgs e)
        {
            // CacheFileDependencies is passed by ref, so the call can change the view's field. The
            // result may be null, which leaves workFlowDoc null.
            Document document = Document.GetDocument(this.Application, this.View.ConfigPath, this.View.EnableValidation, ref this.CacheFileDependencies, this.MessageManager);
            if (document != null)
            {
                foreach (SylaVan.Core.Configuration.Documents.WorkFlows.WorkFlow workFlow in document.WorkFlows)
                {
                    // The first workflow is taken as a fallback, and a later one whose ID equals
                    // the view name replaces it. Example: workflows A, B and C with view name B
                    // give A, then B; C is skipped because workFlowDoc is set and its ID differs.
                    // If two workflows carry the view name, the last one wins.
                    if (this.workFlowDoc == null || workFlow.ID == this.View.Name)
                    {
                        this.workFlowDoc = workFlow;
                    }
                }
            }

            if (this.workFlowDoc != null)
            {
                this.ScriptManager.RegisterScriptsOnInit();
                // The Load handler is attached only here, so WorkFlow_Load can use workFlowDoc
                // without a null check.
                this.Load += new EventHandler(this.WorkFlow_Load);
            }
            else
            {
                // Without a workflow no scripts are registered; this message reaches the page
                // through the Messages panel at pre-render.
                this.MessageManager.Add("The workflow of view " + this.View.Name + " was not found in " + this.View.ConfigPath, true);
            }
            base.OnInit(e);
        }

        private void WorkFlow_Load(object sender, EventArgs e)
        {
            string activityID = this.Request.QueryString[SylaVan.Helpers.XView.QS_StartActivityID];
            // An empty query value falls back to the start activity as well.
            if (string.IsNullOrEmpty(activityID))
            {
                activityID = this.workFlowDoc.StartActivityID;
            }

            SylaVan.Core.Configuration.Documents.WorkFlows.Activity activityDoc = null;
            // Guards the lookup against a null start ID. An unknown ID leaves activityDoc null, so
            // Activity1 is bound with no activity.
            if (activityID != null)
            {
                this.workFlowDoc.Activities.TryGetValue(activityID, out activityDoc);
            }
            this.Activity1.ActivityDoc = activityDoc;
            this.Activity1.DataBind();
        }

        protected override void OnPreRender(EventArgs e)
        {
            if (this.workFlowDoc != null)
            {
                this.ScriptManager.RegisterScriptsOnPreRender();
            }
            // Messages may be absent from the markup; then the collected messages are not written.
            if (this.MessageManager.HasMessages && this.Messages != null)
            {
                this.Messages.Controls.Add(new LiteralControl(this.MessageManager.Html));
            }
            base.OnPreRender(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // The end-of-page scripts are written after the control's own markup.
            base.Render(writer);
            if (this.workFlowDoc != null)
            {
                this.ScriptManager.RegisterEndOfPageScripts(writer);
            }
        }
        #endregion
    }
}
