<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.View" %>
<%-- A view alone (SylaVan.Helpers.XView.URL_WebService_View): the view named ViewName of the work area
     (ModuleName/WorkAreaName or wid), with its ConfigPath or ViewPath when given, in panelView; the XViews' links
     open their targets here in a new window. --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>View</title></head>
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
