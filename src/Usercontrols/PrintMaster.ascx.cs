using System;
using System.IO;
using System.Web;
using System.Web.UI;
using FarPoint.Web.Spread;

namespace ASP
{
    /// <summary>
    /// Print control (~/Usercontrols/PrintMaster.ascx): shows a printable copy of a spread under the
    /// college and page names, with a button that prints the page.
    /// </summary>
    public class usercontrols_printmaster_ascx : UserControl
    {
        public void loadspreaddetails(FpSpread spread, string pagename, string collegeName)
        {
            StringWriter copy = new StringWriter();
            spread.RenderControl(new HtmlTextWriter(copy));
            ViewState["print"] = "<div class=\"printmaster\"><h3>" + HttpUtility.HtmlEncode(collegeName) + "</h3><h4>" +
                HttpUtility.HtmlEncode(pagename) + "</h4>" + copy + "<br /><input type=\"button\" value=\"Print\" onclick=\"window.print()\" /></div>";
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write(Convert.ToString(ViewState["print"]));
        }
    }
}
