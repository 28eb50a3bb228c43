<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Packages.Pms.Web.Account.AccountView" %>
<%@ Register TagPrefix="ajax" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>
<%-- The guest folio (AccountView): choose an account, post products, payments, credit and refund notes from the
     catalogue through the basket (AccountView.js), list, transfer and unmark its transactions, issue and view its
     documents. The IDs are those the code-behind uses. --%>
<div class="PMS_AV">
    <div id="divMessages" class="PMS_AV_Messages" runat="server"></div>
    <table class="PMS_AV_Account" cellpadding="2" cellspacing="0">
        <tr>
            <td class="PMS_AV_Label">Accounts</td>
            <td><ajax:ComboBox ID="ddlAccountTypes" runat="server" AutoPostBack="true" /></td>
            <td class="PMS_AV_Label">Account</td>
            <td><ajax:ComboBox ID="ddlAccounts" runat="server" AutoPostBack="true" /></td>
            <td class="PMS_AV_Label">Room</td>
            <td><asp:TextBox ID="tbRoomNumber" runat="server" ReadOnly="true" Columns="6" /></td>
            <td class="PMS_AV_Label">Balance</td>
            <td><asp:TextBox ID="tbTotalAmount" runat="server" ReadOnly="true" Columns="10" /></td>
        </tr>
    </table>
    <input type="hidden" id="tbRoomStayID" runat="server" />
    <input type="hidden" id="tbAccountID" runat="server" />
    <input type="hidden" id="tbEntityID" runat="server" />

    <div class="PMS_AV_Section">
        <asp:RadioButtonList ID="rblItemTypes" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" CssClass="PMS_AV_ItemTypes" />
        <span class="PMS_AV_Label">Department</span> <asp:DropDownList ID="ddlDepartments" runat="server" />
    </div>
    <table class="PMS_AV_Catalogue" cellpadding="0" cellspacing="0">
        <tr>
            <td valign="top">
                <div id="divProductsOrCreditsInfo" runat="server">
                    <div id="divProducts" runat="server"></div>
                </div>
                <div id="divPaymentsOrRefundsInfo" runat="server">
                    <div id="divPayments" runat="server"></div>
                    <div id="divPaymentsOrRefundsInfoDetails" class="PMS_AV_PaymentDetails" runat="server">
                        <table cellpadding="2" cellspacing="0">
                            <tr><td>Card</td><td><asp:DropDownList ID="ddlCardTypes" runat="server" /></td></tr>
                            <tr><td>Card holder</td><td><asp:TextBox ID="tbCardName" runat="server" /></td></tr>
                            <tr><td>Card number</td><td><asp:TextBox ID="tbCardNumber" runat="server" /></td></tr>
                            <tr><td>Expires</td><td><asp:TextBox ID="tbCardExpirationDate" runat="server" Columns="7" /></td></tr>
                            <tr><td>CVV</td><td><asp:TextBox ID="tbCardCVV" runat="server" Columns="4" /></td></tr>
                            <tr><td>Cheque of</td><td><asp:TextBox ID="tbCQName" runat="server" /></td></tr>
                            <tr><td>Cheque number</td><td><asp:TextBox ID="tbCQCode" runat="server" /></td></tr>
                            <tr><td>Bank account</td><td><asp:TextBox ID="tbCQAccountCode" runat="server" /></td></tr>
                            <tr><td>Bank code</td><td><asp:TextBox ID="tbCQBankCode" runat="server" /></td></tr>
                            <tr><td>Branch code</td><td><asp:TextBox ID="tbCQBranchCode" runat="server" /></td></tr>
                            <tr><td>Bank</td><td><asp:TextBox ID="tbCQBankName" runat="server" /></td></tr>
                            <tr><td>Cheque date</td><td><asp:TextBox ID="tbCQDate" runat="server" Columns="10" /></td></tr>
                            <tr><td>Notes</td><td><asp:TextBox ID="tbTransationNotes" runat="server" /></td></tr>
                        </table>
                    </div>
                </div>
            </td>
            <td valign="top" class="PMS_AV_BasketCell">
                <div id="divBasket" class="PMS_AV_Basket" runat="server"></div>
                <asp:Button ID="btnSaveToAccount" runat="server" CssClass="PMS_AV_Button" />
            </td>
        </tr>
    </table>

    <div class="PMS_AV_Section">
        <asp:ListView ID="lvTransactions" runat="server">
            <LayoutTemplate>
                <table class="PMS_AV_Transactions" cellpadding="2" cellspacing="0">
                    <tr>
                        <th></th><th>ID</th><th>Date</th><th>Description</th><th>Department</th><th>Q.</th>
                        <th>Price</th><th>Amount</th><th>Document</th>
                    </tr>
                    <tr id="itemPlaceholder" runat="server"></tr>
                </table>
                <asp:DataPager ID="lvTransactionsDataPager1" runat="server" PageSize="10">
                    <Fields><asp:NumericPagerField /></Fields>
                </asp:DataPager>
            </LayoutTemplate>
            <ItemTemplate>
                <tr>
                    <td>
                        <asp:HiddenField ID="TransactionID" runat="server" Value='<%# Eval("AccountTrxID") %>' />
                        <asp:CheckBox ID="TransactionSelector" runat="server" />
                    </td>
                    <td><%# Eval("AccountTrxID") %></td>
                    <td><%# Eval("TransactionDate", "{0:d}") %></td>
                    <td><%# HttpUtility.HtmlEncode((string)Eval("Description")) %></td>
                    <td><%# HttpUtility.HtmlEncode((string)Eval("Department")) %></td>
                    <td class="PMS_AV_Number"><%# Eval("Quantity") %></td>
                    <td class="PMS_AV_Number"><%# Eval("UnitAmount", "{0:N2}") %></td>
                    <td class="PMS_AV_Number"><%# Eval("Amount", "{0:N2}") %></td>
                    <td><%# HttpUtility.HtmlEncode((string)Eval("ReconciliationCode")) %></td>
                </tr>
            </ItemTemplate>
            <EmptyDataTemplate><div class="PMS_AV_Empty">No transactions.</div></EmptyDataTemplate>
        </asp:ListView>
        <span class="PMS_AV_Label">Account</span> <asp:TextBox ID="tbTargetAccountID" runat="server" Columns="6" />
        <asp:Button ID="btnTransferTransactionsToAccount" runat="server" CssClass="PMS_AV_Button" />
        <asp:Button ID="btnUnMarkTransactions" runat="server" CssClass="PMS_AV_Button" />
    </div>

    <div id="divViewDocs" class="PMS_AV_Section" runat="server">
        <span class="PMS_AV_Label">Documents</span> <asp:DropDownList ID="ddlDocuments" runat="server" />
        <asp:Button ID="btnViewDocument" runat="server" CssClass="PMS_AV_Button" />
    </div>
    <div id="divCreateDocs" class="PMS_AV_Section" runat="server">
        <table cellpadding="2" cellspacing="0">
            <tr>
                <td class="PMS_AV_Label">Guest</td>
                <td><asp:TextBox ID="tbDocAccountEntityID" runat="server" Columns="6" /> <asp:TextBox ID="tbDocAccountEntityName" runat="server" /></td>
                <td class="PMS_AV_Label">Payer</td>
                <td><asp:TextBox ID="tbDocPayerEntityID" runat="server" Columns="6" /> <asp:TextBox ID="tbDocPayerEntityName" runat="server" /></td>
            </tr>
            <tr>
                <td class="PMS_AV_Label">Terms</td>
                <td><asp:TextBox ID="tbDocTerms" runat="server" /></td>
                <td class="PMS_AV_Label">Notes</td>
                <td><asp:TextBox ID="tbDocNotes" runat="server" /></td>
            </tr>
        </table>
        <input type="submit" id="btnCreateDocumentInvoiceDraft" value="Invoice draft" class="PMS_AV_Button" runat="server" />
        <input type="submit" id="btnCreateDocumentInvoiceFinal" value="Invoice" class="PMS_AV_Button" runat="server" />
        <input type="submit" id="btnCreateDocumentReceipt" value="Receipt" class="PMS_AV_Button" runat="server" />
        <input type="submit" id="btnCreateDocumentInvoiceReceipt" value="Invoice-receipt" class="PMS_AV_Button" runat="server" />
        <input type="submit" id="btnCreateDocumentCreditNote" value="Credit note" class="PMS_AV_Button" runat="server" />
        <input type="submit" id="btnCreateDocumentRefundNote" value="Refund note" class="PMS_AV_Button" runat="server" />
        <input type="submit" id="btnCreateDocumentCreditRefundNote" value="Credit and refund note" class="PMS_AV_Button" runat="server" />
    </div>
</div>
