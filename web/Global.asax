<%@ Application Language="C#" Inherits="SylaVan.Core.Web.Global" %>
