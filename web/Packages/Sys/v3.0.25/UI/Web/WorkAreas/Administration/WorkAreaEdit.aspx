<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.WorkAreaEdit" MasterPageFile="~/Packages/Sys/v3.0.25/UI/Templates/sys.master" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit.HTMLEditor" TagPrefix="HTMLEditor" %>
<%-- The work-area editor (WorkAreaManagerView's tree links, WorkAreaEdit.aspx?aid=&waid=; wa_ac=true / wa_as=true
     first create a child / sibling of the work area): names per culture, parent, module, type, the views of each
     section, the template, navigation, documentation and the rights (AuthorizationControl). The IDs are those of
     WorkAreaEdit.aspx.designer.cs; the section buttons name their area in CommandArgument (up, down, edit, delete)
     or in the SourceArea and TargetArea attributes (left, right). --%>
<asp:Content ID="ContentEdit" ContentPlaceHolderID="c1" runat="server">
<div class="CSS_T">
    <asp:Label ID="lblHeader" runat="server" Font-Bold="true" />
    <asp:Panel ID="Messages" runat="server" CssClass="CSS_T" />
    <div class="SYS_Buttons"><asp:PlaceHolder ID="placeHolderButtons" runat="server" /></div>
</div>
<table id="tableProperties" runat="server" class="CSS_T" width="100%">
<tr><td>
<ajaxToolkit:TabContainer ID="tabsWorkArea" runat="server" CssClass="SYS_Tabs">
    <ajaxToolkit:TabPanel ID="MainPanel" runat="server">
        <asp:Panel ID="panelMainHeader" runat="server" CssClass="SYS_GroupHeader"><asp:Label ID="MainHeaderClosedLabel" runat="server" /></asp:Panel>
        <asp:Panel ID="panelMain" runat="server">
            <table class="CSS_T">
                <tr><td><asp:Label ID="lblWorkAreaID" runat="server" /></td><td><asp:TextBox ID="tbWorkAreaID" runat="server" Columns="10" /></td></tr>
                <tr><td><asp:Label ID="lblParentWorkAreaID" runat="server" /></td><td><asp:TextBox ID="tbParentWorkAreaID" runat="server" Columns="10" /></td></tr>
                <tr><td><asp:Label ID="lblWorkAreaName" runat="server" /></td><td><asp:TextBox ID="tbWorkAreaName" runat="server" Columns="40" /></td></tr>
                <tr><td><asp:Label ID="lblParents" runat="server" /></td>
                    <td><asp:ListBox ID="ddlParents" runat="server" Rows="6" SelectionMode="Single" DataTextField="Description" DataValueField="ID" Width="400px" />
                        <ajaxToolkit:ListSearchExtender ID="ddlParentsExtender" runat="server" TargetControlID="ddlParents" />
                        <asp:Label ID="lblParentNotAllowed" runat="server" Visible="false" CssClass="CSS_ERROR" /></td></tr>
                <tr><td><asp:Label ID="lblModules" runat="server" /></td><td><asp:DropDownList ID="ddlModules" runat="server" DataTextField="Name" DataValueField="ID" /></td></tr>
                <tr><td><asp:Label ID="lblTypes" runat="server" /></td><td><asp:DropDownList ID="ddlTypes" runat="server" DataTextField="Description" DataValueField="TypeID" /></td></tr>
                <tr><td><asp:Label ID="lblTemplates" runat="server" /></td><td><asp:DropDownList ID="ddlTemplates" runat="server" DataTextField="Name" DataValueField="ID" AutoPostBack="true" /></td></tr>
                <tr><td><asp:Label ID="lblOrder" runat="server" /></td><td><asp:TextBox ID="tbOrder" runat="server" Columns="6" /></td></tr>
                <tr><td><asp:Label ID="lblIsRoot" runat="server" /></td><td><asp:CheckBox ID="cbIsRoot" runat="server" /></td></tr>
                <tr><td><asp:Label ID="lblIsDefault" runat="server" /></td><td><asp:CheckBox ID="cbIsDefault" runat="server" /></td></tr>
            </table>
        </asp:Panel>
        <ajaxToolkit:CollapsiblePanelExtender ID="MainHeaderCollapsiblePanel" runat="server" TargetControlID="panelMain" ExpandControlID="panelMainHeader" CollapseControlID="panelMainHeader" />
        <asp:Panel ID="panelTitleHeader" runat="server" CssClass="SYS_GroupHeader"><asp:Label ID="LocalizationsTitleLabel" runat="server" /></asp:Panel>
        <asp:Panel ID="panelTitleLocalization" runat="server" />
        <ajaxToolkit:CollapsiblePanelExtender ID="LocalizationsTitleCollapsiblePanel" runat="server" TargetControlID="panelTitleLocalization" ExpandControlID="panelTitleHeader" CollapseControlID="panelTitleHeader" />
        <asp:Panel ID="panelMenuHeader" runat="server" CssClass="SYS_GroupHeader"><asp:Label ID="LocalizationsMenuLabel" runat="server" /></asp:Panel>
        <asp:Panel ID="panelMenuLocalization" runat="server" />
        <ajaxToolkit:CollapsiblePanelExtender ID="LocalizationsMenuCollapsiblePanel" runat="server" TargetControlID="panelMenuLocalization" ExpandControlID="panelMenuHeader" CollapseControlID="panelMenuHeader" />
        <asp:Panel ID="panelDescriptionHeader" runat="server" CssClass="SYS_GroupHeader"><asp:Label ID="LocalizationsDescriptionLabel" runat="server" /></asp:Panel>
        <asp:Panel ID="panelDescriptionLocalization" runat="server" />
        <ajaxToolkit:CollapsiblePanelExtender ID="LocalizationsDescriptionCollapsiblePanel" runat="server" TargetControlID="panelDescriptionLocalization" ExpandControlID="panelDescriptionHeader" CollapseControlID="panelDescriptionHeader" />
        <asp:CheckBox ID="cbLocalizationConfigure1" runat="server" Text="Configuration mode: the English texts for every culture" />
    </ajaxToolkit:TabPanel>
    <ajaxToolkit:TabPanel ID="ViewsPanel" runat="server">
        <table class="CSS_T">
            <tr><td colspan="3"><asp:Label ID="lblAddView" runat="server" Font-Bold="true" /></td></tr>
            <tr><td><asp:Label ID="lblViews" runat="server" /></td><td><asp:DropDownList ID="ddlViews" runat="server" DataTextField="Description" DataValueField="ViewID" /></td><td rowspan="2"><asp:Button ID="btnAddView" runat="server" Text="+" /></td></tr>
            <tr><td><asp:Label ID="lblViewName" runat="server" /></td><td><asp:TextBox ID="tbViewName" runat="server" Columns="30" /></td></tr>
        </table>
        <table class="CSS_T">
            <tr>
                <td valign="top"><asp:Label ID="lblManageLeftArea" runat="server" /><br />
                    <asp:ListBox ID="lbLeftArea" runat="server" Rows="8" Width="180px" DataTextField="Name" DataValueField="ID" /><br />
                    <asp:ImageButton ID="btnLeftUp" runat="server" AlternateText="Up" CommandName="COMMAND_UP" CommandArgument="LEFT_AREA" />
                    <asp:ImageButton ID="btnLeftDown" runat="server" AlternateText="Down" CommandName="COMMAND_DOWN" CommandArgument="LEFT_AREA" />
                    <asp:ImageButton ID="btnLeftRight" runat="server" AlternateText="Right" SourceArea="LEFT_AREA" TargetArea="MIDDLE_AREA" />
                    <asp:ImageButton ID="btnLeftEdit" runat="server" AlternateText="Edit" CommandArgument="LEFT_AREA" />
                    <asp:ImageButton ID="btnLeftDelete" runat="server" AlternateText="Delete" CommandArgument="LEFT_AREA" /></td>
                <td valign="top"><asp:Label ID="lblManageMiddleArea" runat="server" /><br />
                    <asp:ListBox ID="lbMiddleArea" runat="server" Rows="8" Width="240px" DataTextField="Name" DataValueField="ID" /><br />
                    <asp:ImageButton ID="btnMiddleLeft" runat="server" AlternateText="Left" SourceArea="MIDDLE_AREA" TargetArea="LEFT_AREA" />
                    <asp:ImageButton ID="btnMiddleUp" runat="server" AlternateText="Up" CommandName="COMMAND_UP" CommandArgument="MIDDLE_AREA" />
                    <asp:ImageButton ID="btnMiddleDown" runat="server" AlternateText="Down" CommandName="COMMAND_DOWN" CommandArgument="MIDDLE_AREA" />
                    <asp:ImageButton ID="btnMiddleRight" runat="server" AlternateText="Right" SourceArea="MIDDLE_AREA" TargetArea="RIGHT_AREA" />
                    <asp:ImageButton ID="btnMiddleEdit" runat="server" AlternateText="Edit" CommandArgument="MIDDLE_AREA" />
                    <asp:ImageButton ID="btnMiddleDelete" runat="server" AlternateText="Delete" CommandArgument="MIDDLE_AREA" /></td>
                <td valign="top"><asp:Label ID="lblManageRightArea" runat="server" /><br />
                    <asp:ListBox ID="lbRightArea" runat="server" Rows="8" Width="180px" DataTextField="Name" DataValueField="ID" /><br />
                    <asp:ImageButton ID="btnRightLeft" runat="server" AlternateText="Left" SourceArea="RIGHT_AREA" TargetArea="MIDDLE_AREA" />
                    <asp:ImageButton ID="btnRightUp" runat="server" AlternateText="Up" CommandName="COMMAND_UP" CommandArgument="RIGHT_AREA" />
                    <asp:ImageButton ID="btnRightDown" runat="server" AlternateText="Down" CommandName="COMMAND_DOWN" CommandArgument="RIGHT_AREA" />
                    <asp:ImageButton ID="btnRightEdit" runat="server" AlternateText="Edit" CommandArgument="RIGHT_AREA" />
                    <asp:ImageButton ID="btnRightDelete" runat="server" AlternateText="Delete" CommandArgument="RIGHT_AREA" /></td>
            </tr>
        </table>
    </ajaxToolkit:TabPanel>
    <ajaxToolkit:TabPanel ID="TemplatesPanel" runat="server">
        <ajaxToolkit:TabContainer ID="tabsTemplate" runat="server" CssClass="SYS_Tabs">
            <ajaxToolkit:TabPanel ID="TemplateTabPanel1" runat="server">
                <asp:Panel ID="panelTemplateHeader1" runat="server" CssClass="SYS_GroupHeader"><asp:Label ID="TemplateClosedLabel1" runat="server" /></asp:Panel>
                <asp:Panel ID="panelTemplate1" runat="server">
                    <table class="CSS_T">
                        <tr><td><asp:Label ID="lblTemplateID" runat="server" /></td><td><asp:TextBox ID="tbTemplateID" runat="server" Columns="10" /></td></tr>
                        <tr><td><asp:Label ID="lblTemplateName" runat="server" /></td><td><asp:TextBox ID="tbTemplateName" runat="server" Columns="40" /></td></tr>
                        <tr><td><asp:Label ID="lblTemplatePage" runat="server" /></td><td><asp:TextBox ID="tbTemplatePage" runat="server" Columns="40" /></td></tr>
                        <tr><td><asp:Label ID="lblLoadDefaultSytles" runat="server" /></td><td><asp:CheckBox ID="cbLoadDefaultSytles" runat="server" /></td></tr>
                        <tr><td><asp:Label ID="lblStylePath" runat="server" /></td><td><asp:TextBox ID="tbStylePath" runat="server" Columns="40" /></td></tr>
                        <tr><td><asp:Label ID="lblImagePath" runat="server" /></td><td><asp:TextBox ID="tbImagePath" runat="server" Columns="40" /></td></tr>
                        <tr><td><asp:Label ID="lblTemplateDescription" runat="server" /></td><td><asp:TextBox ID="tbTemplateDescription" runat="server" Columns="40" /></td></tr>
                    </table>
                </asp:Panel>
                <ajaxToolkit:CollapsiblePanelExtender ID="TemplateCollapsiblePanelExtender1" runat="server" TargetControlID="panelTemplate1" ExpandControlID="panelTemplateHeader1" CollapseControlID="panelTemplateHeader1" />
                <asp:Panel ID="panelTemplateHeader2" runat="server" CssClass="SYS_GroupHeader"><asp:Label ID="TemplateClosedLabel2" runat="server" /></asp:Panel>
                <asp:Panel ID="panelTemplate2" runat="server" CssClass="CSS_T">
                    <asp:LinkButton ID="btnTemplateRefresh" runat="server" /> &nbsp;
                    <asp:LinkButton ID="btnTemplateUpdate" runat="server" /> &nbsp;
                    <asp:LinkButton ID="btnTemplateInsert" runat="server" /> &nbsp;
                    <asp:LinkButton ID="btnTemplateDelete" runat="server" />
                </asp:Panel>
                <ajaxToolkit:CollapsiblePanelExtender ID="TemplateCollapsiblePanelExtender2" runat="server" TargetControlID="panelTemplate2" ExpandControlID="panelTemplateHeader2" CollapseControlID="panelTemplateHeader2" />
            </ajaxToolkit:TabPanel>
            <ajaxToolkit:TabPanel ID="TemplateTabPanel2" runat="server">
                <table class="CSS_T">
                    <tr><td><asp:Label ID="lblDocTitle" runat="server" /></td><td><asp:TextBox ID="tbDocTitle" runat="server" Columns="50" /></td></tr>
                    <tr><td><asp:Label ID="lblMetaKeywords" runat="server" /></td><td><asp:TextBox ID="tbMetaKeywords" runat="server" Columns="50" /></td></tr>
                    <tr><td><asp:Label ID="lblMetaDescription" runat="server" /></td><td><asp:TextBox ID="tbMetaDescription" runat="server" Columns="50" /></td></tr>
                    <tr><td><asp:Label ID="lblMetaEncoding" runat="server" /></td><td><asp:TextBox ID="tbMetaEncoding" runat="server" Columns="20" /></td></tr>
                    <tr><td><asp:Label ID="lblMetaOthers" runat="server" /></td><td><asp:TextBox ID="tbMetaOthers" runat="server" TextMode="MultiLine" Rows="3" Columns="50" /></td></tr>
                </table>
            </ajaxToolkit:TabPanel>
            <ajaxToolkit:TabPanel ID="TemplateTabPanel3" runat="server">
                <table class="CSS_T">
                    <tr><td><asp:Label ID="lblCustomHeader" runat="server" /></td><td><asp:TextBox ID="tbCustomHeader" runat="server" TextMode="MultiLine" Rows="4" Columns="60" /></td></tr>
                    <tr><td><asp:Label ID="lblCustomFooter" runat="server" /></td><td><asp:TextBox ID="tbCustomFooter" runat="server" TextMode="MultiLine" Rows="4" Columns="60" /></td></tr>
                    <tr><td></td><td><HTMLEditor:Editor ID="htmlMasterPage" runat="server" Width="500px" /></td></tr>
                </table>
            </ajaxToolkit:TabPanel>
        </ajaxToolkit:TabContainer>
    </ajaxToolkit:TabPanel>
    <ajaxToolkit:TabPanel ID="AutorizationsPanel" runat="server">
        <asp:Label ID="lblRoles" runat="server" Font-Bold="true" />
        <sv:AuthorizationControl ID="AuthorizationControl" runat="server" />
    </ajaxToolkit:TabPanel>
    <ajaxToolkit:TabPanel ID="NavigationPanel" runat="server">
        <table class="CSS_T">
            <tr><td><asp:Label ID="lblShowMenu" runat="server" /></td><td><asp:CheckBox ID="cbShowMenu" runat="server" /></td></tr>
            <tr><td><asp:Label ID="lblMenuDepth" runat="server" /></td><td><asp:TextBox ID="tbMenuDepth" runat="server" Columns="4" /></td></tr>
            <tr><td><asp:Label ID="lblMenuImagePath" runat="server" /></td><td><asp:TextBox ID="tbMenuImagePath" runat="server" Columns="40" /></td></tr>
            <tr><td><asp:Label ID="lblMenuUrl" runat="server" /></td><td><asp:TextBox ID="tbMenuUrl" runat="server" Columns="40" /></td></tr>
            <tr><td><asp:Label ID="lblMenuTarget" runat="server" /></td><td><asp:TextBox ID="tbMenuTarget" runat="server" Columns="20" /></td></tr>
        </table>
    </ajaxToolkit:TabPanel>
    <ajaxToolkit:TabPanel ID="DocumentationPanel" runat="server">
        <table class="CSS_T">
            <tr><td><asp:Label ID="lblDocID" runat="server" /></td><td><asp:TextBox ID="tbDocID" runat="server" Columns="40" /></td></tr>
            <tr><td><asp:Label ID="lblDocPath" runat="server" /></td><td><asp:TextBox ID="tbDocPath" runat="server" Columns="40" /></td></tr>
        </table>
    </ajaxToolkit:TabPanel>
    <ajaxToolkit:TabPanel ID="SystemPanel" runat="server">
        <asp:Panel ID="panelSystemHeader2" runat="server" CssClass="SYS_GroupHeader"><asp:Label ID="SystemGroupClosedLabel2" runat="server" /></asp:Panel>
        <asp:Panel ID="panelSystem2" runat="server">
            <table class="CSS_T">
                <tr><td><asp:Label ID="lblShowMenuSystem" runat="server" /></td><td><asp:CheckBox ID="cbShowMenuSystem" runat="server" /></td></tr>
                <tr><td><asp:Label ID="lblShowBreadCrumbs" runat="server" /></td><td><asp:CheckBox ID="cbShowBreadCrumbs" runat="server" /></td></tr>
            </table>
        </asp:Panel>
        <ajaxToolkit:CollapsiblePanelExtender ID="SystemCollapsiblePanelExtender2" runat="server" TargetControlID="panelSystem2" ExpandControlID="panelSystemHeader2" CollapseControlID="panelSystemHeader2" />
        <asp:Panel ID="panelSystemHeader1" runat="server" CssClass="SYS_GroupHeader"><asp:Label ID="SystemGroupClosedLabel1" runat="server" /></asp:Panel>
        <asp:Panel ID="panelSystem1" runat="server">
            <table class="CSS_T">
                <tr><td><asp:Label ID="lblShowSideBar" runat="server" /></td><td><asp:CheckBox ID="cbShowSideBar" runat="server" /></td></tr>
                <tr><td><asp:Label ID="lblShowTab" runat="server" /></td><td><asp:CheckBox ID="cbShowTab" runat="server" /></td></tr>
            </table>
        </asp:Panel>
        <ajaxToolkit:CollapsiblePanelExtender ID="SystemCollapsiblePanelExtender1" runat="server" TargetControlID="panelSystem1" ExpandControlID="panelSystemHeader1" CollapseControlID="panelSystemHeader1" />
    </ajaxToolkit:TabPanel>
</ajaxToolkit:TabContainer>
</td></tr>
</table>
</asp:Content>
