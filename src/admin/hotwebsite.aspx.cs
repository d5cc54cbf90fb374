using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Wuqi.Webdiyer;

public partial class admin_hotwebsite : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            Response.End();
            return;
        }
        else
        {
            string sql = "select * from hotwebsite";
            // All rows are read only to give the pager its total count.
            DataTable tb = db.reDt(sql);
            AspNetPager1.RecordCount = tb.Rows.Count;
            // Binds on postbacks too; PageChanged then rebinds with the new index.
            BindData();
        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindData();
    }
    public void BindData()
    {
        OleDbConnection con = db.GetCon();
        string sql = "select * from hotwebsite";
        OleDbDataAdapter myda = new OleDbDataAdapter(sql, con);
        DataSet myds = new DataSet();
        // Skips PageSize × (index − 1) rows and keeps PageSize: page 2 at size 10 shows the 11th
        // to 20th rows.
        myda.Fill(myds, AspNetPager1.PageSize * (AspNetPager1.CurrentPageIndex - 1), AspNetPager1.PageSize, "temptbl");
        DataTable tb = myds.Tables["temptbl"];
        WT.DataSource = tb;
        WT.DataBind();
    }
}
