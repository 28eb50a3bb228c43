using System.Collections.Generic;
using System.Linq;
using SylaVan.Core.Applications;
using SylaVan.Packages.Pms.Data.Linq;
using ds = SylaVan.Packages.Pms.Data;

namespace SylaVan.Packages.Pms.Services
{
    /// <summary>
    /// The guest accounts (folios) of the application's hotel: the accounts by the state of their
    /// room stay, an account's details and transactions, and posting, transferring and unmarking
    /// transactions through the account procedures of the Pms database.
    /// </summary>
    public class AccountManager : PmsService
    {
        #region Constructors
        public AccountManager(Application application)
            : base(application)
        {
        }
        #endregion

        #region Accounts
        /// <summary>
        /// The accounts whose room stay is in the given state (1 reserved, 2 checked in, 3 checked
        /// out), by account ID, with the room and the guest as their text.
        /// </summary>
        public Dictionary<int, string> GetAccounts(int accountType)
        {
            Dictionary<int, string> accounts = new Dictionary<int, string>();
            using (PmsDataContext dataContext = new PmsDataContext(this.Package.DBManager.SqlConnection))
            {
                var items = from c in dataContext.vwPms_AccountsDetails
                            where c.ContextID == this.Context.ContextID && c.RoomStayStatusID == accountType
                            orderby c.RoomNumber, c.AccountID
                            select new { c.AccountID, c.RoomNumber, c.RoomstayEntityFullName };
                foreach (var item in items)
                {
                    accounts[item.AccountID] = item.RoomNumber + " - " + item.RoomstayEntityFullName + " (" + item.AccountID + ")";
                }
            }
            return accounts;
        }

        /// <summary>
        /// The account of the application's hotel with its room stay, guest, payer and balance;
        /// null when there is none.
        /// </summary>
        public vwPms_AccountsDetail GetAccountDetail(int accountID)
        {
            using (PmsDataContext dataContext = new PmsDataContext(this.Package.DBManager.SqlConnection))
            {
                return dataContext.vwPms_AccountsDetails.FirstOrDefault(c => c.ContextID == this.Context.ContextID && c.AccountID == accountID);
            }
        }

        /// <summary>
        /// Whether the signed-in user holds the role in this application.
        /// </summary>
        public bool ValidateAuthorizations(int roleID)
        {
            if (this.Application.UserManager.CurrentUser == null)
            {
                return false;
            }
            using (SysDataContext dataContext = new SysDataContext(this.Application.PackageManager.System.DBManager.SqlConnection))
            {
                return dataContext.tSys_Authorizations.Any(c => c.UserID == this.Application.UserManager.CurrentUser.ID && c.ApplicationID == this.Application.ID && c.RoleID == roleID);
            }
        }
        #endregion

        #region Transactions
        /// <summary>
        /// The transactions of the account, oldest first.
        /// </summary>
        public List<vwPms_Transaction> GetAccountTransactions(int accountID)
        {
            using (PmsDataContext dataContext = new PmsDataContext(this.Package.DBManager.SqlConnection))
            {
                return dataContext.vwPms_Transactions.Where(c => c.ContextID == this.Context.ContextID && c.AccountID == accountID).OrderBy(c => c.AccountTrxID).ToList();
            }
        }

        /// <summary>
        /// Posts quantity times salesPrice on the account (a negative price is a credit), with the
        /// card or cheque details of a payment; refID is the document or stay it refers to (-1
        /// none). Returns the procedure's message.
        /// </summary>
        public string AddTransaction(int departmentID, int accountID, int productServiceID, int quantity, decimal salesPrice, string description, string cardName, string cardNumber, string cardExpirationDate, string cardType, string cardCVV, string cqName, string cqCode, string cqAccountCode, string cqBankCode, string cqBranchCode, string cqBankName, string cqDate, string notes, int refID)
        {
            string result = string.Empty;
            ds.AccountTransaction.AddTransaction(this.Context.ContextID, this.Application.DateNow, this.Application.UserManager.CurrentUser.ID, accountID, quantity, salesPrice, quantity * salesPrice, null, productServiceID, departmentID, description, cardName, cardNumber, cardExpirationDate, cardType, cardCVV, cqName, cqCode, cqAccountCode, cqBankCode, cqBranchCode, cqBankName, cqDate, notes, refID, ref result, this.Package.DBManager.SqlStoredProcedureAccountPrefix, this.Package.DBManager.SqlAccountConnection);
            return result;
        }

        /// <summary>
        /// Moves the selected transactions ("id;id;...") to the target account; result holds the
        /// procedure's message (empty when done).
        /// </summary>
        public void TransferAccountTransactions(int sourceAccountID, int targetAccountID, string selection, ref string result)
        {
            ds.AccountTransaction.Transfer(this.Context.ContextID, this.Application.DateNow, sourceAccountID, targetAccountID, selection, ref result, this.Package.DBManager.SqlStoredProcedureAccountPrefix, this.Package.DBManager.SqlAccountConnection);
        }

        /// <summary>
        /// Clears the mark (the document that took them) of the selected transactions
        /// ("id;id;..."); result holds the procedure's message (empty when done).
        /// </summary>
        public void UnmarkAccountTransactions(int accountID, string selection, ref string result)
        {
            ds.AccountTransaction.Unmark(this.Context.ContextID, this.Application.DateNow, accountID, selection, ref result, this.Package.DBManager.SqlStoredProcedureAccountPrefix, this.Package.DBManager.SqlAccountConnection);
        }
        #endregion
    }
}
