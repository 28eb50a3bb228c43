<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.Views.ApplicationSelectorView" %>
<%-- Jumps to an application found by its domain, an e-mail or a user name (tbID) and its type. --%>
<asp:Panel ID="panelSelector" runat="server" DefaultButton="btnGo">
<table class="CSS_T">
    <tr>
        <td><asp:TextBox ID="tbID" runat="server" MaxLength="200" Columns="40" /></td>
        <td><asp:DropDownList ID="ddlApplicationTypes" runat="server" /></td>
        <td><asp:Button ID="btnGo" runat="server" Text="Go" /></td>
    </tr>
    <tr><td colspan="3"><asp:Label ID="lblHelp" runat="server" /></td></tr>
    <tr><td colspan="3"><asp:Label ID="lblMessages" runat="server" CssClass="CSS_WARNING" /></td></tr>
</table>
</asp:Panel>
