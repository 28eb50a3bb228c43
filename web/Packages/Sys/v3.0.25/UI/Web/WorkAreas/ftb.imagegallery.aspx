<%@ Page Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.WorkAreas.ContentImageGallery" %>
<%@ Register TagPrefix="FTB" Namespace="FreeTextBoxControls" Assembly="FreeTextBox" %>
<%-- The image gallery of the content editor (FreeTextBox's ImageGalleryUrl in the XViews' ContentEditor field and
     WebDesigner2, the gallery of the Media field): the images of the account's Gallery folder
     (Shared/Accounts/A<account>/Images/Gallery, made when missing) in ImageGallery1. --%>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Images</title></head>
<body>
    <div id="PageHeader" runat="server"></div>
    <form id="form1" runat="server">
        <div id="PageBody" runat="server">
            <FTB:ImageGallery ID="ImageGallery1" runat="server" />
        </div>
    </form>
    <div id="PageFooter" runat="server"></div>
</body>
</html>
