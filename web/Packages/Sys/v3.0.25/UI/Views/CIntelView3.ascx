<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Views.CIntelView3" %>
<%-- The CIntel search view: the directory's matches of the query (spSys_SearchApplications4) followed by the
     search engines' hits (CIntelController over the engines' services).
     The query box (tbSearchQuery, btnSearch), the filters of the matches (lvFilters: Category1 with the
     Category1/Category2 pairs under it in lvChildFilters), the results (lvData) with their pagers (dpFilters, dpData,
     dpChildFilters) and the links to the next pages of the directory (divMoreLinks1/2). The code wires the pagers of
     lvData and lvFilters; lvChildFilters is bound from its filter's Childs. The items are read from Container.DataItem:
     a pager that resets to the first page binds the list again while it is binding, and Mono's Eval then finds no
     data item. --%>
<div class="CIS2">
    <div class="CIS2_Header"><asp:Label ID="lblHeader" runat="server" /></div>
    <div id="divQuery" runat="server" class="CIS2_Query">
        <asp:Label ID="lblSearchQuery" runat="server" AssociatedControlID="tbSearchQuery" />
        <asp:TextBox ID="tbSearchQuery" runat="server" CssClass="CIS2_Box" />
        <asp:Button ID="btnSearch" runat="server" CssClass="CIS2_Button" />
        <asp:LinkButton ID="btnLink1" runat="server" CssClass="CIS2_Link" />
    </div>
    <div id="divMoreLinks1" runat="server" class="CIS2_MoreLinks"></div>
    <table class="CIS2_Layout" cellpadding="0" cellspacing="0">
        <tr>
            <td class="CIS2_FiltersCell">
                <asp:ListView ID="lvFilters" runat="server">
                    <LayoutTemplate>
                        <ul class="CIS2_Filters"><asp:PlaceHolder ID="itemPlaceholder" runat="server" /></ul>
                    </LayoutTemplate>
                    <ItemTemplate>
                        <li>
                            <a class="CIS2_Filter" href="<%# DataBinder.Eval(Container.DataItem, "Url") %>" title="<%# Server.HtmlEncode((string)DataBinder.Eval(Container.DataItem, "Desc")) %>"><%# Server.HtmlEncode((string)DataBinder.Eval(Container.DataItem, "Title")) %></a>
                            <span class="CIS2_Count">(<%# DataBinder.Eval(Container.DataItem, "NumberOfResults1") %>)</span>
                            <asp:ListView ID="lvChildFilters" runat="server" DataSource='<%# DataBinder.Eval(Container.DataItem, "Childs") %>' OnPagePropertiesChanging="lvChildFilters_PagePropertiesChanging">
                                <LayoutTemplate>
                                    <ul class="CIS2_ChildFilters"><asp:PlaceHolder ID="itemPlaceholder" runat="server" /></ul>
                                    <asp:DataPager ID="dpChildFilters" runat="server" PageSize="5">
                                        <Fields><asp:NumericPagerField ButtonCount="5" /></Fields>
                                    </asp:DataPager>
                                </LayoutTemplate>
                                <ItemTemplate>
                                    <li><a class="CIS2_Filter" href="<%# DataBinder.Eval(Container.DataItem, "Url") %>"><%# Server.HtmlEncode((string)DataBinder.Eval(Container.DataItem, "Title")) %></a>
                                        <span class="CIS2_Count">(<%# DataBinder.Eval(Container.DataItem, "NumberOfResults1") %>)</span></li>
                                </ItemTemplate>
                            </asp:ListView>
                        </li>
                    </ItemTemplate>
                </asp:ListView>
                <asp:DataPager ID="dpFilters" runat="server" PagedControlID="lvFilters" PageSize="5">
                    <Fields><asp:NumericPagerField ButtonCount="5" /></Fields>
                </asp:DataPager>
            </td>
            <td class="CIS2_DataCell">
                <asp:ListView ID="lvData" runat="server">
                    <LayoutTemplate>
                        <ol class="CIS2_Data"><asp:PlaceHolder ID="itemPlaceholder" runat="server" /></ol>
                    </LayoutTemplate>
                    <ItemTemplate>
                        <li class="CIS2_Item">
                            <a class="CIS2_Title" href="<%# DataBinder.Eval(Container.DataItem, "Url1") %>"><%# Server.HtmlEncode((string)DataBinder.Eval(Container.DataItem, "Title1")) %></a>
                            <div class="CIS2_Desc"><%# Server.HtmlEncode((string)DataBinder.Eval(Container.DataItem, "Desc1")) %></div>
                            <div class="CIS2_Site"><%# Server.HtmlEncode((string)DataBinder.Eval(Container.DataItem, "Data1")) %>
                                <%# Server.HtmlEncode(string.Join(" - ", new string[] { (string)DataBinder.Eval(Container.DataItem, "Filter11"), (string)DataBinder.Eval(Container.DataItem, "Filter21"), (string)DataBinder.Eval(Container.DataItem, "Location21") }).Trim(' ', '-')) %></div>
                        </li>
                    </ItemTemplate>
                    <EmptyDataTemplate>
                        <div class="CIS2_Empty">No results match this query.</div>
                    </EmptyDataTemplate>
                </asp:ListView>
                <asp:DataPager ID="dpData" runat="server" PagedControlID="lvData" PageSize="5">
                    <Fields><asp:NextPreviousPagerField ShowFirstPageButton="true" ShowLastPageButton="true" /><asp:NumericPagerField ButtonCount="10" /></Fields>
                </asp:DataPager>
            </td>
        </tr>
    </table>
    <div id="divMoreLinks2" runat="server" class="CIS2_MoreLinks"></div>
</div>
