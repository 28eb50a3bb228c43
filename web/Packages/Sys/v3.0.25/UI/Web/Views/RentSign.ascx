<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WebControls.RentSign" %>
<%-- Renting the work area of an XView (XView.OnInit loads it, at the path in lower case that the code writes, when the
     account's type rents the work area: web.config's SylaVan/Accounts): the account's balance and the page's price,
     renting it from the balance, and adding to the balance with PayPal's express checkout. --%>
<div class="CSS_T SYS_RentSign">
    Balance: <asp:Label ID="lblAccountBalance" runat="server" /> EUR &middot; price of this page a month:
    <asp:Label ID="lblWorkAreaCPM" runat="server" /> EUR &middot;
    <asp:LinkButton ID="btnRent" runat="server" Text="Rent this page" /> &middot;
    <asp:DropDownList ID="ddlSelectPayment" runat="server">
        <asp:ListItem Value="10">10 EUR</asp:ListItem>
        <asp:ListItem Value="20">20 EUR</asp:ListItem>
        <asp:ListItem Value="50">50 EUR</asp:ListItem>
    </asp:DropDownList>
    <asp:LinkButton ID="btnPayment" runat="server" Text="Add to the balance" />
    <div><asp:Label ID="lblMessages" runat="server" CssClass="CSS_WARNING" /></div>
    <div id="divConfirmPayment" runat="server">
        <asp:Label ID="lblConfirmPayment" runat="server" Text="Payment with PayPal:" />
        <asp:Label ID="lblIemNumber" runat="server" /> &middot; <asp:Label ID="lblItemName" runat="server" /> &middot;
        <asp:Label ID="lblItemDescription" runat="server" /> &middot; <asp:Label ID="lblItemTotal" runat="server" /> EUR
        <asp:LinkButton ID="btnConfirmPayment" runat="server" Text="Pay" />
    </div>
    <div id="divPaymentConfirmed" runat="server">
        <asp:Label ID="lblPaymentConfirmed" runat="server" Text="The payment is confirmed." />
    </div>
    <div id="divConfirmRenting" runat="server">
        Work area <asp:Label ID="lblConfirmRentingWorkAreaID" runat="server" />,
        <asp:Label ID="lblConfirmRentingPeriod" runat="server" />, <asp:Label ID="lblConfirmRentingCPM" runat="server" /> EUR;
        balance afterwards <asp:Label ID="lblConfirmRentingNewAccountBalance" runat="server" /> EUR
        <asp:LinkButton ID="btnConfirmRenting" runat="server" Text="Confirm" />
    </div>
</div>
