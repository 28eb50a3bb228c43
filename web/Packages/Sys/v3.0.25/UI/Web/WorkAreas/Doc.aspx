<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.Doc" %>
<%-- The documentation of a configuration document (SylaVan.Helpers.XView.URL_WebService_Documentation, opened by
     the Help control, a view header's help button and the doc images of the XViews' fields, field sets and
     operation sets): the text of the culture of the Documentation DocID of the document DocPath in panelDoc; the
     work area's documentation (DocSource, DocCulture) otherwise. --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Help</title></head>
<body>
    <div id="PageHeader" runat="server"></div>
    <form id="form1" runat="server">
        <div id="PageBody" runat="server" class="CSS_T">
            <asp:Panel ID="panelDoc" runat="server"></asp:Panel>
            <asp:ImageButton ID="btnExit" runat="server" AlternateText="Close" OnClientClick="window.close();return false;" />
        </div>
    </form>
    <div id="PageFooter" runat="server"></div>
</body>
</html>
