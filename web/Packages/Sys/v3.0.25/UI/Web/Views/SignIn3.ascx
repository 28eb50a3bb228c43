<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.Views.SignInExpressView" %>
<%-- The compact sign-in that WorkPage.GetNotAuthorizedTable shows where a work area or view needs a signed-in
     user. --%>
<asp:Panel ID="panelSignIn" runat="server" DefaultButton="btnSignIn">
<table class="CSS_T">
    <tr>
        <td><asp:Label ID="lblID" runat="server" AssociatedControlID="tbID" /></td>
        <td><asp:TextBox ID="tbID" runat="server" MaxLength="100" Columns="20" /></td>
        <td><asp:Label ID="lblPassword" runat="server" AssociatedControlID="tbPassword" /></td>
        <td><asp:TextBox ID="tbPassword" runat="server" TextMode="Password" Columns="20" /></td>
        <td><asp:CheckBox ID="cbRememberSignIn" runat="server" /></td>
        <td><asp:Button ID="btnSignIn" runat="server" /></td>
    </tr>
    <tr>
        <td colspan="6"><asp:Label ID="lblMessages" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
    </tr>
</table>
</asp:Panel>
