using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Web;

public class DB
{
    public OleDbConnection GetCon()
    {
        // Needs a live request: the "db" app setting is a site-relative path that MapPath turns
        // into a file path.
        return new OleDbConnection("Data Source=" + HttpContext.Current.Server.MapPath(ConfigurationManager.AppSettings["db"]));
    }

    public int sqlEx(string sql)
    {
        OleDbConnection con = GetCon();
        con.Open();
        OleDbCommand cmd = new OleDbCommand(sql, con);
        int result = cmd.ExecuteNonQuery();
        con.Close();
        return result;
    }

    public DataTable reDt(string sql)
    {
        // The connection is handed over closed, so Fill opens and closes it itself.
        OleDbDataAdapter da = new OleDbDataAdapter(sql, GetCon());
        DataTable dt = new DataTable();
        da.Fill(dt);
        return dt;
    }

    public string MessageBox(string msg, string url)
    {
        return "<script>alert('" + msg + "');location.href='" + url + "';</script>";
    }

    public string MessageBoxPage(string msg)
    {
        return "<script>alert('" + msg + "');</script>";
    }
}
