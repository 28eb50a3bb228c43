<%@ WebService Language="C#" Class="SylaVan.Core.WebServices.Master" %>
