<%@ Page Inherits="myFinance.Web.Views.Category.List" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Categories</h2>
    <table>
        <tr><th>Name</th><th>Description</th><th>Type</th><th></th></tr>
        <% foreach (var category in Model) { %>
        <tr>
            <td><%: category.Name %></td>
            <td><%: category.Description %></td>
            <td><%: category.CategoryType %></td>
            <td><%= Html.ActionLink("Edit", "Edit", new { id = category.ID }) %> <% using (Html.BeginForm("Delete", "Category", new { id = category.ID })) { %><%= Html.AntiForgeryToken() %><input type="submit" value="Delete" /><% } %></td>
        </tr>
        <% } %>
    </table>
    <% if (Model.HasPreviousPage) { %><%= Html.ActionLink("Previous", "List", new { page = Model.PageIndex - 1 }) %><% } %>
    <% if (Model.HasNextPage) { %><%= Html.ActionLink("Next", "List", new { page = Model.PageIndex + 1 }) %><% } %>
    <p><%= Html.ActionLink("Add", "Add") %></p>
</asp:Content>
