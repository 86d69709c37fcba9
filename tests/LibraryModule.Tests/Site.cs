/*
 * Starts the web site once for a test collection: it copies src to a temporary web root, builds a
 * new SQLite database from the schema and the test data, runs the start script on a free loopback
 * port and polls Login.aspx until it answers. Browser acts as one logged-in user. Its constructor
 * posts the login form, and each Post rebuilds the form's fields from the last HTML, applies the
 * given changes and posts to the last address, so calls must follow the page flow. Rows, Options
 * and Shows read that last HTML by regex, expecting the ctl00_MainContent_ id prefix. Dispose
 * kills the server and deletes the web root.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

/// <summary>The site started once for all tests: a copy of the web root on a fresh database from the schema and data.sql.</summary>
public sealed class Site : IDisposable
{
    public readonly string Root, WebRoot, Db;
    public readonly int Port;
    readonly Process server;

    public Site()
    {
        // Climbs five folders from the test output directory to the folder that holds src, scripts
        // and tests.
        Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
        WebRoot = Path.Combine(Path.GetTempPath(), "libmod-test-" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(Root, "src"), WebRoot);
        Db = Path.Combine(WebRoot, "App_Data", "library.db");
        // Any database copied over from src is removed so the schema and data load into an empty
        // file.
        File.Delete(Db);
        Sqlite(File.ReadAllText(Path.Combine(WebRoot, "App_Data", "schema.sql")) + File.ReadAllText(Path.Combine(Root, "tests/LibraryModule.Tests/data.sql")));
        // Binding port 0 lets the system choose a free port, which is read and then released for
        // the server to take.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(Root, "scripts/start.sh")) { RedirectStandardOutput = true };
        start.Environment["NO_BUILD"] = "1";
        start.Environment["PORT"] = Port.ToString();
        start.Environment["WEB_ROOT"] = WebRoot;
        server = Process.Start(start);
        // Up to 100 tries 200 ms apart, about 20 seconds in all; a refused connection surfaces
        // from .Result as an AggregateException and just counts as not ready.
        for (int i = 0; i < 100; i++)
        {
            try
            {
                if (new HttpClient().GetAsync(Url("Login.aspx")).Result.IsSuccessStatusCode)
                    return;
            }
            catch (AggregateException) { }
            Thread.Sleep(200);
        }
        throw new Exception("the site did not start");
    }

    public string Url(string path) { return "http://127.0.0.1:" + Port + "/" + path; }

    static void Copy(string from, string to)
    {
        // Directories are made first so every File.Copy has its target folder; Replace swaps the
        // source prefix for the target one.
        foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
            if (!dir.Contains("/obj"))
                Directory.CreateDirectory(dir.Replace(from, to));
        foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            if (!file.Contains("/obj/"))
                File.Copy(file, file.Replace(from, to));
    }

    /// <summary>Runs SQL on the site's database with the sqlite3 shell and returns its output.</summary>
    public string Sqlite(string sql)
    {
        // The database path is quoted so a path with spaces stays one argument.
        ProcessStartInfo info = new ProcessStartInfo("sqlite3", "\"" + Db + "\"") { RedirectStandardInput = true, RedirectStandardOutput = true };
        using (Process p = Process.Start(info))
        {
            // SQL goes in on stdin, and closing it ends sqlite3's input so it exits; output is
            // read before WaitForExit so a full pipe cannot stall the process.
            p.StandardInput.Write(sql);
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output.Trim();
        }
    }

    public void Dispose()
    {
        // The server is stopped and given up to 5 seconds to exit before its web root is deleted.
        Process.Start("kill", server.Id.ToString()).WaitForExit();
        server.WaitForExit(5000);
        Directory.Delete(WebRoot, true);
    }
}

/// <summary>
/// xUnit shares one Site among all classes marked [Collection("site")], creating it before their
/// first test and disposing it after their last.
/// </summary>
[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }

/// <summary>A browser of one user: keeps the session cookie and posts back the page's form with its fields.</summary>
public class Browser
{
    readonly Site site;
    /// <summary>
    /// Each Browser has its own cookie container, so each keeps a separate session.
    /// </summary>
    readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
    public string Html = "";
    public HttpResponseMessage Response;
    string address;

    /// <summary>
    /// By default this logs in as user 7 of college 13 in single-user mode; tests pass another
    /// code, such as "8", for another user.
    /// </summary>
    public Browser(Site site, string userCode = "7", string singleUser = "on", string groups = "", string college = "13")
    {
        this.site = site;
        Send(new HttpRequestMessage(HttpMethod.Post, site.Url("Login.aspx"))
        {
            Content = new FormUrlEncodedContent(new Dictionary<string, string> { { "usercode", userCode }, { "collegecode", college }, { "single_user", singleUser }, { "group_code", groups } })
        });
    }

    void Send(HttpRequestMessage request)
    {
        Response = client.SendAsync(request).Result;
        // The final URL after redirects is kept, so later posts go to the page actually shown.
        address = Response.RequestMessage.RequestUri.ToString();
        // A non-HTML response leaves Html empty, so Fields, Rows and Shows find nothing in it.
        Html = Response.Content.Headers.ContentType?.MediaType == "text/html" ? Response.Content.ReadAsStringAsync().Result : "";
        // Any page text containing "Exception" fails the test, which catches server error pages.
        Assert.DoesNotContain("Exception", Html);
    }

    public Browser Open(string page)
    {
        Send(new HttpRequestMessage(HttpMethod.Get, site.Url("LibraryMod/" + page)));
        return this;
    }

    /// <summary>Posts the form back: its fields, changed by name = value pairs (a name ending in '$' stands for ctl00$MainContent$).</summary>
    public Browser Post(params string[] changes)
    {
        Dictionary<string, string> fields = Fields();
        for (int i = 0; i < changes.Length; i += 2)
        {
            // A name starting with '$' gets the content prefix, so "$btn.x" becomes
            // "ctl00$MainContent$btn.x".
            string name = changes[i].StartsWith("$") ? "ctl00$MainContent" + changes[i] : changes[i];
            // Changes come in name, value pairs, and a null value removes the field; an odd count
            // throws at changes[i + 1].
            if (changes[i + 1] == null)
                fields.Remove(name);
            else
                fields[name] = changes[i + 1];
        }
        Send(new HttpRequestMessage(HttpMethod.Post, address) { Content = new FormUrlEncodedContent(fields) });
        return this;
    }

    /// <summary>Clicks an image button.</summary>
    public Browser Click(string id, params string[] changes)
    {
        // An image button is posted as its name.x and name.y coordinates, which ASP.NET takes as a
        // click on it.
        return Post(changes.Concat(new[] { "$" + id + ".x", "5", "$" + id + ".y", "5" }).ToArray());
    }

    /// <summary>Raises a control's postback event, as its autopostback script does.</summary>
    public Browser Event(string id, string argument, params string[] changes)
    {
        // The target is the control's unique name with '$' separators, which ASP.NET uses to route
        // the event to the control.
        return Post(changes.Concat(new[] { "__EVENTTARGET", "ctl00$MainContent$" + id, "__EVENTARGUMENT", argument }).ToArray());
    }

    Dictionary<string, string> Fields()
    {
        // Event fields start empty, so a plain post does not replay an earlier event.
        Dictionary<string, string> fields = new Dictionary<string, string> { { "__EVENTTARGET", "" }, { "__EVENTARGUMENT", "" } };
        foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
        {
            string type = Attribute(input.Value, "type"), name = Attribute(input.Value, "name");
            // Buttons are left out so only the clicked one is posted, and unchecked boxes and
            // radios are left out, as a browser does.
            if (name == null || type == "image" || type == "submit" || (type == "checkbox" || type == "radio") && !input.Value.Contains("checked=\"checked\""))
                continue;
            // A checked box with no value attribute posts "on".
            fields[name] = WebUtility.HtmlDecode(Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : ""));
        }
        foreach (Match select in Regex.Matches(Html, "<select [^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            // The selected option is used, otherwise the first one; a select with no options is
            // not posted.
            Match option = Regex.Match(select.Groups[1].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
            if (!option.Success)
                option = Regex.Match(select.Groups[1].Value, "<option[^>]* value=\"([^\"]*)\"");
            if (option.Success)
                fields[Attribute(select.Value, "name")] = WebUtility.HtmlDecode(option.Groups[1].Value);
        }
        return fields;
    }

    static string Attribute(string tag, string name)
    {
        // The leading space stops "name" from matching inside "data-name"; only double-quoted
        // attribute values are found.
        Match m = Regex.Match(tag, " " + name + "=\"([^\"]*)\"");
        return m.Success ? m.Groups[1].Value : null;
    }

    /// <summary>The options of a list, as value=text, the selected one marked with '*'.</summary>
    public string Options(string id)
    {
        // Each option comes out as value=text, e.g. "*1=One,2=Two" when the first is selected.
        Match select = Regex.Match(Html, "<select [^>]*id=\"ctl00_MainContent_" + id + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
        Assert.True(select.Success, id + " is not on the page");
        return string.Join(",", Regex.Matches(select.Groups[1].Value, "<option( selected=\"selected\")? value=\"([^\"]*)\">([^<]*)<")
            .Select(o => (o.Groups[1].Success ? "*" : "") + WebUtility.HtmlDecode(o.Groups[2].Value) + "=" + WebUtility.HtmlDecode(o.Groups[3].Value)));
    }

    /// <summary>The rows of a grid or table, each its cells' text joined by '|'.</summary>
    public List<string> Rows(string id)
    {
        // The lazy match ends at the first </table>. Each cell has its tags stripped, its entities
        // decoded and its text trimmed.
        Match table = Regex.Match(Html, "<table[^>]*id=\"ctl00_MainContent_" + id + "\"[^>]*>(.*?)</table>", RegexOptions.Singleline);
        Assert.True(table.Success, id + " is not on the page");
        return Regex.Matches(table.Groups[1].Value, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Select(r => string.Join("|",
            Regex.Matches(r.Groups[1].Value, "<t[dh][^>]*>(.*?)</t[dh]>", RegexOptions.Singleline)
                .Select(c => WebUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]*>", "")).Trim()))).ToList();
    }

    public bool Shows(string id)
    {
        // This only checks that the id is in the HTML, not whether styles hide the element.
        return Html.Contains("id=\"ctl00_MainContent_" + id + "\"");
    }
}
