/*
 * Lets a signed-in user narrow a library's books by department, rack, shelf, access date and a
 * search-by option, list them in a paged grid, tick rows by hand or by S.No range, and download a
 * PDF of barcode labels for the ticked rows. The college and library lists cascade: each change
 * rebinds the lists below it and hides the grid, and Page_Load starts the first cascade by calling
 * the handlers itself. Books turns the control values into one parameterized query, and BindBooks
 * shows its rows. The print handler reads access number, call number and title back from the grid
 * cells, draws each barcode through Code39.Modules and BarcodeImage, and writes the PDF straight
 * to the response.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using DravanoDataAccess;
using Gios.Pdf;

/// <summary>Barcode generation: finds the books of a library and prints Code 39 barcode labels of the ticked ones.</summary>
public class LibraryMod_BarcodeGeneration : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Used here only to report exceptions caught by the search and print handlers.
    /// </summary>
    DAccess2 d2 = new DAccess2();
    /// <summary>
    /// Set on every signed-in request, before the postback test, so that the handlers have it for
    /// error reports.
    /// </summary>
    string collegeCode = string.Empty;

    // the book column that each search-by option matches, by its text
    static readonly Dictionary<string, string> SearchColumns = new Dictionary<string, string>
    {
        { "Access No", "b.acc_no" }, { "Call No", "b.call_no" }, { "Title", "b.title" }, { "Author", "b.author" }, { "Subject", "b.subject" },
        { "Bill No", "b.bill_no" }, { "Purchased", "b.purchase_date" }, { "Category", "b.category" }
    };

    /// <summary>The college and library lists post back; their changes refill the lists under them.</summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ddl_collegename.SelectedIndexChanged += ddl_collegename_SelectedIndexChanged;
        ddl_library.SelectedIndexChanged += ddl_library_SelectedIndexChanged;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // When no user is signed in, SignedIn has already redirected and completed the request, so
        // nothing else may run.
        if (!LibraryLists.SignedIn(this))
            return;
        collegeCode = Convert.ToString(Session["collegecode"]);
        // On a postback the lists keep their items and selections from view state, and rebinding
        // them would lose what the user chose.
        if (IsPostBack)
            return;
        LibraryLists.Bind(ddl_collegename, LibraryLists.Colleges);
        // The session's college is chosen only when it is in the list; otherwise the first college
        // stays selected.
        if (ddl_collegename.Items.FindByValue(collegeCode) != null)
            ddl_collegename.SelectedValue = collegeCode;
        // Setting SelectedValue in code raises no change event, so the handler is called directly
        // to fill libraries, departments, racks and shelves.
        ddl_collegename_SelectedIndexChanged(ddl_collegename, EventArgs.Empty);
        // The statuses come from every book of every library, not only the chosen library.
        LibraryLists.Bind(ddlStatus, "SELECT DISTINCT status FROM book ORDER BY status");
        // dd/MM/yyyy is the only format DbDate accepts; any other text turns into an empty date.
        txt_fromdate.Text = txt_todate.Text = DateTime.Today.ToString("dd/MM/yyyy");
        // Brings the date boxes in line with the checkbox, so they start disabled unless it is
        // ticked.
        chk_datewise_OnCheckedChanged(chk_datewise, EventArgs.Empty);
    }

    protected void ddl_collegename_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Matches on the user code when the session's single_user is "true" in any case, and
        // otherwise on any one of the semicolon-separated group codes.
        LibraryLists.Bind(ddl_library, LibraryLists.UserLibraries, "@college", ddl_collegename.SelectedValue, "@user", Convert.ToString(Session["usercode"]),
            "@single", Convert.ToString(Session["single_user"]), "@groups", Convert.ToString(Session["group_code"]));
        ddl_library_SelectedIndexChanged(ddl_library, EventArgs.Empty);
    }

    protected void ddl_library_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The departments of the library's college are all ticked, so a fresh search covers every
        // department.
        LibraryLists.Bind(cbl_department, LibraryLists.Departments, "@lib", ddl_library.SelectedValue);
        cb_department.Checked = true;
        cb_department_OnCheckedChanged(cb_department, EventArgs.Empty);
        LibraryLists.Bind(ddl_RackNo, LibraryLists.Racks, "@lib", ddl_library.SelectedValue);
        // "All" is inserted after binding so that it stays at index 0, and Books reads index 0 as
        // no rack filter.
        ddl_RackNo.Items.Insert(0, "All");
        // The shelves are the row numbers of every rack of the library, not only the chosen
        // rack's.
        LibraryLists.Bind(ddl_ShelfNo, "SELECT DISTINCT row_no FROM rackrow_master WHERE lib_code = @lib ORDER BY row_no", "@lib", ddl_library.SelectedValue);
        ddl_ShelfNo.Items.Insert(0, "All");
        // The grid rows belong to the previous library, so the grid is hidden until the next
        // search.
        divspread.Visible = false;
    }

    protected void cb_department_OnCheckedChanged(object sender, EventArgs e)
    {
        foreach (ListItem item in cbl_department.Items)
            item.Selected = cb_department.Checked;
        // The count is of all departments, ticked or not; with 7 departments the box reads
        // "Department (7)".
        txt_department.Text = cb_department.Checked ? "Department (" + cbl_department.Items.Count + ")" : "--Select--";
    }

    protected void chk_datewise_OnCheckedChanged(object sender, EventArgs e)
    {
        txt_fromdate.Enabled = txt_todate.Enabled = chk_datewise.Checked;
    }

    protected void ddl_Search_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The option's text decides the filter, matched against "Status", "Access No" and the
        // SearchColumns keys.
        string search = ddl_Search.SelectedItem.Text;
        td_Chbtw.Visible = search == "Access No";
        td_searchby.Visible = SearchColumns.ContainsKey(search);
        td_status.Visible = search == "Status";
        // The From..To range applies only to Access No, so it is cleared and its To box hidden
        // whenever the option changes.
        chk_between.Checked = false;
        chk_between_OnCheckedChanged(chk_between, EventArgs.Empty);
        // Clears the old text so it cannot filter a different column.
        txt_from.Text = txt_To.Text = "";
    }

    protected void chk_between_OnCheckedChanged(object sender, EventArgs e)
    {
        td_ChTo.Visible = td_txtTo.Visible = chk_between.Checked;
    }

    /// <summary>The books of the library that the filters select.</summary>
    DataTable Books()
    {
        // The codes of the ticked departments, joined by semicolons for the query.
        List<string> departments = new List<string>();
        foreach (ListItem item in cbl_department.Items)
            if (item.Selected)
                departments.Add(item.Value);
        string search = ddl_Search.SelectedItem.Text, condition = "";
        // Status matches the chosen status exactly. Access No with Between compares whole numbers,
        // so From 100 To 120 takes access numbers 100 to 120 and not "1000". Any other column
        // option matches the text anywhere in the column. An option outside these adds no
        // condition.
        if (search == "Status")
            condition = " AND b.status = @text";
        else if (search == "Access No" && chk_between.Checked)
            condition = " AND CAST(b.acc_no AS INTEGER) BETWEEN CAST(@text AS INTEGER) AND CAST(@to AS INTEGER)";
        else if (SearchColumns.ContainsKey(search))
            condition = " AND " + SearchColumns[search] + " LIKE '%' || @text || '%'";
        // Departments are matched whole by wrapping both sides in semicolons: "D1;D2" becomes
        // ";D1;D2;", which contains ";D2;" but not ";D" alone. An empty rack skips the shelf test,
        // and an empty from date skips the date test. The date text is compared with yyyy-MM-dd
        // strings from DbDate.
        return LibraryLists.Select("SELECT b.acc_no AS [Access No], b.title AS Title, b.author AS Author, b.call_no AS [Call No], " +
            "d.dept_name AS Department, b.status AS Status FROM book b LEFT JOIN department d ON d.dept_code = b.dept_code " +
            "WHERE b.lib_code = @lib AND ';' || @depts || ';' LIKE '%;' || b.dept_code || ';%' AND (@rack = '' OR EXISTS (SELECT 1 FROM rack_allocation a " +
            "WHERE a.acc_no = b.acc_no AND a.lib_code = b.lib_code AND a.rack_no = @rack AND (@shelf = '' OR a.row_no = @shelf))) " +
            "AND (@from = '' OR b.access_date BETWEEN @from AND @todate)" + condition + " ORDER BY b.acc_no",
            "@lib", ddl_library.SelectedValue, "@depts", string.Join(";", departments.ToArray()),
            "@rack", ddl_RackNo.SelectedIndex > 0 ? ddl_RackNo.SelectedValue : "", "@shelf", ddl_ShelfNo.SelectedIndex > 0 ? ddl_ShelfNo.SelectedValue : "",
            "@from", chk_datewise.Checked ? LibraryLists.DbDate(txt_fromdate.Text) : "", "@todate", LibraryLists.DbDate(txt_todate.Text),
            "@text", search == "Status" ? ddlStatus.SelectedValue : txt_from.Text.Trim(), "@to", txt_To.Text.Trim());
    }

    /// <summary>
    /// Shared by search and paging, so both re-query with the filters as they stand now.
    /// </summary>
    void BindBooks()
    {
        DataTable books = Books();
        grdBarcode.DataSource = books;
        grdBarcode.DataBind();
        divspread.Visible = books.Rows.Count > 0;
        // Hides the range row again, since any range the user typed referred to the earlier rows.
        select_range.Visible = false;
        if (books.Rows.Count == 0)
            Alert("No Books Found");
    }

    protected void btnsearch_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // Goes back to the first page because the new result may have fewer pages than the old
            // one.
            grdBarcode.PageIndex = 0;
            BindBooks();
        }
        catch (Exception ex)
        {
            // The error is logged, and the user sees no message.
            d2.sendErrorMail(ex, collegeCode, "BarcodeGeneration");
        }
    }

    protected void grdBarcode_onpageindexchanged(object sender, GridViewPageEventArgs e)
    {
        grdBarcode.PageIndex = e.NewPageIndex;
        BindBooks();
    }

    protected void btnprint_click(object sender, ImageClickEventArgs e)
    {
        // Only shows the range row; the labels come from BtnBarCodePrint_click.
        if (grdBarcode.Rows.Count == 0)
            Alert("No Books Found");
        else
            select_range.Visible = true;
    }

    /// <summary>Ticks the rows whose S.No lies in From..To.</summary>
    protected void Btn_range_Click(object sender, EventArgs e)
    {
        int from, to;
        // From must be at least 1 and not above To; a To past the last row is accepted.
        if (!int.TryParse(txt_frange.Text.Trim(), out from) || !int.TryParse(txt_trange.Text.Trim(), out to) || from < 1 || from > to)
        {
            Alert("Please Enter Valid Range");
            return;
        }
        // Rows holds only the shown page, and DataItemIndex counts from the first row of the whole
        // result. So a range ticks only its rows that are on this page, and every other shown row
        // is unticked.
        foreach (GridViewRow row in grdBarcode.Rows)
            ((CheckBox)row.FindControl("chkenbl")).Checked = row.DataItemIndex + 1 >= from && row.DataItemIndex + 1 <= to;
    }

    /// <summary>A PDF of labels, each the Code 39 barcode of a ticked book's access number with its call number or title.</summary>
    protected void BtnBarCodePrint_click(object sender, ImageClickEventArgs e)
    {
        try
        {
            PdfDocument document = new PdfDocument(PdfDocumentFormat.A4);
            PdfPage page = null;
            Font font = new Font("Arial", 9);
            // The number of labels placed so far, which decides both the page and the position on
            // it.
            int labels = 0;
            foreach (GridViewRow row in grdBarcode.Rows)
            {
                if (!((CheckBox)row.FindControl("chkenbl")).Checked)
                    continue;
                // The cells hold HTML-encoded text, and an empty cell holds &nbsp;. That decodes
                // to a non-breaking space, which Trim removes, so an empty call number becomes "".
                string accNo = HttpUtility.HtmlDecode(row.Cells[2].Text).Trim();
                string callNo = HttpUtility.HtmlDecode(row.Cells[5].Text).Trim();
                string caption = callNo != "" ? callNo : HttpUtility.HtmlDecode(row.Cells[3].Text).Trim();
                // 24 labels a page, 3 across and 8 down. The full page is saved before a new one
                // starts.
                if (labels % 24 == 0)
                {
                    if (page != null)
                        page.SaveToDocument();
                    page = document.NewPage();
                }
                // The label's column is labels % 3 and its row is labels % 24 / 3. Label 5 sits at
                // x 396, y 130. Label 25, the second on page two, sits at x 208, y 30.
                double x = 20 + labels % 3 * 188, y = 30 + labels % 24 / 3 * 100;
                // The bitmap is scaled into 160 by 50 points and disposed once added.
                // Code39.Modules throws on a character outside its set, and the catch below then
                // ends the print with no PDF.
                using (Bitmap barcode = BarcodeImage(accNo))
                    page.Add(document.NewImage(barcode), x + 14, y, 160, 50);
                // The access number is centred under the barcode, and the caption 14 points lower.
                page.Add(new PdfTextArea(font, Color.Black, new PdfArea(document, x, y + 52, 188, 14), ContentAlignment.MiddleCenter, accNo));
                page.Add(new PdfTextArea(font, Color.Black, new PdfArea(document, x, y + 66, 188, 14), ContentAlignment.MiddleCenter, caption));
                labels++;
            }
            // With nothing ticked, page is still null, so this return must come before
            // SaveToDocument.
            if (labels == 0)
            {
                Alert("Please Select Any Book");
                return;
            }
            // The loop saves a page only when the next one starts, so the last page is saved here.
            page.SaveToDocument();
            MemoryStream pdf = new MemoryStream();
            document.SaveToStream(pdf);
            // Drops the page markup buffered so far, sends only the PDF as a download, and ends
            // the request without rendering the page.
            Response.Clear();
            Response.ContentType = "application/pdf";
            Response.AddHeader("Content-Disposition", "attachment; filename=Barcode.pdf");
            Response.BinaryWrite(pdf.ToArray());
            Response.Flush();
            Response.SuppressContent = true;
            Context.ApplicationInstance.CompleteRequest();
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegeCode, "BarcodeGeneration");
        }
    }

    /// <summary>The barcode drawn in black on white, two pixels a module, with a quiet zone of ten modules each side.</summary>
    static Bitmap BarcodeImage(string text)
    {
        // One character per module, '1' for dark.
        string modules = Code39.Modules(text);
        // Each character takes 15 modules plus one between characters, so "1" becomes "*1*" at 47
        // modules and (47 + 20) * 2 = 134 pixels by 60.
        Bitmap image = new Bitmap((modules.Length + 20) * 2, 60);
        using (Graphics graphics = Graphics.FromImage(image))
        {
            graphics.Clear(Color.White);
            // Each dark module is a 2-pixel-wide column, moved right by the 10-module quiet zone.
            for (int m = 0; m < modules.Length; m++)
                if (modules[m] == '1')
                    graphics.FillRectangle(Brushes.Black, (m + 10) * 2, 0, 2, 60);
        }
        // The caller disposes the bitmap.
        return image;
    }

    void Alert(string message)
    {
        lbl_alert.Text = message;
        imgdiv2.Visible = true;
    }

    protected void btn_errorclose_Click(object sender, ImageClickEventArgs e)
    {
        imgdiv2.Visible = false;
    }

    #region Controls
    /// <summary>
    /// ASP.NET sets each of these fields to the markup control whose ID matches its name, so
    /// renaming a field or an ID breaks that link.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected Label lblclg, lblLib, lbl_department, lblRackno, lblShelfNo, lbl_fromdate, lbl_todate, lblSearchby, Lblfrom, lblTo;
    protected Label Label13, Label14, Label15, lbl_alert;
    protected DropDownList ddl_collegename, ddl_library, ddl_RackNo, ddl_ShelfNo, ddl_Search, ddlStatus;
    protected TextBox txt_department, txt_fromdate, txt_todate, txt_from, txt_To, txt_frange, txt_trange;
    protected CheckBox cb_department, chk_datewise, chk_between;
    protected CheckBoxList cbl_department;
    protected Panel panel_department;
    protected PopupControlExtender pce_department;
    protected CalendarExtender CalendarExtender1, CalendarExtender2;
    protected FilteredTextBoxExtender FilteredTextBoxExtender4, FilteredTextBoxExtender1;
    protected UpdatePanel UP_department, UpPrint, UpSearch, UpdatePanel1, UpdatePanel2, UpdatePanel3, UpdatePanel4, UpdatePanel5;
    protected ImageButton BtnBarCodePrint, btn_search, btnprint, btn_errorclose;
    protected Button Btn_range;
    protected HtmlTableCell td_Chbtw, td_searchby, td_ChTo, td_txtTo, td_status;
    protected HtmlGenericControl sp1, maindiv, divspread, pnl2, imgdiv2;
    protected HtmlTableRow select_range;
    protected HiddenField SelectedGridCellIndex;
    protected GridView grdBarcode;
    protected UpdateProgress UpdateProgress1, UpdateProgress2;
    protected ModalPopupExtender ModalPopupExtender1, ModalPopupExtender2;
    #endregion
}
