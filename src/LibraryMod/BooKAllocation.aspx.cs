/*
 * Moves library books and shows how full the racks are. A search lists the books that the checked
 * move mode can take. Ticked books pass between a found list and a transfer list, both kept in
 * ViewState as DataTables so they survive postbacks. Saving writes each transfer-list book for
 * that mode: onto a rack shelf, to another library, or issued to, returned from or passed between
 * departments. The college, library, rack, shelf and position lists cascade by calling each
 * other's change handlers, and changing the library, department, college or mode clears both
 * lists. A separate status panel draws the shelves of the chosen racks into a FarPoint spread,
 * coloured by fill, for printing or Excel export.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Web.Services;
using System.Collections.Generic;

using FarPoint.Web.Spread;
using FarPoint.Web.Spread.Model;
using DravanoDataAccess;

public partial class LibraryMod_BooKAllocation : System.Web.UI.Page ,System.Web.SessionState.IRequiresSessionState
{
       #region MyWeb Methods - Common

    /// <summary>
    /// d2 runs the lookups of the rack status grid and the library privileges, and sends the error
    /// mail in every catch block of the page.
    /// </summary>
    DAccess2 da = new DAccess2();
    DAccess2 d2 = new DAccess2();

    /// <summary>
    /// Scratch result shared by LoadRack and getLibPrivil; each clears and replaces it before
    /// reading, so its contents only mean something right after the call that filled it.
    /// </summary>
    DataSet ds = new DataSet();

    /// <summary>
    /// These session values are set in Page_Load on every request, before the postback check,
    /// because page fields start empty on each request; singleUser is compared with "true" and
    /// groupUserCode is split on ';'.
    /// </summary>
    string collegeCode = string.Empty;
    string userCode = string.Empty;
    string userCollegeCode = string.Empty;
    string singleUser = string.Empty;
    string groupUserCode = string.Empty;
    string qryUserOrGroupCode = string.Empty;
    DataTable dtCommon = new DataTable();

    DravanoDirectAccess dirAcc = new DravanoDirectAccess();
    DravanoStoreAccess storeAcc = new DravanoStoreAccess();
    ReuasableMethods rs = new ReuasableMethods();
    Hashtable columnhash = new Hashtable();


    Dictionary<string, string> dicQueryParameter = new Dictionary<string, string>();
    FarPoint.Web.Spread.StyleInfo MyStyle = new FarPoint.Web.Spread.StyleInfo();
    /// <summary>
    /// Working copies of the two book lists; ShowBooks sets them together with
    /// ViewState["foundBooks"] and ViewState["transferBooks"], and handlers read the lists back
    /// through Books rather than from these fields.
    /// </summary>
    DataTable foundBooks = new DataTable();
    DataTable transferBooks = new DataTable();

    #endregion

    #region Controls
    #region RackFarpoint
    /// <summary>
    /// Draws the rack status grid: one column per rack row of dsrack, headed by its rack number,
    /// and for each shelf of that rack a new row appended at the bottom. Rack k's shelves therefore
    /// sit in column k below the rows of the racks before it. For example, racks A with 2 shelves
    /// and B with 3 give 5 rows, with A in rows 0–1 of column 0 and B in rows 2–4 of column 1. An
    /// empty dsrack leaves the grid as it was.
    /// </summary>
    public void rackloadspread(DataSet dsrack)
    {
        try
        {
            DataSet dsshelves = new DataSet();
            DataSet dscategories = new DataSet();
            string cat = "";
            string totalnoofbooks = "";
                RackFpSpread.SaveChanges();
            if (dsrack.Tables.Count > 0 && dsrack.Tables[0].Rows.Count > 0)
            {
                // Setting rows and header columns to zero makes each call rebuild the grid from
                // scratch instead of adding to a previous load.
                RackFpSpread.Sheets[0].RowCount = 0;
                RackFpSpread.CommandBar.Visible = false;
                RackFpSpread.Sheets[0].AutoPostBack = true;
                RackFpSpread.Sheets[0].ColumnHeader.RowCount = 1;
                RackFpSpread.Sheets[0].ColumnHeader.Columns.Count = 0;
                RackFpSpread.Sheets[0].RowHeader.Visible = false;

                for (int j = 0; j < dsrack.Tables[0].Rows.Count; j++)
                {
                    RackFpSpread.Sheets[0].ColumnHeader.Columns.Count++;
                    RackFpSpread.Sheets[0].ColumnHeader.Cells[0, j].Text = Convert.ToString(dsrack.Tables[0].Rows[j]["rack_no"]);
                    RackFpSpread.Sheets[0].ColumnHeader.Cells[0, j].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                    RackFpSpread.Sheets[0].ColumnHeader.Cells[0, j].BackColor = ColorTranslator.FromHtml("brown");
                }
                // cola is the column of the current rack; it advances once per rack row, even for
                // a blank rack number, so it stays aligned with the header cell made in the loop
                // above.
                int cola = 0;
                for (int k = 0; k < dsrack.Tables[0].Rows.Count; k++)
                {
                    string rack = Convert.ToString(dsrack.Tables[0].Rows[k]["rack_no"]);
                    string lib = Convert.ToString(dsrack.Tables[0].Rows[k]["lib_code"]);
                    if (rack != "")
                    {               
                        // Single quotes are doubled so the rack and library values stay inside the
                        // SQL string literals.
                        string rackdetails = "SELECT distinct row_no,lib_code,rack_no from rackrow_master where rack_no='" + rack.Replace("'", "''") + "' and lib_code='" + lib.Replace("'", "''") + "' order by row_no ";
                        dsshelves.Clear();
                        dsshelves = d2.select_method_wo_parameter(rackdetails, "Text");
                        if (dsshelves.Tables[0].Rows.Count > 0)
                        {
                            for (int r = 0; r < dsshelves.Tables[0].Rows.Count; r++)
                            {
                               
                                RackFpSpread.Sheets[0].RowCount++;
                                string rackno = Convert.ToString(dsshelves.Tables[0].Rows[r]["rack_no"]);
                                string row_no = Convert.ToString(dsshelves.Tables[0].Rows[r]["row_no"]);
                                string lib_code = Convert.ToString(dsshelves.Tables[0].Rows[r]["lib_code"]);
                                // Copy count and capacity come from two lookups per shelf; a value
                                // that is not a number makes Convert.ToInt32 throw, which ends the
                                // whole load in the catch block.
                                string nofobookscopies = d2.GetFunction("select no_of_copies from rackrow_master where lib_code='" + lib_code.Replace("'", "''") + "' and rack_no='" + rackno.Replace("'", "''") + "' and row_no ='" + row_no.Replace("'", "''") + "'");
                                string maxCapacity = d2.GetFunction("select max_capacity from rackrow_master where lib_code='" + lib_code.Replace("'", "''") + "' and rack_no='" + rackno.Replace("'", "''") + "' and row_no ='" + row_no.Replace("'", "''") + "'");
                                int availableBookCopies = Convert.ToInt32(nofobookscopies);
                                int maxCapacityCopies = Convert.ToInt32(maxCapacity);
                               
                                // Red when the copy count equals max_capacity (0 of 0 included),
                                // green when it is above zero otherwise, yellow when zero or
                                // below. E.g. 20 of 20 is red, 5 of 20 green, 0 of 20 yellow, and
                                // 25 of 20 also shows green.
                                if (availableBookCopies == maxCapacityCopies)
                                {
                                    RackFpSpread.Sheets[0].Cells[RackFpSpread.Sheets[0].RowCount - 1, cola].BackColor = ColorTranslator.FromHtml("Red");
                                }
                                else if (availableBookCopies > 0)
                                {
                                    RackFpSpread.Sheets[0].Cells[RackFpSpread.Sheets[0].RowCount - 1, cola].BackColor = ColorTranslator.FromHtml("Green");
                                }
                                else
                                {
                                    RackFpSpread.Sheets[0].Cells[RackFpSpread.Sheets[0].RowCount - 1, cola].BackColor = ColorTranslator.FromHtml("Yellow");
                                }
                                totalnoofbooks = da.GetFunction("select count(acc_no) from rack_allocation where lib_code='" + lib_code.Replace("'", "''") + "' and rack_no='" + rackno.Replace("'", "''") + "' and row_no ='" + row_no.Replace("'", "''") + "'");

                                // The shelf's categories come from libcat, matched on rno against
                                // the rack number and sno against the shelf number.
                                string categorySql = "select cat from libcat where lib_code='" + lib_code.Replace("'", "''") + "' and rno='" + rackno.Replace("'", "''") + "' and sno ='" + row_no.Replace("'", "''") + "'";

                                // cat is reset for each shelf and joined with commas, skipping
                                // blank entries; rows Fiction, blank, Poetry give
                                // "Fiction,Poetry".
                                cat = "";
                                dscategories.Clear();
                                dscategories = d2.select_method_wo_parameter(categorySql, "Text");
                                if (dscategories.Tables[0].Rows.Count > 0)
                                {
                                    for (int bu = 0; bu < dscategories.Tables[0].Rows.Count; bu++)
                                    {
                                        string cats = Convert.ToString(dscategories.Tables[0].Rows[bu]["cat"]);
                                        if (cats != "")
                                        {
                                            if (cat == "")
                                            {
                                                cat = cats;
                                            }
                                            else
                                            {
                                                cat = cat + "," + cats;
                                            }
                                        }
                                    }
                                }
                                // The values are packed without separators; shelf 2 with 5 copies,
                                // capacity 20 and category Fiction reads
                                // "SH-2AVAIL-5TOT-20IM-Fiction", where the AVAIL figure is
                                // no_of_copies.
                                string shelfDetails = "SH-" + row_no + "AVAIL-" + nofobookscopies + "TOT-" + maxCapacity + "IM-" + cat + "";
                                RackFpSpread.Sheets[0].Cells[RackFpSpread.Sheets[0].RowCount - 1, cola].Text = shelfDetails;
                                RackFpSpread.Sheets[0].Cells[RackFpSpread.Sheets[0].RowCount - 1, cola].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                            }
                        }
                    }
                    cola++;
                }
                // Page size equals the row count so all shelves show on a single page.
                RackFpSpread.Sheets[0].PageSize = RackFpSpread.Sheets[0].RowCount;
                RackFpSpread.SaveChanges();
                RackFpSpread.Visible = true;
                rptprint.Visible = true;
            }
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, userCollegeCode, "BooKAllocation");
        }
    }
    #endregion
    #region Button Click Events

    protected void btnprintmaster_Click(object sender, EventArgs e)
    {
        try
        {
            string collegeName = "Book Allocation";
            string pagename = "Book Allocation.aspx";
            // Prints whatever was last loaded into RackFpSpread, under the fixed title and page
            // name given here.
            Printcontrol.loadspreaddetails(RackFpSpread, pagename, collegeName);
            Printcontrol.Visible = true;
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, userCollegeCode, "BooKAllocation");
        }
    }
    protected void btnExcel_Click(object sender, EventArgs e)
    {
        try
        {
            string reportname = txtexcelname.Text;
            // A whitespace-only name counts as blank, so no export happens and the name box gets
            // the focus.
            if (reportname.Trim() != "")
            {
                d2.printexcelreport(RackFpSpread, reportname);
                lblvalidation1.Visible = false;
            }
            else
            {
                lblvalidation1.Text = "Please Enter Your Report Name";
                lblvalidation1.Visible = true;
                txtexcelname.Focus();
            }
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, userCollegeCode, "BooKAllocation");
        }
    }
    #endregion

    #region Page Buttons
    /// <summary>
    /// Fills the status panel's rack list for the library chosen in ddllibrary_sts, with "All"
    /// first. When no rack is found the list stays empty without "All", and btn_sts_Rack_Go_Click
    /// treats that empty selection as All.
    /// </summary>
    public void LoadRack()
    {
        try
        {
            ddlsts_rackno.Items.Clear();
            string code = "";
            if (ddllibrary_sts.Items.Count > 0)
            {
                code = ddllibrary_sts.SelectedValue;
            }
            string q1 = "SELECT DISTINCT  ISNULL(rack_no,'') rack_no FROM rack_master WHERE  Lib_Code ='" + code.Replace("'", "''") + "' order by rack_no ";
            ds.Clear();
            ds = d2.select_method_wo_parameter(q1, "TEXT");
            if (ds.Tables[0].Rows.Count > 0)
            {
                ddlsts_rackno.DataSource = ds;
                ddlsts_rackno.DataTextField = "rack_no";
                ddlsts_rackno.DataValueField = "rack_no";
                ddlsts_rackno.DataBind();
                ddlsts_rackno.Items.Insert(0, "All");
            }
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, userCollegeCode, "BooKAllocation");
        }
    }
   
    /// <summary>
    /// Opening the status panel rebinds the colleges, which resets ddlCollege to the session
    /// college, and the libraries, which also rebinds the move panel's lists; then the status racks
    /// load and the old grid is hidden.
    /// </summary>
    protected void link_status_Click(object sender, EventArgs e)
    {
        DivStatus.Visible = true;
        Bindcollege();
        getLibPrivil();
        LoadRack();
        RackFpSpread.Visible = false;
    }
    /// <summary>
    /// Only hides the status panel; its lists and grid keep their content.
    /// </summary>
    protected void btn_Question_Bank_popup_Click(object sender, EventArgs e)
    {
        DivStatus.Visible = false;
    }

    #endregion

    #region Book Racking Details

    /// <summary>
    /// Builds a "WHERE lib_code IN (...)" clause from the libraries the user, or the user's groups,
    /// may use, and hands it to BindLibrary. Only the single-user query filters by the college of
    /// ddlCollege; BindLibrary adds the college condition for both cases.
    /// </summary>
    public void getLibPrivil()
    {
        try
        {
            string collegecode = ddlCollege.SelectedValue;
            string libPrivilegeSql = string.Empty;
            string LibCode = "";
            string groupCodes = "";
            string groupCode = "";
            Hashtable hat = new Hashtable();
            if (singleUser.ToLower() == "true")
            {
                libPrivilegeSql = "SELECT DISTINCT lib_code from lib_privileges where user_code=" + userCode + " and lib_code in (select lib_code from library where college_code='" + collegecode.Replace("'", "''") + "')";
                ds.Clear();
                ds = d2.select_method_wo_parameter(libPrivilegeSql, "text");
            }
            else
            {
                string[] GroupOrUser = groupUserCode.Split(';');
                if (GroupOrUser.Length > 0)
                {
                    // One group code is compared directly; several are joined into a quoted IN
                    // list.
                    if (GroupOrUser.Length == 1)
                    {
                        libPrivilegeSql = "SELECT DISTINCT lib_code from lib_privileges where group_code=" + GroupOrUser[0];
                        ds.Clear();
                        ds = d2.select_method_wo_parameter(libPrivilegeSql, "text");
                    }
                    if (GroupOrUser.Length > 1)
                    {
                        for (int ij = 0; ij < GroupOrUser.Length; ij++)
                        {
                            groupCode = GroupOrUser[ij];
                            // Wrapping both sides in "','" makes the duplicate check match whole
                            // codes only, so "1" is not found inside "12". E.g. "3;5;3" yields
                            // groupCodes "3','5" and the clause IN ('3','5').
                            if (!("','" + groupCodes + "','").Contains("','" + groupCode + "','"))
                            {
                                if (groupCodes == "")
                                {
                                    groupCodes = groupCode;
                                }
                                else
                                {
                                    groupCodes = groupCodes + "','" + groupCode;
                                }
                            }
                        }
                        libPrivilegeSql = "SELECT DISTINCT lib_code from lib_privileges where group_code in ('" + groupCodes + "')";
                        ds.Clear();
                        ds = d2.select_method_wo_parameter(libPrivilegeSql, "text");
                    }
                }
            }
            // With no privileged library the clause IN (-1) keeps the library query well formed;
            // it matches only a library whose code is -1.
            if (ds.Tables[0].Rows.Count == 0)
            {
                LibCode = "WHERE lib_code IN (-1)";
            }
            else
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int tt = 0; tt < ds.Tables[0].Rows.Count; tt++)
                    {
                        string libraryCode = Convert.ToString(ds.Tables[0].Rows[tt]["lib_code"]);
                        // hat drops repeated codes so each library appears once; quotes go around
                        // the joined list below, so L1 and L2 give WHERE lib_code IN ('L1','L2').
                        if (!hat.Contains(libraryCode))
                        {
                            hat.Add(libraryCode, "LibCode");
                            if (LibCode == "")
                            {
                                LibCode = libraryCode;
                            }
                            else
                            {
                                LibCode = LibCode + "','" + libraryCode;
                            }
                        }
                    }
                }
                LibCode = "WHERE lib_code IN ('" + LibCode + "')";
            }
            BindLibrary(LibCode);
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, userCollegeCode, "BooKAllocation");
        }
    }
    #endregion

    #endregion

    #region Page Load And Lists

    protected void Page_Load(object sender, EventArgs e)
    {
        // Nothing else runs for a request that LibraryLists.SignedIn rejects.
        if (!LibraryLists.SignedIn(this))
            return;
        // Read on postbacks too, because the privilege and status queries of later handlers use
        // these values.
        userCode = Convert.ToString(Session["usercode"]);
        collegeCode = userCollegeCode = Convert.ToString(Session["collegecode"]);
        singleUser = Convert.ToString(Session["single_user"]);
        groupUserCode = Convert.ToString(Session["group_code"]);
        if (IsPostBack)
            return;
        // First load only: colleges, then library privileges (which cascade to racks, categories,
        // departments and the move-to list), search options, book types, locations, today's date
        // as dd/MM/yyyy, and the layout of the checked mode.
        Bindcollege();
        getLibPrivil();
        ddlbook.Items.Add("All");
        // The search-by options are the keys of SearchColumns after "All", so FindBooks can map
        // the chosen text straight to a column.
        foreach (string option in SearchColumns.Keys)
            ddlbook.Items.Add(option);
        LibraryLists.Bind(ddlsearchbook, "SELECT DISTINCT book_type FROM book WHERE book_type <> '' ORDER BY book_type");
        ddlsearchbook.Items.Insert(0, "All");
        BindLocations();
        txt_transdate.Text = DateTime.Today.ToString("dd/MM/yyyy");
        ShowMode();
    }

    public void Bindcollege()
    {
        // Both college lists get the same colleges and are set to the session college only when it
        // is present; otherwise each keeps the default selection of the bind.
        LibraryLists.Bind(ddlCollege, LibraryLists.Colleges);
        LibraryLists.Bind(ddlstat_college, LibraryLists.Colleges);
        if (ddlCollege.Items.FindByValue(collegeCode) != null)
            ddlCollege.SelectedValue = ddlstat_college.SelectedValue = collegeCode;
    }

    /// <summary>Fills the libraries of the college that libcode ("WHERE lib_code IN (...)") allows, then what hangs on the library.</summary>
    public void BindLibrary(string libcode)
    {
        // The previous library is kept across rebinds when the new list still has it, and the
        // status list takes the same value. libcode must begin with WHERE, since the college
        // condition is appended with AND.
        string selected = ddl_library.SelectedValue;
        LibraryLists.Bind(ddl_library, "SELECT lib_name, lib_code FROM library " + libcode + " AND college_code = @college ORDER BY lib_name",
            "@college", ddlCollege.SelectedValue);
        LibraryLists.Bind(ddllibrary_sts, "SELECT lib_name, lib_code FROM library " + libcode + " AND college_code = @college ORDER BY lib_name",
            "@college", ddlstat_college.SelectedValue);
        if (ddl_library.Items.FindByValue(selected) != null)
            ddl_library.SelectedValue = ddllibrary_sts.SelectedValue = selected;
        BindLibraryLists();
    }

    /// <summary>The racks, categories and departments of the library, and the move-to list of the mode.</summary>
    void BindLibraryLists()
    {
        string lib = ddl_library.SelectedValue;
        LibraryLists.Bind(ddlrack2, LibraryLists.Racks, "@lib", lib);
        // Calling the change handler directly refreshes shelves, positions, places and capacity
        // for the rack now selected, as if the user had picked it.
        ddlrack2_SelectedIndexChanged(ddlrack2, EventArgs.Empty);
        LibraryLists.Bind(ddlCategory, "SELECT DISTINCT cat FROM libcat WHERE lib_code = @lib ORDER BY cat", "@lib", lib);
        ddlCategory.Items.Insert(0, "All");
        LibraryLists.Bind(ddldeptm, LibraryLists.Departments, "@lib", lib);
        BindMoveTo();
    }

    void BindMoveTo()
    {
        string lib = ddl_library.SelectedValue;
        // Other libraries for the library move, racks of this library for either rack move, and
        // departments for the issue, return and transfer moves.
        if (rdbLibrary.Checked)
            LibraryLists.Bind(ddlmoveto, "SELECT lib_name, lib_code FROM library WHERE lib_code <> @lib ORDER BY lib_name", "@lib", lib);
        else if (rdbrack.Checked || rdbrackto.Checked)
            LibraryLists.Bind(ddlmoveto, LibraryLists.Racks, "@lib", lib);
        else
            LibraryLists.Bind(ddlmoveto, LibraryLists.Departments, "@lib", lib);
        // Refreshes the move-to shelf, position, place and capacity boxes so they match the new
        // list.
        ddlmovetorack_SelectedIndexChanged(ddlmoveto, EventArgs.Empty);
    }

    void BindLocations()
    {
        LibraryLists.Bind(ddlreason, "SELECT location_name FROM location ORDER BY location_name");
    }

    /// <summary>Fills a shelf list, a position list or a place list from the choice above it.</summary>
    void BindShelves(DropDownList shelves, string rack)
    {
        LibraryLists.Bind(shelves, "SELECT row_no FROM rackrow_master WHERE lib_code = @lib AND rack_no = @rack ORDER BY row_no",
            "@lib", ddl_library.SelectedValue, "@rack", rack);
    }

    void BindPositions(DropDownList positions, string rack, string shelf)
    {
        LibraryLists.Bind(positions, "SELECT position_no FROM shelf_position WHERE lib_code = @lib AND rack_no = @rack AND row_no = @shelf ORDER BY position_no",
            "@lib", ddl_library.SelectedValue, "@rack", rack, "@shelf", shelf);
    }

    void BindPlaces(DropDownList places, string rack, string shelf, string position)
    {
        LibraryLists.Bind(places, "SELECT place FROM shelf_position WHERE lib_code = @lib AND rack_no = @rack AND row_no = @shelf AND position_no = @pos",
            "@lib", ddl_library.SelectedValue, "@rack", rack, "@shelf", shelf, "@pos", position);
    }

    /// <summary>Shows the maximum capacity and the available copies of a shelf, or of a position when position is given.</summary>
    void ShowCapacity(TextBox maxCapacity, TextBox available, string rack, string shelf, string position)
    {
        // The shelf query does not use @pos. Columns are read by index, 0 as maximum and 1 as
        // copies, and with no matching row both boxes are emptied.
        DataTable counts = LibraryLists.Select(position == null
            ? "SELECT max_capacity, no_of_copies FROM rackrow_master WHERE lib_code = @lib AND rack_no = @rack AND row_no = @shelf"
            : "SELECT max_capacity, no_of_copies FROM shelf_position WHERE lib_code = @lib AND rack_no = @rack AND row_no = @shelf AND position_no = @pos",
            "@lib", ddl_library.SelectedValue, "@rack", rack, "@shelf", shelf, "@pos", position);
        maxCapacity.Text = counts.Rows.Count > 0 ? Convert.ToString(counts.Rows[0][0]) : "";
        available.Text = counts.Rows.Count > 0 ? Convert.ToString(counts.Rows[0][1]) : "";
    }

    #endregion

    #region Cascades

    protected void ddlCollege_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Keeps the status college in step, then rebuilds the libraries for the new college and
        // empties both book lists.
        ddlstat_college.SelectedValue = ddlCollege.SelectedValue;
        getLibPrivil();
        ClearGrids();
    }

    protected void ddl_library_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindLibraryLists();
        // Found and transfer lists belong to one library, so they are emptied when it changes.
        ClearGrids();
    }

    protected void ddldeptm_SelectedIndexChanged(object sender, EventArgs e)
    {
        ClearGrids();
    }

    protected void ddlrack2_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindShelves(ddlself1, ddlrack2.SelectedValue);
        ddlshelf1_SelectedIndexChanged(ddlself1, EventArgs.Empty);
    }

    protected void ddlshelf1_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindPositions(ddlposi, ddlrack2.SelectedValue, ddlself1.SelectedValue);
        ddlposi_SelectedIndexChanged(ddlposi, EventArgs.Empty);
        ShowCapacity(ddlmaxcap1, ddlbooksav, ddlrack2.SelectedValue, ddlself1.SelectedValue, null);
    }

    protected void ddlposi_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindPlaces(ddlpla, ddlrack2.SelectedValue, ddlself1.SelectedValue, ddlposi.SelectedValue);
    }

    protected void ddlmovetorack_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Shelves apply only to the rack moves; in other modes the list is emptied and its empty
        // selection then flows down the chain.
        if (rdbrack.Checked || rdbrackto.Checked)
            BindShelves(ddlshelf, ddlmoveto.SelectedValue);
        else
            ddlshelf.Items.Clear();
        ddlshelf_SelectedIndexChanged(ddlshelf, EventArgs.Empty);
    }

    protected void ddlshelf_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindPositions(ddlposition, ddlmoveto.SelectedValue, ddlshelf.SelectedValue);
        ddlposition_SelectedIndexChanged(ddlposition, EventArgs.Empty);
        ShowCapacity(ddlmaxcap, ddlbooks, ddlmoveto.SelectedValue, ddlshelf.SelectedValue, null);
    }

    protected void ddlposition_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindPlaces(ddlplace, ddlmoveto.SelectedValue, ddlshelf.SelectedValue, ddlposition.SelectedValue);
        // TextBox1 and TextBox2 show the capacity and copies of the chosen position, while
        // ddlmaxcap and ddlbooks show those of the whole shelf.
        ShowCapacity(TextBox1, TextBox2, ddlmoveto.SelectedValue, ddlshelf.SelectedValue, ddlposition.SelectedValue);
    }

    #endregion

    #region Move Modes

    protected void rdbrack_CheckedChange(object sender, EventArgs e)
    {
        ShowMode();
    }

    protected void rdbrackto_CheckedChange(object sender, EventArgs e)
    {
        ShowMode();
    }

    protected void rdbLibrary_CheckedChange(object sender, EventArgs e)
    {
        ShowMode();
    }

    protected void rdbissue_CheckedChange(object sender, EventArgs e)
    {
        ShowMode();
    }

    protected void rdbreturn_CheckedChange(object sender, EventArgs e)
    {
        ShowMode();
    }

    protected void rdbtrans_CheckedChange(object sender, EventArgs e)
    {
        ShowMode();
    }

    /// <summary>Shows the rows that the checked move needs, sets its move-to label and list, and clears the grids.</summary>
    void ShowMode()
    {
        // rack is true for both rack moves. The move-to row is hidden for returns, the shelf
        // controls show only for rack moves, and the department list shows for return and
        // transfer, whose search looks up books held by that department.
        bool rack = rdbrack.Checked || rdbrackto.Checked;
        col4.Visible = !rdbreturn.Checked;
        Lblmoveto1.Text = rdbLibrary.Checked ? "MoveToLibrary" : rack ? "MoveToRack" : "MoveToDept";
        Lblmoveself.Visible = ddlshelf.Visible = Tr1.Visible = col.Visible = col1.Visible = rack;
        col99.Visible = rdbissue.Checked || rdbtrans.Checked;
        lbldept.Visible = ddldeptm.Visible = rdbreturn.Checked || rdbtrans.Checked;
        BindMoveTo();
        // Switching mode empties both lists, since books found for one mode need not fit another.
        ClearGrids();
    }

    #endregion

    #region Books And Transfer List

    // the book column that each search-by option matches
    static readonly Dictionary<string, string> SearchColumns = new Dictionary<string, string>
    {
        { "Title", "b.title" }, { "Author", "b.author" }, { "Call No", "b.call_no" }, { "Subject", "b.subject" }
    };

    /// <summary>The books of the library that the checked move can take, filtered as the search asks.</summary>
    DataTable FindBooks()
    {
        // The library move and the issue take only Available books. The rack move adds books with
        // no rack_allocation in this library; the rack-to move takes books allocated to the chosen
        // rack and shelf, and to the chosen position unless it is blank. Return and transfer
        // replace the filter, so status is not checked and only books with an open dept_issue (no
        // return_date) for the chosen department qualify.
        string mode = "b.status = 'Available'";
        if (rdbrack.Checked)
            mode += " AND NOT EXISTS (SELECT 1 FROM rack_allocation a WHERE a.acc_no = b.acc_no AND a.lib_code = b.lib_code)";
        else if (rdbrackto.Checked)
            mode += " AND EXISTS (SELECT 1 FROM rack_allocation a WHERE a.acc_no = b.acc_no AND a.lib_code = b.lib_code AND a.rack_no = @rack " +
                "AND a.row_no = @shelf AND (@pos = '' OR a.position_no = @pos))";
        else if (rdbreturn.Checked || rdbtrans.Checked)
            mode = "EXISTS (SELECT 1 FROM dept_issue i WHERE i.acc_no = b.acc_no AND i.lib_code = b.lib_code AND i.return_date IS NULL AND i.dept_code = @dept)";
        // Only a key of SearchColumns adds a text condition, so "All" searches without one; the
        // text is matched anywhere in the column through || concatenation and is passed as a
        // parameter.
        string search = SearchColumns.ContainsKey(ddlbook.SelectedValue) ? " AND " + SearchColumns[ddlbook.SelectedValue] + " LIKE '%' || @text || '%'" : "";
        // A blank From or To skips that end of the range; otherwise access numbers compare as
        // integers, so From 100 To 150 keeps 120 but not 1000. @ref "0" skips the reference
        // filter, and "All" skips the type and category filters.
        return LibraryLists.Select("SELECT b.acc_no AS [Access No], b.title AS Title, b.author AS Author, b.call_no AS [Call No] FROM book b " +
            "WHERE b.lib_code = @lib AND " + mode + search +
            " AND (@from = '' OR CAST(b.acc_no AS INTEGER) >= CAST(@from AS INTEGER)) AND (@to = '' OR CAST(b.acc_no AS INTEGER) <= CAST(@to AS INTEGER))" +
            " AND (@type = 'All' OR b.book_type = @type) AND (@ref = '0' OR b.is_reference = 1) AND (@cat = 'All' OR b.category = @cat) ORDER BY b.acc_no",
            "@lib", ddl_library.SelectedValue, "@rack", ddlrack2.SelectedValue, "@shelf", ddlself1.SelectedValue, "@pos", ddlposi.SelectedValue,
            "@dept", ddldeptm.SelectedValue, "@text", txt_booksearch.Text.Trim(), "@from", Txtfromaccno.Text.Trim(), "@to", Txttoaccno.Text.Trim(),
            "@type", ddlsearchbook.SelectedValue, "@ref", cbref.Checked ? "1" : "0", "@cat", ddlCategory.SelectedValue);
    }

    DataTable Books(string key)
    {
        // A null key, or one with nothing in ViewState, yields a new empty table with the four
        // columns the grids bind to; FindBooks returns the same names, so rows copy between them
        // by ItemArray.
        DataTable books = key == null ? null : ViewState[key] as DataTable;
        if (books == null)
        {
            books = new DataTable();
            foreach (string column in new[] { "Access No", "Title", "Author", "Call No" })
                books.Columns.Add(column);
        }
        return books;
    }

    void ShowBooks(DataTable books, DataTable transfer)
    {
        // ViewState and the fields are set together so the next postback sees the same lists; both
        // grids rebind at their current PageIndex.
        ViewState["foundBooks"] = foundBooks = books;
        ViewState["transferBooks"] = transferBooks = transfer;
        grdBooks.DataSource = books;
        grdBooks.DataBind();
        grdTranBooks.DataSource = transfer;
        grdTranBooks.DataBind();
        // Button5 and col6 show only while the transfer list holds a book.
        Button5.Visible = col6.Visible = transfer.Rows.Count > 0;
    }

    void ClearGrids()
    {
        // Two separate empty tables, so the lists never share one instance.
        ShowBooks(Books(null), Books(null));
    }

    protected void Go_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            DataTable found = FindBooks();
            // With Cboldsearch ticked the new results are added to the previous found list,
            // skipping access numbers already in it; otherwise the list starts empty. The transfer
            // list is kept either way.
            DataTable books = Cboldsearch.Checked ? Books("foundBooks") : Books(null);
            foreach (DataRow row in found.Rows)
                if (books.Select("[Access No] = '" + Convert.ToString(row[0]).Replace("'", "''") + "'").Length == 0)
                    books.Rows.Add(row.ItemArray);
            grdBooks.PageIndex = 0;
            ShowBooks(books, Books("transferBooks"));
            if (books.Rows.Count == 0)
                Alert("No Books Found");
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, userCollegeCode, "BooKAllocation");
        }
    }

    /// <summary>Ticks the books whose access number lies in From..To.</summary>
    protected void btn1_Click(object sender, ImageClickEventArgs e)
    {
        long from, to;
        // Both ends must parse as whole numbers with From not above To, so 10 to 5 is refused.
        if (!long.TryParse(Txtfromacc.Text.Trim(), out from) || !long.TryParse(Txttoacc.Text.Trim(), out to) || from > to)
        {
            Alert("Please Enter Valid Access No Range");
            return;
        }
        // Only the rows of the current grid page are visited, and each box is set, so books
        // outside the range are unticked. The access number is read from the third cell after HTML
        // decoding; a cell that does not parse stays unticked.
        foreach (GridViewRow row in grdBooks.Rows)
        {
            long accNo;
            ((CheckBox)row.FindControl("chkenbl")).Checked = long.TryParse(HttpUtility.HtmlDecode(row.Cells[2].Text), out accNo) && accNo >= from && accNo <= to;
        }
    }

    /// <summary>Moves the ticked rows of grid from one list to the other.</summary>
    void MoveTicked(GridView grid, string checkBox, DataTable source, DataTable target)
    {
        // Rows are gathered first and removed after, so removal cannot shift the indexes still
        // being read. DataItemIndex is the row's index in the whole table, not in the page, so a
        // tick on page 2 maps to the right DataRow.
        List<DataRow> ticked = new List<DataRow>();
        foreach (GridViewRow row in grid.Rows)
            if (((CheckBox)row.FindControl(checkBox)).Checked)
                ticked.Add(source.Rows[row.DataItemIndex]);
        if (ticked.Count == 0)
        {
            Alert("Please Select Any Book");
            return;
        }
        foreach (DataRow row in ticked)
        {
            target.Rows.Add(row.ItemArray);
            source.Rows.Remove(row);
        }
        // Both grids go back to their first page, since a shorter list may no longer reach the old
        // one.
        grdBooks.PageIndex = grdTranBooks.PageIndex = 0;
    }

    protected void btntrans_Click(object sender, ImageClickEventArgs e)
    {
        // Found to transfer; btntran_Click does the reverse using the other grid's checkbox.
        DataTable books = Books("foundBooks"), transfer = Books("transferBooks");
        MoveTicked(grdBooks, "chkenbl", books, transfer);
        ShowBooks(books, transfer);
    }

    protected void btntran_Click(object sender, ImageClickEventArgs e)
    {
        DataTable books = Books("foundBooks"), transfer = Books("transferBooks");
        MoveTicked(grdTranBooks, "chkenbl1", transfer, books);
        ShowBooks(books, transfer);
    }

    protected void grdBooks_onpageindexchanged(object sender, GridViewPageEventArgs e)
    {
        // Paging rebinds both grids from ViewState with the new page index.
        grdBooks.PageIndex = e.NewPageIndex;
        ShowBooks(Books("foundBooks"), Books("transferBooks"));
    }

    protected void grdTranBooks_onpageindexchanged(object sender, GridViewPageEventArgs e)
    {
        grdTranBooks.PageIndex = e.NewPageIndex;
        ShowBooks(Books("foundBooks"), Books("transferBooks"));
    }

    #endregion

    #region Save

    protected void Btngo1_Click(object sender, ImageClickEventArgs e)
    {
        // Checks run in order: a non-empty transfer list, a date LibraryLists.DbDate accepts, and
        // a target. && binds tighter than ||, so the target check fails when the move-to row shows
        // with no choice, or in a rack move with no shelf. Passing every check only opens the
        // confirmation; btnIssueYes_Click does the save.
        if (Books("transferBooks").Rows.Count == 0)
            Alert("Please Select Any Book");
        else if (LibraryLists.DbDate(txt_transdate.Text) == "")
            Alert("Please Enter Valid Trans Date");
        else if (col4.Visible && ddlmoveto.SelectedValue == "" || (rdbrack.Checked || rdbrackto.Checked) && ddlshelf.SelectedValue == "")
            Alert("Please Select Where To Move");
        else
        {
            LblIssuesName.Text = "Do You Want To Save?";
            DivIssue.Visible = true;
        }
    }

    protected void btnIssueNo_Click(object sender, ImageClickEventArgs e)
    {
        DivIssue.Visible = false;
    }

    protected void btnIssueYes_Click(object sender, ImageClickEventArgs e)
    {
        DivIssue.Visible = false;
        try
        {
            DataTable transfer = Books("transferBooks");
            string lib = ddl_library.SelectedValue, date = LibraryLists.DbDate(txt_transdate.Text);
            if (rdbrack.Checked || rdbrackto.Checked)
            {
                // Capacity is checked for the whole batch against the target shelf before anything
                // is written. E.g. 18 copies, capacity 20 and 3 books give 21 > 20, so nothing is
                // saved and the alert says 2 copies can be placed.
                DataTable shelf = LibraryLists.Select("SELECT no_of_copies, max_capacity FROM rackrow_master WHERE lib_code = @lib AND rack_no = @rack AND row_no = @shelf",
                    "@lib", lib, "@rack", ddlmoveto.SelectedValue, "@shelf", ddlshelf.SelectedValue);
                int copies = Convert.ToInt32(shelf.Rows[0][0]), max = Convert.ToInt32(shelf.Rows[0][1]);
                if (copies + transfer.Rows.Count > max)
                {
                    Alert("Shelf Capacity Exceeded: " + (max - copies) + " Copies Can Be Placed");
                    return;
                }
            }
            // Each book is saved in turn by SaveMove with the same library and date.
            foreach (DataRow book in transfer.Rows)
                SaveMove(Convert.ToString(book[0]), lib, date);
            // The transfer list is emptied while the found list is kept; both capacity chains are
            // refreshed so the source and target shelves show their new counts.
            ShowBooks(Books("foundBooks"), Books(null));
            ddlshelf1_SelectedIndexChanged(ddlself1, EventArgs.Empty);
            ddlshelf_SelectedIndexChanged(ddlshelf, EventArgs.Empty);
            Alert("Saved Successfully");
        }
        catch (Exception ex)
        {
            d2.sendErrorMail(ex, userCollegeCode, "BooKAllocation");
        }
    }

    /// <summary>Writes the move of one book for the checked mode.</summary>
    void SaveMove(string accNo, string lib, string date)
    {
        // Name and value pairs shared by the statements below; @to is the move-to choice, a
        // library, rack or department code depending on the mode.
        string[] book = { "@acc", accNo, "@lib", lib, "@date", date, "@to", ddlmoveto.SelectedValue, "@shelf", ddlshelf.SelectedValue,
            "@pos", ddlposition.SelectedValue, "@place", ddlplace.SelectedValue, "@dept", ddldeptm.SelectedValue, "@location", ddlreason.SelectedValue };
        // For rack and library moves the book first leaves its current place: the shelf and
        // position counts drop by one, then its allocation row is deleted. The order matters
        // because both updates find the place through that rack_allocation row; a book with no
        // allocation changes nothing here.
        if (rdbrack.Checked || rdbrackto.Checked || rdbLibrary.Checked)
        {
            LibraryLists.Execute("UPDATE rackrow_master SET no_of_copies = no_of_copies - 1 WHERE EXISTS (SELECT 1 FROM rack_allocation a WHERE a.acc_no = @acc " +
                "AND a.lib_code = @lib AND a.lib_code = rackrow_master.lib_code AND a.rack_no = rackrow_master.rack_no AND a.row_no = rackrow_master.row_no)", book);
            LibraryLists.Execute("UPDATE shelf_position SET no_of_copies = no_of_copies - 1 WHERE EXISTS (SELECT 1 FROM rack_allocation a WHERE a.acc_no = @acc " +
                "AND a.lib_code = @lib AND a.lib_code = shelf_position.lib_code AND a.rack_no = shelf_position.rack_no AND a.row_no = shelf_position.row_no " +
                "AND a.position_no = shelf_position.position_no)", book);
            LibraryLists.Execute("DELETE FROM rack_allocation WHERE acc_no = @acc AND lib_code = @lib", book);
        }
        // A library move only changes the book's lib_code; no shelf is given in the new library.
        if (rdbLibrary.Checked)
            LibraryLists.Execute("UPDATE book SET lib_code = @to WHERE acc_no = @acc AND lib_code = @lib", book);
        else if (rdbrack.Checked || rdbrackto.Checked)
        {
            // The new allocation and both counts are written for the chosen rack, shelf and
            // position in the same library.
            LibraryLists.Execute("INSERT INTO rack_allocation (acc_no, lib_code, rack_no, row_no, position_no, place) VALUES (@acc, @lib, @to, @shelf, @pos, @place)", book);
            LibraryLists.Execute("UPDATE rackrow_master SET no_of_copies = no_of_copies + 1 WHERE lib_code = @lib AND rack_no = @to AND row_no = @shelf", book);
            LibraryLists.Execute("UPDATE shelf_position SET no_of_copies = no_of_copies + 1 WHERE lib_code = @lib AND rack_no = @to AND row_no = @shelf AND position_no = @pos", book);
        }
        else
        {
            // Return closes the open issue with the date, issue opens a new one for the chosen
            // department and location, and transfer does both, closing the old department's issue
            // first. The status becomes Available on return and Issued otherwise.
            if (rdbreturn.Checked || rdbtrans.Checked)
                LibraryLists.Execute("UPDATE dept_issue SET return_date = @date WHERE acc_no = @acc AND lib_code = @lib AND return_date IS NULL", book);
            if (rdbissue.Checked || rdbtrans.Checked)
                LibraryLists.Execute("INSERT INTO dept_issue (acc_no, lib_code, dept_code, location, issue_date) VALUES (@acc, @lib, @to, @location, @date)", book);
            LibraryLists.Execute("UPDATE book SET status = @status WHERE acc_no = @acc AND lib_code = @lib",
                "@acc", accNo, "@lib", lib, "@status", rdbreturn.Checked ? "Available" : "Issued");
        }
    }

    #endregion

    #region Locations And Alerts

    protected void Btnadd_Click(object sender, EventArgs e)
    {
        // The location box is emptied before the add popup opens.
        txt_infra.Text = "";
        Div1.Visible = true;
    }

    protected void btnsave_Click(object sender, ImageClickEventArgs e)
    {
        string location = txt_infra.Text.Trim();
        if (location == "")
        {
            Alert("Please Enter Location");
            return;
        }
        // INSERT OR IGNORE skips the row instead of failing when it breaks a constraint; the list
        // is rebound and the name selected either way.
        LibraryLists.Execute("INSERT OR IGNORE INTO location (location_name) VALUES (@name)", "@name", location);
        BindLocations();
        ddlreason.SelectedValue = location;
        Div1.Visible = false;
    }

    protected void btnexit_Click(object sender, ImageClickEventArgs e)
    {
        Div1.Visible = false;
    }

    protected void Btnsub_Click(object sender, EventArgs e)
    {
        // An empty list has an empty SelectedValue, so this guard also covers having no location
        // at all.
        if (ddlreason.SelectedValue == "")
        {
            Alert("Please Select Location");
            return;
        }
        LibraryLists.Execute("DELETE FROM location WHERE location_name = @name", "@name", ddlreason.SelectedValue);
        BindLocations();
    }

    /// <summary>
    /// The page's messages go through this one popup; btnerrclose_Click hides it.
    /// </summary>
    void Alert(string message)
    {
        lblalerterr.Text = message;
        alertpopwindow.Visible = true;
    }

    protected void btnerrclose_Click(object sender, ImageClickEventArgs e)
    {
        alertpopwindow.Visible = false;
    }

    #endregion

    #region Rack Status

    protected void ddlcollege_sts_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Status libraries come from LibraryLists.UserLibraries with the user's privilege values,
        // then the racks reload and the grid stays hidden until Go is pressed.
        LibraryLists.Bind(ddllibrary_sts, LibraryLists.UserLibraries, "@college", ddlstat_college.SelectedValue, "@user", userCode,
            "@single", singleUser, "@groups", groupUserCode);
        LoadRack();
        RackFpSpread.Visible = rptprint.Visible = false;
    }

    protected void ddllibrary_sts_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadRack();
        RackFpSpread.Visible = rptprint.Visible = false;
    }

    protected void ddlrack_sts_SelectedIndexChanged(object sender, EventArgs e)
    {
        RackFpSpread.Visible = rptprint.Visible = false;
    }

    protected void btn_sts_Rack_Go_Click(object sender, ImageClickEventArgs e)
    {
        // A blank rack selection, as when LoadRack found none, counts as All. The grid and print
        // controls are hidden first, so with no rack they stay hidden and only the alert shows.
        DataSet racks = LibraryLists.Select("SELECT rack_no, lib_code FROM rack_master WHERE lib_code = @lib AND (@rack = 'All' OR rack_no = @rack) ORDER BY rack_no",
            "@lib", ddllibrary_sts.SelectedValue, "@rack", ddlsts_rackno.SelectedValue == "" ? "All" : ddlsts_rackno.SelectedValue).DataSet;
        RackFpSpread.Visible = rptprint.Visible = false;
        Printcontrol.Visible = false;
        rackloadspread(racks);
        if (racks.Tables[0].Rows.Count == 0)
            Alert("No Rack Found");
    }

    #endregion
}
