using System;

public partial class admin_honor : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without a session only the redirect alert is written; the list is not bound.
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            return;
        }
        WT.DataSource = db.reDt("select * from [honor]");
        WT.DataBind();
    }
}
