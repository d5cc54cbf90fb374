using System.Web.UI.WebControls;

public partial class admin_honor_undate
{
    protected TextBox title;
    protected ImageMap ImageMap;
    protected FileUpload imgUpload;
}
