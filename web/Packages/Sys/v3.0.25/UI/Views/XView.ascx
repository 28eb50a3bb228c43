<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Views.XView" %>
<%@ Register TagPrefix="x" Namespace="SylaVan.Core.Web.XGrids.RowMenu" Assembly="SylaVan.Core" %>
<%-- The XView: a data view that its configuration document (the work area view's ConfigPath) drives. Each area
     holds the region of that ID (XViews.Region); a region the view's document does not name stays hidden. The
     grid region holds the grid, its data source (set up by the grid's service), its row menu and the export
     buttons that Region.cs finds by ID. --%>
<asp:Panel ID="Messages" runat="server" CssClass="XV_Messages"></asp:Panel>
<div id="XViewContainer" runat="server" class="XV_Container">
    <table class="XV_Areas" cellpadding="0" cellspacing="0">
        <tr>
            <td id="SearchArea1" runat="server" class="XV_Area">
                <x:Region ID="Search1" runat="server" RegionID="Search1" />
            </td>
        </tr>
        <tr>
            <td id="GridArea1" runat="server" class="XV_Area">
                <x:Region ID="Grid1" runat="server" RegionID="Grid1" GridID="XGrid1" GridDataSourceID="SqlDataSource1" GridMenuID="RowMenu1">
                    <div class="XV_Exports">
                        <asp:LinkButton ID="btnExportToCSV" runat="server" CssClass="XV_Export" />
                        <asp:LinkButton ID="btnExportToExcel" runat="server" CssClass="XV_Export" />
                    </div>
                    <x:XGrid ID="XGrid1" runat="server" DataSourceID="SqlDataSource1" AutoGenerateColumns="true"
                        CssClass="XV_Grid" Visible="false" />
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"><SelectParameters></SelectParameters></asp:SqlDataSource>
                    <x:RowMenu ID="RowMenu1" runat="server" CssClass="XV_RowMenu" />
                </x:Region>
            </td>
        </tr>
        <tr>
            <td id="FormArea1" runat="server" class="XV_Area">
                <x:Region ID="Form1" runat="server" RegionID="Form1" />
            </td>
        </tr>
        <tr>
            <td id="ReportArea1" runat="server" class="XV_Area">
                <x:Region ID="Report1" runat="server" RegionID="Report1" ReportID="Report1" />
            </td>
        </tr>
    </table>
</div>
