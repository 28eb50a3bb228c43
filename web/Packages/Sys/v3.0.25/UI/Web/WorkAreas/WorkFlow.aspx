<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.WorkFlow" %>
<%-- A workflow view alone: the view named ViewName of the work area, with its ConfigPath or ViewPath when given,
     in panelView (WorkAreas.WorkFlow). --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>WorkFlow</title></head>
<body>
    <div id="PageHeader" runat="server"></div>
    <form id="form1" runat="server">
        <div id="PageBody" runat="server">
            <asp:Panel ID="panelView" runat="server"></asp:Panel>
        </div>
    </form>
    <div id="PageFooter" runat="server"></div>
</body>
</html>
