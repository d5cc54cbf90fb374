<%@ Page Language="C#" CodeBehind="slideshow.aspx.cs" Inherits="admin_slideshow" %>
<html><body><form runat="server">
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<p><img src='<%# Eval("img") %>' /> <a href='slideshow_del.aspx?id=<%# Eval("id") %>'>删除</a></p>
</ItemTemplate></asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
</form></body></html>
