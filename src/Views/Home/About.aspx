<%@ Page Language="C#" MasterPageFile="~/Views/Shared/myFinance.Master" Inherits="myFinance.Web.Views.Home.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: ViewData["Title"] %></h2>
    <p>myFinance keeps the categories of your income and expense.</p>
</asp:Content>
