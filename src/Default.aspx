<%@ Page Inherits="myFinance.Web._Default" %>
