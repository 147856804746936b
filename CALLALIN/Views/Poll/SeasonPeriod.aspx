<%@ Page Language="C#" MasterPageFile="~/Views/Shared/PollMaster.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Season</h2>
    <p>Season start: <%: ViewData["SeasonStart"] %></p>
    <p>Season end: <%: ViewData["SeasonEnd"] %></p>
    <p>Open days: <%: string.Join(", ", (string[])ViewData["AllowedDaysToVote"]) %></p>
    <form method="post" action="/Poll/UpdateSeason">
        <p>Season start (M/D/YYYY): <input type="text" name="SeasonStart" /></p>
        <p>Season end (M/D/YYYY): <input type="text" name="SeasonEnd" /></p>
        <input type="submit" value="Update season" />
    </form>
</asp:Content>
