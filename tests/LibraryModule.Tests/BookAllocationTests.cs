/*
 * Drives the Book Allocation page through a Browser on the shared site fixture, and checks results
 * both in the rendered HTML and directly in the SQLite tables. The saving tests follow one
 * sequence: Branch opens the page for the group-3 user in a move mode, then Save searches, ticks
 * an access-number range, sends it to the transfer grid, posts the move-to choices, saves and
 * confirms. Each saving test moves its own access number from 901 to 907, so each one reads back
 * only its own rows. The remaining tests cover the list cascades, the search filters, paging and
 * the rack status popup with its export and print.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>Book Allocation: lists and cascades, the move modes, search and selection, the saves, locations, paging and the rack status popup.</summary>
[Collection("site")]
public class BookAllocationTests
{
    readonly Site site;

    public BookAllocationTests(Site site) { this.site = site; }

    /// <summary>
    /// Skips the header row and any row with two or fewer cells, which holds no book, then takes
    /// the third cell as the access number.
    /// </summary>
    static string[] Books(Browser browser, string grid = "grdBooks")
    {
        return browser.Rows(grid).Skip(1).Select(r => r.Split('|')).Where(r => r.Length > 2).Select(r => r[2]).ToArray();
    }

    /// <summary>
    /// Removes the '*' that marks the selected option, so the asserts compare only the option
    /// lists.
    /// </summary>
    static string List(Browser browser, string id)
    {
        return browser.Options(id).Replace("*", "");
    }

    /// <summary>
    /// Captures the label's text up to its first tag. A failed match gives "" for Groups[1], so a
    /// missing alert reads as empty.
    /// </summary>
    static string Alert(Browser browser)
    {
        return Regex.Match(browser.Html, "id=\"ctl00_MainContent_lblalerterr\"[^>]*>([^<]*)<").Groups[1].Value;
    }

    /// <summary>
    /// The id can come before or after the value attribute. Each alternative fills its own group, 1
    /// or 2, so the first non-empty group is taken; a missing input or an empty value both give "".
    /// </summary>
    static string Value(Browser browser, string id)
    {
        return Regex.Match(browser.Html, "<input[^>]*id=\"ctl00_MainContent_" + id + "\"[^>]*value=\"([^\"]*)\"|<input[^>]*value=\"([^\"]*)\"[^>]*id=\"ctl00_MainContent_" + id + "\"")
            .Groups.Cast<Group>().Skip(1).Select(g => g.Value).FirstOrDefault(v => v != "") ?? "";
    }

    /// <summary>The branch library's user (group 3) in a move mode, with the books that its search finds.</summary>
    Browser Branch(string mode)
    {
        return new Browser(site, "99", "", "3").Open("BooKAllocation.aspx").Event(mode, "", "$Move", mode);
    }

    /// <summary>Ticks the books from..to, sends them to the transfer list and saves the move.</summary>
    static Browser Save(Browser browser, string from, string to, params string[] moveTo)
    {
        // The order matters: Button1 ticks only rows that BtnGo has listed, and Button4 moves only
        // ticked rows to the transfer grid. Btngo1 saves, and BtnIssueYesAgain confirms the save.
        browser.Click("BtnGo").Click("Button1", "$Txtfromacc", from, "$Txttoacc", to).Click("Button4");
        // moveTo holds field and value pairs such as "$ddlmoveto", "R9". Substring(1) drops the
        // '$' to give the control id used as the event target, so an odd count throws
        // IndexOutOfRangeException.
        for (int i = 0; i < moveTo.Length; i += 2)
            browser.Event(moveTo[i].Substring(1), "", moveTo[i], moveTo[i + 1]);
        return browser.Click("Btngo1").Click("BtnIssueYesAgain");
    }

    [Fact]
    public void OpenFillsTheListsOfTheLibraryAndShowsEmptyGrids()
    {
        Browser browser = new Browser(site).Open("BooKAllocation.aspx");
        Assert.Equal("R1=R1,R2=R2", List(browser, "ddlrack2"));
        Assert.Equal("S1=S1,S2=S2", List(browser, "ddlself1"));
        Assert.Equal("P1=P1", List(browser, "ddlposi"));
        Assert.Equal("Left=Left", List(browser, "ddlpla"));
        Assert.Equal("All=All,Reference=Reference,Text=Text", List(browser, "ddlCategory"));
        Assert.Equal("All=All,Book=Book,Journal=Journal", List(browser, "ddlsearchbook"));
        Assert.Contains("L2=Branch Library", List(browser, "ddlmoveto"));
        Assert.DoesNotContain("L1=", List(browser, "ddlmoveto"));
        Assert.Equal(new[] { "S.No|Select|Access No|Title|Author|Call No" }, browser.Rows("grdBooks"));
        Assert.Equal(new[] { "S.No|Select|Access No|Title|Author|Call No" }, browser.Rows("grdTranBooks"));
        // groups 31 and 3: group 3's library is listed, though "3" is part of "31"
        Assert.Equal("L2=Branch Library", List(new Browser(site, "99", "", "31;3").Open("BooKAllocation.aspx"), "ddl_library"));
    }

    [Fact]
    public void CascadesShowShelvesPositionsPlacesAndTheirCapacity()
    {
        // Shelf S2 of rack R1 shows capacity 3 with 1 free, the same pair that the rack status
        // rows report as SH-S2AVAIL-1TOT-3.
        Browser browser = new Browser(site).Open("BooKAllocation.aspx").Event("rdbrack", "", "$Move", "rdbrack");
        browser.Event("ddlself1", "", "$ddlself1", "S2");
        Assert.Equal("3", Value(browser, "ddlmaxcap1"));
        Assert.Equal("1", Value(browser, "ddlbooksav"));
        browser.Event("ddlmoveto", "", "$ddlmoveto", "R2");
        Assert.Equal("S1=S1", List(browser, "ddlshelf"));
        Assert.Equal("P1=P1", List(browser, "ddlposition"));
        Assert.Equal("Top=Top", List(browser, "ddlplace"));
        Assert.Equal("2", Value(browser, "ddlmaxcap"));
        Assert.Equal("0", Value(browser, "ddlbooks"));
    }

    [Fact]
    public void EachModeShowsItsRowsAndMoveToList()
    {
        // Rack-to-rack mode clears the found books and offers racks as targets. Issue mode offers
        // departments instead, and return mode adds the department filter.
        Browser browser = new Browser(site).Open("BooKAllocation.aspx").Click("BtnGo");
        Assert.NotEmpty(Books(browser));
        browser.Event("rdbrackto", "", "$Move", "rdbrackto");
        Assert.Empty(Books(browser));
        Assert.True(browser.Shows("Tr1") && browser.Shows("col") && browser.Shows("ddlshelf") && !browser.Shows("col99"));
        Assert.Equal("R1=R1,R2=R2", List(browser, "ddlmoveto"));
        browser.Event("rdbissue", "", "$Move", "rdbissue");
        Assert.True(browser.Shows("col99") && !browser.Shows("Tr1") && !browser.Shows("ddldeptm"));
        Assert.Equal("CSE=Computing,PHY=Physics", List(browser, "ddlmoveto"));
        browser.Event("rdbreturn", "", "$Move", "rdbreturn");
        Assert.True(browser.Shows("ddldeptm") && !browser.Shows("col4"));
        browser.Event("rdbLibrary", "", "$Move", "rdbLibrary");
        Assert.Contains("MoveToLibrary", browser.Html);
    }

    [Fact]
    public void SearchFiltersAndIncludesTheOldSearch()
    {
        Browser browser = new Browser(site).Open("BooKAllocation.aspx");
        // Each click posts again every field set earlier, so later clicks clear the range boxes
        // and reset the lists explicitly. A null value unticks a checkbox.
        Assert.Equal(new[] { "501", "504", "507" }, Books(browser.Click("BtnGo", "$ddlbook", "Author", "$txt_booksearch", "Rao")));
        Assert.Equal(new[] { "502", "503" }, Books(browser.Click("BtnGo", "$ddlbook", "All", "$Txtfromaccno", "502", "$Txttoaccno", "503")));
        Assert.Equal(new[] { "502", "503", "507" }, Books(browser.Click("BtnGo", "$Cboldsearch", "on", "$Txtfromaccno", "", "$Txttoaccno", "", "$ddlsearchbook", "Journal")));
        Assert.Equal(new[] { "506" }, Books(browser.Click("BtnGo", "$Cboldsearch", null, "$ddlsearchbook", "All", "$cbref", "on")));
        Assert.Equal(new[] { "507" }, Books(browser.Click("BtnGo", "$cbref", null, "$ddlCategory", "Text")));
        browser.Click("BtnGo", "$ddlCategory", "All", "$txt_booksearch", "nothing", "$ddlbook", "Title");
        Assert.Equal("No Books Found", Alert(browser));
        browser.Click("btnerrclose");
        Assert.False(browser.Shows("alertpopwindow"));
    }

    [Fact]
    public void RangeSelectAndNextAndBackMoveTheTickedBooks()
    {
        // Button4 with nothing ticked raises the alert, and the reversed range 505 to 503 is
        // refused. Ticking 503 to 504 moves both books out of the found grid, and the transfer
        // date defaults to today in dd/MM/yyyy.
        Browser browser = new Browser(site).Open("BooKAllocation.aspx").Click("BtnGo").Click("Button4");
        Assert.Equal("Please Select Any Book", Alert(browser));
        browser.Click("Button1", "$Txtfromacc", "505", "$Txttoacc", "503");
        Assert.Equal("Please Enter Valid Access No Range", Alert(browser));
        browser.Click("Button1", "$Txtfromacc", "503", "$Txttoacc", "504").Click("Button4");
        Assert.Equal(new[] { "503", "504" }, Books(browser, "grdTranBooks"));
        Assert.DoesNotContain("503", Books(browser));
        Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), Value(browser, "txt_transdate"));
        // ctl02 is the first data row of the transfer grid. Ticking it and pressing Button5 sends
        // 503 back to the found grid.
        browser.Post("$grdTranBooks$ctl02$chkenbl1", "on").Click("Button5");
        Assert.Equal(new[] { "504" }, Books(browser, "grdTranBooks"));
        Assert.Contains("503", Books(browser));
    }

    [Fact]
    public void RackAllocatesABookToAShelfAndCountsIt()
    {
        // Allocating 901 to rack R9 records shelf S1 and raises that rack's copy count to 1.
        Save(Branch("rdbrack"), "901", "901", "$ddlmoveto", "R9");
        Assert.Equal("901|R9|S1", site.Sqlite("SELECT acc_no, rack_no, row_no FROM rack_allocation WHERE acc_no = '901'"));
        Assert.Equal("1", site.Sqlite("SELECT no_of_copies FROM rackrow_master WHERE lib_code = 'L2' AND rack_no = 'R9'"));
    }

    [Fact]
    public void RackRefusesPastTheShelfsMaximum()
    {
        // Rack R7 is already at its shelf limit, so the save is refused: no allocation row is
        // written and the count stays 1.
        Browser browser = Save(Branch("rdbrack"), "904", "904", "$ddlmoveto", "R7");
        Assert.StartsWith("Shelf Capacity Exceeded", Alert(browser));
        Assert.Equal("", site.Sqlite("SELECT acc_no FROM rack_allocation WHERE acc_no = '904'"));
        Assert.Equal("1", site.Sqlite("SELECT no_of_copies FROM rackrow_master WHERE lib_code = 'L2' AND rack_no = 'R7'"));
    }

    [Fact]
    public void RackToRackMovesBooksAndKeepsTheCountsOfBothShelves()
    {
        // Rack R8 is picked as the source before moving 902 to its shelf S2. Afterwards both the
        // row master and the shelf position tables show one copy on each of R8's shelves.
        Browser browser = Branch("rdbrackto").Event("ddlrack2", "", "$ddlrack2", "R8");
        Assert.Equal("Saved Successfully", Alert(Save(browser, "902", "902", "$ddlmoveto", "R8", "$ddlshelf", "S2")));
        Assert.Equal("R8|S2|P1|Top", site.Sqlite("SELECT rack_no, row_no, position_no, place FROM rack_allocation WHERE acc_no = '902'"));
        Assert.Equal("S1|1\nS2|1", site.Sqlite("SELECT row_no, no_of_copies FROM rackrow_master WHERE lib_code = 'L2' AND rack_no = 'R8' ORDER BY row_no"));
        Assert.Equal("S1|1\nS2|1", site.Sqlite("SELECT row_no, no_of_copies FROM shelf_position WHERE lib_code = 'L2' AND rack_no = 'R8' ORDER BY row_no"));
    }

    [Fact]
    public void LibraryMovesBooksToAnotherLibrary()
    {
        Save(Branch("rdbLibrary"), "905", "905", "$ddlmoveto", "L3");
        Assert.Equal("L3", site.Sqlite("SELECT lib_code FROM book WHERE acc_no = '905'"));
    }

    [Fact]
    public void DeptIssueRecordsTheIssueWithDateAndLocation()
    {
        // The dd/MM/yyyy transfer date is stored in year-month-day order with an empty return
        // date. The location is Lab, the only one defined, and the book's status becomes Issued.
        Save(Branch("rdbissue").Post("$txt_transdate", "02/05/2026"), "906", "906", "$ddlmoveto", "PHY");
        Assert.Equal("PHY|Lab|2026-05-02|", site.Sqlite("SELECT dept_code, location, issue_date, return_date FROM dept_issue WHERE acc_no = '906'"));
        Assert.Equal("Issued", site.Sqlite("SELECT status FROM book WHERE acc_no = '906' AND lib_code = 'L2'"));
    }

    [Fact]
    public void DeptReturnEndsTheIssueAndTheBookIsNoLongerIssued()
    {
        // Returning 907 from CSE makes the book Available and fills the return date, whose first
        // four characters are checked. A new search in return mode then finds nothing.
        Browser browser = Branch("rdbreturn").Event("ddldeptm", "", "$ddldeptm", "CSE");
        Save(browser, "907", "907");
        Assert.Equal("Available|2026", site.Sqlite("SELECT b.status, substr(i.return_date, 1, 4) FROM book b JOIN dept_issue i ON i.acc_no = b.acc_no WHERE b.acc_no = '907'"));
        Assert.Empty(Books(browser.Click("BtnGo")));
    }

    [Fact]
    public void LocationsAreAddedAndRemoved()
    {
        // The "+" button shows the location box, and saving it empty raises the alert. The added
        // Store becomes the selected option, and "-" deletes the selected location, leaving only
        // Lab in the table.
        Browser browser = new Browser(site).Open("BooKAllocation.aspx").Event("rdbissue", "", "$Move", "rdbissue").Post("$Btnadd", "+");
        Assert.True(browser.Shows("txt_infra"));
        Assert.Equal("Please Enter Location", Alert(browser.Click("btnsave")));
        browser.Click("btnsave", "$txt_infra", "Store");
        Assert.Equal("Lab=Lab,*Store=Store", browser.Options("ddlreason"));
        browser.Post("$Btnsub", "-");
        Assert.Equal("Lab", site.Sqlite("SELECT location_name FROM location"));
    }

    [Fact]
    public void BooksPageByAThousand()
    {
        // The recursive CTE counts i from 1 to 1002, so library L5 gets access numbers 10001 to
        // 11002. Page 1 shows 1000 books, and Page$2 holds the last two, 11001 and 11002.
        site.Sqlite("INSERT INTO library VALUES ('L5', 'Big Library', '13'); INSERT INTO lib_privileges VALUES ('L5', '11', NULL);" +
            "WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 1002) INSERT INTO book (acc_no, lib_code, title) SELECT 10000 + i, 'L5', 'Book' FROM n;");
        Browser browser = new Browser(site, "11").Open("BooKAllocation.aspx").Click("BtnGo");
        Assert.Equal(1000, Books(browser).Length);
        Assert.Equal(new[] { "11001", "11002" }, Books(browser.Event("grdBooks", "Page$2")));
    }

    [Fact]
    public void RackStatusPopupShowsExportsAndPrintsTheRacks()
    {
        // Posting the link's full name as __EVENTTARGET runs its postback, which opens the rack
        // status popup.
        Browser browser = new Browser(site).Open("BooKAllocation.aspx").Post("__EVENTTARGET", "ctl00$MainContent$link_status");
        Assert.True(browser.Shows("DivStatus"));
        browser.Click("btn_sts_Rack_Go");
        // The first row holds the rack names, and each later row holds one shelf per rack column
        // in the form SH-shelf AVAIL-free TOT-total IM-categories; an empty cell means that rack
        // has no shelf at that place.
        Assert.Equal(new[] { "R1|R2", "SH-S1AVAIL-2TOT-2IM-Text,Reference|", "SH-S2AVAIL-1TOT-3IM-|", "|SH-S1AVAIL-0TOT-2IM-" }, browser.Rows("RackFpSpread"));
        Assert.Matches("background-color:Red;\">SH-S1AVAIL-2", browser.Html);
        // Exporting without a report name asks for one. Print renders the page headings above the
        // table, and exporting with a name returns Racks.xls as an attachment holding the shelf
        // text.
        browser.Post("$btnExcel", "Export To Excel");
        Assert.Contains("Please Enter Your Report Name", browser.Html);
        browser.Post("$btnprintmaster", "Print");
        Assert.Matches("(?s)<h3>Book Allocation</h3><h4>Book Allocation.aspx</h4><table[^>]*>.*SH-S2AVAIL-1", browser.Html);
        browser.Post("$btnExcel", "Export To Excel", "$txtexcelname", "Racks");
        Assert.Equal("attachment; filename=\"Racks.xls\"", browser.Response.Content.Headers.ContentDisposition.ToString());
        Assert.Contains("SH-S2AVAIL-1TOT-3IM-", browser.Response.Content.ReadAsStringAsync().Result);
    }
}
