<%@ Page Language="C#" CodeBehind="webtopic_add.aspx.cs" Inherits="admin_webtopic_add" %>
<html><body><form runat="server">
标题 <asp:TextBox ID="title" runat="server" /><br />
日期 <asp:TextBox ID="webdate" runat="server" /><br />
类别 <asp:TextBox ID="webtype" runat="server" /><br />
内容 <asp:TextBox ID="tbContent" runat="server" TextMode="MultiLine" /><br />
<asp:ImageMap ID="ImageMap" runat="server" /><br />
图片 <asp:FileUpload ID="imgUpload" runat="server" /> <asp:Button ID="preview" runat="server" Text="预览" OnClick="preview_Click" /><br />
<asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" />
</form></body></html>
