<%@ Application Inherits="myFinance.Web.MvcApplication" %>
