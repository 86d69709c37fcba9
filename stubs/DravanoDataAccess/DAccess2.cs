// Stand-in for the DravanoDataAccess library and the SQL Server behind it: the same calls over a
// SQLite file (Mono.Data.Sqlite), whose path is the LibraryDb setting in web.config. The given
// SQL is SQL Server's and runs as it is, save that T-SQL's ISNULL(a,b) becomes SQLite's IFNULL.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using FarPoint.Web.Spread;
using Mono.Data.Sqlite;

namespace DravanoDataAccess
{
    public class DAccess2
    {
        public DataSet select_method_wo_parameter(string query, string commandType)
        {
            return DravanoDirectAccess.Run(query, null);
        }

        /// <summary>The first column of the first row as text, or "0" when there is none.</summary>
        public string GetFunction(string query)
        {
            DataTable table = DravanoDirectAccess.Run(query, null).Tables[0];
            if (table.Rows.Count == 0 || table.Columns.Count == 0 || table.Rows[0][0] == DBNull.Value)
                return "0";
            return Convert.ToString(table.Rows[0][0]);
        }

        /// <summary>No mail server here: the error goes to App_Data/ErrorLog.txt.</summary>
        public void sendErrorMail(Exception ex, string collegeCode, string pageName)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " college " + collegeCode + " page " + pageName + ": " + ex + Environment.NewLine;
            File.AppendAllText(HttpContext.Current.Server.MapPath("~/App_Data/ErrorLog.txt"), line);
        }

        /// <summary>Sends the spread to the browser as a spreadsheet file named after the report.</summary>
        public void printexcelreport(FpSpread spread, string reportName)
        {
            HttpResponse response = HttpContext.Current.Response;
            StringWriter text = new StringWriter();
            spread.RenderControl(new HtmlTextWriter(text));
            response.Clear();
            response.ContentType = "application/vnd.ms-excel";
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + reportName.Replace("\"", "") + ".xls\"");
            response.Write("<html><head><meta charset=\"utf-8\"></head><body>" + text + "</body></html>");
            response.Flush();
            response.SuppressContent = true;
            HttpContext.Current.ApplicationInstance.CompleteRequest();
        }
    }

    /// <summary>Runs SQL with named parameters (@name) on the module's database.</summary>
    public class DravanoDirectAccess
    {
        public DataTable selectDataTable(string query, Dictionary<string, string> parameters)
        {
            return Run(query, parameters).Tables[0];
        }

        public int updateData(string query, Dictionary<string, string> parameters)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, query, parameters))
                return command.ExecuteNonQuery();
        }

        internal static DataSet Run(string query, Dictionary<string, string> parameters)
        {
            DataSet set = new DataSet();
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, query, parameters))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                adapter.Fill(set);
            if (set.Tables.Count == 0)
                set.Tables.Add(new DataTable());
            return set;
        }

        static SqliteCommand Command(SqliteConnection connection, string query, Dictionary<string, string> parameters)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = Regex.Replace(query, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            if (parameters != null)
                foreach (KeyValuePair<string, string> pair in parameters)
                    command.Parameters.AddWithValue(pair.Key, pair.Value);
            return command;
        }

        static SqliteConnection Open()
        {
            string path = HttpContext.Current.Server.MapPath("~/" + ConfigurationManager.AppSettings["LibraryDb"]);
            SqliteConnection connection = new SqliteConnection("Data Source=" + path);
            connection.Open();
            return connection;
        }
    }

    public class DravanoStoreAccess
    {
    }

    public class ReuasableMethods
    {
    }
}
