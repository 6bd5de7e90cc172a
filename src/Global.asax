<%@ Application Language="C#" Inherits="myFinance.Web.MvcApplication" %>
