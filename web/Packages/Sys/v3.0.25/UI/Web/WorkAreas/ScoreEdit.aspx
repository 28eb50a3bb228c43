<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.ScoreEdit" %>
<%-- The score of an application, work area, view or object (SylaVan.Helpers.XView.URL_WebService_ScoreEdit, opened
     by the Score control for a signed-in user): yes or no with a comment, saved by Application.SaveScore and mailed
     to the staff (SystemManager.SendMail) when it names a TargetApplicationID. --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Score</title></head>
<body>
    <div id="PageHeader" runat="server"></div>
    <form id="form1" runat="server">
        <div id="PageBody" runat="server" class="CSS_T">
            <p><asp:Label ID="lblScoresLevel" runat="server" Font-Bold="true" /></p>
            <p><asp:Label ID="lblScoresHelper" runat="server" /></p>
            <p><asp:Label ID="lblScoreComments" runat="server" Font-Bold="true" /></p>
            <asp:TextBox ID="tbScoreComments" runat="server" TextMode="MultiLine" Rows="4" Columns="40" />
            <p>
                <asp:LinkButton ID="btnScoreYes" runat="server" />
                &nbsp;
                <asp:LinkButton ID="btnScoreNo" runat="server" />
            </p>
        </div>
    </form>
    <div id="PageFooter" runat="server"></div>
</body>
</html>
