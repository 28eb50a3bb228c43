<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Views.ContentView" %>
<%-- A content view: the view's stored html (spSys_GetViewData) in the culture, put into ContentHolder. --%>
<asp:PlaceHolder ID="ContentHolder" runat="server"></asp:PlaceHolder>
