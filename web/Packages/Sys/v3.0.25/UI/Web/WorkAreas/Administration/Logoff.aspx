<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.Logoff" %>
<%-- Sign out (MenuSystem's link): UserManager.SignOut, then back to the application's start page. --%>
