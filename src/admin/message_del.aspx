<%@ Page Language="C#" CodeBehind="message_del.aspx.cs" Inherits="admin_message_del" %>
