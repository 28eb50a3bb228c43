/*
 * Drives an account screen: the user picks an account type and account, adds products, payments,
 * credit notes or refund notes from a client-side basket, marks transactions in a paged list, and
 * turns them into documents, transfers or unmarks. OnInit wires every handler, creates the
 * managers and works out IsAuthorized before Page_Load runs. Each request Page_Load calls Refresh,
 * which rebuilds the dynamic tables and reloads account details. The hidden tbAccountID is the
 * shared key that later steps parse. Marked transaction ids live in ViewState across postbacks and
 * reach the managers as a semicolon-joined string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

using SylaVan.Core;
using SylaVan.Core.Applications;
using SylaVan.Core.Web;
using SylaVan.Core.Web.Views;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Helpers;
using XView = SylaVan.Helpers.XView;



using SylaVan.Packages.Pms.Data.Linq;
using SylaVan.Packages.Pms.Services;
using SylaVan.Packages.Pms.Services.Reservations;

namespace SylaVan.Packages.Pms.Web.Account
{
	/// <summary>
	/// User control for the account screen; the server control fields below are bound by ID from
	/// the markup, and the managers are created in OnInit.
	/// </summary>
	public class AccountView : ViewControl
	{
		/// <summary>
		/// Containers for the category tab strip and the payment buttons; Refresh clears and
		/// refills both on every request because their contents are built in code and are not kept
		/// between requests.
		/// </summary>
		protected HtmlGenericControl divProducts;
		protected HtmlGenericControl divPayments;
		/// <summary>
		/// Its ClientID is handed to the client script as BasketContainerID, so the basket is drawn
		/// inside it in the browser.
		/// </summary>
		protected HtmlGenericControl divBasket;
		protected HtmlGenericControl divProductsOrCreditsInfo;
		protected HtmlGenericControl divPaymentsOrRefundsInfo;
		protected HtmlGenericControl divPaymentsOrRefundsInfoDetails;
		protected HtmlGenericControl divViewDocs;
		protected HtmlGenericControl divCreateDocs;
		/// <summary>
		/// Receives raw HTML for results and errors; Page_Load empties it first, so a message lasts
		/// only for the request that produced it.
		/// </summary>
		protected HtmlGenericControl divMessages;
		/// <summary>
		/// Values "0", "1", "3" and "4" decide how a basket item is booked in AddTransaction and
		/// which entry panel RefreshOperations shows.
		/// </summary>
		protected RadioButtonList rblItemTypes;
		/// <summary>
		/// The type combo picks which account list LoadAccountList binds into ddlAccounts, whose
		/// selected value is the account id LoadAccountDetails reads.
		/// </summary>
		protected AjaxControlToolkit.ComboBox ddlAccountTypes;
		protected AjaxControlToolkit.ComboBox ddlAccounts;
		protected DropDownList ddlDepartments;
		protected DropDownList ddlDocuments;
		protected ListView lvTransactions;
		/// <summary>
		/// tbAccountID is the key most actions parse with int.Parse; an empty value means no
		/// account is selected, and those actions stop with a message or do nothing.
		/// </summary>
		protected HtmlInputHidden tbRoomStayID;
		protected HtmlInputHidden tbAccountID;
		protected HtmlInputHidden tbEntityID;
		protected TextBox tbRoomNumber;
		protected TextBox tbTotalAmount;
		protected DropDownList ddlCardTypes;
		protected TextBox tbCardName;
		protected TextBox tbCardNumber;
		protected TextBox tbCardExpirationDate;
		protected TextBox tbCardCVV;
		protected TextBox tbCQName;
		protected TextBox tbCQCode;
		protected TextBox tbCQAccountCode;
		protected TextBox tbCQBankCode;
		protected TextBox tbCQBranchCode;
		protected TextBox tbCQBankName;
		protected TextBox tbCQDate;
		protected TextBox tbTransationNotes;
		/// <summary>
		/// Document party fields prefilled by LoadAccountDetails; CreateDocument parses the IDs
		/// with int.Parse, so they must hold whole numbers when they are not empty.
		/// </summary>
		protected TextBox tbDocPayerEntityID;
		protected TextBox tbDocPayerEntityName;
		protected TextBox tbDocAccountEntityID;
		protected TextBox tbDocAccountEntityName;
		protected TextBox tbDocTerms;
		protected TextBox tbDocNotes;
		/// <summary>
		/// Destination account typed by the user for TransferAccountTransactions, parsed with
		/// int.Parse there.
		/// </summary>
		protected TextBox tbTargetAccountID;
		protected Button btnSaveToAccount;
		protected Button btnViewDocument;
		protected Button btnTransferTransactionsToAccount;
		protected Button btnUnMarkTransactions;
		protected HtmlInputButton btnCreateDocumentInvoiceDraft;
		protected HtmlInputButton btnCreateDocumentInvoiceFinal;
		protected HtmlInputButton btnCreateDocumentReceipt;
		protected HtmlInputButton btnCreateDocumentInvoiceReceipt;
		protected HtmlInputButton btnCreateDocumentCreditNote;
		protected HtmlInputButton btnCreateDocumentRefundNote;
		protected HtmlInputButton btnCreateDocumentCreditRefundNote;

		/// <summary>
		/// Set in OnInit on every request; nothing here keeps them between requests.
		/// </summary>
		private ReservationManager reservationManager = null;
		private AccountManager accountManager = null;
		private DocumentManager documentManager = null;
		/// <summary>
		/// DateTime.MinValue is kept whenever the loaded account detail has no date.
		/// </summary>
		private DateTime dateIn = DateTime.MinValue;
		private DateTime dateOut = DateTime.MinValue;
		private string guestName = string.Empty;
		/// <summary>
		/// Not stored in ViewState; OnInit recomputes it on each request before Refresh and
		/// AddTransaction read it.
		/// </summary>
		private bool isAuthorized = false;

		public ReservationManager ReservationManager
		{
			get { return reservationManager;}
			set { reservationManager = value; } 
		}

		public AccountManager AccountManager
		{
			get { return accountManager; }
			set { accountManager = value; }
		}


		public DocumentManager DocumentManager
		{
			get { return documentManager; }
			set { documentManager = value; }
		}


		/// <summary>
		/// Filled by LoadAccountDetails from the account detail; MinValue when the account has no
		/// arrival date.
		/// </summary>
		public DateTime DateIn
		{
			get { return dateIn; }
			set { dateIn = value; }
		}

		public DateTime DateOut
		{
			get { return dateOut; }
			set { dateOut = value; }
		}

		/// <summary>
		/// Set from the room stay's entity name in LoadAccountDetails, or empty when that name is
		/// null.
		/// </summary>
		public string GuestName
		{
			get { return guestName; }
			set { guestName = value; }
		}


		/// <summary>
		/// Creates the list in ViewState on first use so marked ids survive postbacks and pager
		/// moves; the list returned is the stored object, so Add and Remove on it change the
		/// ViewState entry directly.
		/// </summary>
		public List<int> TransactionsSelected
		{
			get
			{
				if (ViewState["TransactionsSelected"] == null)
				{
					ViewState["TransactionsSelected"] = new List<int>();
				}
				return (List<int>)ViewState["TransactionsSelected"];
			}
		}

		public bool IsAuthorized
		{
			get { return isAuthorized; }
			set { isAuthorized = value; }
		}

		#region "Page Handlers"
		/// <summary>
		/// LoadAccountTypes must run before Refresh on the first request, since Refresh reads
		/// ddlAccountTypes.SelectedValue to fill the account list; the type, document and
		/// transaction loads come after Refresh because they need the tbAccountID it sets. On
		/// postbacks only Refresh runs here and the event handlers do the rest.
		/// </summary>
		void Page_Load(object sender, EventArgs e)
		{
			divMessages.InnerHtml = string.Empty;

			// Runs on every request, postbacks included, because the hidden basket field and the
			// submit hook must be registered each time the page renders.
			RegisterScripts();

			if (!IsPostBack)
			{
				LoadAccountTypes();
			}

			Refresh();

			if (!IsPostBack)
			{
				LoadProductServicesTypes();
				LoadDocuments();
				LoadTransactions();
				RefreshOperations();
			}
		}
		#endregion

		#region "Refresh"
		/// <summary>
		/// Runs on every request and again after a basket save; clearing the two containers first
		/// keeps a second call from adding the tables twice. The account list must be bound before
		/// ProcessQueryStrings can select an item in it, and LoadAccountDetails must follow so it
		/// reads the chosen account.
		/// </summary>
		private void Refresh()
		{
			//clean container tables
			this.divProducts.Controls.Clear();
			this.divPayments.Controls.Clear();

			//load localized strings
			LoadLocalizations();

			if (!IsPostBack)
			{
				if (ddlAccountTypes.SelectedValue != string.Empty)
				{
					int accountType = int.Parse(ddlAccountTypes.SelectedValue);
					LoadAccountList(accountType);
				}
			}

			LoadProductsTable();
			LoadPaymentsTable();

			if (!IsPostBack)
			{
				this.ProcessQueryStrings();
			}

			LoadAccountDetails();
			// Viewing and creating documents and saving items are shown or enabled only for an
			// authorized user; AddTransaction checks IsAuthorized again on the server side.
			if (IsAuthorized)
			{
				divViewDocs.Visible = true;
				divCreateDocs.Visible = true;
				btnSaveToAccount.Enabled = true;
			}
			else
			{
				divViewDocs.Visible = false;
				divCreateDocs.Visible = false;
				btnSaveToAccount.Enabled = false;
			}
		}

		private void LoadLocalizations()
		{
			// Button captions are set on every request from localized resources rather than kept
			// from earlier requests.
			this.btnSaveToAccount.Text = WorkArea.Localize("LCL_PMS_ACCOUNTVIEW_SAVE");
			this.btnViewDocument.Text = WorkArea.Localize("LCL_PMS_ACCOUNTVIEW_VIEWDOCUMENT");
			this.btnTransferTransactionsToAccount.Text = WorkArea.Localize("LCL_PMS_ACCOUNTVIEW_OPERATION_TRANSFER");
			this.btnUnMarkTransactions.Text = WorkArea.Localize("LCL_PMS_ACCOUNTVIEW_OPERATION_UNMARK");
		}

		/// <summary>
		/// Rebinds the account combo from key/value pairs for one account type and also rebinds the
		/// departments, so changing the type resets the department choice as well.
		/// </summary>
		private void LoadAccountList(int accountType)
		{
			AccountManager accountManager = new AccountManager(this.Application);

			this.ddlAccounts.ClearSelection();
			this.ddlAccounts.DataSource = accountManager.GetAccounts(accountType);
			this.ddlAccounts.DataValueField = "Key";
			this.ddlAccounts.DataTextField = "Value";
			this.ddlAccounts.DataBind();

			// The blank item is appended last and selected, so after a rebind no account is chosen
			// and LoadAccountDetails leaves the fields as they were until one is picked.
			ListItem accountEmpty = new ListItem();
			accountEmpty.Text = string.Empty;
			accountEmpty.Value = string.Empty;
			accountEmpty.Selected = true;
			this.ddlAccounts.Items.Add(accountEmpty);

			Department department = new Department(Application);
			this.ddlDepartments.ClearSelection();
			this.ddlDepartments.DataSource = department.GetDepartments();
			this.ddlDepartments.DataTextField = "Description";
			this.ddlDepartments.DataValueField = "DepartmentID";
			this.ddlDepartments.DataBind();
		}

		/// <summary>
		/// Copies one account's detail row into the hidden fields, text boxes and properties; null
		/// columns become empty strings or DateTime.MinValue, so values from a previously shown
		/// account do not remain. When no account is selected or no row is found, every field keeps
		/// its old value.
		/// </summary>
		private void LoadAccountDetails()
		{
			if (ddlAccounts.SelectedValue != string.Empty)
			{
				AccountManager accountManager = new AccountManager(Application);
				vwPms_AccountsDetail account = accountManager.GetAccountDetail(int.Parse(ddlAccounts.SelectedValue));

				if (account != null)
				{
					tbAccountID.Value = account.AccountID.ToString();

					if (account.RoomStayID != null)
					{
						tbRoomStayID.Value = account.RoomStayID.ToString();
					}
					else
					{
						tbRoomStayID.Value = string.Empty;
					}

					if (account.RoomNumber != null)
					{
						tbRoomNumber.Text = account.RoomNumber;
					}
					else
					{
						tbRoomNumber.Text = string.Empty;
					}

					if (account.DateIn.HasValue)
					{
						DateIn = account.DateIn.Value;
					}
					else
					{
						DateIn = DateTime.MinValue;
					}


					if (account.DateOut.HasValue)
					{
						DateOut = account.DateOut.Value;
					}
					else
					{
						DateOut = DateTime.MinValue;
					}


					if (account.EntityID != null)
					{
						tbEntityID.Value = account.EntityID.ToString();
					}
					else
					{
						tbEntityID.Value = string.Empty;
					}

					if (account.RoomstayEntityFullName != null)
					{
						GuestName = account.RoomstayEntityFullName;
					}
					else
					{
						GuestName = string.Empty;
					}

					// Written with the server culture's format, e.g. 1234.5 shows as "1234,5"
					// under a culture that uses a comma.
					tbTotalAmount.Text = account.Amount.ToString();

					//load account documents property
					if (account.AccountEntityID != null)
					{
						tbDocAccountEntityID.Text = account.AccountEntityID.ToString();
					}
					else
					{
						tbDocAccountEntityID.Text = string.Empty;
					}

					if (account.AccountEntityFullName != null)
					{
						tbDocAccountEntityName.Text = account.AccountEntityFullName;
					}
					else
					{
						tbDocAccountEntityName.Text = string.Empty;
					}

					
					//if the entity payer is the same as the account, then the entity id should be -1 in the database
					//but in here we must show the account as the payer.
					if (account.PayerEntityID == -1)
					{
						if (account.AccountEntityID != null)
						{
							tbDocPayerEntityID.Text = account.AccountEntityID.ToString();
						}
						else
						{
							tbDocPayerEntityID.Text = string.Empty;
						}

						if (account.AccountEntityFullName != null)
						{
							tbDocPayerEntityName.Text = account.AccountEntityFullName;
						}
						else
						{
							tbDocPayerEntityName.Text = string.Empty;
						}
					}
					else
					{
						if (account.PayerEntityID != null)
						{
							tbDocPayerEntityID.Text = account.PayerEntityID.ToString();
						}
						else
						{
							tbDocPayerEntityID.Text = string.Empty;
						}

						if (account.PayerEntityFullName != null)
						{
							tbDocPayerEntityName.Text = account.PayerEntityFullName;
						}
						else
						{
							tbDocPayerEntityName.Text = string.Empty;
						}
					}


				}
			}
		}

		

		#endregion

		#region "Account Management"


		/// <summary>
		/// Details come first because LoadTransactions and LoadDocuments both read the tbAccountID
		/// it writes; the pager is then moved back to its first page for the new account.
		/// </summary>
		private void ddlAccounts_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadAccountDetails();
			LoadTransactions();
			ResetTransactionPager();
			LoadDocuments();
		}


		/// <summary>
		/// Finds the pager inside the ListView by its markup ID and moves it to row 0 with
		/// rebinding; if the pager is not found nothing changes.
		/// </summary>
		private void ResetTransactionPager()
		{
			DataPager pagerTransactions = lvTransactions.FindControl("lvTransactionsDataPager1") as DataPager;
			if (pagerTransactions != null)
			{
				pagerTransactions.SetPageProperties(0, pagerTransactions.PageSize, true);
			}
		}

		/// <summary>
		/// Asks the account manager whether the current user holds the permission identified by the
		/// code passed in; OnInit stores the answer in IsAuthorized.
		/// </summary>
		private bool ValidateAuthorizations()
		{
			bool result = false;

			result = AccountManager.ValidateAuthorizations(1000);

			return result;
		}

		/// <summary>
		/// Empties every card and cheque field and the notes after a save so the next basket does
		/// not pick them up again.
		/// </summary>
		private void CleanPaymentDetails()
		{
			tbCardName.Text = string.Empty;
			tbCardNumber.Text = string.Empty;
			tbCardExpirationDate.Text = string.Empty;
			ddlCardTypes.SelectedValue = string.Empty;
			tbCardCVV.Text = string.Empty;
			tbCQName.Text = string.Empty;
			tbCQCode.Text = string.Empty;
			tbCQAccountCode.Text = string.Empty;
			tbCQBankCode.Text = string.Empty;
			tbCQBranchCode.Text = string.Empty;
			tbCQBankName.Text = string.Empty;
			tbCQDate.Text = string.Empty;
			tbTransationNotes.Text = string.Empty;
		}


		#endregion

		#region "Transaction Management"
		/// <summary>
		/// Reads the basket that client script serialized into the SerializedBasket form field and
		/// books each valid item on the selected account in the selected department, writing one
		/// result row per booked or rejected item. The three guards return before the results table
		/// is opened, so their error replaces the table entirely.
		/// </summary>
		private void AddTransaction()
		{
			//create records
			if (tbAccountID.Value == string.Empty)
			{
				divMessages.InnerHtml = "<P style=\"color:red;font-weight:bold;font-size:14px;\">";
				divMessages.InnerHtml += WorkArea.Localize("LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_NO_ROOMSTAY_SELECTED");
				divMessages.InnerHtml += "</P>";
				return;
			}

			if (ddlDepartments.SelectedValue == string.Empty)
			{
				divMessages.InnerHtml = "<P style=\"color:red;font-weight:bold;font-size:14px;\">";
				divMessages.InnerHtml += WorkArea.Localize("LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_MUST_SELECT_DEPARTMENT");
				divMessages.InnerHtml += "</P>";
				return;
			}

			if (!IsAuthorized)
			{
				divMessages.InnerHtml = "<P style=\"color:red;font-weight:bold;font-size:14px;\">";
				divMessages.InnerHtml += WorkArea.Localize("LCL_ACCOUNTVIEW_NOT_AUTHORIZED_TO_SAVE");
				divMessages.InnerHtml += "</P>";
				return;
			}

			// The table is opened here and closed at the end, even when the basket is empty, in
			// which case only the header row is shown.
			divMessages.InnerHtml = "<TABLE border=\"0\" style=\"padding:10px;width:100%;\" cellspacing=\"2\" cellpadding=\"2\">";
			divMessages.InnerHtml += "<TR><TD align=\"left\" valign=\"middle\" style=\"border-bottom:1px dashed #cccccc;font-size:14px;font-weight:bold;\" colspan=\"7\">";
			divMessages.InnerHtml += WorkArea.Localize("LCL_ACCOUNTVIEW_PROCESSING_RESULTS_HEADER");
			divMessages.InnerHtml += "</TD></TR>";

			string extendedbasket = HttpContext.Current.Request.Form["SerializedBasket"];
			if (extendedbasket != null && extendedbasket != string.Empty)
			{
				// Items are separated by "#;#" and an item's fields by "#@#": product id,
				// quantity, price, description. Example:
				// "7#@#2#@#15.50#@#Dinner#;#9#@#1#@#3.00#@#Water" gives two items, the first with
				// id 7, quantity 2 and price 15.50.
				Regex regExSplitItems = new Regex(@"#;#");
				Regex regExSplitItemProperties = new Regex(@"#@#");

				string[] productServicesItems = regExSplitItems.Split(extendedbasket);

				bool validated = true;
				string messageResult = string.Empty;

				foreach (string item in productServicesItems)
				{
					// Empty pieces, such as the one after a trailing separator, are skipped, and
					// items whose field count is not four are dropped without a result row.
					if (item != string.Empty)
					{
						string[] productServiceProperties = regExSplitItemProperties.Split(item);
						if (productServiceProperties.Length == 4)
						{
							//check and add item
							try
							{
								// Each item starts out valid; a failed parse below clears the flag
								// and stores the localized reason in messageResult.
								validated = true;
								int productServiceID = -1;
								int quantity = 0;
								decimal salesPrice = 0;
								string description = productServiceProperties[3];

								//validate quantity
								try
								{
									quantity = Convert.ToInt32(productServiceProperties[1]);
								}
								catch
								{
									validated = false;
									messageResult = WorkArea.Localize("LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_INVALID_QUANTITY"); 
								}


								// An unparsable quantity leaves 0, so such items, and items with
								// zero or negative quantity, are skipped without a result row.
								if (quantity > 0)
								{
									//validate productServiceID
									try
									{
										productServiceID = Convert.ToInt32(productServiceProperties[0]);
									}
									catch
									{
										validated = false;
										messageResult = WorkArea.Localize("LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_INVALID_PRODUCTID");
									}

									//validate sales price
									//verify if language is PT or other that uses comma for decimal separator
									string decimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
									// Under a comma-decimal culture the client price is read as
									// dot-decimal and converted, e.g. "15.50" becomes "15,50" and
									// parses as 15.5; under other cultures the text is parsed as
									// it is.
									if (decimalSeparator == ",")
									{
										try
										{
											//here we must replace the "." by ","
											salesPrice = Convert.ToDecimal(productServiceProperties[2].Replace(".", ","));
										}
										catch
										{
											validated = false;
											messageResult = WorkArea.Localize("LCL_ACCOUNTVIEW_PROCESSING_ITEM_ERROR_INVALID_SALESPRICE");
										}
									}
									else
									{
										salesPrice = Convert.ToDecimal(productServiceProperties[2]);
									}


									// Only an item whose id, quantity and price all parsed reaches
									// AccountManager.AddTransaction, and the string it returns
									// becomes the message shown for that item.
									if (validated)
									{
										int accountID = int.Parse(tbAccountID.Value);
										int departmentID = int.Parse(ddlDepartments.SelectedValue);

										//pagamento
										string paymentCardName = tbCardName.Text;
										string paymentCardPan = tbCardNumber.Text;
										string paymentCardDate = tbCardExpirationDate.Text;
										string paymentCardType = ddlCardTypes.SelectedValue;
										string paymentCVV = tbCardCVV.Text;
										string paymentCqBank = tbCQBankName.Text;
										string paymentCqBankCode = tbCQBankCode.Text;
										string paymentCqBranchCode = tbCQBranchCode.Text;
										string paymentCqAccount = tbCQAccountCode.Text;
										string paymentCqClientName = tbCQName.Text;
										string paymentCqClientCode = tbCQCode.Text;
										string paymentCqDate = tbCQDate.Text;
										string paymentNotes = tbTransationNotes.Text;
										string paymentInfo = string.Empty;

										// paymentInfo is a readable summary of the card and cheque
										// fields. Example: card type "T1", name "A B", a number
										// ending in 1111 and an empty expiry give " T1 A B ...1111
										// . "; a number of four characters or fewer is used whole.
										if (paymentCardType != string.Empty)
										{
											paymentInfo = paymentInfo + " " + paymentCardType + " " + paymentCardName + " ..." +
												(paymentCardPan.Length > 4 ? paymentCardPan.Substring(paymentCardPan.Length - 4, 4) : paymentCardPan) + " " + paymentCardDate + ". ";
										}
										// The cheque part is added when the bank name, client name
										// or client code is filled, and joins all seven cheque
										// fields with spaces.
										if ((paymentCqBank != string.Empty) || (paymentCqClientName != string.Empty) || (paymentCqClientCode != string.Empty))
										{
											paymentInfo = paymentInfo + " " +
											paymentCqBank + " " +
											paymentCqBankCode + " " +
											paymentCqBranchCode + " " +
											paymentCqAccount + " " +
											paymentCqClientName + " " +
											paymentCqClientCode + " " +
											paymentCqDate + ". ";
										}

										if (paymentNotes != string.Empty)
										{
											paymentInfo = paymentInfo + " " + paymentNotes;
										}

										// Stays -1 except for credit and refund notes, which pass
										// the item's product id in this argument.
										int closeRoomstayID = -1;
										// The item type changes the booking: "3" and "1" negate
										// the price, "1" and "4" replace the description with
										// paymentInfo when it has text, and "0" books the item as
										// entered. Example: a payment of 50 is sent as -50.
										if (rblItemTypes.SelectedValue == "3")
										{
											//Credit_Note - registar a transacção a negativo para evitar efeitos sobre as reservas
											closeRoomstayID = productServiceID;
											salesPrice = salesPrice * (-1);
										}
										else if (rblItemTypes.SelectedValue == "4")
										{
											//Refund_Note - colocar a nota de descrição no campo descrição
											closeRoomstayID = productServiceID;
											if (paymentInfo != string.Empty)
											{
												description = paymentInfo;
											}
										}
										else if (rblItemTypes.SelectedValue == "1")
										{
											//Payments - registrar os detalhes do pagamento no campo descrição
											salesPrice = salesPrice * (-1); //multiplicar pelo valor negativo para proceder à ligação correcta
											if (paymentInfo != string.Empty)
											{
												description = paymentInfo;
											}
										}

										//Save
										messageResult = AccountManager.AddTransaction(
											departmentID,
											accountID,
											productServiceID,
											quantity,
											salesPrice,
											description,

											paymentCardName,
											paymentCardPan,
											paymentCardDate,
											paymentCardType,
											paymentCVV,

											paymentCqClientName,
											paymentCqClientCode,
											paymentCqAccount,
											paymentCqBankCode,
											paymentCqBranchCode,
											paymentCqBank,
											paymentCqDate,
											paymentNotes,

											closeRoomstayID
											);

									}


									// A row is written whenever there is a message, either the
									// manager's reply or a validation reason.
									if (messageResult != string.Empty)
									{
										divMessages.InnerHtml += "<TR>";

										divMessages.InnerHtml += "<TD align=\"right\" valign=\"middle\" style='border-bottom:1px dashed #cccccc;width:30px;'>";
										divMessages.InnerHtml += "<IMG src='" + SystemManager.RawWebPath + "/Shared/Images/folio_result.png'>";
										divMessages.InnerHtml += "</TD>";

										divMessages.InnerHtml += "<TD align=\"left\" valign=\"middle\" style='border-bottom:1px dashed #cccccc;width:50px;font-size:12px;'>";
										divMessages.InnerHtml += WorkArea.Localize("LCL_ACCOUNTVIEW_PROCESSING_RESULT");
										divMessages.InnerHtml += "</TD>";

										divMessages.InnerHtml += "<TD align=\"left\" valign=\"middle\" style='border-bottom:1px dashed #cccccc;width:30px;'>";
										divMessages.InnerHtml += productServiceID.ToString();
										divMessages.InnerHtml += "</TD>";

										divMessages.InnerHtml += "<TD align=\"left\" valign=\"middle\" style='border-bottom:1px dashed #cccccc;width:30px;'>";
										divMessages.InnerHtml += quantity.ToString();
										divMessages.InnerHtml += "</TD>";

										divMessages.InnerHtml += "<TD align=\"left\" valign=\"middle\" style='border-bottom:1px dashed #cccccc;width:30px;'>";
										divMessages.InnerHtml += salesPrice.ToString();
										divMessages.InnerHtml += "</TD>";

										divMessages.InnerHtml += "<TD align=\"left\" valign=\"middle\" style='border-bottom:1px dashed #cccccc;width:150px;'>";
										// Only the description is HTML-encoded here; the other
										// cells hold numbers or localized text.
										divMessages.InnerHtml += HttpUtility.HtmlEncode(description);
										divMessages.InnerHtml += "</TD>";

										string message = messageResult;
										string fontColor = "#ff0000";
										string fontStyle = "bold";

										// The exact success token is drawn black and normal
										// weight; any other reply stays red and bold.
										if (message == "$LOCALIZE$LCL_BRMSG_PROCESSED_OK")
										{
											fontColor = "#000000";
											fontStyle = "normal";
										}

										// Replies starting with "$LOCALIZE$", checked regardless
										// of case, are resource keys: the 10-character prefix is
										// cut off and the rest is localized, e.g.
										// "$LOCALIZE$LCL_BRMSG_PROCESSED_OK" is looked up as
										// "LCL_BRMSG_PROCESSED_OK".
										if (message.ToUpper().StartsWith("$LOCALIZE$"))
										{
											message = WorkArea.Localize(message.Remove(0, 10));
										}
										divMessages.InnerHtml += "<TD align=\"left\" valign=\"middle\" Style='border-bottom:1px dashed #cccccc;width:300px;font-size:12px;font-weight:" + fontStyle + ";color:" + fontColor + ";'>";
										divMessages.InnerHtml += message;
										divMessages.InnerHtml += "</TD>";


										divMessages.InnerHtml += "</TR>";
									}
								}

							}
							catch (Exception exception)
							{
								// An exception in one item is logged and the loop moves on to the
								// next item, with no result row for the failed one.
								Application.Log("error in saving account.", exception);
							}
						}
					}
				}

			}

			divMessages.InnerHtml += "</TABLE>";
		}

		/// <summary>
		/// Stores the checkbox state of the rows still bound before rebinding, because DataBind
		/// replaces the items and their checked state, then ticks again the rows whose ids are in
		/// TransactionsSelected. Does nothing while no account is selected.
		/// </summary>
		private void LoadTransactions()
		{
			if (this.tbAccountID.Value != string.Empty)
			{
				UpdateTransactionsSelected();
				int accountID = int.Parse(this.tbAccountID.Value);
				this.lvTransactions.DataSource = this.AccountManager.GetAccountTransactions(accountID);
				this.lvTransactions.DataBind();
				RefreshTransactionsSelected();
			}
		}

		/// <summary>
		/// Collects the current page's marks first, then joins every stored id except -1 with
		/// semicolons, e.g. [12, 40] gives "12;40" and an empty list gives an empty string; this is
		/// the form the document, transfer and unmark calls receive.
		/// </summary>
		private string GetTransactionsSelected()
		{
			StringBuilder result = new StringBuilder();

			UpdateTransactionsSelected();

			foreach (int transactionID in TransactionsSelected)
			{
				if (transactionID != -1)
				{
					result.Append(transactionID + ";");
				}
			}

			// The trailing separator is removed so the string has no empty last entry.
			if (result.ToString().EndsWith(";"))
			{
				result.Remove(result.Length - 1, 1);
			}

			return result.ToString();
		}

		//To be used after page rebind
		private void RefreshTransactionsSelected()
		{
			//check items selected for pager behaviour
			foreach (int transactionID in TransactionsSelected)
			{
				// For each stored id, scans the bound rows for a matching hidden TransactionID and
				// ticks that row's checkbox; rows on other pages are not bound, so their ids wait
				// for a later bind.
				if (transactionID != -1)
				{
					for (int i = 0; i < lvTransactions.Items.Count; i++)
					{
						int transactionIDTemp = -1;

						HiddenField hidden = lvTransactions.Items[i].FindControl("TransactionID") as HiddenField;
						if (hidden != null)
						{
							transactionIDTemp = int.Parse(hidden.Value);
						}

						if (transactionIDTemp == transactionID)
						{
							CheckBox checkbox = lvTransactions.Items[i].FindControl("TransactionSelector") as CheckBox;
							if (checkbox != null)
							{
								checkbox.Checked = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Merges the visible rows into TransactionsSelected: a checked row adds its id once, an
		/// unchecked row removes it, and ids of rows on other pages are left alone. Rows without a
		/// hidden TransactionID keep -1 and are ignored.
		/// </summary>
		private void UpdateTransactionsSelected()
		{
			//pager behaviour
			for (int i = 0; i < lvTransactions.Items.Count; i++)
			{
				int transactionID = -1;
				bool isTransactionChecked = false;

				HiddenField hidden = lvTransactions.Items[i].FindControl("TransactionID") as HiddenField;
				if (hidden != null)
				{
					transactionID = int.Parse(hidden.Value);
				}

				CheckBox checkbox = lvTransactions.Items[i].FindControl("TransactionSelector") as CheckBox;
				if (checkbox != null)
				{
					isTransactionChecked = checkbox.Checked;
				}

				if (transactionID != -1)
				{
					if (TransactionsSelected.Contains(transactionID))
					{
						if (!isTransactionChecked)
						{
							TransactionsSelected.Remove(transactionID);
						}
					}
					else
					{
						if (isTransactionChecked)
						{
							TransactionsSelected.Add(transactionID);
						}
					}
				}
			}
		}
		#endregion

		#region "Payments/Refunds Management"
		/// <summary>
		/// Refresh runs again after the save so the account total and the rebuilt tables reflect
		/// the new transactions; the list is then reloaded from its first page and the payment
		/// fields are emptied.
		/// </summary>
		private void btnAddTransaction_Click(object sender, EventArgs e)
		{
			this.AddTransaction();
			this.Refresh();
			this.LoadTransactions();
			this.ResetTransactionPager();
			this.CleanPaymentDetails();
		}
		#endregion

		#region "ProductServices Management"

		/// <summary>
		/// Adds the four item types on the first request; the list carries them across postbacks
		/// through its own state. Standard items ("0") start selected, and each label is an image
		/// tag followed by localized text.
		/// </summary>
		private void LoadProductServicesTypes()
		{
			ListItem item0 = new ListItem();
			item0.Enabled = true;
			item0.Selected = true;
			item0.Text = "<img alt=\"\" src=\"/Packages/Pms/v3.0.25/UI/Images/accountview/products.png\" />&nbsp;" + WorkArea.Localize("LCL_PMS_PRODUCTSERVICES_TYPES_STANDARD");
			item0.Value = "0";
			this.rblItemTypes.Items.Add(item0);

			ListItem item1 = new ListItem();
			item1.Enabled = true;
			item1.Selected = false;
			item1.Text = "<img alt=\"\" src=\"/Packages/Pms/v3.0.25/UI/Images/accountview/payments.png\" />&nbsp;" + WorkArea.Localize("LCL_PMS_PRODUCTSERVICES_TYPES_PAYMENTS");
			item1.Value = "1";
			this.rblItemTypes.Items.Add(item1);

			ListItem item3 = new ListItem();
			item3.Enabled = true;
			item3.Selected = false;
			item3.Text = "<img alt=\"\" src=\"/Packages/Pms/v3.0.25/UI/Images/accountview/credits.png\" />&nbsp;" + WorkArea.Localize("LCL_PMS_PRODUCTSERVICES_TYPES_CREDIT_NOTES");
			item3.Value = "3";
			this.rblItemTypes.Items.Add(item3);

			ListItem item4 = new ListItem();
			item4.Enabled = true;
			item4.Selected = false;
			item4.Text = "<img alt=\"\" src=\"/Packages/Pms/v3.0.25/UI/Images/accountview/refunds.png\" />&nbsp;" + WorkArea.Localize("LCL_PMS_PRODUCTSERVICES_TYPES_REFUND_NOTES");
			item4.Value = "4";
			this.rblItemTypes.Items.Add(item4);
		}

		private void rblProductServiceTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshOperations();
		}

		/// <summary>
		/// Hides both entry panels with CSS and the details panel on the server, then shows the
		/// ones for the chosen type: products and credit notes share one panel, payments and refund
		/// notes the other plus the card list. The value "2" shows nothing and is not among the
		/// items LoadProductServicesTypes adds.
		/// </summary>
		private void RefreshOperations()
		{
			//Hide all controls
			divProductsOrCreditsInfo.Style.Add("visibility", "hidden");
			divProductsOrCreditsInfo.Style.Add("display", "none");
			divPaymentsOrRefundsInfo.Style.Add("visibility", "hidden");
			divPaymentsOrRefundsInfo.Style.Add("display", "none");
			divPaymentsOrRefundsInfoDetails.Visible = false;

			switch (rblItemTypes.SelectedValue)
			{
				case "0": //Products
					{
						divProductsOrCreditsInfo.Style.Add("visibility", "visible");
						divProductsOrCreditsInfo.Style.Add("display", "block");

						break;
					}
				case "1": //Payments
					{
						divPaymentsOrRefundsInfo.Style.Add("visibility", "visible");
						divPaymentsOrRefundsInfo.Style.Add("display", "block");
						divPaymentsOrRefundsInfoDetails.Visible = true;

						LoadPaymentOrRefundsInfo();

						break;
					}
				case "2": //Invoicing Instructions
					{
						break;
					}
				case "3": //Account Credit
					{
						divProductsOrCreditsInfo.Style.Add("visibility", "visible");
						divProductsOrCreditsInfo.Style.Add("display", "block");

						break;
					}
				case "4": //Refunds Note
					{
						divPaymentsOrRefundsInfo.Style.Add("visibility", "visible");
						divPaymentsOrRefundsInfo.Style.Add("display", "block");
						divPaymentsOrRefundsInfoDetails.Visible = true;

						LoadPaymentOrRefundsInfo();

						break;
					}
					
			}
		}

		/// <summary>
		/// ddlCardTypes is looked up in the control tree by ID when the field is null. The list is
		/// rebound from the reservation manager and gets a blank item last, selected, so no card
		/// type is chosen by default.
		/// </summary>
		private void LoadPaymentOrRefundsInfo()
		{
			if (ddlCardTypes == null)
			{
				ddlCardTypes = Utils.FindControlRecursive2(this, "ddlCardTypes") as DropDownList;
			}

			if (ddlCardTypes != null)
			{
				ddlCardTypes.DataSource = ReservationManager.GetCreditCards();
				ddlCardTypes.DataBind();

				ListItem itemEmpty = new ListItem();
				itemEmpty.Text = string.Empty;
				itemEmpty.Value = string.Empty;
				itemEmpty.Selected = true;
				ddlCardTypes.Items.Add(itemEmpty);
			}
		}
		#endregion

		#region "Document Management"

		/// <summary>
		/// Binds the current account's submitted documents to ddlDocuments; with no account the
		/// list keeps whatever items it had.
		/// </summary>
		private void LoadDocuments()
		{
			if (tbAccountID.Value != string.Empty)
			{
				int accountID = int.Parse(tbAccountID.Value);
				this.ddlDocuments.DataSource = this.DocumentManager.GetSubmitedDocuments(accountID);
				this.ddlDocuments.DataTextField = "Description";
				this.ddlDocuments.DataValueField = "DocumentID";
				this.ddlDocuments.DataBind();
			}
		}


		private void btnViewDocument_Click(object sender, EventArgs e)
		{
			this.ViewDocument();
		}

		private void ViewDocument()
		{
			// An empty selection maps to -1, which skips the redirect.
			int documentID = this.ddlDocuments.SelectedValue != string.Empty ? int.Parse(this.ddlDocuments.SelectedValue) : -1;

			if (documentID != -1)
			{
				// Builds the document view address from the application id and the document id and
				// redirects; passing true ends the current request.
				StringBuilder path = new StringBuilder();
				path.Append(SystemManager.RawFullWebPath);
				path.Append("/" + Global.DefaultPageName);
				path.Append("?");
				path.Append("aid");
				path.Append("=");
				path.Append(this.Application.ID);
				path.Append("&ModuleName=PMS&WorkAreaName=DOCUMENTS_VIEW&ViewName=DOCUMENTS_VIEW&RegionID=Form1&SvcID=SGetDocumentTemplatePath&_EnableAutomaticDefaults=false&__DOCUMENTS_VIEW_FORM1_DOCUMENTSYSTEMID=");
				path.Append(documentID);

				Response.Redirect(path.ToString(), true);
			}
		}

		/// <summary>
		/// Needs both an account id and an account entity. The marked transactions go to the
		/// DocumentManager method that matches documentTypeCode; a returned id other than -1
		/// redirects to the document view, otherwise the results text from the manager is shown. A
		/// code with no matching case leaves the id at -1 and shows an empty message box.
		/// </summary>
		private void CreateDocument(string documentTypeCode)
		{
			string results = string.Empty;

			if ((tbAccountID.Value == string.Empty) || (tbDocAccountEntityID.Text == string.Empty))
			{
				divMessages.InnerHtml = "<DIV style=\"font-size:14px;text-align:center;font-weight:bold;color:red;margin:20px;\">";
				divMessages.InnerHtml += WorkArea.Localize("LCL_ACCOUNTVIEW_PROCESSING_ACCOUNT_WITHOUT_VALID_ENTITY");
				divMessages.InnerHtml += "</DIV>";
				return;
			}
			else
			{
				int documentID = -1;

				int accountID = int.Parse(this.tbAccountID.Value);
				int mainEntityID = int.Parse(tbDocAccountEntityID.Text);

				// The text box itself is rewritten, so the defaulted payer is what the user sees
				// if the page renders again after a failed call.
				if (tbDocPayerEntityID.Text == string.Empty || tbDocPayerEntityID.Text == "-1")
				{
					tbDocPayerEntityID.Text = tbDocAccountEntityID.Text;
				}

				int payerEntityID = int.Parse(tbDocPayerEntityID.Text);
				string strTerms = tbDocTerms.Text;
				string strNotes = tbDocNotes.Text;
				// The current user's name is sent along with every document request.
				string strUserID = Application.UserManager.CurrentUser.Name.ToString();

				string strTransactionsSelected = GetTransactionsSelected();

				switch (documentTypeCode)
				{
					case "INVOICE_DRAFT":
						documentID = DocumentManager.CreateInvoiceDraft(accountID, mainEntityID, payerEntityID, strUserID, strTerms, strNotes, strTransactionsSelected, ref results);
						break;
					case "INVOICE":
						documentID = DocumentManager.CreateInvoiceFinal(accountID, mainEntityID, payerEntityID, strUserID, strTerms, strNotes, strTransactionsSelected, ref results);
						break;
					case "RECEIPT":
						documentID = DocumentManager.CreateReceipt(accountID, mainEntityID, payerEntityID, strUserID, strTerms, strNotes, strTransactionsSelected, ref results);
						break;
					case "CREDIT_NOTE":
						documentID = DocumentManager.CreateCreditNote(accountID, mainEntityID, payerEntityID, strUserID, strTerms, strNotes, strTransactionsSelected, ref results);
						break;
					case "INVOICE_RECEIPT":
						//invoice receipt
						documentID = DocumentManager.CreateInvoiceReceipt(accountID, mainEntityID, payerEntityID, strUserID, strTerms, strNotes, strTransactionsSelected, ref results);
						break;

					//Refund documents
					case "REFUND_NOTE":
						documentID = DocumentManager.CreateRefundNote(accountID, mainEntityID, payerEntityID, strUserID, strTerms, strNotes, strTransactionsSelected, ref results);
						break;
					case "CREDIT_REFUND_NOTE":
						documentID = DocumentManager.CreateCreditRefundNote(accountID, mainEntityID, payerEntityID, strUserID, strTerms, strNotes, strTransactionsSelected, ref results);
						break;
				}
				if (documentID != -1)
				{
					StringBuilder path = new StringBuilder();
					path.Append(SystemManager.RawFullWebPath);
					path.Append("/" + Global.DefaultPageName);
					path.Append("?");
					path.Append("aid");
					path.Append("=");
					path.Append(this.Application.ID);
					path.Append("&ModuleName=PMS&WorkAreaName=DOCUMENTS_VIEW&ViewName=DOCUMENTS_VIEW&RegionID=Form1&SvcID=SGetDocumentTemplatePath&_EnableAutomaticDefaults=false&__DOCUMENTS_VIEW_FORM1_DOCUMENTSYSTEMID=");
					path.Append(documentID);
					Response.Redirect(path.ToString(), true);
				}
				else
				{
					

					divMessages.InnerHtml = "<DIV style=\"font-size:14px;text-align:center;font-weight:bold;color:red;margin:20px;\">";
					divMessages.InnerHtml += results;
					divMessages.InnerHtml += "</DIV>";
					return;
				}
			}
		}

		#endregion

		#region "Payments"
		/// <summary>
		/// Builds one row per product service of type 1: a 64px button whose client click adds the
		/// item to the basket with its id, amount and short description and returns false so no
		/// postback happens. Beside it sit a promotion image or an empty 16px cell, then a small
		/// table with description, a "-" label and id plus comments, all wrapped in a fixed 200 by
		/// 37px table.
		/// </summary>
		private void LoadPaymentsTable()
		{
			Table table = new Table();
			TableRow oRow;
			TableCell oCell;

			// Create Payment Types Table
			ProductService productService = new ProductService(Application);
			List<ProductService> list = productService.GetProductServicesByType(1);

			foreach (ProductService item in list)
			{
				oRow = new TableRow();
				oCell = new TableCell();

				Button b = new Button();
				b.CssClass = "CSS_T";

				//load item information
				string stImage = string.Empty;
				// With an image the button shows it as background; without one it shows the short
				// description as its text.
				if (item.ImageSrc != string.Empty)
				{
					stImage = item.ImageSrc;
					b.Style.Add("background-image", stImage);
					b.Style.Add("background-repeat", "no-repeat");
					b.Style.Add("background-position", "center");
					b.Style.Add("border-bottom-color", "#dcdcdc");
				}
				else
				{
					b.Text = item.ShortDescription;
				}
				// The amount is written with the server culture's format inside quotes, e.g.
				// '15,50' under a comma culture; RegisterScripts tells the client script which
				// separators the server uses.
				b.Attributes["onclick"] = "AddToBasket(" + item.ProductServiceID + ",'" + item.Amount.ToString() + "','" + item.ShortDescription + "');return false;";

				b.ToolTip = item.ProductServiceID.ToString() + " (" + item.ShortDescription + ")";
				oCell.Controls.Add(b);
				b.Style.Add("WIDTH", "64px");
				b.Style.Add("HEIGHT", "64px");
				oCell.Wrap = false;
				oRow.Cells.Add(oCell);

				//adicionar promocao (imagem)
				Image ip = null;
				// The empty cell keeps every row the same width whether or not the item has a
				// promotion.
				if (item.PromotionSrc != string.Empty)
				{
					oCell = new TableCell();
					//adicionar item promocao ()
					ip = new Image();
					ip.ImageUrl = item.PromotionSrc;
					ip.AlternateText = item.Promotion;
					ip.ImageAlign = ImageAlign.AbsMiddle;
					oCell.Controls.Add(ip);
					oCell.Style.Add("WIDTH", "16px");
					oCell.Wrap = false;
					oRow.Cells.Add(oCell);
				}
				else
				{
					//adicionar uma coluna vazia
					oCell = new TableCell();
					oCell.Style.Add("WIDTH", "16px");
					oCell.Wrap = false;
					oRow.Cells.Add(oCell);
				}

				//prenchimento do ltimo pixel com basket para ficar com tamanho constante ...
				Table inner = new Table();
				TableRow innerRow;
				innerRow = new TableRow();
				oCell = new TableCell();
				oCell.ColumnSpan = 2;
				Label labelDescription = new Label();
				labelDescription.Text = item.Description;
				labelDescription.CssClass = "CSS_T";
				oCell.Controls.Add(labelDescription);
				oCell.Wrap = false;
				innerRow.Cells.Add(oCell);
				inner.Rows.Add(innerRow);

				innerRow = new TableRow();
				oCell = new TableCell();
				Label labelQuantitySelected = new Label();
				labelQuantitySelected.Text = "-";
				labelQuantitySelected.CssClass = "CSS_T";
				oCell.Controls.Add(labelQuantitySelected);
				oCell.Wrap = false;
				oCell.Style.Add("WIDTH", "50px");
				innerRow.Cells.Add(oCell);

				oCell = new TableCell();
				Label labelID = new Label();
				labelID.Text = item.ProductServiceID.ToString() + ". " + item.Comments;
				labelID.CssClass = "XRV_AV_COMMENTS";
				oCell.Controls.Add(labelID);
				oCell.Wrap = false;
				oCell.Style.Add("align", "left");
				oCell.Style.Add("valign", "bottom");

				innerRow.Cells.Add(oCell);
				inner.Rows.Add(innerRow);
				inner.Style.Add("BORDER-RIGHT", "#FFFFFF 1px solid");
				inner.Style.Add("BORDER-TOP", "#FFFFFF 1px solid");
				inner.Style.Add("BORDER-LEFT", "#FFFFFF 1px solid");
				inner.Style.Add("BORDER-BOTTOM", "#C0C0C0 1px solid");
				inner.Style.Add("WIDTH", "100px");

				oCell = new TableCell();
				oCell.Controls.Add(inner);
				oRow.Cells.Add(oCell);

				//add item to product table
				Table innerItemTable = new Table();
				innerItemTable.Style.Add("WIDTH", "200px");
				innerItemTable.Style.Add("HEIGHT", "37px");
				innerItemTable.Rows.Add(oRow);

				oRow = new TableRow();
				oCell = new TableCell();
				oCell.Controls.Add(innerItemTable);
				oRow.Cells.Add(oCell);

				table.Rows.Add(oRow);
			}

			this.divPayments.Controls.Add(table);
		}
		#endregion

		#region "Products"
        /// <summary>
        /// Builds a tab strip: one button per category in the left column and one content DIV per
        /// category on the right, with an empty cell between them. Button and content IDs share a
        /// 1-based counter in the same list order, so ShowCategory can pair tab i with content i.
        /// </summary>
        private void LoadProductsTable()
        {
            Table table = new Table();
            TableCell oCell;

            //Create Categories Table
            HtmlGenericControl tab = null;
            Button b = null;
            int i = 1;
            bool firsttab = true;

            ArrayList elementsID = new ArrayList();

            ProductServiceCategory productServiceCategory = new ProductServiceCategory(Application);
            List<ProductServiceCategory> list = productServiceCategory.GetCategories();
            // With a null category list the outer table is added with no rows.
            if (list != null)
            {
                Table categoryTable = new Table();
                TableRow oRow;
                foreach (ProductServiceCategory item in list)
                {
                    //Create categories

                    oRow = new TableRow();
                    // Category ids are kept in list order so the second loop creates the content
                    // panels in the same order as the buttons.
                    elementsID.Add(item.ProductServiceCategoryID);



                    // Celula para o tab
                    oCell = new TableCell();
                    b = new Button();
                    b.CssClass = "CSS_T";
                    string stImage = string.Empty;
                    if (item.ImageSrc != string.Empty)
                    {
                        stImage = item.ImageSrc;
                        b.Style.Add("background-image", stImage);
                        b.Style.Add("background-repeat", "no-repeat");
                        b.Style.Add("background-position", "center");
                    }

                    b.Style.Add("Width", "64px");
                    b.Style.Add("Height", "64px");

                    b.ID = XView.FormTabButtonAPrefix + i.ToString();
                    // Client names are built as ClientID + "_" + prefix because the server IDs
                    // gain this control's prefix when rendered. Example: with three categories the
                    // second button calls ShowCategory('2','3', ...).
                    b.Attributes["onclick"] = "ShowCategory('" + i + "','" + list.Count + "','" + ClientID + "_" + XView.FormTabContentAPrefix + "','" + ClientID + "_" + XView.FormTabButtonAPrefix + "');return false;";

                    // Only the first tab starts pressed in, matching the content DIV below that is
                    // the only one shown at first.
                    if (firsttab)
                    {
                        b.Style.Add("border-style", "inset");
                        b.Style.Add("BACKGROUND-COLOR", "#dcdcdc");
                        firsttab = false;
                    }
                    else
                    {
                        b.Style.Add("border-style", "outset");
                        b.Style.Add("BACKGROUND-COLOR", "#f3f3ef");
                    }

                    Table cTable = new Table();
                    TableRow dRow = new TableRow();

                    TableCell dCell = new TableCell();
                    dCell.HorizontalAlign = HorizontalAlign.Center;
                    dCell.VerticalAlign = VerticalAlign.Bottom;
                    dCell.Controls.Add(b);
                    dRow.Cells.Add(dCell);
                    cTable.Rows.Add(dRow);

                    dRow = new TableRow();
                    dCell = new TableCell();
                    dCell.HorizontalAlign = HorizontalAlign.Center;
                    dCell.VerticalAlign = VerticalAlign.Top;
                    dCell.Controls.Add(new LiteralControl(item.Description));
                    dRow.Cells.Add(dCell);
                    cTable.Rows.Add(dRow);

                    oCell.Controls.Add(cTable);

                    oRow.Cells.Add(oCell);
                    categoryTable.Rows.Add(oRow);

                    i++;
                }

                Table contentsTable = new Table();
                contentsTable.CellPadding = 0;
                contentsTable.CellSpacing = 0;


                int j = 1;
                firsttab = true;
                foreach (int index in elementsID)
                {
                    Table categoryItems = LoadItemsBasketCategory(index);

                    tab = new HtmlGenericControl("DIV");

                    if (firsttab)
                    {
                        tab.Attributes["style"] = "display: block; visibility: visible";
                        firsttab = false;
                    }
                    else
                    {
                        tab.Attributes["style"] = "display: none; visibility: hidden";
                    }

                    tab.ID = XView.FormTabContentAPrefix + j.ToString();
                    tab.Controls.Add(categoryItems);

                    oRow = new TableRow();
                    oCell = new TableCell();
                    oCell.Controls.Add(tab);
                    oRow.Cells.Add(oCell);
                    contentsTable.Rows.Add(oRow);

                    j++;
                }

                // The outer table has a single row: categories on the left, an empty spacer cell,
                // then the content panels.
                oRow = new TableRow();
                oCell = new TableCell();
                oCell.VerticalAlign = VerticalAlign.Top;
                oCell.HorizontalAlign = HorizontalAlign.Left;
                categoryTable.CellSpacing = 3;
                oCell.Controls.Add(categoryTable);
                oRow.Cells.Add(oCell);

                oCell = new TableCell();
                oRow.Cells.Add(oCell);

                oCell = new TableCell();
                oCell.VerticalAlign = VerticalAlign.Top;
                oCell.HorizontalAlign = HorizontalAlign.Left;
                oCell.Controls.Add(contentsTable);
                oRow.Cells.Add(oCell);

                table.Rows.Add(oRow);
            }

            this.divProducts.Controls.Add(table);
        }


		/// <summary>
		/// Uses the same item layout as LoadPaymentsTable for the products of one category; here
		/// the tooltip also ends with the amount and the lower label shows the amount instead of
		/// "-".
		/// </summary>
		private Table LoadItemsBasketCategory(int categoryID)
		{
			Table table = new Table();
			TableRow oRow;
			TableCell oCell;

                // Create Items Table
                ProductService productService = new ProductService(Application);
                List<ProductService> list = productService.GetProductServicesByCategory(categoryID);

                foreach (ProductService item in list)
                {
                    oRow = new TableRow();
                    oCell = new TableCell();

                    Button b = new Button();
                    b.CssClass = "CSS_T";

                    //load item information
                    string stImage = string.Empty;
                    if (item.ImageSrc != string.Empty)
                    {
                        stImage = item.ImageSrc;
                        b.Style.Add("background-image", stImage);
                        b.Style.Add("background-repeat", "no-repeat");
                        b.Style.Add("background-position", "center");
                        b.Style.Add("border-bottom-color", "#dcdcdc");
                    }
                    else
                    {
                        b.Text = item.ShortDescription;
                    }
                    b.Attributes["onclick"] = "AddToBasket(" + item.ProductServiceID + ",'" + item.Amount.ToString() + "','" + item.ShortDescription + "');return false;";

                    b.ToolTip = item.ProductServiceID.ToString() + " (" + item.ShortDescription + ") = " + item.Amount.ToString();
                    oCell.Controls.Add(b);
                    b.Style.Add("WIDTH", "64px");
                    b.Style.Add("HEIGHT", "64px");
                    oCell.Wrap = false;
                    oRow.Cells.Add(oCell);

                    //adicionar promocao (imagem)
                    Image ip = null;
                    if (item.PromotionSrc != string.Empty)
                    {
                        oCell = new TableCell();
                        //adicionar item promocao ()
                        ip = new Image();
                        ip.ImageUrl = item.PromotionSrc;
                        ip.AlternateText = item.Promotion;
                        ip.ImageAlign = ImageAlign.AbsMiddle;
                        oCell.Controls.Add(ip);
                        oCell.Style.Add("WIDTH", "16px");
                        oCell.Wrap = false;
                        oRow.Cells.Add(oCell);
                    }
                    else
                    {
                        //adicionar uma coluna vazia
                        oCell = new TableCell();
                        oCell.Style.Add("WIDTH", "16px");
                        oCell.Wrap = false;
                        oRow.Cells.Add(oCell);
                    }

                    //prenchimento do ltimo pixel com basket para ficar com tamanho constante ...
                    Table inner = new Table();
                    TableRow innerRow;
                    innerRow = new TableRow();
                    oCell = new TableCell();
                    oCell.ColumnSpan = 2;
                    Label labelDescription = new Label();
                    labelDescription.Text = item.Description;
                    labelDescription.CssClass = "CSS_T";
                    oCell.Controls.Add(labelDescription);
                    oCell.Wrap = false;
                    innerRow.Cells.Add(oCell);
                    inner.Rows.Add(innerRow);

                    innerRow = new TableRow();
                    oCell = new TableCell();
                    Label labelQuantitySelected = new Label();
                    labelQuantitySelected.Text = item.Amount.ToString();
                    labelQuantitySelected.CssClass = "CSS_T";
                    oCell.Controls.Add(labelQuantitySelected);
                    oCell.Wrap = false;
                    oCell.Style.Add("WIDTH", "50px");
                    innerRow.Cells.Add(oCell);

                    oCell = new TableCell();
                    Label labelID = new Label();
                    labelID.Text = item.ProductServiceID.ToString() + ". " + item.Comments;
                    labelID.CssClass = "XRV_AV_COMMENTS";
                    oCell.Controls.Add(labelID);
                    oCell.Wrap = false;
                    oCell.Style.Add("align", "left");
                    oCell.Style.Add("valign", "bottom");

                    innerRow.Cells.Add(oCell);
                    inner.Rows.Add(innerRow);
                    inner.Style.Add("BORDER-RIGHT", "#FFFFFF 1px solid");
                    inner.Style.Add("BORDER-TOP", "#FFFFFF 1px solid");
                    inner.Style.Add("BORDER-LEFT", "#FFFFFF 1px solid");
                    inner.Style.Add("BORDER-BOTTOM", "#C0C0C0 1px solid");
                    inner.Style.Add("WIDTH", "100px");

                    oCell = new TableCell();
                    oCell.Controls.Add(inner);
                    oRow.Cells.Add(oCell);

                    //add item to product table
                    Table innerItemTable = new Table();
                    innerItemTable.Style.Add("WIDTH", "200px");
                    innerItemTable.Style.Add("HEIGHT", "37px");
                    innerItemTable.Rows.Add(oRow);

                    oRow = new TableRow();
                    oCell = new TableCell();
                    oCell.Controls.Add(innerItemTable);
                    oRow.Cells.Add(oCell);

                    table.Rows.Add(oRow);
                }
			return table;
		}
		#endregion

		#region "Events"
		/// <summary>
		/// Runs before Load, so registering files, wiring handlers and creating the managers here
		/// lets Page_Load and the handlers use them; IsAuthorized is worked out again on every
		/// request.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			WorkPage workPage = (WorkPage)Page;

			if (workPage != null)
			{
				// Each file is registered under a fixed key only when that key is not yet
				// registered, so several instances on one page add it once.
				if (!workPage.IsCssFileRegistered("ACCOUNTVIEW001"))
				{
					workPage.RegisterCssFile("ACCOUNTVIEW001", "pms.css", false, "PMS");
				}
				if (!workPage.IsScriptFileRegistered("ACCOUNTVIEW002"))
				{
					workPage.RegisterScriptFile("ACCOUNTVIEW002", "XView.js", true);
				}
				if (!workPage.IsScriptFileRegistered("ACCOUNTVIEW004"))
				{
					workPage.RegisterScriptFile("ACCOUNTVIEW004", "AccountView.js", false, "PMS");
				}
			}

			btnSaveToAccount.Click += new EventHandler(btnAddTransaction_Click);
			ddlAccountTypes.SelectedIndexChanged += new EventHandler(ddlAccountTypes_SelectedIndexChanged);
			ddlAccounts.SelectedIndexChanged += new EventHandler(ddlAccounts_SelectedIndexChanged);
			rblItemTypes.SelectedIndexChanged += new EventHandler(this.rblProductServiceTypes_SelectedIndexChanged);
			btnViewDocument.Click += new EventHandler(this.btnViewDocument_Click);
			this.Load += new EventHandler(Page_Load);

			//Document Buttons
			btnCreateDocumentInvoiceDraft.ServerClick += new EventHandler(this.btnCreateDocumentInvoiceDraft_ServerClick);
			btnCreateDocumentInvoiceFinal.ServerClick += new EventHandler(this.btnCreateDocumentInvoiceFinal_ServerClick);
			btnCreateDocumentReceipt.ServerClick += new EventHandler(this.btnCreateDocumentReceipt_ServerClick);
			btnCreateDocumentInvoiceReceipt.ServerClick += new EventHandler(this.btnCreateDocumentInvoiceReceipt_ServerClick);
			btnCreateDocumentCreditNote.ServerClick += new EventHandler(this.btnCreateDocumentCreditNote_ServerClick);
			btnCreateDocumentRefundNote.ServerClick += new EventHandler(this.btnCreateDocumentRefundNote_ServerClick);
			btnCreateDocumentCreditRefundNote.ServerClick += new EventHandler(this.btnCreateDocumentCreditRefundNote_ServerClick);

			btnTransferTransactionsToAccount.Click += new EventHandler(this.btnTransferTransactionsToAccount_Click);
			btnUnMarkTransactions.Click += new EventHandler(this.btnUnMarkTransactions_Click);

			this.lvTransactions.PagePropertiesChanged += new EventHandler(this.lvTransactions_PagePropertiesChanged);

			//Managers
			this.ReservationManager = new ReservationManager(this.Application, this.WorkArea);
			this.AccountManager = new AccountManager(this.Application);
			this.DocumentManager = new DocumentManager(this.Application);

			this.IsAuthorized = ValidateAuthorizations();

			base.OnInit(e);
		}

		/// <summary>
		/// Each document button passes its own type code to CreateDocument; the codes must match
		/// the cases there.
		/// </summary>
		private void btnCreateDocumentCreditRefundNote_ServerClick(object sender, EventArgs e)
		{
			this.CreateDocument("CREDIT_REFUND_NOTE");
		}

		private void btnCreateDocumentRefundNote_ServerClick(object sender, EventArgs e)
		{
			this.CreateDocument("REFUND_NOTE");
		}

		private void btnCreateDocumentCreditNote_ServerClick(object sender, EventArgs e)
		{
			this.CreateDocument("CREDIT_NOTE");
		}

		private void btnCreateDocumentInvoiceReceipt_ServerClick(object sender, EventArgs e)
		{
			this.CreateDocument("INVOICE_RECEIPT");
		}

		private void btnCreateDocumentReceipt_ServerClick(object sender, EventArgs e)
		{
			this.CreateDocument("RECEIPT");
		}

		private void btnCreateDocumentInvoiceDraft_ServerClick(object sender, EventArgs e)
		{
			this.CreateDocument("INVOICE_DRAFT");

		}

		private void btnCreateDocumentInvoiceFinal_ServerClick(object sender, EventArgs e)
		{
			this.CreateDocument("INVOICE");
		}

		/// <summary>
		/// Both operations reload the list afterwards so it shows the changed transactions; the
		/// marked ids stay in ViewState.
		/// </summary>
		private void btnUnMarkTransactions_Click(object sender, EventArgs e)
		{
			this.UnmarkAccountTransactions();
			this.LoadTransactions();
		}

		private void btnTransferTransactionsToAccount_Click(object sender, EventArgs e)
		{
			this.TransferAccountTransactions();
			this.LoadTransactions();
		}

		/// <summary>
		/// Needs both the current and the target account; sends the marked transaction ids through
		/// AccountManager and shows any text it returns in red.
		/// </summary>
		private void TransferAccountTransactions()
		{
			string results = string.Empty;

			if ((tbAccountID.Value == string.Empty) || (tbTargetAccountID.Text == string.Empty))
			{
				divMessages.InnerHtml = "<DIV style=\"font-size:14px;text-align:center;font-weight:bold;color:red;margin:20px;\">";
				divMessages.InnerHtml += WorkArea.Localize("LCL_ACCOUNTVIEW_INVALID_ACCOUNT");
				divMessages.InnerHtml += "</DIV>";
				return;
			}
			else
			{
				int accountID = int.Parse(this.tbAccountID.Value);
				int targetAccountID = int.Parse(tbTargetAccountID.Text);

				string strTransactionsSelected = GetTransactionsSelected();

				AccountManager.TransferAccountTransactions(accountID, targetAccountID, strTransactionsSelected, ref results);

				if (results != string.Empty)
				{
					divMessages.InnerHtml = "<DIV style=\"font-size:14px;text-align:center;font-weight:bold;color:red;margin:20px;\">";
					divMessages.InnerHtml += results;
					divMessages.InnerHtml += "</DIV>";
				}
			}
		}

		/// <summary>
		/// Sends the marked transaction ids of the current account to AccountManager to have them
		/// unmarked; a non-empty results string is shown in red.
		/// </summary>
		private void UnmarkAccountTransactions()
		{
			string results = string.Empty;

			if (tbAccountID.Value == string.Empty)
			{
				divMessages.InnerHtml = "<DIV style=\"font-size:14px;text-align:center;font-weight:bold;color:red;margin:20px;\">";
				divMessages.InnerHtml += WorkArea.Localize("LCL_ACCOUNTVIEW_INVALID_ACCOUNT");
				divMessages.InnerHtml += "</DIV>";
				return;
			}
			else
			{
				int accountID = int.Parse(this.tbAccountID.Value);

				string strTransactionsSelected = GetTransactionsSelected();

				AccountManager.UnmarkAccountTransactions(accountID, strTransactionsSelected, ref results);

				if (results != string.Empty)
				{
					divMessages.InnerHtml = "<DIV style=\"font-size:14px;text-align:center;font-weight:bold;color:red;margin:20px;\">";
					divMessages.InnerHtml += results;
					divMessages.InnerHtml += "</DIV>";
				}
			}
		}
		/// <summary>
		/// Rebinds the account and department lists for the chosen type, after which the blank
		/// account item is the selected one.
		/// </summary>
		private void ddlAccountTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ddlAccountTypes.SelectedValue != string.Empty)
			{
				int accountType = int.Parse(ddlAccountTypes.SelectedValue);
				LoadAccountList(accountType);
			}
		}

		/// <summary>
		/// Reloading on a page change keeps the marks, since LoadTransactions stores the old page's
		/// checkboxes before the new page is bound.
		/// </summary>
		private void lvTransactions_PagePropertiesChanged(object sender, EventArgs e)
		{
			this.LoadTransactions();
		}
		#endregion

		#region "General Functions"

		/// <summary>
		/// Takes an account id from any query key ending in "accountid", in any case, with the last
		/// such key winning, and selects it in the account combo. It searches the list already
		/// bound, then type 1, then type 3, and points ddlAccountTypes at the matching type;
		/// indexes 0, 1 and 2 match values "1", "2" and "3" in the order LoadAccountTypes adds
		/// them.
		/// </summary>
		private void ProcessQueryStrings()
		{
			object accountID = null;

			foreach (string key in Request.QueryString)
			{
				if (key.ToLower().EndsWith("accountid"))
				{
					accountID = Request.QueryString[key];
				}
			}
			if (accountID != null)
			{
				bool found = false;

				//first set all to false.
				foreach (ListItem item in ddlAccounts.Items)
				{
					item.Selected = false;
				}

				foreach (ListItem item in ddlAccounts.Items)
				{
					if (item.Value == accountID.ToString())
					{
						item.Selected = true;
						found = true;

						//Force reload of combo box of active accounts
						ddlAccountTypes.ClearSelection();
						ddlAccountTypes.SelectedIndex = 1;
						break;
					}
				}

				// If the id is in none of the lists, the type 3 list stays bound with its blank
				// item selected.
				if (!found)
				{
					LoadAccountList(1);
					foreach (ListItem item in ddlAccounts.Items)
					{
						if (item.Value == accountID.ToString())
						{
							item.Selected = true;
							found = true;

							ddlAccountTypes.ClearSelection();
							ddlAccountTypes.SelectedIndex = 0;
							break;
						}
					}
				}

				if (!found)
				{
					LoadAccountList(3);
					foreach (ListItem item in ddlAccounts.Items)
					{
						if (item.Value == accountID.ToString())
						{
							item.Selected = true;
							found = true;

							ddlAccountTypes.ClearSelection();
							ddlAccountTypes.SelectedIndex = 2;
							break;
						}
					}
				}

			}

		}

		/// <summary>
		/// Registers the SerializedBasket hidden field and a submit hook calling SerializeBasket(),
		/// which is how the client basket reaches AddTransaction through Request.Form. It also
		/// writes global variables with the basket container id, localized labels, the server
		/// culture's separators and the web path, plus a startup call to GenerateBasketHtml(); each
		/// block goes in under its key only once.
		/// </summary>
		private void RegisterScripts()
		{
			//basket related
			Page.ClientScript.RegisterHiddenField("SerializedBasket", "");
			Page.ClientScript.RegisterOnSubmitStatement(this.GetType(), "SerializeBasket", "SerializeBasket();");

			string vBasketContainerId = divBasket.ClientID;
			string vLocalizedStringID = WorkArea.Localize("LCL_BASKET_ID");
			string vLocalizedStringQuantity = "Q.";
			string vLocalizedStringAmount = WorkArea.Localize("LCL_BASKET_AMOUNT");
			string vLocalizedStringDescription = WorkArea.Localize("LCL_BASKET_DESCRIPTION");
			string vLocalizedStringTotalAmount = WorkArea.Localize("LCL_BASKET_TOTALAMOUNT");
			// Giving the client the server culture's separators lets it format amounts to match;
			// AddTransaction converts the posted prices back.
			string vDecimalSeparatorFormat = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
			string vThousandsSeparatorFormat = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
			string script = string.Empty;

			if (!Page.ClientScript.IsClientScriptBlockRegistered("HOTEL_MANAGEMENT2"))
			{
				script = "<script type='text/javascript'>";
				script += "\n var BasketContainerID = '" + vBasketContainerId + "';";
				script += "\n var LocalizedStringID = '" + vLocalizedStringID + "';";
				script += "\n var LocalizedStringQuantity = '" + vLocalizedStringQuantity + "';";
				script += "\n var LocalizedStringAmount = '" + vLocalizedStringAmount + "';";
				script += "\n var LocalizedStringDescription = '" + vLocalizedStringDescription + "';";
				script += "\n var LocalizedStringTotalAmount = '" + vLocalizedStringTotalAmount + "';";

				script += "\n var XConstDecimalSeparator = '" + vDecimalSeparatorFormat + "';";
				script += "\n var XConstThousandsSeparator = '" + vThousandsSeparatorFormat + "';";
				script += "\n var _$WebPath = '" + SystemManager.RawWebPath + "';";
				script += "</script>";
				Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "HOTEL_MANAGEMENT2", script);
			}

			if (!Page.ClientScript.IsStartupScriptRegistered("ACCOUNTVIEW_CREATEBASKET"))
			{
				script = "<script type='text/javascript'>";
				script += "\n GenerateBasketHtml();";
				script += "</script>";
				Page.ClientScript.RegisterStartupScript(this.GetType(), "ACCOUNTVIEW_CREATEBASKET", script);
			}
		}

		/// <summary>
		/// Adds types "1", "2" and "3" in that order with "2" selected, so the first request lists
		/// type 2 accounts; ProcessQueryStrings relies on this order for its indexes.
		/// </summary>
		private void LoadAccountTypes()
		{
			ListItem itemReservations = new ListItem();
			itemReservations.Enabled = true;
			itemReservations.Selected = false;
			itemReservations.Text = WorkArea.Localize("LCL_PMS_ACCOUNT_TYPE_RESERVED");
			itemReservations.Value = "1";
			this.ddlAccountTypes.Items.Add(itemReservations);

			ListItem itemOpen = new ListItem();
			itemOpen.Enabled = true;
			itemOpen.Selected = true;
			itemOpen.Text = WorkArea.Localize("LCL_PMS_ACCOUNT_TYPE_CHECKIN");
			itemOpen.Value = "2";
			this.ddlAccountTypes.Items.Add(itemOpen);

			ListItem itemClosed = new ListItem();
			itemClosed.Enabled = true;
			itemClosed.Selected = false;
			itemClosed.Text = WorkArea.Localize("LCL_PMS_ACCOUNT_TYPE_CHECKOUT");
			itemClosed.Value = "3";
			this.ddlAccountTypes.Items.Add(itemClosed);

		}
		#endregion
	}
}
