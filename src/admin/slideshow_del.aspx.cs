using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_slideshow_del : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
        }
        else
        {
            // A missing id throws on ToString, and a non-numeric one throws in Convert.ToInt32.
            int id = Convert.ToInt32(Request.QueryString["id"].ToString());
            string sql = "delete from [slideshow] where id = " + id + "";
            int result = db.sqlEx(sql);
            // When no row matched, nothing is written.
            if (result > 0)
            {
                Response.Write(db.MessageBox("删除成功！", "slideshow.aspx"));
            }
        }
    }
}
