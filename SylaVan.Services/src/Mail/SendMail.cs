using System;

using SylaVan.Core.Applications.Services.Tasks;

namespace SylaVan.Services.Mail
{
    /// <summary>
    /// The task of the service documents that sends a mail: To, From, CC, BCC, Subject, Body and
    /// IsBodyHtml ("true" for html) as the service has filled them, e.g. from the outputs of the task
    /// before it, sent with the application's SystemManager (an empty sender or recipient is the
    /// default address of the configuration).
    /// </summary>
    public class SendMail : Task
    {
        #region Task methods

        /// <summary>
        /// Sends the mail; a service that only compiles sends nothing.
        /// </summary>
        public override void Main()
        {
            if (this.Service.EnableCompileOnly)
            {
                return;
            }

            bool isHtml = false;
            bool.TryParse(this.GetValue("IsBodyHtml"), out isHtml);
            this.Service.Application.SystemManager.SendMail(this.GetValue("From"), this.GetValue("To"), this.GetValue("CC"),
                this.GetValue("BCC"), this.GetValue("Subject"), this.GetValue("Body"), isHtml, false);
        }

        #endregion Task methods
    }
}
