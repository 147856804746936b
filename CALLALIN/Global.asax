<%@ Application Inherits="CALLALIN.MvcApplication" Language="C#" %>
