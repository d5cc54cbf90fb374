<%@ Page Language="C#" CodeBehind="message.aspx.cs" Inherits="admin_message" %>
<html><body><form runat="server">
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<p><%# Eval("content") %> <a href='message_del.aspx?id=<%# Eval("id") %>'>删除</a></p>
</ItemTemplate></asp:Repeater>
</form></body></html>
