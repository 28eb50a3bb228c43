/*
 * Records a yes or no score, with comments, from the current user for a target named in the query
 * string. Loader fills the localized labels on every load. Each button runs ProcessScore, which
 * has three separate try blocks for reading parameters, saving, and mailing. A failure in one
 * block is logged and the next block still runs, so a save is attempted even with some parameters
 * left null.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Configuration;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using SylaVan.Helpers;
using SylaVan.Core;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages;

using SylaVan.Core.Web.WorkPages;

namespace SylaVan.Core.Web.WorkAreas
{
    public class ScoreEdit : WorkPage
    {
        protected Label lblScoresLevel;
        protected Label lblScoresHelper;
        protected Label lblScoreComments;
        protected TextBox tbScoreComments;
        protected LinkButton btnScoreYes;
        protected LinkButton btnScoreNo;

        private void Loader(object sender, EventArgs e)
        {
            // Label and button texts come from the work area's localization keys on every request,
            // postbacks included.
            lblScoresLevel.Text = WorkArea.Localize("LCL_SCOREEDIT_LEVEL");
            lblScoresHelper.Text = WorkArea.Localize("LCL_SCOREEDIT_DESC");
            lblScoreComments.Text = WorkArea.Localize("LCL_SCOREEDIT_COMMENTS");
            btnScoreYes.Text = WorkArea.Localize("LCL_SCOREEDIT_YES");
            btnScoreNo.Text = WorkArea.Localize("LCL_SCOREEDIT_NO");

            string windowID = Request.QueryString["windowID"];
            string sourceObjectID = Request.QueryString["sourceObjectID"];
            string callBackFunction1 = Request.QueryString["callBackFunction1"];
            string callBackFunction2 = Request.QueryString["callBackFunction2"];
            string viewPath = Request.QueryString[XView.QS_ViewPath];
        }

        protected override void OnInit(EventArgs e)
        {
            //All services (pages in this folder that depend on the MPA) need to set this property
            IsServiceMode = true;

            // Control events run after Load, so the buttons act on a page whose labels are already
            // filled.
            Load += new EventHandler(Loader);
            btnScoreYes.Click += new EventHandler(btnScoreYes_Click);
            btnScoreNo.Click += new EventHandler(btnScoreNo_Click);

            base.OnInit(e);
        }

        private void btnScoreYes_Click(object sender, EventArgs e)
        {
            ProcessScore(true);
        }
        private void btnScoreNo_Click(object sender, EventArgs e)
        {
            ProcessScore(false);
        }

        private void ProcessScore(bool vote)
        {
            //Extract the parameters
            string connectionID = null;
            // Nullable types let a missing parameter reach SaveScore as null instead of a made-up
            // number.
            int? targetApplicationID = null;
            int? targetWorkAreaID = null;
            int? targetViewID = null;
            string objectID = null;
            string viewPath = null;

            // All parameters are read in one block, in order, so one bad number stops the rest.
            // For example, a non-numeric view ID leaves targetApplicationID, viewPath,
            // connectionID and objectID null, and mail is then skipped because there is no target
            // application.
            try
            {
                object oWorkAreaID = Request.QueryString[XView.QS_WorkAreaID];
                if (oWorkAreaID != null) { targetWorkAreaID = new int?(int.Parse(oWorkAreaID.ToString())); }
                object oViewID = Request.QueryString[XView.QS_ViewID];
                if (oViewID != null) { targetViewID = new int?(int.Parse(oViewID.ToString())); }
                object oTargetApplicationID = Request.QueryString[XView.QS_TargetApplicationID];
                if (oTargetApplicationID != null) { targetApplicationID = new int?(int.Parse(oTargetApplicationID.ToString())); }
                object oViewPath = Request.QueryString[XView.QS_ViewPath];
                if (oViewPath != null) { viewPath = oViewPath.ToString(); }
                object oConnectionID = Request.QueryString[XView.QS_ConnectionID];
                if (oConnectionID != null) { connectionID = oConnectionID.ToString(); }
                object oObjectID = Request.QueryString[XView.QS_ObjectID];
                if (oObjectID != null) { objectID = oObjectID.ToString(); }
            }
            catch (Exception ex)
            {
                Application.Log("Process Score Exception - Parameters", ex);
            }

            //Save the score
            try
            {
                // Turns the vote into 1 for yes and 0 for no before it is stored.
                int voted = 0;
                if (vote == true) { voted = 1; }
                // The account and user IDs come from the current user, and the other values come
                // from the query string and the comment box.
                SylaVan.Data.Framework.Application.SaveScore(
                    Application.PackageManager.System.DBManager.SqlConnection,
                    "STD",
                    Application.UserManager.CurrentUser.AccountID,
                    Application.UserManager.CurrentUser.ID,
                    targetApplicationID, targetWorkAreaID, targetViewID, objectID, connectionID, voted, tbScoreComments.Text);
            }
            catch (Exception ex)
            {
                Application.Log("Process Score Exception - Parameters", ex);
            }

            //Send mail
            try
            {
                // Mail is sent only for an authenticated user and only when a target application
                // ID was read.
                if (Application.UserManager.CurrentUser.IsAuthenticated)
                {
                    if (targetApplicationID != null)
                    {
                        string subject = string.Empty;
                        string body = string.Empty;

                        // The subject and body name the target application, so an ID of 42 gives
                        // "Score for 42".
                        subject = "Score for " + targetApplicationID;

                        body = body + @"Score:" + targetApplicationID;
                        if (Application.UserManager.CurrentUser != null)
                        {
                            body = body + Environment.NewLine + @"AccountID:" + Application.UserManager.CurrentUser.AccountID;
                            body = body + Environment.NewLine + @"UserName:" + Application.UserManager.CurrentUser.UserName;
                            body = body + Environment.NewLine + @"Email:" + Application.UserManager.CurrentUser.Email;
                        }
                        body = body + Environment.NewLine + @"Vote:" + vote.ToString();
                        body = body + Environment.NewLine + @"Comments:" + tbScoreComments.Text;

                        //Log the mail body to our footprint
                        Application.Log("Score: " + body);

                        SystemManager.SendMail(string.Empty, string.Empty, string.Empty, string.Empty, subject, body, false);

                        // The setting must be present and boolean, or bool.Parse throws after the
                        // mail is sent, and that exception is logged as a mail error.
                        if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.SendMail"]) == true)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("Send Mail [SCORE] -> ");
                            sb.AppendFormat("\n To:{0} ; ", string.Empty);
                            sb.AppendFormat("\n From:{0} ; ", string.Empty);
                            sb.AppendFormat("\n CC:{0} ; ", string.Empty);
                            sb.AppendFormat("\n Subject:{0} ; ", subject);
                            sb.AppendFormat("\n Body:{0} ; ", body);
                            Application.Log(sb.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Application.Log("Process Score Exception - Sending mail", ex);
            }
        }
    }

}
