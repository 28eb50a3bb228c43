<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.GenerateConfigurations" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%-- Configuration generator (administrators): configuration documents (form, grid, report views and their
     tasks) for the tables and views checked in Grid1 (a check box CheckRow, then the name and the type, the
     cells the page reads by position), and base, search, manage and report work areas for one table. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="c1" runat="server">
    <asp:Label ID="lblMessage" runat="server" CssClass="SYS_Message" />
    <asp:RadioButtonList ID="rblPackages" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" />
    <table class="CSS_T" cellpadding="2" cellspacing="2">
        <tr><td><asp:Label ID="lblObjectName" runat="server" Text="Table or view" /></td>
            <td><asp:DropDownList ID="ddlObjectName" runat="server" DataTextField="Name" DataValueField="Name" /></td></tr>
        <tr><td><asp:Label ID="lblModuleID" runat="server" Text="Module" /></td>
            <td><asp:DropDownList ID="ddlModuleID" runat="server" DataTextField="Name" DataValueField="ID" /></td></tr>
        <tr><td><asp:Label ID="lblParentID" runat="server" Text="Parent work area" /></td>
            <td><asp:DropDownList ID="ddlParentID" runat="server" DataTextField="Description" DataValueField="ID" /></td></tr>
        <tr><td><asp:Label ID="lblWorkAreaName" runat="server" Text="Work area name" /></td>
            <td><asp:TextBox ID="tbWorkAreaName" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblMenuDescription1" runat="server" Text="Menu (en-US)" /></td>
            <td><asp:TextBox ID="tbMenuDescription1" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblDescription1" runat="server" Text="Description (en-US)" /></td>
            <td><asp:TextBox ID="tbDescription1" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblMenuDescription2" runat="server" Text="Menu (pt-PT)" /></td>
            <td><asp:TextBox ID="tbMenuDescription2" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblDescription2" runat="server" Text="Description (pt-PT)" /></td>
            <td><asp:TextBox ID="tbDescription2" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblPosition" runat="server" Text="Position" /></td>
            <td><asp:TextBox ID="tbPosition" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblConfigPath" runat="server" Text="Configuration folder" /></td>
            <td><asp:TextBox ID="tbConfigPath" runat="server" /></td></tr>
        <tr><td colspan="2">
            <asp:CheckBox ID="cbGenerateBaseWorkArea" runat="server" Checked="true" /><asp:Label ID="lblGenerateBaseWorkArea" runat="server" Text="Base work area" />
            <asp:CheckBox ID="cbGenerateSearchWorkArea" runat="server" Checked="true" /><asp:Label ID="lblGenerateSearchWorkArea" runat="server" Text="Search" />
            <asp:CheckBox ID="cbGenerateManageWorkArea" runat="server" Checked="true" /><asp:Label ID="lblGenerateManageWorkArea" runat="server" Text="Manage" />
            <asp:CheckBox ID="cbGenerateReportWorkArea" runat="server" /><asp:Label ID="lblGenerateReportWorkArea" runat="server" Text="Report" />
            <asp:CheckBox ID="cbSetButtonStyleLink" runat="server" /><asp:Label ID="lblSetButtonStyleLink" runat="server" Text="Link buttons" />
        </td></tr>
        <tr><td colspan="2"><asp:Button ID="btnGenerateWorkAreas" runat="server" Text="Generate work areas" /></td></tr>
    </table>
    <x:XGrid ID="Grid1" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:TemplateField><ItemTemplate><asp:CheckBox ID="CheckRow" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:BoundField DataField="Name" HeaderText="Name" />
            <asp:BoundField DataField="Type" HeaderText="Type" />
        </Columns>
    </x:XGrid>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
    <asp:Button ID="btnExport" runat="server" />
</asp:Content>
