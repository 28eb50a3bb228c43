<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Views.ServiceView" %>
<%-- A service view: the code reads its setting CFG_WAV_SERVICE_TYPE (HOTELASP, SAASLIGHT, APP) and shows nothing of
     its own. --%>
