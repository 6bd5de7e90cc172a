<%@ Page Inherits="myFinance.Web.Views.Home.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: ViewData["Title"] %></h2>
</asp:Content>
