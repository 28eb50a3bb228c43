/*
 * Wraps three stored procedures that act on account transactions: moving selected transactions
 * from one account to another, unmarking selected transactions on one account, and inserting one
 * transaction. Each method builds a stored-procedure command named by the caller's prefix plus a
 * fixed suffix, binds its arguments as typed parameters, opens the passed connection, runs the
 * command through SqlHelper.ExecuteNonQuery and closes the connection in a finally block. The
 * procedure's @SYSMESSAGE output comes back through the ref result argument, and the insert also
 * returns the new row's id from an output parameter. The shared connection must be closed on entry
 * to each method and is closed again on exit.
 */
using System;
using System.Data.SqlClient;
using SylaVan.Helpers;
using System.Data;

namespace SylaVan.Packages.Pms.Data
{
	public sealed class AccountTransaction
	{
		 /// <summary>
		 /// Private, so the class, whose members are all static, cannot be instantiated.
		 /// </summary>
		 AccountTransaction()
		{
		}

		/// <summary>
		/// Calls the prefixed AccountsTransferTransactions procedure with a context id, the
		/// application's current time, source and target account ids and a free-text selection of
		/// transactions; which transactions move, and how the selection is read, is decided by the
		/// procedure, not here. If execution throws, the connection is still closed, the exception
		/// propagates and result keeps its previous value.
		/// </summary>
		public static void Transfer(int contextID, DateTime APPDATENOW, int sourceAccountID, int targetAccountID, string transactionSelection, ref string result, string sqlStoredProcedurePrefix, SqlConnection sqlConnection)
		{
			using (SqlCommand sqlCommand = new SqlCommand())
			{
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandText = sqlStoredProcedurePrefix + "AccountsTransferTransactions";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));

