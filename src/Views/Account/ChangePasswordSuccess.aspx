<%@ Page Inherits="myFinance.Web.Views.Account.ChangePasswordSuccess" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Change password</h2>
    <p>Your password has been changed.</p>
</asp:Content>
