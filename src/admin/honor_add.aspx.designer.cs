using System.Web.UI.WebControls;

public partial class admin_honor_add
{
    protected TextBox title;
    protected ImageMap ImageMap;
    protected FileUpload imgUpload;
}
