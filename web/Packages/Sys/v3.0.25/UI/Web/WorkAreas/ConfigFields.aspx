<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.ConfigFields" %>
<%-- The fields of a form region with dynamic fields (SylaVan.Helpers.XView.URL_WebService_ConfigFields, opened by
     FormManager's field set button): the region's dynamic fields of a field set (ConfigPath, FieldGroupID,
     FieldSetID) to edit or delete in gvwFields, whose cells are in the order that ConfigFields reads them when a
     row is saved, and a new field to add. --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Fields</title></head>
<body>
    <div id="PageHeader" runat="server"></div>
    <form id="form1" runat="server">
        <div id="PageBody" runat="server" class="CSS_T">
            <h3><asp:Label ID="lblHeader" runat="server" /></h3>
            <asp:GridView ID="gvwFields" runat="server" AutoGenerateColumns="false" CssClass="CSS_T" CellPadding="2">
                <Columns>
                    <asp:CommandField ShowEditButton="true" />
                    <asp:CommandField ShowDeleteButton="true" />
                    <asp:BoundField DataField="HeaderTextDefault" HeaderText="Text" />
                    <asp:TemplateField HeaderText="Order">
                        <ItemTemplate><%# Eval("Order") %></ItemTemplate>
                        <EditItemTemplate> <asp:TextBox ID="tbFieldOrder" runat="server" Width="40px" Text='<%# Eval("Order") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Top">
                        <ItemTemplate><%# Eval("Style.Header.Top") %></ItemTemplate>
                        <EditItemTemplate><asp:CheckBox ID="cbTop" runat="server" Checked='<%# (bool?)Eval("Style.Header.Top") == true %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="List">
                        <EditItemTemplate> <asp:TextBox ID="tbList" runat="server" /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Multi-line">
                        <ItemTemplate><%# Eval("Style.Body.MultiLine") %></ItemTemplate>
                        <EditItemTemplate><asp:CheckBox ID="cbMultiLine" runat="server" Checked='<%# (bool?)Eval("Style.Body.MultiLine") == true %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="New line">
                        <ItemTemplate><%# Eval("Style.Table.NewLine") %></ItemTemplate>
                        <EditItemTemplate> <asp:CheckBox ID="cbFieldNewLine" runat="server" Checked='<%# (bool?)Eval("Style.Table.NewLine") == true %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Header style">
                        <ItemTemplate><%# Eval("Style.Header.CustomStyle") %></ItemTemplate>
                        <EditItemTemplate> <asp:TextBox ID="tbFieldHeaderStyle" runat="server" Text='<%# Eval("Style.Header.CustomStyle") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Body style">
                        <ItemTemplate><%# Eval("Style.Body.CustomStyle") %></ItemTemplate>
                        <EditItemTemplate> <asp:TextBox ID="tbFieldBodyStyle" runat="server" Text='<%# Eval("Style.Body.CustomStyle") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Rows">
                        <ItemTemplate><%# Eval("Style.Body.MultiLineRows") %></ItemTemplate>
                        <EditItemTemplate> <asp:TextBox ID="tbRows" runat="server" Width="30px" Text='<%# Eval("Style.Body.MultiLineRows") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Columns">
                        <ItemTemplate><%# Eval("Style.Table.ColumnSpan") %></ItemTemplate>
                        <EditItemTemplate> <asp:TextBox ID="tbFieldColSpan" runat="server" Width="30px" Text='<%# Eval("Style.Table.ColumnSpan") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Type">
                        <ItemTemplate><%# Eval("Type") %></ItemTemplate>
                        <EditItemTemplate> <asp:DropDownList ID="ddlType" runat="server" SelectedValue='<%# Eval("Type") %>'>
                            <asp:ListItem Value="text" /><asp:ListItem Value="int" /><asp:ListItem Value="decimal" />
                            <asp:ListItem Value="shortdate" /><asp:ListItem Value="boolean" /><asp:ListItem Value="list" />
                        </asp:DropDownList></EditItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Row span">
                        <ItemTemplate><%# Eval("Style.Table.RowSpan") %></ItemTemplate>
                        <EditItemTemplate> <asp:TextBox ID="tbFieldRowSpan" runat="server" Width="30px" Text='<%# Eval("Style.Table.RowSpan") %>' /></EditItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
            <table class="CSS_T">
                <tr>
                    <td><asp:Label ID="lblTextDefault" runat="server" /></td><td><asp:TextBox ID="tbTextDefault" runat="server" /></td>
                    <td><asp:Label ID="lblOrder" runat="server" /></td><td><asp:TextBox ID="tbOrder" runat="server" Width="40px" /></td>
                    <td><asp:DropDownList ID="ddlFieldTypes" runat="server">
                        <asp:ListItem Value="text" /><asp:ListItem Value="int" /><asp:ListItem Value="decimal" />
                        <asp:ListItem Value="shortdate" /><asp:ListItem Value="boolean" /><asp:ListItem Value="list" />
                    </asp:DropDownList></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblHeaderStyle" runat="server" /></td><td><asp:TextBox ID="tbHeaderStyle" runat="server" /></td>
                    <td><asp:Label ID="lblBodyStyle" runat="server" /></td><td><asp:TextBox ID="tbBodyStyle" runat="server" /></td>
                    <td><asp:Label ID="lblHeaderTop" runat="server" /> <asp:CheckBox ID="cbHeaderTop" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblListData" runat="server" /></td><td><asp:TextBox ID="tbListData" runat="server" /></td>
                    <td><asp:Label ID="lblIsMultiLine" runat="server" /> <asp:CheckBox ID="cbIsMultiLine" runat="server" /></td>
                    <td><asp:Label ID="lblMultiLineRows" runat="server" /> <asp:TextBox ID="tbMultiLineRows" runat="server" Width="30px" /></td>
                    <td><asp:Label ID="lblNewLine" runat="server" /> <asp:CheckBox ID="cbNewLine" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblColSpan" runat="server" /></td><td><asp:TextBox ID="tbColSpan" runat="server" Width="30px" /></td>
                    <td><asp:Label ID="lblRowSpan" runat="server" /></td><td><asp:TextBox ID="tbRowSpan" runat="server" Width="30px" /></td>
                    <td><asp:LinkButton ID="btnAddField" runat="server" Text="+" /> <asp:LinkButton ID="btnRefresh" runat="server" Text="OK" /></td>
                </tr>
            </table>
        </div>
    </form>
    <div id="PageFooter" runat="server"></div>
</body>
</html>
