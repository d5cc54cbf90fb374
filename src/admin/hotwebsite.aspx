<%@ Page Language="C#" CodeBehind="hotwebsite.aspx.cs" Inherits="admin_hotwebsite" %>
<html><body><form runat="server">
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<p><img src='<%# Eval("img") %>' /> <%# Eval("url") %> <a href='hotwebsite_update.aspx?id=<%# Eval("id") %>'>修改</a></p>
</ItemTemplate></asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
</form></body></html>
