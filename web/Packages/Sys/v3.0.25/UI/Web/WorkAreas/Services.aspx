<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.Services" %>
<%-- The services of the XViews' operations (SylaVan.Helpers.XView.URL_WebService_Services, _$ServiceServerURL):
     runs the posted service with the posted fields of the calling view and answers with the ServiceResponse as
     XML (OperationManager.js). --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Services</title></head>
<body><form id="form1" runat="server"></form></body>
</html>
