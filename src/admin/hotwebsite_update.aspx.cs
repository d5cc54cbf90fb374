using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_hotwebsite_update : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End ends the request, so without a login the form is not filled and no handler
        // runs.
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            Response.End();
        }
        // Filled on first load only; on a postback this would overwrite the typed values before
        // tj_Click reads them.
        if (!IsPostBack)
        {
            // A missing id converts to 0; with no matching row, Rows[0] throws.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            string sql = "select * from [hotwebsite] where id = " + id + "";
            DataTable dt = db.reDt(sql);
            url.Text = dt.Rows[0]["url"].ToString();
            ImageMap.ImageUrl = dt.Rows[0]["img"].ToString();
        }
    }
    protected void tj_Click(object sender, EventArgs e)
    {
        string url = this.url.Text.Trim();
        string ImageMap = this.ImageMap.ImageUrl;
        if (url == "")
        {
            Response.Write(db.MessageBoxPage("URL不能为空"));
            return;
        }
        // The postback URL keeps ?id=, so the row that was opened is the row updated.
        int id = Convert.ToInt32(Request.QueryString["id"]);
        string sql = "update [hotwebsite] set url= '" + url.Replace("'", "’") + "',img= '" + ImageMap.Replace("'", "’") + "' where id = " + id + "";

        int result = db.sqlEx(sql);
        if (result > 0)
        {
            Response.Write(db.MessageBox("修改成功！", "hotwebsite.aspx"));
        }
    }
    protected void preview_Click(object sender, EventArgs e)
    {
        string fileName = this.imgUpload.FileName;
        // Not zero-padded: hour 9, minute 7, second 2 and millisecond 45 give "97245" before the
        // uploaded name.
        fileName = System.DateTime.Now.Date.Year.ToString() + "" + System.DateTime.Now.Date.Month.ToString() + "" + System.DateTime.Now.Date.Day.ToString() + "" +
                   System.DateTime.Now.Hour.ToString() + "" + System.DateTime.Now.Minute.ToString() + "" + System.DateTime.Now.Second.ToString() + "" +
                   System.DateTime.Now.Millisecond.ToString() + "" + fileName + "";
        bool isFileExist = false;
        if (imgUpload.HasFile)
        {
            // Compared in lower case, so ".GIF" passes; a name without an extension gives "" and
            // is refused.
            string extend = System.IO.Path.GetExtension(imgUpload.FileName).ToLower();
            string[] allowExtends = new string[] { ".gif", ".png", ".jpeg", ".jpg", ".bmp" };
            foreach (string ex in allowExtends)
            {
                if (extend == ex)
                {
                    isFileExist = true;
                }
            }
        }
        if (isFileExist)
        {
            imgUpload.PostedFile.SaveAs(Server.MapPath("../Upload/") + fileName);
            ImageMap.ImageUrl = "../Upload/" + fileName;
        }
        else
        {
            Response.Write("<script>alert('请选择.gif,.png,.jpeg,.jpg,.bmp 格式的图片!');</script>");
        }
    }
}
