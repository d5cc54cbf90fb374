<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="admin_Default" %>
<html><frameset rows="80,*"><frame src="top.aspx" /><frame src="main.aspx" name="main" /></frameset></html>
