using System;
using System.Data;
using System.Data.SqlClient;

using Google.Api.Ads.AdWords.Lib;

using SylaVan.Services.Campaigns;

namespace SylaVan.Services.AdWords
{
    /// <summary>
    /// The base of the AdWords tasks: the AdWords user whose services the task calls, the AdWords
    /// customer of the application's account (empty when the account has none: then the task calls
    /// nothing) and the table that a listing task hands back.
    /// </summary>
    public class AdWordsTask : CampaignTask
    {
        #region Members

        private AdWordsUser adsUser = null;
        private string adWordsCustomerID = null;

        #endregion Members

        #region Properties

        /// <summary>
        /// The AdWords user whose services the task calls; a task that helps another shares its user.
        /// </summary>
        public AdWordsUser AdsUser
        {
            get
            {
                return this.adsUser;
            }
            set
            {
                this.adsUser = value;
            }
        }

        /// <summary>
        /// The AdWords customer ID of the application's account (tSys_ASP_Accounts), read once; empty
        /// when the account has none.
        /// </summary>
        public string AdWordsCustomerID
        {
            get
            {
                if (this.adWordsCustomerID == null)
                {
                    using (SqlConnection connection = this.Service.Application.PackageManager.System.DBManager.SqlConnection)
                    using (SqlCommand command = new SqlCommand("SELECT AdWordsCustomerID FROM tSys_ASP_Accounts WHERE AccountID = @AccountID", connection))
                    {
                        command.Parameters.Add("@AccountID", SqlDbType.Int).Value = this.Service.Application.Account.ID;
                        connection.Open();
                        object value = command.ExecuteScalar();
                        this.adWordsCustomerID = (value == null || value == DBNull.Value) ? string.Empty : ((string)value).Trim();
                    }
                }
                return this.adWordsCustomerID;
            }
        }

        /// <summary>
        /// The output table of the task (the campaign table).
        /// </summary>
        public DataTable AdWordsTable
        {
            get
            {
                return this.CampaignTable;
            }
        }

        #endregion Properties

        #region Task methods

        /// <summary>
        /// Starts a run: with hasOutputTable a new, empty AdWords table; an AdWords user unless one
        /// was handed in.
        /// </summary>
        public void InitializeAdWordsTask(bool hasOutputTable)
        {
            this.InitializeCampaignTask(hasOutputTable);
            if (this.adsUser == null)
            {
                this.adsUser = new AdWordsUser();
            }
        }

        /// <summary>
        /// Ends a run: with hasOutputTable the AdWords table becomes an output table of the service.
        /// </summary>
        public void FinalizeAdWordsTask(bool hasOutputTable)
        {
            this.FinalizeCampaignTask(hasOutputTable);
        }

        #endregion Task methods
    }
}
