<%@ Page Language="C#" MasterPageFile="~/Views/Shared/PollMaster.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Your ballot</h2>
    <% List<SelectListItem> teams = (List<SelectListItem>)ViewData["select_from"]; %>
    <form method="post" action="/Poll/Vote">
        <ol>
        <% for (int rank = 1; rank <= 25; rank++) { %>
            <li>
                <select name="select_to">
                <% for (int i = 0; i < teams.Count; i++) { %>
                    <option value="<%: teams[i].Value %>"<%= i == rank - 1 ? " selected=\"selected\"" : "" %>><%: teams[i].Text %></option>
                <% } %>
                </select>
            </li>
        <% } %>
        </ol>
        <input type="submit" value="Vote" />
    </form>
</asp:Content>
