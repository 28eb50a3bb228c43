/*
 * Supplies application entries to a list. Assigning a domain context starts a query for the
 * account and user unless the context already holds rows, and Applications returns the context's
 * live set. Set AccountID and UserID before DomainContext; if they are still -1, they are read
 * from hidden inputs on the page. DomainContext must be assigned before Applications is read.
 */
namespace SylaVan.Web.SUserAuthorizations
{
    using System;
    using System.Linq;
    using System.Windows.Browser;
    using System.Windows.Controls;

    using SylaVan.Web.DomainServices;

    public class ApplicationComboProvider
    {
        private int accountID = -1;
        private int userID = -1;

        public int AccountID
        {
            get
            {
                return this.accountID;
            }

            set
            {
                this.accountID = value;
            }
        }

        public int UserID
        {
            get
            {
                return this.userID;
            }

            set
            {
                this.userID = value;
            }
        }

        private SysDomainContext domainContext;
        public SysDomainContext DomainContext
        {
            set
            {
                this.domainContext = value;

                // Only an empty set triggers a load, so a context that is already filled is reused
                // without a second query.
                if (0 == this.domainContext.ApplicationComboDatas.Count)
                {
                    if (this.AccountID == -1)
                    {
                      HtmlElement HeAccid = HtmlPage.Document.GetElementById("_accid");
                      // int.Parse throws if the input's value is not an integer string.
                      this.AccountID = int.Parse((HeAccid as ScriptObject).GetProperty("value").ToString());
                    }
                    
                    if (this.UserID == -1)
                    {
                      HtmlElement UserAccid = HtmlPage.Document.GetElementById("_usrid");
                      this.UserID = int.Parse((UserAccid as ScriptObject).GetProperty("value").ToString());
                    }

                    // Load is asynchronous: the entity set fills when the query returns and raises
                    // collection-change notifications at that point.
                    this.domainContext.Load(this.domainContext.GetApplicationComboDataQuery(this.AccountID, this.UserID));
                }
            }
        }

        public System.ServiceModel.DomainServices.Client.EntitySet<ApplicationComboData> Applications
        {
            get
            {
                return this.domainContext.ApplicationComboDatas;
            }
        }
    }
}
