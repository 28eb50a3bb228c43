<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.Update" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%-- Package updates: the updates that the master service (Master.asmx) offers for the installed packages;
     the update button runs them from the browser (ClientScripts/updater.js), which shows the progress in
     Messages. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="c1" runat="server">
    <asp:Label ID="lblHeader" runat="server" Text="Updates" CssClass="SYS_Header" /><br />
    <asp:Label ID="lblNewUpdates" runat="server" />
    <asp:Panel ID="Messages" runat="server" CssClass="SYS_Messages" />
    <asp:Label ID="lblUpdateMessage" runat="server" />
    <asp:CheckBox ID="cbCheckAgain" runat="server" AutoPostBack="true" Text="Check for updates automatically" /><br />
    <asp:Button ID="btnUpdate" runat="server" Text="Update" />
    <asp:Button ID="btnExit" runat="server" Text="Exit" />
    <asp:Label ID="lblUpdateMessageFooter" runat="server" />
</asp:Content>
