<%@ Page Language="C#" CodeBehind="honor_undate.aspx.cs" Inherits="admin_honor_undate" %>
<html><body><form runat="server">
奖项 <asp:TextBox ID="title" runat="server" /><br />
<asp:ImageMap ID="ImageMap" runat="server" /><br />
图片 <asp:FileUpload ID="imgUpload" runat="server" /> <asp:Button ID="preview" runat="server" Text="预览" OnClick="preview_Click" /><br />
<asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" />
</form></body></html>
