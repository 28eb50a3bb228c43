/*
 * Records a priced line item against an account through a data-layer stored procedure and reports
 * the outcome as a string. Save computes the line total, calls the private AddTransaction wrapper,
 * and sorts any failure into a SQL error or a format error. On a SQL error it compiles a command
 * from a view definition file and tries the insert once more. A format error, or an empty result,
 * is then turned into the message returned to the caller.
 */
using System;
using System.Data.SqlClient;
using SylaVan.Core.Applications;
using SylaVan.Packages.Pms.Services;
using ds = SylaVan.Packages.Pms.Data;


namespace SylaVan.Packages.Pms.Services
{
    public  class AccountTransaction : PmsService
    {

        public AccountTransaction(SylaVan.Core.Applications.Application application)
            : base(application)
        {
        }

   
       
        
 


        #region Insert
        /// <summary>
        /// Inserts the specified transaction
        /// </summary>
        /// <returns>execute result object</returns>
        public string Save(int departmentID, int accountID, int productServiceID, int quantity, decimal amount, string description )
        {

            bool boolSqlException = false;
            bool boolFormatException = false;
            string formatErrorMessage = string.Empty;

            DateTime transactionDate = DateTime.Now;
            // The line total is quantity times unit price, for example 3 units at 2.50 gives 7.50;
            // both the unit price and this total are stored.
            decimal total = (decimal)quantity * amount;
            string result = string.Empty;
            int addResult = 0;

            #region 私有方式入账

            try
            {
                // If either ID is negative, nothing is inserted and no exception occurs, so Save
                // ends up returning an empty string.
                if ((accountID >= 0) && (productServiceID >= 0))
                {

                    addResult = this.AddTransaction(accountID, transactionDate, quantity, amount, total, null, productServiceID, departmentID, description, ref result);
                }

            }
            #region 私有方式流入账記錄錯誤

            catch (Exception ex)
            {
                //判断是否是数据库操作失败
                if (((ex is SqlException) || ((ex.InnerException != null) && (ex.InnerException is SqlException))))
                {
                    boolSqlException = true;
                }
                //判断是否账户格式化失败
                if (((ex is FormatException) || ((ex.InnerException != null) && (ex.InnerException is FormatException))))
                {
                    boolFormatException = true;
                }
                // Only the exception and its direct inner exception are inspected. Any other
                // exception type sets neither flag, and its message is returned later only when
                // result is still empty.
                formatErrorMessage = ex.Message;
            }

            #endregion

            #endregion

            #region 公共方式流入账

            ///if catch exception ,and exception is sqlException ,then use public AccountTransaction method
            if (boolSqlException)
            {
                string filePath = @"Pms\UI\Views\Accounts\Transactions\Manage.xml";
                string commandKey = "SAccountTransactionsInsert";

                try
                {
                    // Compiling the command must happen before the second AddTransaction call. On
                    // success that call returns its result directly and skips the localization
                    // step below.
                    Application.ServiceEngine.Compile(filePath, commandKey);

                    addResult = this.AddTransaction(accountID, transactionDate, quantity, amount, total, null, productServiceID, departmentID, description, ref result);

                    return result;
                }
                catch (Exception ex)
                {
                    //判断是否是账户格式化失败
                    if (((ex is FormatException) || ((ex.InnerException != null) && (ex.InnerException is FormatException))))
                    {
                        boolFormatException = true;
                    }
                    else
                    {
                        // A failure on the retry that is not a format error returns the full
                        // exception text.
                        result = ex.ToString();
                    }
                }
            }

            #region 返回处理结果

            if (boolFormatException)
            {
                // If the format error came from the retry, formatErrorMessage still holds the
                // message of the first exception.
                result = "=>" + this.Application.Culture.DefaultLocalize("LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_INVALID_PRODUCTID") + " (" + formatErrorMessage + ")";

            }
            if (result == string.Empty)
            {
                result = formatErrorMessage;
            }

            #endregion

            #endregion

            return result;
        }

        /// <summary>
        /// Adds the transaction to the account database
        /// </summary>
        private int AddTransaction(int accountID, DateTime transactionDate, decimal quantity, decimal unitAmount, decimal amount, string currencyID, int productServiceID, int departmentID, string description, ref string result)
        {
            // The current context ID and user ID are added to the caller's values, and the
            // stored-procedure prefix and connection come from the package's DBManager. Int
            // quantities arrive here widened to decimal.
            return ds.AccountTransaction.AddTransaction(Context.ContextID, transactionDate, Application.UserManager.CurrentUser.ID, accountID, quantity, unitAmount, amount, currencyID, productServiceID, departmentID, description, null, null, null, null, null, null, null, null, null, null, null, null, null, -1, ref result, Package.DBManager.SqlStoredProcedureAccountPrefix, Package.DBManager.SqlAccountConnection);
        }


        #endregion

    }//end class
}//end namespace
