using System.Web.UI.WebControls;

public partial class admin_webtopic
{
    protected Repeater WT;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
