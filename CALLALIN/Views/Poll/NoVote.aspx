<%@ Page Language="C#" MasterPageFile="~/Views/Shared/PollMaster.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p><%: ViewData["NoVoteMessage"] %></p>
</asp:Content>
