<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.Grid" %>
<%-- The grid service (SylaVan.Helpers.XView.URL_WebService_Grid): builds the view of the work area view wvid in
     workAreaContainer, runs the grid region's service with the posted values of the calling page's view and
     answers with "pager$#-#$fixcols$#-#$rawdata$#-#$html" (XView.js, XGrid.Refresh). --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Grid</title></head>
<body>
    <form id="form1" runat="server">
        <asp:PlaceHolder ID="workAreaContainer" runat="server"></asp:PlaceHolder>
    </form>
</body>
</html>
