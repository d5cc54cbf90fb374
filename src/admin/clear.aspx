<%@ Page Language="C#" CodeBehind="clear.aspx.cs" Inherits="admin_clear" %>
<html><body><form runat="server">
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<p><%# Eval("title") %> <%# Eval("cleardate") %> <%# Eval("content") %></p>
</ItemTemplate></asp:Repeater>
</form></body></html>
