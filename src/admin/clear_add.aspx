<%@ Page Language="C#" CodeBehind="clear_add.aspx.cs" Inherits="admin_clear_add" %>
<html><body><form runat="server">
标题 <asp:TextBox ID="title" runat="server" /><br />
日期 <asp:TextBox ID="date" runat="server" /><br />
内容 <asp:TextBox ID="tbContent" runat="server" TextMode="MultiLine" /><br />
<asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" />
</form></body></html>
