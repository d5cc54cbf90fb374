using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_hotwebsite_add : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End ends the request, so neither button handler runs without a login.
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            Response.End();
        }
    }
    protected void tj_Click(object sender, EventArgs e)
    {
        string url = this.url.Text.Trim();
        // ImageUrl persists in view state, so a picture previewed on an earlier postback is
        // stored; without one it is empty.
        string ImageMap = this.ImageMap.ImageUrl;
        if (url == "")
        {
            Response.Write(db.MessageBoxPage("标题不能为空"));
            return;
        }

        string sql = "insert into [hotwebsite] (img, url) values  ('" + ImageMap.Replace("'", "’") + "','" + url.Replace("'", "’") + "')";

        int result = db.sqlEx(sql);
        if (result > 0)
        {
            Response.Write(db.MessageBox("添加成功！", "hotwebsite.aspx"));
        }

    }
    protected void preview_Click(object sender, EventArgs e)
    {
        string fileName = this.imgUpload.FileName;
        // The parts are not zero-padded: hour 9, minute 7, second 2 and millisecond 45 put "97245"
        // before the uploaded name.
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
