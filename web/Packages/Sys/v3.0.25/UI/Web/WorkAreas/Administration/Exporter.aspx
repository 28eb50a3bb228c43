<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.Exporter" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%-- Database export (administrators): the tables and views of a package's database in Grid1 (a check box
     CheckRow, then the name and the type, the cells the page reads by position), exported as data (CSV, SQL
     text, XML), configurations or scripts; the whole database as a script or as data. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="c1" runat="server">
    <asp:Label ID="lblMessage" runat="server" CssClass="SYS_Message" />
    <table class="CSS_T" cellpadding="2" cellspacing="2">
        <tr>
            <td valign="top"><asp:RadioButtonList ID="rblPackages" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" /></td>
        </tr>
        <tr>
            <td valign="top">
                <asp:Label ID="lblTableOwner" runat="server" Text="Table owner" /> <asp:TextBox ID="tbTableOwner" runat="server" Width="60px" />
                <asp:Label ID="lblViewOwner" runat="server" Text="View owner" /> <asp:TextBox ID="tbViewOwner" runat="server" Width="60px" />
                <asp:Label ID="lblStoredProcedureOwner" runat="server" Text="Procedure owner" /> <asp:TextBox ID="tbStoredProcedureOwner" runat="server" Width="60px" />
            </td>
        </tr>
        <tr>
            <td valign="top">
                <asp:CheckBox ID="cbScriptDrops" runat="server" Text="Script drops" />
                <asp:CheckBox ID="cbDropData" runat="server" Text="Delete data" />
                <asp:CheckBox ID="cbGenerateInserts" runat="server" Text="Generate inserts" Checked="true" />
                <asp:CheckBox ID="cbGenerateForSQL2000" runat="server" Text="SQL 2000" />
                <asp:Button ID="btnExportScript" runat="server" Text="Export database script" />
                <asp:Button ID="btnExportData" runat="server" Text="Export database data" />
                <asp:Button ID="btnExportPackage" runat="server" Text="Export package" />
            </td>
        </tr>
        <tr>
            <td valign="top">
                <asp:Label ID="lblExportFileTypes" runat="server" />
                <asp:Label ID="lblExportDataType" runat="server" /> <asp:RadioButtonList ID="rblExportDataType" runat="server" RepeatDirection="Horizontal" />
                <asp:Label ID="lblCSVSeparator" runat="server" /> <asp:RadioButtonList ID="rblCSVSeparator" runat="server" RepeatDirection="Horizontal" />
                File split size <asp:TextBox ID="tbFileSplitSize" runat="server" Text="2000000" Width="80px" />
                <asp:Button ID="btnExport" runat="server" />
            </td>
        </tr>
        <tr>
            <td valign="top">
                <asp:Label ID="lblSelection" runat="server" Text="Selection" />
                <asp:DropDownList ID="ddlSelection" runat="server" AutoPostBack="true" />
                <asp:Label ID="lblLastSelectionTitle" runat="server" Text="Last selection:" /> <asp:Label ID="lblLastSelection" runat="server" />
            </td>
        </tr>
        <tr>
            <td valign="top">
                <x:XGrid ID="Grid1" runat="server" AutoGenerateColumns="false">
                    <Columns>
                        <asp:TemplateField><ItemTemplate><asp:CheckBox ID="CheckRow" runat="server" /></ItemTemplate></asp:TemplateField>
                        <asp:BoundField DataField="Name" HeaderText="Name" />
                        <asp:BoundField DataField="Type" HeaderText="Type" />
                    </Columns>
                </x:XGrid>
                <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
            </td>
        </tr>
    </table>
</asp:Content>
