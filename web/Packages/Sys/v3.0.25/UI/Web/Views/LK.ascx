<%@ Control Language="C#" AutoEventWireup="false" Inherits="SylaVan.Core.Web.Views.ViewControl" %>
<%-- The licence view that WorkPage.GetLKTable shows in the middle section (the trial notice's link, an expired
     trial or a licence key that does not check out). The key is web.config's SylaVan.Core.LicenseKey. --%>
<div class="CSS_T">
    <p><b>This installation of SylaVan has no valid licence key.</b></p>
    <p>A licence key, made for this installation by its vendor, goes into the setting SylaVan.Core.LicenseKey of
    web.config.</p>
</div>
