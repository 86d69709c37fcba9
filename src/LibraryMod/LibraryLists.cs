using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DravanoDataAccess;

/// <summary>
/// What the library pages share: the sign-in check, SQL with parameters and the lists they fill
/// from the database.
/// </summary>
public static class LibraryLists
{
    /// <summary>The libraries of a college that the user (single user) or one of the user's groups may use.</summary>
    public const string UserLibraries = "SELECT DISTINCT l.lib_name, l.lib_code FROM library l JOIN lib_privileges p ON p.lib_code = l.lib_code " +
        "WHERE l.college_code = @college AND ((lower(@single) = 'true' AND p.user_code = @user) " +
        "OR (lower(@single) <> 'true' AND ';' || @groups || ';' LIKE '%;' || p.group_code || ';%')) ORDER BY l.lib_name";

    public const string Colleges = "SELECT college_name, college_code FROM college ORDER BY college_code";

    /// <summary>The racks of a library (@lib).</summary>
    public const string Racks = "SELECT DISTINCT rack_no FROM rack_master WHERE lib_code = @lib ORDER BY rack_no";

    /// <summary>The departments of the college of a library (@lib).</summary>
    public const string Departments = "SELECT d.dept_name, d.dept_code FROM department d JOIN library l ON l.college_code = d.college_code " +
        "WHERE l.lib_code = @lib ORDER BY d.dept_name";

    /// <summary>False, after sending the user to the sign-in, when the session holds no signed-in user.</summary>
    public static bool SignedIn(Page page)
    {
        if (page.Session["collegecode"] != null)
            return true;
        page.Response.Redirect("~/Login.aspx?ReturnUrl=" + HttpUtility.UrlEncode(page.Request.RawUrl), false);
        HttpContext.Current.ApplicationInstance.CompleteRequest();
        return false;
    }

    /// <summary>Parameters from name, value pairs: Params("@lib", code, ...).</summary>
    public static Dictionary<string, string> Params(params string[] nameValues)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            parameters[nameValues[i]] = nameValues[i + 1];
        return parameters;
    }

    public static DataTable Select(string query, params string[] nameValues)
    {
        return new DravanoDirectAccess().selectDataTable(query, Params(nameValues));
    }

    public static int Execute(string query, params string[] nameValues)
    {
        return new DravanoDirectAccess().updateData(query, Params(nameValues));
    }

    /// <summary>Fills the list from the first two columns of the query: text, then value.</summary>
    public static DataTable Bind(ListControl list, string query, params string[] nameValues)
    {
        DataTable table = Select(query, nameValues);
        list.Items.Clear();
        list.DataSource = table;
        list.DataTextField = table.Columns[0].ColumnName;
        list.DataValueField = table.Columns[table.Columns.Count > 1 ? 1 : 0].ColumnName;
        list.DataBind();
        return table;
    }

    /// <summary>Dates typed as dd/MM/yyyy, as the database keeps them (yyyy-MM-dd); empty when not a date.</summary>
    public static string DbDate(string text)
    {
        DateTime date;
        return DateTime.TryParseExact(text.Trim(), "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out date)
            ? date.ToString("yyyy-MM-dd") : "";
    }
}
