<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Views.SiteMapView" %>
<%-- The site map: SiteMapView puts into SiteMapDiv a tree for each sibling of the default work area. --%>
<div id="SiteMapDiv" runat="server" class="SYS_SiteMap"></div>
