using System.Web.UI.WebControls;

public partial class admin_clear_add
{
    protected TextBox title;
    protected TextBox date;
    protected TextBox tbContent;
}
