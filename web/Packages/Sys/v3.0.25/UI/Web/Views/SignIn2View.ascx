<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.Views.SignIn2View" %>
<%-- Sign in and sign up side by side: the sign-in half with remember-me and the recover-password link, the sign-up
     half (e-mail, passwords, name, country, city, the terms; SignUp_1_collectdata.xml). The expand links are the
     headers of the halves. --%>
<table class="CSS_T">
    <tr>
        <td style="vertical-align:top;padding-right:20px;">
            <div id="divSignIn" runat="server">
                <h2><asp:HyperLink ID="lnkSignInExpandControl" runat="server"><asp:Label ID="lblSignInHeader" runat="server" /></asp:HyperLink>
                    <asp:HyperLink ID="lnkSignInHelpExpandControl" runat="server" /></h2>
                <asp:Panel ID="panelSignIn" runat="server" DefaultButton="btnSignIn">
                <table>
                    <tr>
                        <td><asp:Label ID="lblSignInID" runat="server" /></td>
                        <td><asp:TextBox ID="tbSignInID" runat="server" MaxLength="100" Columns="25" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblSignInPassword" runat="server" /></td>
                        <td><asp:TextBox ID="tbSignInPassword" runat="server" TextMode="Password" Columns="25" /></td>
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
                        <td colspan="2"><asp:Label ID="lblSignInMessages" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
                    </tr>
                </table>
                </asp:Panel>
                <table id="tableSignInRecoverPassord" runat="server">
                    <tr><td><asp:HyperLink ID="btnSignInForgotPassword" runat="server" /></td></tr>
                </table>
            </div>
        </td>
        <td style="vertical-align:top;">
            <div id="divSignUp" runat="server">
                <h2><asp:HyperLink ID="lnkSignUpExpandControl" runat="server"><asp:Label ID="lblSignUpHeader" runat="server" /></asp:HyperLink>
                    <asp:HyperLink ID="lnkSignUpHelpExpandControl" runat="server" /></h2>
                <div id="divSignUpMessages" class="CSS_WARNING" runat="server"></div>
                <asp:Panel ID="panelSignUp" runat="server" DefaultButton="btnSignUp">
                <table id="tableSignUp" runat="server">
                    <tr>
                        <td><asp:Label ID="lblSignUpEmail" runat="server" /></td>
                        <td><asp:TextBox ID="tbSignUpEmail" runat="server" MaxLength="100" Columns="25" /></td>
                        <td><asp:Label ID="lblSignUpEmailVal" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblSignUpPassword1" runat="server" /></td>
                        <td><asp:TextBox ID="tbSignUpPassword1" runat="server" TextMode="Password" MaxLength="100" Columns="25" /></td>
                        <td><asp:Label ID="lblSignUpPassword1Val" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblSignUpPassword2" runat="server" /></td>
                        <td><asp:TextBox ID="tbSignUpPassword2" runat="server" TextMode="Password" MaxLength="100" Columns="25" /></td>
                        <td><asp:Label ID="lblSignUpPassword2Val" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblSignUpName" runat="server" /></td>
                        <td><asp:TextBox ID="tbSignUpName" runat="server" MaxLength="100" Columns="25" /></td>
                        <td><asp:Label ID="lblSignUpNameVal" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblSignUpCountry" runat="server" /></td>
                        <td><asp:DropDownList ID="ddlSignUpCountry" runat="server" /></td>
                        <td></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblSignUpCity" runat="server" /></td>
                        <td><asp:TextBox ID="tbSignUpCity" runat="server" MaxLength="100" Columns="25" /></td>
                        <td><asp:Label ID="lblSignUpCityVal" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></td>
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
            </div>
        </td>
    </tr>
</table>
