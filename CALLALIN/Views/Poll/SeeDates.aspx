<%@ Page Language="C#" MasterPageFile="~/Views/Shared/PollMaster.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>This week</h2>
    <p>Start of week: <%: ViewData["StartOfWeek"] %></p>
    <p>End of week: <%: ViewData["EndOfWeek"] %></p>
    <p>Today is a vote day: <%: ViewData["ValidDay"] %></p>
    <p>Today is in season: <%: ViewData["ValidSeason"] %></p>
</asp:Content>
