<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.Views.SignUpCRMView" %>
<%-- Sign-up of a CRM account: e-mail, passwords, business name, category and country, the terms (SignUp_1_collectdata_crm_prd.xml). --%>
<h2><asp:Label ID="lblSignUpHeader" runat="server" /></h2>
<div id="divSignUpMessages" class="CSS_WARNING" runat="server"></div>
<asp:Panel ID="panelSignUp" runat="server" DefaultButton="btnSignUp">
<table class="CSS_T">
    <tr>
        <td><asp:Label ID="lblSignUpEmail" runat="server" /></td>
        <td><asp:TextBox ID="tbSignUpEmail" runat="server" MaxLength="100" Columns="30" /></td>
        <td><asp:Label ID="lblSignUpEmailVal" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblSignUpPassword1" runat="server" /></td>
        <td><asp:TextBox ID="tbSignUpPassword1" runat="server" MaxLength="100" Columns="30" TextMode="Password" /></td>
        <td><asp:Label ID="lblSignUpPassword1Val" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblSignUpPassword2" runat="server" /></td>
        <td><asp:TextBox ID="tbSignUpPassword2" runat="server" MaxLength="100" Columns="30" TextMode="Password" /></td>
        <td><asp:Label ID="lblSignUpPassword2Val" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblSignUpName" runat="server" /></td>
        <td><asp:TextBox ID="tbSignUpName" runat="server" MaxLength="100" Columns="30" /></td>
        <td><asp:Label ID="lblSignUpNameVal" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblSignUpCategory" runat="server" /></td>
        <td><asp:DropDownList ID="ddlSignUpCategory" runat="server" /></td>
        <td><asp:Label ID="lblSignUpCategoryVal" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblSignUpCountry" runat="server" /></td>
        <td><asp:DropDownList ID="ddlSignUpCountry" runat="server" /></td>
        <td><asp:Label ID="lblSignUpCountryVal" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
    </tr>
    <tr>
        <td><asp:Label ID="lblSignUpTerms" runat="server" /></td>
        <td><asp:Label ID="lblSignUpTermsDescription" runat="server" /><br /><asp:CheckBox ID="cbSignUpAcceptTerms" runat="server" /></td>
        <td><asp:Label ID="lblSignUpAcceptTermsVal" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
    </tr>
    <tr>
        <td></td>
        <td><asp:Button ID="btnSignUp" runat="server" /></td>
        <td></td>
    </tr>
</table>
</asp:Panel>
