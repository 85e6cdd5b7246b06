<%@ Page Language="C#" Inherits="TestWebSite._Default" %>
<html>
<body>
    <form id="form1" runat="server">
        <h2><asp:Label ID="Label3" runat="server" Text="Login" /></h2>
        <asp:Label ID="Label1" runat="server" Text="User Name" />
        <asp:TextBox ID="txUserName" runat="server" /><br />
        <asp:Label ID="Label2" runat="server" Text="Password" />
        <asp:TextBox ID="txPassword" runat="server" TextMode="Password" /><br />
        <asp:Button ID="btnLogin" runat="server" Text="Login" OnClick="btnLogin_Click" />
    </form>
</body>
</html>
