<%@ Page Language="C#" MasterPageFile="~/Views/Shared/PollMaster.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <% CALLALIN.User user = (CALLALIN.User)Model; %>
    <h2>Edit user</h2>
    <% if (user != null) { %>
    <form method="post" action="/Poll/UpdateUser">
        <input type="hidden" name="userName" value="<%: user.userName %>" />
        <p>User Name: <%: user.userName %></p>
        <p>Role:
            <select name="role">
            <% foreach (CALLALIN.Role role in (IEnumerable<CALLALIN.Role>)ViewData["RolesList"]) { %>
                <option value="<%: role.Role1 %>"<%= role.Role1 == user.role ? " selected=\"selected\"" : "" %>><%: role.Role1 %></option>
            <% } %>
            </select>
        </p>
        <input type="submit" value="Update user" />
    </form>
    <% } else { %>
    <p>No User Found.</p>
    <% } %>
</asp:Content>
