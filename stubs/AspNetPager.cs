// Stand-in for the Wuqi.Webdiyer.AspNetPager control, which no registry here serves:
// one link per page posts back, which sets CurrentPageIndex and raises PageChanged.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Wuqi.Webdiyer
{
    public class AspNetPager : WebControl, IPostBackEventHandler
    {
        public event EventHandler PageChanged;

        public int RecordCount
        {
            get { return ViewState["RecordCount"] == null ? 0 : (int)ViewState["RecordCount"]; }
            set { ViewState["RecordCount"] = value; }
        }

        public int PageSize
        {
            get { return ViewState["PageSize"] == null ? 10 : (int)ViewState["PageSize"]; }
            set { ViewState["PageSize"] = value; }
        }

        public int CurrentPageIndex
        {
            get { return ViewState["CurrentPageIndex"] == null ? 1 : (int)ViewState["CurrentPageIndex"]; }
            set { ViewState["CurrentPageIndex"] = value; }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            CurrentPageIndex = int.Parse(eventArgument);
            if (PageChanged != null) PageChanged(this, EventArgs.Empty);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Only numbered links here; the real AspNetPager also renders first, previous, next
            // and last.
            for (int i = 1; i <= (RecordCount + PageSize - 1) / PageSize; i++)
            {
                writer.Write("<a href=\"" + Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString()) + "\">" + i + "</a> ");
            }
        }
    }
}
