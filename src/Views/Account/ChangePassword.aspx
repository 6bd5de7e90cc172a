<%@ Page Inherits="myFinance.Web.Views.Account.ChangePassword" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Change password</h2>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm()) { %>
        <p>Current password: <%= Html.Password("currentPassword") %></p>
        <p>New password: <%= Html.Password("newPassword") %></p>
        <p>Confirm new password: <%= Html.Password("confirmPassword") %></p>
        <input type="submit" value="Change password" />
    <% } %>
</asp:Content>
