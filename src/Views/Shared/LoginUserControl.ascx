<%@ Control Inherits="myFinance.Web.Views.Shared.LoginUserControl" %>
<% if (Request.IsAuthenticated) { %>
    <p>Welcome <b><%: Page.User.Identity.Name %></b>! [ <%= Html.ActionLink("Log out", "Logout", "Account") %> ]</p>
<% } else { %>
    <p>[ <%= Html.ActionLink("Log in", "Login", "Account") %> ]</p>
<% } %>
