<%@ Page Language="C#" Inherits="myFinance.Web._Default" %>
