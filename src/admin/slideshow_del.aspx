<%@ Page Language="C#" CodeBehind="slideshow_del.aspx.cs" Inherits="admin_slideshow_del" %>
