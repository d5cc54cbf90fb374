<%@ Page Language="C#" CodeBehind="honor.aspx.cs" Inherits="admin_honor" %>
<html><body><form runat="server">
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<p><img src='<%# Eval("img") %>' /> <%# Eval("item") %> <a href='honor_undate.aspx?id=<%# Eval("id") %>'>修改</a></p>
</ItemTemplate></asp:Repeater>
</form></body></html>
