<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Views.XView" %>
<%-- A view of a view document (the work area view's ConfigPath): its messages, then its search, grid, form and
     report regions (XViews.Region reads the document's region of that RegionID). --%>
<asp:Panel ID="Messages" runat="server" />
<div id="XViewContainer" runat="server" class="SYS_XView">
    <table cellpadding="0" cellspacing="0" width="100%">
        <tr><td id="SearchArea1" runat="server"><x:Region ID="RegionSearch1" runat="server" RegionID="Search1" /></td></tr>
        <tr><td id="GridArea1" runat="server"><x:Region ID="RegionGrid1" runat="server" RegionID="Grid1" /></td></tr>
        <tr><td id="FormArea1" runat="server"><x:Region ID="RegionForm1" runat="server" RegionID="Form1" /></td></tr>
        <tr><td id="ReportArea1" runat="server"><x:Region ID="RegionReport1" runat="server" RegionID="Report1" /></td></tr>
    </table>
</div>
