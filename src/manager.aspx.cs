using System;
using System.Data.OleDb;

public partial class manager : System.Web.UI.Page
{
    DB db = new DB();

    protected void login_Click(object sender, EventArgs e)
    {
        OleDbConnection con = db.GetCon();
        con.Open();
        // OleDb binds parameters by position, so the AddWithValue calls must follow the
        // placeholder order.
        OleDbCommand cmd = new OleDbCommand("select count(*) from [admin] where username = @username and password = @password", con);
        cmd.Parameters.AddWithValue("@username", username.Text.Trim());
        cmd.Parameters.AddWithValue("@password", password.Text);
        int count = Convert.ToInt32(cmd.ExecuteScalar());
        con.Close();
        if (count > 0)
        {
            // Every admin page checks this key for null.
            Session["admin"] = username.Text.Trim();
            Response.Redirect("admin/Default.aspx");
        }
        else
        {
            Response.Write(db.MessageBoxPage("用户名或密码错误！"));
        }
    }
}
