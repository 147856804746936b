<%@ Page Language="C#" MasterPageFile="~/Views/Shared/PollMaster.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Thank you, your ballot has been counted.</p>
    <p><a href="/Poll/Index">See this week&#39;s poll</a></p>
</asp:Content>
