<%@ Page Inherits="myFinance.Web.Views.Account.Login" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Log in</h2>
    <p>No account yet? <%= Html.ActionLink("Register", "Register") %></p>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm()) { %>
        <p>Username: <%= Html.TextBox("username") %></p>
        <p>Password: <%= Html.Password("password") %></p>
        <p><%= Html.CheckBox("rememberMe") %> Remember me</p>
        <input type="submit" value="Log in" />
    <% } %>
</asp:Content>
