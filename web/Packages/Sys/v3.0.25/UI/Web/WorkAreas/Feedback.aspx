<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.Feedback" %>
<%-- The feedback form (SylaVan.Helpers.XView.URL_WebService_Feedback, opened by the Feedback control): a rating and
     a comment on the work area (wid, WorkAreaName) that btnSubmit mails through SystemManager.SendMail, then back to
     the page the form was opened from (ViewPath). --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Feedback</title></head>
<body>
    <div id="PageHeader" runat="server"></div>
    <form id="form1" runat="server">
        <div id="PageBody" runat="server" class="CSS_T">
            <p><asp:Label ID="lblRates" runat="server" Font-Bold="true" /></p>
            <asp:RadioButtonList ID="rblRates" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="1">1</asp:ListItem>
                <asp:ListItem Value="2">2</asp:ListItem>
                <asp:ListItem Value="3">3</asp:ListItem>
                <asp:ListItem Value="4">4</asp:ListItem>
                <asp:ListItem Value="5">5</asp:ListItem>
            </asp:RadioButtonList>
            <p><asp:Label ID="lblRatesDesc" runat="server" /></p>
            <p><asp:Label ID="lblCustomText" runat="server" Font-Bold="true" /></p>
            <asp:TextBox ID="tbCustomText" runat="server" TextMode="MultiLine" Rows="5" Columns="40" />
            <p><asp:LinkButton ID="btnSubmit" runat="server" /></p>
        </div>
    </form>
    <div id="PageFooter" runat="server"></div>
</body>
</html>
