<%@ Page Inherits="myFinance.Web.Views.Category.SaveCategory" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <% using (Html.BeginForm("Save", "Category")) { %>
        <%= Html.Hidden("CID", Model != null ? Model.ID.ToString() : Request.Form["CID"]) %>
        <p>Name: <%= Html.TextBox("Name") %> <%= Html.ValidationMessage("Name") %></p>
        <p>Description: <%= Html.TextBox("Description") %> <%= Html.ValidationMessage("Description") %></p>
        <p>Type: <%= Html.TextBox("CategoryType") %> <%= Html.ValidationMessage("CategoryType") %></p>
        <input type="submit" value="Save" />
    <% } %>
</asp:Content>
