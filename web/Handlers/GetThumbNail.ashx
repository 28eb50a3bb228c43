<%@ WebHandler Language="C#" Class="SylaVan.Core.Web.Handlers.GetThumbNail" %>
