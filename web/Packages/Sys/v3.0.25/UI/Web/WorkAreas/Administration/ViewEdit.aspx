<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.ViewEdit" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%-- The view editor (WorkAreaEdit's Edit buttons, a view header's Configure button, the designers:
     ViewEdit.aspx?aid=&waid=&wvid=): the view's name, its titles per culture, template, the parts it shows, its size,
     its help document and the rights of the roles (AuthorizationControl with the rights of views). --%>
<asp:Content ID="ContentViewEdit" ContentPlaceHolderID="c1" runat="server">
<div class="CSS_T">
    <asp:Label ID="lblHeader" runat="server" Font-Bold="true" />
    <asp:Panel ID="Messages" runat="server" CssClass="CSS_T" />
    <div class="SYS_Buttons"><asp:PlaceHolder ID="placeHolderButtons" runat="server" /></div>
</div>
<table id="tableProperties" runat="server" class="CSS_T">
    <tr><td><asp:Label ID="lblWorkAreaViewID" runat="server" /></td><td><asp:TextBox ID="tbWorkAreaViewID" runat="server" Columns="10" /></td></tr>
    <tr><td><asp:Label ID="lblWorkAreaID" runat="server" /></td><td><asp:TextBox ID="tbWorkAreaID" runat="server" Columns="10" /></td></tr>
    <tr><td><asp:Label ID="lblViewName" runat="server" /></td><td><asp:TextBox ID="tbViewName" runat="server" Columns="40" /></td></tr>
    <tr><td valign="top"><asp:Label ID="lblTitles" runat="server" /></td><td><asp:Panel ID="panelTitleLocalization" runat="server" /></td></tr>
    <tr><td><asp:Label ID="lblViewTemplate" runat="server" /></td><td><asp:DropDownList ID="ddlViewTemplates" runat="server" /></td></tr>
    <tr><td></td><td>
        <asp:CheckBox ID="cbShowHeader" runat="server" /><br />
        <asp:CheckBox ID="cbShowHeaderTitle" runat="server" /><br />
        <asp:CheckBox ID="cbShowBody" runat="server" /><br />
        <asp:CheckBox ID="cbShowFooter" runat="server" /><br />
        <asp:CheckBox ID="cbShowPrint" runat="server" /><br />
        <asp:CheckBox ID="cbShowMove" runat="server" /><br />
        <asp:CheckBox ID="cbShowHelp" runat="server" /></td></tr>
    <tr><td><asp:Label ID="lblWidth" runat="server" /></td><td><asp:TextBox ID="tbWidth" runat="server" Columns="6" /></td></tr>
    <tr><td><asp:Label ID="lblHeight" runat="server" /></td><td><asp:TextBox ID="tbHeight" runat="server" Columns="6" /></td></tr>
    <tr><td><asp:Label ID="lblDocID" runat="server" /></td><td><asp:TextBox ID="tbDocID" runat="server" Columns="40" /></td></tr>
    <tr><td><asp:Label ID="lblDocPath" runat="server" /></td><td><asp:TextBox ID="tbDocPath" runat="server" Columns="40" /></td></tr>
    <tr><td valign="top"><asp:Label ID="lblRoles" runat="server" /></td>
        <td><sv:AuthorizationControl ID="AuthorizationControl" runat="server" ObjectType="VIEW" /></td></tr>
</table>
</asp:Content>
