<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.Views.SignInView" %>
<%-- The sign-in view: user name or e-mail and password, remember-me; the recover-password and sign-up links
     (tableRecoverPassord, tableSignUp) as the module's ShowRecoverPassword/ShowSignUp say. --%>
<asp:Panel ID="panelSignIn" runat="server" DefaultButton="btnSignIn">
<table class="CSS_T">
    <tr>
        <td><asp:Label ID="lblID" runat="server" AssociatedControlID="tbID" /></td>
        <td><asp:TextBox ID="tbID" runat="server" MaxLength="100" Columns="30" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblPassword" runat="server" AssociatedControlID="tbPassword" /></td>
        <td><asp:TextBox ID="tbPassword" runat="server" TextMode="Password" Columns="30" /></td>
    </tr>
    <tr>
        <td></td>
        <td><asp:CheckBox ID="cbRememberSignIn" runat="server" /></td>
    </tr>
    <tr>
        <td></td>
        <td><asp:Button ID="btnSignIn" runat="server" /></td>
    </tr>
    <tr>
        <td colspan="2"><asp:Label ID="lblMessages" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
    </tr>
</table>
</asp:Panel>
<table id="tableRecoverPassord" class="CSS_T" runat="server">
    <tr><td><asp:HyperLink ID="btnForgotPassword" runat="server" /></td></tr>
</table>
<table id="tableSignUp" class="CSS_T" runat="server">
    <tr><td><asp:HyperLink ID="btnSignUp" runat="server" /></td></tr>
</table>
