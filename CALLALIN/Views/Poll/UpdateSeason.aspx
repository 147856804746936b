<%@ Page Language="C#" MasterPageFile="~/Views/Shared/PollMaster.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Season</h2>
    <p><%: ViewData["PageMessage"] %></p>
    <p>Sent: <%: ViewData["sentStartDate"] %> to <%: ViewData["sentEndDate"] %></p>
    <p>Updated: <%: ViewData["SeasonIsUpdated"] %></p>
    <p>Season start: <%: ViewData["SeasonStart"] %></p>
    <p>Season end: <%: ViewData["SeasonEnd"] %></p>
</asp:Content>
