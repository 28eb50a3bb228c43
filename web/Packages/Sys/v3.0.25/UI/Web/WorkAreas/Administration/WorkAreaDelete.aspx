<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.WorkAreaDelete" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%-- Deletes the work area of waid (an application's own work area, for a user with the right P on it) after the
     confirmation button; the cancel button goes back (to widr when given). --%>
<asp:Content ID="ContentDelete" ContentPlaceHolderID="c1" runat="server">
<asp:Label ID="lblHeader" runat="server" Font-Bold="true" CssClass="CSS_T" />
<asp:Panel ID="Messages" runat="server" CssClass="CSS_T" />
<table class="CSS_T">
    <tr><td><asp:Label ID="lblWorkAreaID" runat="server" /></td><td><asp:TextBox ID="tbWorkAreaID" runat="server" Columns="10" /></td></tr>
    <tr><td><asp:Label ID="lblParentWorkAreaID" runat="server" /></td><td><asp:TextBox ID="tbParentWorkAreaID" runat="server" Columns="10" /></td></tr>
    <tr><td><asp:Label ID="lblWorkAreaName" runat="server" /></td><td><asp:TextBox ID="tbWorkAreaName" runat="server" Columns="40" /></td></tr>
</table>
<div class="CSS_T"><asp:PlaceHolder ID="placeHolderButtons" runat="server" /></div>
</asp:Content>
