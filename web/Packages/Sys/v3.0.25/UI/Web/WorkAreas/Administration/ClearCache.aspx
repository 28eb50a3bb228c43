<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.ClearCache" %>
<%-- MenuSystem's "Clear cache" link: for administrators, CacheManager.ClearAll, then back to the calling page; anyone
     else is refused. --%>
