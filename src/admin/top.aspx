<%@ Page Language="C#" CodeBehind="top.aspx.cs" Inherits="admin_top" %>
<html><body>
<a href="webtopic.aspx" target="main">网站专题</a>
<a href="webtopic_add.aspx" target="main">添加专题</a>
<a href="hotwebsite.aspx" target="main">热门网站</a>
<a href="hotwebsite_add.aspx" target="main">添加网站</a>
<a href="slideshow.aspx" target="main">幻灯片</a>
<a href="honor.aspx" target="main">荣誉</a>
<a href="honor_add.aspx" target="main">添加荣誉</a>
<a href="clear.aspx" target="main">公告</a>
<a href="clear_add.aspx" target="main">添加公告</a>
<a href="message.aspx" target="main">留言</a>
</body></html>
