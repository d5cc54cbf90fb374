using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_clear_add : System.Web.UI.Page
{
    DB db = new DB();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End stops the request here, so tj_Click never runs without a login.
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请登录!", "../manager.aspx"));
            Response.End();
        }
    }

    protected void tj_Click(object sender, EventArgs e)
    {
        string title = this.title.Text.Trim();
        string date = this.date.Text.Trim();
        string content = this.tbContent.Text.Trim();

        // Only the title is required; an empty date or content is stored as empty text.
        if (title == "")
        {
            Response.Write(db.MessageBoxPage("标题不能为空"));
            return;
        }

        // Straight apostrophes become ’ so each value stays inside its quoted literal.
        string sql = "insert into [clear](title,cleardate,content)values('" +
            title.Replace("'", "’") + "','" + date.Replace("'", "’") + "','" + content.Replace("'", "’") + "')";

        int result = db.sqlEx(sql);
        if (result > 0)
        {
            Response.Write(db.MessageBox("添加成功！", "clear.aspx"));
        }
    }
}
