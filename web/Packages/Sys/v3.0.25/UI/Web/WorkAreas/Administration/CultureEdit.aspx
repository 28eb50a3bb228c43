<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Administration.WorkAreas.CultureEdit" %>
<%-- The application's cultures and time zone (the culture selectors' "Languages" entry, Culture.RedirectToConfigure):
     for the account's administrator; Back returns to the work area returnWorkareaID. --%>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>SylaVan</title>
</head>
<body>
    <div id="PageHeader" runat="server"></div>
    <form id="form1" runat="server">
        <div id="PageBody" class="CSS_T" runat="server">
            <p><asp:Button ID="btnSave" runat="server" /> <asp:Button ID="btnBack" runat="server" /></p>
            <p><asp:Label ID="lblMessages" runat="server" CssClass="CSS_WARNING" EnableViewState="false" /></p>
            <table>
                <tr>
                    <td style="vertical-align:top;"><asp:CheckBoxList ID="cblCultures" runat="server" RepeatColumns="3" /></td>
                    <td style="vertical-align:top;"><asp:RadioButtonList ID="rblTimeZones" runat="server" /></td>
                </tr>
            </table>
        </div>
    </form>
    <div id="PageFooter" runat="server"></div>
</body>
</html>
