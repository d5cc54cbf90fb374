<%@ Page Language="C#" CodeBehind="manager.aspx.cs" Inherits="manager" %>
<html><body><form runat="server">
用户名 <asp:TextBox ID="username" runat="server" /><br />
密码 <asp:TextBox ID="password" runat="server" TextMode="Password" /><br />
<asp:Button ID="login" runat="server" Text="登录" OnClick="login_Click" />
</form></body></html>
