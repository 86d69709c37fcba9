/*
 * Drives the rack status page as a logged-in user of the shared Site. Each test presses Go, then
 * checks the rack grid's cells and colours, the popup of books for a clicked cell, and the alerts
 * for an empty shelf or a library without racks. Each test opens its own Browser, so no session is
 * shared, but rows inserted by the last test stay in the shared database.
 */
using System.Linq;
using Xunit;

/// <summary>Rack Status Monitor: the grid of racks and shelves, and the books of a clicked shelf.</summary>
[Collection("site")]
public class RackStatusMonitorTests
{
    readonly Site site;

    public RackStatusMonitorTests(Site site) { this.site = site; }

    [Fact]
    public void GoShowsARackPerColumnAndAShelfPerRowThenACellClickShowsTheShelfsBooks()
    {
        Browser browser = new Browser(site).Open("Rack_Status_Monitor.aspx").Click("btn_sts_Rack_Go");
        // Each row joins its cells with '|': the first row holds the rack headers and each later
        // row one shelf position, with an empty cell where a rack has no shelf, as at the end of
        // the last row.
        Assert.Equal(new[] { "R1|R2", "SH-S1 TOT-2 Filled-2 AVAIL-2 IM-Text,Reference|SH-S1 TOT-2 Filled-0 AVAIL-0 IM-", "SH-S2 TOT-3 Filled-1 AVAIL-1 IM-|" },
            browser.Rows("grdRackStatus"));
        Assert.True(browser.Shows("rack_st_field") && browser.Shows("rack_st_des"));
        // Row 0 with cell index 0 is rack R1's shelf S1, the full one, so the popup grid lists its
        // two books.
        browser.Event("grdRackStatus", "Select$0", "$SelectedGridCellIndex", "0");
        Assert.True(browser.Shows("Divfspreadstatus"));
        Assert.Equal(new[] { "S.No|Access No|Title|Author|Call No", "1|501|Algebra|Rao|C501", "2|502|Botany|Iyer|C502" }, browser.Rows("grdCellClick"));
        browser.Click("Buttonexit");
        Assert.False(browser.Shows("Divfspreadstatus"));
    }

    [Fact]
    public void ShelvesAreColouredFullPartlyFilledAndEmptyAsTheLegendSays()
    {
        Browser browser = new Browser(site).Open("Rack_Status_Monitor.aspx").Click("btn_sts_Rack_Go");
        Assert.Matches("background-color:Red;[^>]*>SH-S1 TOT-2 Filled-2", browser.Html);
        Assert.Matches("background-color:PaleGreen;[^>]*>SH-S2 TOT-3", browser.Html);
        Assert.Matches("background-color:Yellow;[^>]*>SH-S1 TOT-2 Filled-0", browser.Html);
    }

    [Fact]
    public void AnEmptyShelfOrALibraryWithoutRacksRaisesTheAlert()
    {
        Browser browser = new Browser(site).Open("Rack_Status_Monitor.aspx").Click("btn_sts_Rack_Go");
        // Cell index 1 in row 0 is R2's shelf S1, whose Filled count is 0, so the alert shows
        // instead of a book list.
        browser.Event("grdRackStatus", "Select$0", "$SelectedGridCellIndex", "1");
        Assert.Contains("No Books Found In Rack R2 Shelf S1", browser.Html);
        browser.Click("btnerrclose");
        Assert.False(browser.Shows("alertpopwindow"));
        // User code 8 is given only library L9, which has no racks; these rows remain for any
        // later test in the collection.
        site.Sqlite("INSERT INTO lib_privileges VALUES ('L9', '8', NULL); INSERT INTO library VALUES ('L9', 'Empty Library', '13');");
        browser = new Browser(site, "8").Open("Rack_Status_Monitor.aspx").Click("btn_sts_Rack_Go");
        Assert.Contains("No Rack Found", browser.Html);
    }
}
