<%@ Page Language="C#" MasterPageFile="~/Views/Shared/PollMaster.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p><%: ViewData["UpdateUserMessage"] %></p>
    <p><a href="/Poll/UserDetail">Back to users</a></p>
</asp:Content>
