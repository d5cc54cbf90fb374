using System.Web.UI.WebControls;

public partial class manager
{
    protected TextBox username;
    protected TextBox password;
}
