<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.Report" %>
<%-- The report of an XView's report region (XViews/Reports/ReportManager, OpenPDF of the report's ExtraConfigs):
     streams the rendered report that the region put in the session under rptID, once. --%>
