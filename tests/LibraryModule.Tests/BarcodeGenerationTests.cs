/*
 * Drives the Barcode Generation page through a Browser on the shared site fixture. The tests cover
 * the book search with its department, rack, shelf, search-by, status and date filters, the lists
 * that refill when the library or college changes, the range tick by serial number, and the PDF
 * that the print button returns. Results are read as the third '|'-separated cell of each grid row
 * below the header. Within a test, later clicks post the form again, so filters set by earlier
 * clicks stay in force.
 */
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>Barcode Generation: the filters, the search, the range select and the barcode PDF.</summary>
[Collection("site")]
public class BarcodeGenerationTests
{
    readonly Site site;

    public BarcodeGenerationTests(Site site) { this.site = site; }

    /// <summary>
    /// Skip(1) drops the header row, and the third cell of each remaining row is the access number;
    /// grid order is kept, so the asserts also check the ordering.
    /// </summary>
    static string[] AccessNumbers(Browser browser)
    {
        return browser.Rows("grdBarcode").Skip(1).Select(r => r.Split('|')[2]).ToArray();
    }

    [Fact]
    public void SearchFindsTheBooksOfTheTickedDepartmentsAndRack()
    {
        // With the page's default filters the search finds 501 to 508. Choosing rack R1 and then
        // shelf S1 narrows the result each time, because the earlier choice is posted again with
        // the next click.
        Browser browser = new Browser(site).Open("BarcodeGeneration.aspx").Click("btn_search");
        Assert.Equal(new[] { "501", "502", "503", "504", "505", "506", "507", "508" }, AccessNumbers(browser));
        Assert.Equal(new[] { "501", "502", "503" }, AccessNumbers(browser.Click("btn_search", "$ddl_RackNo", "R1")));
        Assert.Equal(new[] { "501", "502" }, AccessNumbers(browser.Click("btn_search", "$ddl_ShelfNo", "S1")));
        // A null value removes the field from the post, which unticks the first department and
        // leaves no book to find.
        browser.Click("btn_search", "$cbl_department$0", null);
        Assert.Equal("No Books Found", Regex.Match(browser.Html, "id=\"ctl00_MainContent_lbl_alert\"[^>]*>([^<]*)<").Groups[1].Value);
        browser.Click("btn_errorclose");
        Assert.False(browser.Shows("imgdiv2"));
    }

    [Fact]
    public void ChangingTheLibraryOrCollegeRefillsTheListsUnderIt()
    {
        // College 12's user is given both libraries. In the options string a leading '*' marks the
        // selected item, so Branch Library is selected by default.
        site.Sqlite("INSERT INTO lib_privileges VALUES ('L1', '12', NULL), ('L2', '12', NULL);");
        Browser browser = new Browser(site, "12").Open("BarcodeGeneration.aspx");
        Assert.Equal("*L2=Branch Library,L1=Main Library", browser.Options("ddl_library"));
        browser.Event("ddl_library", "", "$ddl_library", "L1");
        Assert.Equal("All=All,R1=R1,R2=R2", browser.Options("ddl_RackNo"));
        Assert.Equal(new[] { "501", "502", "503" }, AccessNumbers(browser.Click("btn_search", "$ddl_RackNo", "R1")));
        // Changing the college to 14 empties the library list, resets the rack list to All alone
        // and hides the result grid.
        browser.Event("ddl_collegename", "", "$ddl_collegename", "14");
        Assert.True(browser.Options("ddl_library") == "" && browser.Options("ddl_RackNo") == "All=All" && !browser.Shows("grdBarcode"));
    }

    [Fact]
    public void SearchByShowsItsFieldsAndFilters()
    {
        // Searching by Author shows only the free-text box; the between box and the status list
        // stay hidden.
        Browser browser = new Browser(site).Open("BarcodeGeneration.aspx").Event("ddl_Search", "", "$ddl_Search", "Author");
        Assert.True(browser.Shows("txt_from") && !browser.Shows("chk_between") && !browser.Shows("ddlStatus"));
        Assert.Equal(new[] { "501", "504", "507" }, AccessNumbers(browser.Click("btn_search", "$txt_from", "Rao")));
        // Access No with the between box ticked reveals the To field, and the range 503 to 505 is
        // inclusive at both ends.
        browser.Event("ddl_Search", "", "$ddl_Search", "Access No").Event("chk_between", "", "$chk_between", "on");
        Assert.True(browser.Shows("txt_To"));
        Assert.Equal(new[] { "503", "504", "505" }, AccessNumbers(browser.Click("btn_search", "$txt_from", "503", "$txt_To", "505")));
        browser.Event("ddl_Search", "", "$ddl_Search", "Status");
        Assert.Equal(new[] { "508" }, AccessNumbers(browser.Click("btn_search", "$ddlStatus", "Issued")));
    }

