// Stand-in for the ERP's sign-in (another part of the ERP): no password. It shows a small form and,
// when posted, puts the signed-in user's values in the session as the pages read them (user code,
// college code, single-user flag, group code: one or several codes joined by ';'), then goes on to
// the page the user came from. Served as ~/Login.aspx (web.config, httpHandlers).
using System.Web;
using System.Web.SessionState;

namespace SignIn
{
    public class SignInHandler : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            HttpRequest request = context.Request;
            string returnUrl = request["ReturnUrl"] ?? "";
            if (request.HttpMethod == "POST")
            {
                context.Session["usercode"] = request.Form["usercode"];
                context.Session["collegecode"] = request.Form["collegecode"];
                context.Session["single_user"] = request.Form["single_user"] == "on" ? "True" : "False";
                context.Session["group_code"] = request.Form["group_code"];
                context.Response.Redirect(returnUrl.StartsWith("/") ? returnUrl : "~/LibraryMod/BooKAllocation.aspx");
                return;
            }
            context.Response.ContentType = "text/html";
            context.Response.Write("<html><body><h3>Sign in (stand-in)</h3><form method=\"post\">" +
                "<input type=\"hidden\" name=\"ReturnUrl\" value=\"" + HttpUtility.HtmlAttributeEncode(returnUrl) + "\" />" +
                "User code <input name=\"usercode\" value=\"1\" /><br />College code <input name=\"collegecode\" value=\"13\" /><br />" +
                "<label><input type=\"checkbox\" name=\"single_user\" checked=\"checked\" /> Single user</label><br />" +
                "Group code(s), joined by ';' <input name=\"group_code\" value=\"\" /><br /><input type=\"submit\" value=\"Sign in\" /></form>" +
                "<p><a href=\"LibraryMod/BooKAllocation.aspx\">Book Allocation</a> | <a href=\"LibraryMod/BarcodeGeneration.aspx\">Barcode Generation</a> | " +
                "<a href=\"LibraryMod/Rack_Status_Monitor.aspx\">Rack Status Monitor</a></p></body></html>");
        }
    }
}
