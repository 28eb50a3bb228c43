<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.SideBar" %>
<%-- The user's side bar (SylaVan.Helpers.XView.URL_WebService_SideBar, opened by the XViews.SideBar control): the
     events calendar (the user's events and the ConfigData ones "date#bold#forecolor#backcolor#tooltip#text;..."),
     the messages, the favorites and the last actions of the user profile; each panel opens and closes with its
     button and stays so in the profile. --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Side bar</title></head>
<body>
    <div id="PageHeader" runat="server"></div>
    <form id="form1" runat="server">
        <div id="PageBody" runat="server" class="CSS_T">
            <table id="tableSideBar" runat="server" cellpadding="0" cellspacing="0">
                <tr><td>
                    <table id="tableEvents" runat="server" cellpadding="2" cellspacing="0">
                        <tr>
                            <td><asp:Image ID="imgEvents" runat="server" /></td>
                            <td style="width:100%"><asp:Label ID="lblCalendarEvents" runat="server" Font-Bold="true" /></td>
                            <td><asp:LinkButton ID="btnEvents" runat="server" /></td>
                        </tr>
                    </table>
                    <asp:Calendar ID="calendarEvents" runat="server" Width="130px" Font-Size="8pt" />
                </td></tr>
                <tr><td>
                    <table id="tableMessages" runat="server" cellpadding="2" cellspacing="0">
                        <tr>
                            <td><asp:Image ID="imgMessages" runat="server" /></td>
                            <td style="width:100%"><asp:Label ID="lblMessages" runat="server" Font-Bold="true" /></td>
                            <td><asp:LinkButton ID="btnMessages" runat="server" /></td>
                        </tr>
                    </table>
                    <asp:GridView ID="gvwMessages" runat="server" AutoGenerateColumns="false" ShowHeader="false" GridLines="None" Width="130px">
                        <Columns>
                            <asp:HyperLinkField DataTextField="ShortMessage" DataNavigateUrlFields="Url" />
                            <asp:ButtonField CommandName="DeleteMessage" Text="x" />
                        </Columns>
                    </asp:GridView>
                </td></tr>
                <tr><td>
                    <table id="tableFavorites" runat="server" cellpadding="2" cellspacing="0">
                        <tr>
                            <td><asp:Image ID="imgFavorites" runat="server" /></td>
                            <td style="width:100%"><asp:Label ID="lblFavorites" runat="server" Font-Bold="true" /></td>
                            <td><asp:LinkButton ID="btnFavorites" runat="server" /></td>
                        </tr>
                    </table>
                    <asp:GridView ID="gvwFavorites" runat="server" AutoGenerateColumns="false" ShowHeader="false" GridLines="None" Width="130px">
                        <Columns>
                            <asp:TemplateField>
                                <ItemTemplate><asp:HyperLink ID="lnkFavorite" runat="server" Text='<%# Eval("Name") %>' NavigateUrl='<%# Eval("Url") %>' Target="_top" /></ItemTemplate>
                                <EditItemTemplate> <asp:TextBox ID="tbFavorite" runat="server" Text='<%# Eval("Name") %>' Width="90px" /></EditItemTemplate>
                            </asp:TemplateField>
                            <asp:CommandField ShowEditButton="true" ShowDeleteButton="true" EditText="e" DeleteText="x" UpdateText="ok" CancelText="-" />
                        </Columns>
                    </asp:GridView>
                </td></tr>
                <tr><td>
                    <table id="tableLastActions" runat="server" cellpadding="2" cellspacing="0">
                        <tr>
                            <td><asp:Image ID="imgLastActions" runat="server" /></td>
                            <td style="width:100%"><asp:Label ID="lblLastActions" runat="server" Font-Bold="true" /></td>
                            <td><asp:LinkButton ID="btnLastActions" runat="server" /></td>
                        </tr>
                    </table>
                    <asp:GridView ID="gvwLastActions" runat="server" AutoGenerateColumns="false" ShowHeader="false" GridLines="None" Width="130px">
                        <Columns>
                            <asp:HyperLinkField DataTextField="ShortName" DataNavigateUrlFields="Url" Target="_top" />
                            <asp:ButtonField CommandName="AddFavorite" Text="+" />
                        </Columns>
                    </asp:GridView>
                </td></tr>
            </table>
        </div>
    </form>
    <div id="PageFooter" runat="server"></div>
</body>
</html>
