/*
 * Issues the documents of a guest account and lists those already issued. Each public Create
 * method passes a fixed type code to the private Create. Create looks up the active document type
 * and the account in the hotel's context and parses the selection. It then loads the matching
 * transactions and stores a tPms_Document numbered from the type's NextNumber, advancing that
 * counter. Last, unless the type is the draft, it stamps each covered transaction's
 * ReconciliationCode with the new document code. Failures return -1 and put a message in the ref
 * results string. GetSubmitedDocuments feeds a picker, with a placeholder entry first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SylaVan.Core.Applications;
using SylaVan.Packages.Pms.Data.Linq;

namespace SylaVan.Packages.Pms.Services
{
    /// <summary>
    /// The documents issued from a guest account (invoices, receipts, credit and refund notes):
    /// each covers the transactions selected in the folio and takes the next number of its
    /// document type (tPms_DocumentTypes, by code). Except for a draft, the transactions it
    /// covers are marked with the document's code until they are unmarked.
    /// </summary>
    public class DocumentManager : PmsService
    {
        #region Constants
        /// <summary>
        /// The only type code Create tests by value: a draft is numbered and stored like any other
        /// document, but its transactions keep no mark, so they can still go on a later document.
        /// </summary>
        private const string DocumentTypeInvoiceDraft = "INVOICE_DRAFT";
        #endregion

        #region Constructors
        public DocumentManager(Application application)
            : base(application)
        {
        }
        #endregion

        #region Documents of an account
        /// <summary>
        /// The account's documents, newest first, after an empty entry with DocumentID -1 (none
        /// chosen).
        /// </summary>
        public List<vwPms_Document> GetSubmitedDocuments(int accountID)
        {
            List<vwPms_Document> documents = new List<vwPms_Document>();
            // The placeholder is built in memory and never attached to the data context, so it is
            // not stored; it only gives the list a first "none" entry.
            vwPms_Document none = new vwPms_Document();
            none.DocumentID = -1;
            none.Description = string.Empty;
            documents.Add(none);
            using (PmsDataContext dataContext = new PmsDataContext(this.Package.DBManager.SqlConnection))
            {
                // Appended after the placeholder, so index 0 is always the -1 entry, even for an
                // account with no documents; AddRange runs the query before the context is
                // disposed.
                documents.AddRange(dataContext.vwPms_Documents.Where(c => c.ContextID == this.Context.ContextID && c.AccountID == accountID).OrderByDescending(c => c.DocumentID));
            }
            return documents;
        }
        #endregion

        #region Create
        /// <summary>
        /// Like the Create methods below, this only picks the type code; the code must match the
        /// Code of an active tPms_DocumentTypes row of the hotel, or Create returns -1 with a
        /// message.
        /// </summary>
        public int CreateInvoiceDraft(int accountID, int mainEntityID, int payerEntityID, string userName, string terms, string notes, string transactionsSelected, ref string results)
        {
            return this.Create(DocumentTypeInvoiceDraft, accountID, mainEntityID, payerEntityID, userName, terms, notes, transactionsSelected, ref results);
        }

        public int CreateInvoiceFinal(int accountID, int mainEntityID, int payerEntityID, string userName, string terms, string notes, string transactionsSelected, ref string results)
        {
            return this.Create("INVOICE", accountID, mainEntityID, payerEntityID, userName, terms, notes, transactionsSelected, ref results);
        }

        public int CreateReceipt(int accountID, int mainEntityID, int payerEntityID, string userName, string terms, string notes, string transactionsSelected, ref string results)
        {
            return this.Create("RECEIPT", accountID, mainEntityID, payerEntityID, userName, terms, notes, transactionsSelected, ref results);
        }

        public int CreateInvoiceReceipt(int accountID, int mainEntityID, int payerEntityID, string userName, string terms, string notes, string transactionsSelected, ref string results)
        {
            return this.Create("INVOICE_RECEIPT", accountID, mainEntityID, payerEntityID, userName, terms, notes, transactionsSelected, ref results);
        }

        public int CreateCreditNote(int accountID, int mainEntityID, int payerEntityID, string userName, string terms, string notes, string transactionsSelected, ref string results)
        {
            return this.Create("CREDIT_NOTE", accountID, mainEntityID, payerEntityID, userName, terms, notes, transactionsSelected, ref results);
        }

        public int CreateRefundNote(int accountID, int mainEntityID, int payerEntityID, string userName, string terms, string notes, string transactionsSelected, ref string results)
        {
            return this.Create("REFUND_NOTE", accountID, mainEntityID, payerEntityID, userName, terms, notes, transactionsSelected, ref results);
        }

        public int CreateCreditRefundNote(int accountID, int mainEntityID, int payerEntityID, string userName, string terms, string notes, string transactionsSelected, ref string results)
        {
            return this.Create("CREDIT_REFUND_NOTE", accountID, mainEntityID, payerEntityID, userName, terms, notes, transactionsSelected, ref results);
        }

        /// <summary>
        /// Issues a document of the type over the selected transactions ("id;id;...") of the
        /// account and returns its ID, or -1 with the reason in results.
        /// </summary>
        private int Create(string documentTypeCode, int accountID, int mainEntityID, int payerEntityID, string userName, string terms, string notes, string transactionsSelected, ref string results)
        {
            using (PmsDataContext dataContext = new PmsDataContext(this.Package.DBManager.SqlConnection))
            {
                // Read once so both lookups and the new row use the same context ID.
                int contextID = this.Context.ContextID;
                tPms_DocumentType documentType = dataContext.tPms_DocumentTypes.FirstOrDefault(c => c.ContextID == contextID && c.Code == documentTypeCode && c.IsActive);
                vwPms_AccountsDetail account = dataContext.vwPms_AccountsDetails.FirstOrDefault(c => c.ContextID == contextID && c.AccountID == accountID);
                // Both lookups are scoped to the hotel's context, so an account of another context
                // gets the same message as an unknown or inactive type code.
                if (documentType == null || account == null)
                {
                    results = "No document of type " + documentTypeCode + " can be issued for account " + accountID + ".";
                    return -1;
                }

                List<int> ids = new List<int>();
                // A null selection counts as empty, and tokens that do not parse as integers are
                // skipped: "12;15;;x;15" yields 12, 15, 15, and the repeated ID is harmless
                // because it is only used with Contains.
                foreach (string id in (transactionsSelected ?? string.Empty).Split(';'))
                {
                    int transactionID;
                    if (int.TryParse(id, out transactionID))
                    {
                        ids.Add(transactionID);
                    }
                }
                // Only IDs of this account in this context survive, so an ID from another account
                // is dropped without a message; ascending order fixes the order of
                // TransactionsSelected.
                List<vwPms_Transaction> transactions = dataContext.vwPms_Transactions.Where(c => c.ContextID == contextID && c.AccountID == accountID && ids.Contains(c.AccountTrxID)).OrderBy(c => c.AccountTrxID).ToList();
                // Reached when the selection is empty, unparseable or has no ID of this account;
                // nothing is written in that case.
                if (transactions.Count == 0)
                {
                    results = "Select the transactions of the document.";
                    return -1;
                }

                // The machine clock is used for the creation, record and marking times, while
                // DocumentDate below takes the application's DateNow.
                DateTime now = DateTime.Now;
                tPms_Document document = new tPms_Document();
                document.ContextID = contextID;
                document.PropertyID = account.PropertyID;
                document.DocumentTypeID = documentType.DocumentTypeID;
                document.DocumentStatusID = 1;
                // The number is taken before the counter is advanced, and the code is the prefix
                // and number joined with no padding: prefix "INV" and NextNumber 42 give
                // DocumentNumber 42 and DocumentCode "INV42".
                document.DocumentNumber = documentType.NextNumber;
                document.DocumentCode = documentType.Prefix + documentType.NextNumber;
                document.DocumentDate = this.Application.DateNow;
                document.AccountID = accountID;
                document.RoomStayID = account.RoomStayID;
                document.MainEntityID = mainEntityID;
                document.PayerEntityID = payerEntityID;
                // Tax missing on a transaction counts as 0: amounts 100 and -20 with tax 23 and
                // null give Amount 80, TaxAmount 23, TotalAmount 103.
                document.Amount = transactions.Sum(c => c.Amount);
                document.TaxAmount = transactions.Sum(c => c.TaxAmount ?? 0);
                document.TotalAmount = document.Amount + document.TaxAmount;
                document.CurrencyCode = account.CurrencyCode;
                document.UserName = userName;
                document.Terms = terms;
                document.Notes = notes;
                // Holds the IDs actually found, not the caller's string: a selection of "12;15;x"
                // where 15 belongs to another account is stored as "12".
                document.TransactionsSelected = string.Join(";", transactions.Select(c => c.AccountTrxID.ToString()).ToArray());
                document.CreatedByUserID = this.Application.UserManager.CurrentUser.ID;
                document.CreationDate = now;
                document.Description = documentType.Description + " " + document.DocumentCode;
                document.TenantID = account.TenantID;
                document.RecordID = Guid.NewGuid();
                document.RecordDate = now;
                // The type row is tracked by the same context, so the SubmitChanges below writes
                // the advanced number together with the new document.
                documentType.NextNumber++;
                dataContext.tPms_Documents.InsertOnSubmit(document);
                dataContext.SubmitChanges();

                // Marking runs only after the document is stored, so the code written to the
                // transactions already exists as a document.
                if (documentTypeCode != DocumentTypeInvoiceDraft)
                {
                    foreach (vwPms_Transaction transaction in transactions)
                    {
                        // ExecuteCommand turns {0} to {2} into SQL parameters; one update is run
                        // per transaction, and this mark is what Unmark in AccountManager clears.
                        dataContext.ExecuteCommand("UPDATE dbo.tPms_AccountTransactions SET ReconciliationCode = {0}, LastChangedDate = {1} WHERE AccountTrxID = {2}", document.DocumentCode, now, transaction.AccountTrxID);
                    }
                }
                return document.DocumentID;
            }
        }
        #endregion
    }
}
