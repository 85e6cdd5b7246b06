<%@ Page Language="C#" Inherits="TestWebSite.LoginOk" %>
<html>
<body>
    <form id="form1" runat="server">Login succeeded.</form>
</body>
</html>
