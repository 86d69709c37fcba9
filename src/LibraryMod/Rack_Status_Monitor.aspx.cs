/*
 * Shows a library's racks as a grid with one column per rack and one row per shelf position,
 * colouring each cell by how full its shelf is, and lists the books of a clicked shelf. The
 * college and library lists cascade through BindLibrary and BindRack, which also hide the grid.
 * The Go handler queries the racks and then each rack's shelves, builds a table of cell texts and
 * colours the bound cells. A click on a cell stores its column in a hidden field and posts a
 * Select for its row. The selection handler then reads the rack from the header, queries that
 * rack's shelves again and lists the books of the shelf at that position.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using DravanoDataAccess;

/// <summary>Rack status monitor: a grid of the racks of a library, a row per shelf, and the books of a shelf.</summary>
public class LibraryMod_Rack_Status_Monitor : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Used here only to report exceptions caught by the Go and cell-click handlers.
    /// </summary>
    DAccess2 d2 = new DAccess2();
    /// <summary>
    /// These four session values are read on every request, postbacks included, because BindLibrary
    /// also runs on a college change.
    /// </summary>
    string collegeCode = string.Empty;
    string userCode = string.Empty;
    string singleUser = string.Empty;
    string groupUserCode = string.Empty;

    protected void Page_Load(object sender, EventArgs e)
    {
        // When no user is signed in, SignedIn has already redirected and completed the request.
        if (!LibraryLists.SignedIn(this))
            return;
        collegeCode = Convert.ToString(Session["collegecode"]);
        userCode = Convert.ToString(Session["usercode"]);
        singleUser = Convert.ToString(Session["single_user"]);
        groupUserCode = Convert.ToString(Session["group_code"]);
        if (!IsPostBack)
        {
            LibraryLists.Bind(ddlstat_college, LibraryLists.Colleges);
            // The session's college is chosen only when it is in the list.
            if (ddlstat_college.Items.FindByValue(collegeCode) != null)
                ddlstat_college.SelectedValue = collegeCode;
            // Fills libraries and then racks, since setting SelectedValue in code raises no change
            // event.
            BindLibrary();
        }
    }

    void BindLibrary()
    {
        LibraryLists.Bind(ddllibrary_sts, LibraryLists.UserLibraries, "@college", ddlstat_college.SelectedValue, "@user", userCode,
            "@single", singleUser, "@groups", groupUserCode);
        BindRack();
    }

    void BindRack()
    {
        LibraryLists.Bind(ddlsts_rackno, LibraryLists.Racks, "@lib", ddllibrary_sts.SelectedValue);
        // Index 0 is "All", which Racks reads as no rack filter.
        ddlsts_rackno.Items.Insert(0, "All");
        // The grid shows the previous library's racks, so it stays hidden until Go.
        fpfieldset.Visible = false;
    }

    protected void ddlcollege_sts_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindLibrary();
    }

    protected void ddllibrary_sts_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindRack();
    }

    protected void ddlrack_sts_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A new rack choice hides the grid; it is rebuilt only by Go.
        fpfieldset.Visible = false;
    }

    DataTable Racks()
    {
        // An empty rack lists every rack of the library.
        string rack = ddlsts_rackno.SelectedIndex > 0 ? ddlsts_rackno.SelectedValue : "";
        return LibraryLists.Select("SELECT rack_no FROM rack_master WHERE lib_code = @lib AND (@rack = '' OR rack_no = @rack) ORDER BY rack_no",
            "@lib", ddllibrary_sts.SelectedValue, "@rack", rack);
    }

    DataTable Shelves(string rack)
    {
        // Each shelf row brings its copies and capacity, the count of its allocated access numbers
        // as filled, and its categories joined by commas as cats, which is null when there are
        // none. The order by row_no is what ties a grid row index to a shelf.
        return LibraryLists.Select("SELECT r.row_no, r.no_of_copies, r.max_capacity, (SELECT count(acc_no) FROM rack_allocation a WHERE a.lib_code = r.lib_code " +
            "AND a.rack_no = r.rack_no AND a.row_no = r.row_no) AS filled, (SELECT group_concat(cat, ',') FROM libcat c WHERE c.lib_code = r.lib_code " +
            "AND c.rno = r.rack_no AND c.sno = r.row_no) AS cats FROM rackrow_master r WHERE r.lib_code = @lib AND r.rack_no = @rack ORDER BY r.row_no",
            "@lib", ddllibrary_sts.SelectedValue, "@rack", rack);
    }

    /// <summary>Red when the shelf holds its maximum, PaleGreen when it holds some copies, Yellow when none, as the legend says.</summary>
    public static Color ShelfColor(int copies, int maxCapacity)
    {
        // Equality is tested first, so an empty shelf with capacity 0 is red. Otherwise, with
        // capacity 10: 10 copies is red, 3 is PaleGreen, 0 is Yellow, and 12 is PaleGreen.
        if (copies == maxCapacity)
            return Color.Red;
        return copies > 0 ? Color.PaleGreen : Color.Yellow;
    }

    protected void btn_sts_Rack_Go_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            DataTable racks = Racks();
            // Hides any older grid as well, so it cannot show racks outside the new choice.
            if (racks.Rows.Count == 0)
            {
                Alert("No Rack Found");
                fpfieldset.Visible = false;
                return;
            }
            // One column per rack, named by its rack number, which becomes the header text that
            // the cell click reads.
            DataTable grid = new DataTable();
            DataTable[] shelves = new DataTable[racks.Rows.Count];
            for (int c = 0; c < racks.Rows.Count; c++)
            {
                grid.Columns.Add(Convert.ToString(racks.Rows[c]["rack_no"]));
                // The shelf tables are kept so that the colouring pass below reads the same rows
                // as the text.
                shelves[c] = Shelves(Convert.ToString(racks.Rows[c]["rack_no"]));
                for (int r = 0; r < shelves[c].Rows.Count; r++)
                {
                    // There are as many rows as the longest rack has shelves. With rack A at 3
                    // shelves and rack B at 5, rows 3 and 4 of A's column stay empty.
                    if (grid.Rows.Count <= r)
                        grid.Rows.Add(grid.NewRow());
                    DataRow shelf = shelves[c].Rows[r];
                    // Shelf 1 with capacity 20, 12 allocations, 8 copies and categories "A,B"
                    // reads "SH-1 TOT-20 Filled-12 AVAIL-8 IM-A,B".
                    grid.Rows[r][c] = "SH-" + shelf["row_no"] + " TOT-" + shelf["max_capacity"] + " Filled-" + shelf["filled"] +
                        " AVAIL-" + shelf["no_of_copies"] + " IM-" + shelf["cats"];
                }
            }
            grdRackStatus.DataSource = grid;
            grdRackStatus.DataBind();
            // The grid rows exist only after DataBind, so colour comes last. It assumes that cell
            // c of a row shows column c of the table, and it uses no_of_copies, not the filled
            // count.
            for (int c = 0; c < shelves.Length; c++)
                for (int r = 0; r < shelves[c].Rows.Count; r++)
                    grdRackStatus.Rows[r].Cells[c].BackColor = ShelfColor(Convert.ToInt32(shelves[c].Rows[r]["no_of_copies"]),
                        Convert.ToInt32(shelves[c].Rows[r]["max_capacity"]));
            fpfieldset.Visible = true;
            rack_st_field.Visible = true;
            rack_st_des.Visible = true;
        }
        catch (Exception ex)
        {
            // The error is logged, and the user sees no message.
            d2.sendErrorMail(ex, collegeCode, "Rack_Status_Monitor");
        }
    }

    /// <summary>Each cell of a shelf posts back its row, with its column in SelectedGridCellIndex.</summary>
    protected void grdRackStatus_OnRowCreated(object sender, GridViewRowEventArgs e)
    {
        // Only data rows hold shelves; header and footer cells get no click.
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        // The script first stores the cell's column index in the hidden field and then posts a
        // Select command for the row, so the server learns both rack and position.
        for (int c = 0; c < e.Row.Cells.Count; c++)
            e.Row.Cells[c].Attributes["onclick"] = "document.getElementById('" + SelectedGridCellIndex.ClientID + "').value = '" + c + "'; " +
                ClientScript.GetPostBackClientHyperlink(grdRackStatus, "Select$" + e.Row.RowIndex, true);
    }

    protected void grdRackStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The column comes from the hidden field, and the rack from that column's header text.
            int column = Convert.ToInt32(SelectedGridCellIndex.Value);
            string rack = grdRackStatus.HeaderRow.Cells[column].Text;
            DataTable shelves = Shelves(rack);
            // A row index past this rack's shelf count is an empty cell of a shorter rack, so
            // nothing is shown.
            if (grdRackStatus.SelectedIndex >= shelves.Rows.Count)
                return;
            // The row index is a position in the re-queried shelf list, which uses the same order
            // by row_no as the grid.
            string shelf = Convert.ToString(shelves.Rows[grdRackStatus.SelectedIndex]["row_no"]);
            DataTable books = LibraryLists.Select("SELECT b.acc_no AS [Access No], b.title AS Title, b.author AS Author, b.call_no AS [Call No] " +
                "FROM rack_allocation a JOIN book b ON b.acc_no = a.acc_no AND b.lib_code = a.lib_code " +
                "WHERE a.lib_code = @lib AND a.rack_no = @rack AND a.row_no = @shelf ORDER BY b.acc_no",
                "@lib", ddllibrary_sts.SelectedValue, "@rack", rack, "@shelf", shelf);
            if (books.Rows.Count == 0)
            {
                // Shows the alert and leaves any earlier book list as it was.
                Alert("No Books Found In Rack " + rack + " Shelf " + shelf);
                return;
            }
            grdCellClick.DataSource = books;
            grdCellClick.DataBind();
            // Shows the book list popup, which btn_popclose5 and Buttonexit hide again.
            div1.Visible = true;
            Divfspreadstatus.Visible = true;
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, collegeCode, "Rack_Status_Monitor");
        }
    }

    void Alert(string message)
    {
        lblalerterr.Text = message;
        // Each alert replaces the previous message.
        alertpopwindow.Visible = true;
    }

    protected void btnerrclose_Click(object sender, ImageClickEventArgs e)
    {
        alertpopwindow.Visible = false;
    }

    protected void btn_popclose5_Click(object sender, ImageClickEventArgs e)
    {
        Divfspreadstatus.Visible = false;
    }

    protected void Buttonexit_Click(object sender, ImageClickEventArgs e)
    {
        Divfspreadstatus.Visible = false;
    }

    #region Controls
    /// <summary>
    /// ASP.NET sets each of these fields to the markup control whose ID matches its name, so
    /// renaming a field or an ID breaks that link.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected HtmlGenericControl maindiv, fpfieldset, Fieldset1, Fieldset6, Fieldset7, alertpopwindow, pnl2, div1, Divfspreadstatus;
    protected UpdatePanel updatepanel1, updatepanel2, updatepanel3, updatepanel4, updatepanel5, upgo;
    protected UpdateProgress UpdateProgress1;
    protected ModalPopupExtender ModalPopupExtender1;
    protected Label Label1, Label2, Label3, Label4, Label6, Label7, Label212, lblalerterr;
    protected Label LabelShelf, LabelMaximum, LabelFill, LabelAvailable, LabelCategory;
    protected DropDownList ddlstat_college, ddllibrary_sts, ddlsts_rackno;
    protected ImageButton btn_sts_Rack_Go, btnerrclose, ImageButton3, Buttonexit;
    protected HiddenField SelectedGridCellIndex;
    protected GridView grdRackStatus, grdCellClick;
    protected HtmlTable rack_st_field, rack_st_des;
    #endregion
}
