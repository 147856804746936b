<%@ Page Language="C#" MasterPageFile="~/Views/Shared/PollMaster.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p><%= ViewData["PageMessage"] %></p>
    <%= ViewData["AdminControlBar"] %>
    <%= ViewData["UserDetail"] %>
    <% if (Model != null) { %>
    <h3>Users</h3>
    <ul>
    <% foreach (CALLALIN.User user in (IEnumerable<CALLALIN.User>)Model) { %>
        <li><a href="/Poll/EditUser?u=<%: Url.Encode(user.userName) %>"><%: user.userName %></a> (<%: user.role %>)</li>
    <% } %>
    </ul>
    <% } %>
</asp:Content>