				sqlCommand.Parameters.Add(new SqlParameter("@APPDATENOW", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 10, 0, "APPDATENOW", DataRowVersion.Default, APPDATENOW));
				sqlCommand.Parameters.Add(new SqlParameter("@SourceAccountID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "SourceAccountID", DataRowVersion.Default, sourceAccountID));
				sqlCommand.Parameters.Add(new SqlParameter("@TargetAccountID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "TargetAccountID", DataRowVersion.Default, targetAccountID));
				// Size -1 maps to nvarchar(max), so a long selection string is not cut to a fixed
				// length.
				sqlCommand.Parameters.Add(new SqlParameter("@TransactionSelection", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "TransactionSelection", DataRowVersion.Default, transactionSelection));
				// Output-only: the procedure writes its status text here, up to 2000 characters.
				sqlCommand.Parameters.Add(new SqlParameter("@SYSMESSAGE", SqlDbType.NVarChar, 2000, ParameterDirection.Output, false, 0, 0, "SYSMESSAGE", DataRowVersion.Default, null));

				try
				{
					// SqlConnection.Open throws if the connection is already open, so callers must
					// pass a closed connection; opening here and closing in finally keeps the
					// connection's open lifetime inside this one call.
					sqlConnection.Open();
					SqlHelper.ExecuteNonQuery(sqlCommand);
				}
				finally
				{
					sqlConnection.Close();
				}

				// Output values stay on the parameter object after the connection closes, so
				// reading here is valid; a DBNull message converts to an empty string.
				result = sqlCommand.Parameters["@SYSMESSAGE"].Value.ToString();
			}
		}

		/// <summary>
		/// Same flow as Transfer but for a single account, calling the prefixed
		/// AccountsUnmarkTransactions procedure; the message reaches result the same way and result
		/// is untouched if execution throws.
		/// </summary>
		public static void Unmark(int contextID, DateTime APPDATENOW, int accountID, string transactionSelection, ref string result, string sqlStoredProcedurePrefix, SqlConnection sqlConnection)
		{
			using (SqlCommand sqlCommand = new SqlCommand())
			{
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandText = sqlStoredProcedurePrefix + "AccountsUnmarkTransactions";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));

				sqlCommand.Parameters.Add(new SqlParameter("@APPDATENOW", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 10, 0, "APPDATENOW", DataRowVersion.Default, APPDATENOW));
				sqlCommand.Parameters.Add(new SqlParameter("@AccountID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "AccountID", DataRowVersion.Default, accountID));
				sqlCommand.Parameters.Add(new SqlParameter("@TransactionSelection", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "TransactionSelection", DataRowVersion.Default, transactionSelection));
				sqlCommand.Parameters.Add(new SqlParameter("@SYSMESSAGE", SqlDbType.NVarChar, 2000, ParameterDirection.Output, false, 0, 0, "SYSMESSAGE", DataRowVersion.Default, null));
				try
				{
					sqlConnection.Open();
					SqlHelper.ExecuteNonQuery(sqlCommand);
				}
				finally
				{
					sqlConnection.Close();
				}
				result = sqlCommand.Parameters["@SYSMESSAGE"].Value.ToString();
			}
		}

 

		public static int AddTransaction(int contextID, DateTime APPDATENOW, int userID, int accountID, decimal quantity, decimal unitAmount, decimal amount, string currencyID, int productServiceID, int departmentID, string description, string cardName, string cardNumber, string cardExpirationDate, string cardType, string cardCVV, string cqName, string cqCode, string cqAccountCode, string cqBankCode, string cqBranchCode, string cqBankName, string cqDate, string notes, int refDocID, ref string result, string sqlStoredProcedurePrefix, SqlConnection sqlConnection)
		{
			using (SqlCommand sqlCommand = new SqlCommand())
			{
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandText = sqlStoredProcedurePrefix + "AccountTransactionsInsert";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                // Stored-procedure parameters are matched by name, so adding this output parameter
                // first does not shift the inputs that follow.
                sqlCommand.Parameters.Add(new SqlParameter("@AccountTrxID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "AccountTrxID", DataRowVersion.Default, null));

                sqlCommand.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));
				sqlCommand.Parameters.Add(new SqlParameter("@APPDATENOW", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 10, 0, "APPDATENOW", DataRowVersion.Default, APPDATENOW));
				sqlCommand.Parameters.Add(new SqlParameter("@AccountID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "AccountID", DataRowVersion.Default, accountID));
				sqlCommand.Parameters.Add(new SqlParameter("@UserID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "AccountID", DataRowVersion.Default, userID));
				sqlCommand.Parameters.Add(new SqlParameter("@Quantity", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 0, "Quantity", DataRowVersion.Default, quantity));
				sqlCommand.Parameters.Add(new SqlParameter("@UnitAmount", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 2, "UnitAmount", DataRowVersion.Default, unitAmount));
				sqlCommand.Parameters.Add(new SqlParameter("@Amount", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 2, "Amount", DataRowVersion.Default, amount));
				// A null currency is sent as DBNull.Value so the procedure receives SQL NULL
				// instead of a value.
				if (currencyID != null)
				{
					sqlCommand.Parameters.Add(new SqlParameter("@CurrencyCode", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 10, 0, "CurrencyCode", DataRowVersion.Default, currencyID));
				}
				else
				{
					sqlCommand.Parameters.Add(new SqlParameter("@CurrencyCode", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 10, 0, "CurrencyCode", DataRowVersion.Default, DBNull.Value));
				}
				sqlCommand.Parameters.Add(new SqlParameter("@ProductServiceID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "ProductServiceID", DataRowVersion.Default, productServiceID));
				sqlCommand.Parameters.Add(new SqlParameter("@DepartmentID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "DepartmentID", DataRowVersion.Default, departmentID));
				// The debit/credit flag is derived from the sign of amount rather than passed in:
				// 0 for zero or positive, 1 for negative. For example, amount -25.00 sends 1 and
				// amount 0 sends 0.
				sqlCommand.Parameters.Add(new SqlParameter("@DebitCredit", SqlDbType.Bit, 1, ParameterDirection.Input, false, 10, 0, "DebitCredit", DataRowVersion.Default, (amount >= 0 ? 0 : 1)));
				sqlCommand.Parameters.Add(new SqlParameter("@Description", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "Description", DataRowVersion.Default, description));
				sqlCommand.Parameters.Add(new SqlParameter("@CardName", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cardName", DataRowVersion.Default, cardName));
				sqlCommand.Parameters.Add(new SqlParameter("@CardNumber", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cardNumber", DataRowVersion.Default, cardNumber));
				sqlCommand.Parameters.Add(new SqlParameter("@CardExpirationDate", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cardExpirationDate", DataRowVersion.Default, cardExpirationDate));
				sqlCommand.Parameters.Add(new SqlParameter("@CardType", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cardType", DataRowVersion.Default, cardType));
				sqlCommand.Parameters.Add(new SqlParameter("@CardCVV", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cardCVV", DataRowVersion.Default, cardCVV));
				sqlCommand.Parameters.Add(new SqlParameter("@CQName", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cqName", DataRowVersion.Default, cqName));
				sqlCommand.Parameters.Add(new SqlParameter("@CQCode", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cqCode", DataRowVersion.Default, cqCode));
				sqlCommand.Parameters.Add(new SqlParameter("@CQAccountCode", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cqAccountCode", DataRowVersion.Default, cqAccountCode));
				sqlCommand.Parameters.Add(new SqlParameter("@CQBankCode", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cqBankCode", DataRowVersion.Default, cqBankCode));
				sqlCommand.Parameters.Add(new SqlParameter("@CQBranchCode", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cqBranchCode", DataRowVersion.Default, cqBranchCode));
				sqlCommand.Parameters.Add(new SqlParameter("@CQBankName", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cqBankName", DataRowVersion.Default, cqBankName));
				sqlCommand.Parameters.Add(new SqlParameter("@CQDate", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "cqDate", DataRowVersion.Default, cqDate));
				sqlCommand.Parameters.Add(new SqlParameter("@Notes", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "Notes", DataRowVersion.Default, notes));
				sqlCommand.Parameters.Add(new SqlParameter("@RefDocID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "RefDocID", DataRowVersion.Default, refDocID));
				// This message parameter is declared with 200 characters, whereas Transfer and
				// Unmark declare 2000.
				sqlCommand.Parameters.Add(new SqlParameter("@SYSMESSAGE", SqlDbType.NVarChar, 200, ParameterDirection.Output, false, 0, 0, "SYSMESSAGE", DataRowVersion.Default, null));

                try
				{
					// Opened here and closed in finally as in Transfer, so the connection is
					// closed again whether or not the insert throws.
					sqlConnection.Open(); 
					SqlHelper.ExecuteNonQuery(sqlCommand);
				}
				finally
				{ 
					sqlConnection.Close();
				}
				result = sqlCommand.Parameters["@SYSMESSAGE"].Value.ToString();
                // result is already set before this check; a NULL id means the procedure reported
                // no new row, and -1 is returned as the sentinel.
                if (sqlCommand.Parameters["@AccountTrxID"].Value == DBNull.Value)
					return -1;
				// The output value is turned into text and parsed back to an int, so a returned
				// 1057 yields 1057.
				return int.Parse(sqlCommand.Parameters["@AccountTrxID"].Value.ToString());

			}
		}

	}
}