    [Fact]
    public void DepartmentsSelectAllAndDateWiseFilter()
    {
        // Unticking the select-all box clears every department item, so the regex finds no
        // cbl_department item rendered as checked. Ticking it again restores the items, and
        // ticking date-wise enables the date inputs, which take dd/MM/yyyy.
        Browser browser = new Browser(site).Open("BarcodeGeneration.aspx").Event("cb_department", "", "$cb_department", null);
        Assert.DoesNotMatch("cbl_department\\$\\d\" checked", browser.Html);
        browser.Event("cb_department", "", "$cb_department", "on").Event("chk_datewise", "", "$chk_datewise", "on");
        Assert.DoesNotContain("disabled", Regex.Match(browser.Html, "<input[^>]*txt_fromdate[^>]*>").Value);
        Assert.Equal(new[] { "503", "504" }, AccessNumbers(browser.Click("btn_search", "$txt_fromdate", "01/02/2026", "$txt_todate", "28/02/2026")));
    }

    [Fact]
    public void RangeTicksRowsBySerialNumberAndThePdfHasALabelPerTickedBook()
    {
        // Serial numbers 3 and 4 tick two rows, so the PDF holds two image objects, 4 and 5. The
        // single page is then object 6 in the stub's numbering, which gives "Kids [6 0 R ]".
        Browser browser = new Browser(site).Open("BarcodeGeneration.aspx").Click("btn_search").Click("btnprint");
        Assert.True(browser.Shows("select_range"));
        browser.Post("$txt_frange", "3", "$txt_trange", "4", "$Btn_range", "Select");
        Assert.Equal(2, Regex.Matches(browser.Html, "chkenbl\" checked=\"checked\"").Count);
        browser.Click("BtnBarCodePrint");
        Assert.Equal("application/pdf", browser.Response.Content.Headers.ContentType.MediaType);
        // Latin1 maps every byte to one character, so the binary JPEG data cannot break the text
        // searches.
        string pdf = Encoding.Latin1.GetString(browser.Response.Content.ReadAsByteArrayAsync().Result);
        Assert.StartsWith("%PDF-", pdf);
        Assert.Equal(2, Regex.Matches(pdf, "/Subtype /Image").Count);
        Assert.Contains("/Type /Pages /Kids [6 0 R ] /Count 1", pdf);
        Assert.Contains("(503) Tj", pdf);
        Assert.Contains("(C503) Tj", pdf);
        Assert.Contains("(Databases) Tj", pdf);
    }

    [Fact]
    public void WrongRangeAndNothingTickedRaiseTheAlert()
    {
        Browser browser = new Browser(site).Open("BarcodeGeneration.aspx").Click("btn_search").Click("btnprint");
        // A from value above the to value is refused and ticks nothing, so the print that follows
        // finds no ticked book.
        browser.Post("$txt_frange", "5", "$txt_trange", "2", "$Btn_range", "Select");
        Assert.Contains("Please Enter Valid Range", browser.Html);
        browser.Click("BtnBarCodePrint");
        Assert.Contains("Please Select Any Book", browser.Html);
    }

    /// <summary>
    /// Each Code 39 character has 9 elements, 3 wide and 6 narrow. With narrow as one module and
    /// wide as three, that is 6 + 9 = 15 modules, written as 1 for bar and 0 for space. So "*5*"
    /// comes to 15 + 1 + 15 + 1 + 15 = 47 digits.
    /// </summary>
    [Fact]
    public void Code39PatternOfAnAccessNumber()
    {
        // start *, 5, stop *: each a narrow-wide pattern of 9 elements, a narrow space between them
        Assert.Equal("100010111011101" + "0" + "111010001110101" + "0" + "100010111011101", Code39.Modules("5"));
    }
}
