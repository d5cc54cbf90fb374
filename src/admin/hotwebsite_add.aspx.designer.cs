using System.Web.UI.WebControls;

public partial class admin_hotwebsite_add
{
    protected TextBox url;
    protected ImageMap ImageMap;
    protected FileUpload imgUpload;
}
