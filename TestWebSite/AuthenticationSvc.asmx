<%@ WebService Language="C#" Class="TestWebSite.AuthenticationSvc" %>
