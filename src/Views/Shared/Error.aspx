<%@ Page Inherits="myFinance.Web.Views.Shared.Error" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Sorry, an error occurred while processing your request.</h2>
</asp:Content>
