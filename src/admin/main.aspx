<%@ Page Language="C#" CodeBehind="main.aspx.cs" Inherits="admin_main" %>
<html><body>欢迎进入后台管理</body></html>
