using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_main : System.Web.UI.Page
{
    DB db = new DB();
    /// <summary>
    /// The session key "admin" marks a logged-in administrator; when it is missing, only the login
    /// prompt is written.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请登录", "../manager.aspx"));
        }
    }
}
