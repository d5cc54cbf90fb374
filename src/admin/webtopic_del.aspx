<%@ Page Language="C#" CodeBehind="webtopic_del.aspx.cs" Inherits="admin_webtopic_del" %>
