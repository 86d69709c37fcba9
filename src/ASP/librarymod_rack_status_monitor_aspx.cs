using System;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    /// <summary>
    /// Page layout of the rack status monitor.
    /// </summary>
    public class librarymod_rack_status_monitor_aspx : global::LibraryMod_Rack_Status_Monitor, IHttpHandler
    {
        private const string LegendLabelStyle = "font-style: italic; font-weight: bold; margin-left: 20px;";

        public librarymod_rack_status_monitor_aspx()
        {
            AppRelativeVirtualPath = "~/LibraryMod/Rack_Status_Monitor.aspx";
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Title = "";
            MasterPageFile = "~/LibraryMod/LibraryMaster.master";
            EnableEventValidation = false;
            MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            AddContentTemplate("head", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("MainContent", new CompiledTemplateBuilder(BuildMainContent));
            Request.ValidateInput();
        }

        private void BuildHeadContent(Control container)
        {
            container.Controls.Add(new LiteralControl(
                "\r\n    <link href=\"Styles/css/Registration.css\" rel=\"stylesheet\" type=\"text/css\" />" +
                "\r\n    <link href=\"Styles/css/Commoncss.css\" rel=\"Stylesheet\" type=\"text/css\" />\r\n"));
        }

        private void BuildMainContent(Control container)
        {
            ScriptManager1 = new ScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            container.Controls.Add(ScriptManager1);

            container.Controls.Add(new LiteralControl(
                "\r\n    <div>\r\n        <center>\r\n            <div>\r\n" +
                "                <span class=\"fontstyleheader\" style=\"color: Green;\">Rack Status Monitor</span></div>\r\n" +
                "        </center>\r\n    </div>\r\n    <div>\r\n        <center>\r\n            "));

            maindiv = new HtmlGenericControl("div");
            maindiv.ID = "maindiv";
            maindiv.Attributes["class"] = "maindivstyle";
            maindiv.Attributes["style"] = "width: 678px; font-family: Book Antiqua; font-weight: bold; height: auto";
            updatepanel1 = CreateUpdatePanel("updatepanel1", BuildFilterPanel);
            maindiv.Controls.Add(updatepanel1);
            container.Controls.Add(maindiv);

            container.Controls.Add(new LiteralControl("\r\n        </center>\r\n    </div>\r\n    <br />\r\n    <br />\r\n    <br />\r\n    "));

            updatepanel2 = CreateUpdatePanel("updatepanel2", BuildResultPanel);
            container.Controls.Add(updatepanel2);

            container.Controls.Add(new LiteralControl("\r\n    <center>\r\n        "));
            updatepanel4 = CreateUpdatePanel("updatepanel4", BuildAlertPanel);
            container.Controls.Add(updatepanel4);

            container.Controls.Add(new LiteralControl("\r\n    </center>\r\n    <center>\r\n        "));
            updatepanel5 = CreateUpdatePanel("updatepanel5", BuildBookDetailsPanel);
            container.Controls.Add(updatepanel5);

            container.Controls.Add(new LiteralControl("\r\n    </center>\r\n    <center>\r\n        "));

            UpdateProgress1 = new UpdateProgress();
            UpdateProgress1.ProgressTemplate = new CompiledTemplateBuilder(progressContainer => { });
            UpdateProgress1.ID = "UpdateProgress1";
            UpdateProgress1.AssociatedUpdatePanelID = "upgo";
            container.Controls.Add(UpdateProgress1);

            ModalPopupExtender1 = new ModalPopupExtender();
            ModalPopupExtender1.ApplyStyleSheetSkin(this);
            ModalPopupExtender1.ID = "ModalPopupExtender1";
            ModalPopupExtender1.TargetControlID = "UpdateProgress1";
            ModalPopupExtender1.PopupControlID = "UpdateProgress1";
            container.Controls.Add(ModalPopupExtender1);

            container.Controls.Add(new LiteralControl("\r\n    </center>\r\n"));
        }

        private void BuildFilterPanel(Control container)
        {
            Label1 = CreateLabel("Label1", "College");
            Label1.CssClass = "commonHeaderFont";
            container.Controls.Add(Label1);
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n<td>\r\n"));

            ddlstat_college = CreateFilterList("ddlstat_college", "72px", ddlcollege_sts_SelectedIndexChanged);
            container.Controls.Add(ddlstat_college);
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n<td>\r\n"));

            Label212 = CreateLabel("Label212", "Library");
            Label212.CssClass = "commonHeaderFont";
            container.Controls.Add(Label212);
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n<td>\r\n"));

            ddllibrary_sts = CreateFilterList("ddllibrary_sts", "31px", ddllibrary_sts_SelectedIndexChanged);
            container.Controls.Add(ddllibrary_sts);

            Label2 = CreateLabel("Label2", "Rack Number");
            Label2.CssClass = "commonHeaderFont";
            container.Controls.Add(Label2);
            container.Controls.Add(new LiteralControl("\r\n"));

            ddlsts_rackno = CreateFilterList("ddlsts_rackno", "26px", ddlrack_sts_SelectedIndexChanged);
            container.Controls.Add(ddlsts_rackno);
            container.Controls.Add(new LiteralControl("\r\n</td>\r\n<td>\r\n"));

            upgo = CreateUpdatePanel("upgo", BuildGoPanel);
            container.Controls.Add(upgo);
        }

        private void BuildGoPanel(Control container)
        {
            btn_sts_Rack_Go = CreateImageButton("btn_sts_Rack_Go", "~/LibImages/Go.jpg", btn_sts_Rack_Go_Click);
            container.Controls.Add(btn_sts_Rack_Go);
        }

        private void BuildResultPanel(Control container)
        {
            fpfieldset = new HtmlGenericControl("fieldset");
            fpfieldset.ID = "fpfieldset";
            fpfieldset.Visible = false;
            fpfieldset.Controls.Add(new LiteralControl("\r\n<center>\r\n"));

            updatepanel3 = CreateUpdatePanel("updatepanel3", BuildRackGridPanel);
            PostBackTrigger gridTrigger = new PostBackTrigger();
            gridTrigger.ControlID = "grdRackStatus";
            updatepanel3.Triggers.Add(gridTrigger);
            fpfieldset.Controls.Add(updatepanel3);

            fpfieldset.Controls.Add(new LiteralControl("\r\n</center>\r\n"));
            container.Controls.Add(fpfieldset);
        }

        private void BuildRackGridPanel(Control container)
        {
            SelectedGridCellIndex = new HiddenField();
            SelectedGridCellIndex.ID = "SelectedGridCellIndex";
            SelectedGridCellIndex.Value = "-1";
            container.Controls.Add(SelectedGridCellIndex);

            grdRackStatus = CreateGrid("grdRackStatus", 980);
            grdRackStatus.RowCreated += grdRackStatus_OnRowCreated;
            grdRackStatus.SelectedIndexChanged += grdRackStatus_SelectedIndexChanged;
            container.Controls.Add(grdRackStatus);
            container.Controls.Add(new LiteralControl("\r\n<br />\r\n<br />\r\n"));

            Label6 = CreateLabel("Label6", "CompletetyFilled");
            Fieldset1 = CreateFieldset("Fieldset1",
                "width: 103px; font-family: Book Antiqua; font-weight: bold; height: 13px; background-color: Red; margin-left: -35px;",
                Label6);

            Label3 = CreateLabel("Label3", "PartiallyFilled");
            Fieldset6 = CreateFieldset("Fieldset6",
                "width: 103px; font-family: Book Antiqua; font-weight: bold; height: 13px; background-color: PaleGreen; margin-left: 27px;",
                Label3);
            Fieldset6.Attributes["enabled"] = "false";

            Label7 = CreateLabel("Label7", "No Shelf Entry");
            Fieldset7 = CreateFieldset("Fieldset7",
                "width: 115px; font-family: Book Antiqua; font-weight: bold; height: 13px; background-color: Yellow; margin-left: 27px;",
                Label7);
            Fieldset7.Attributes["enabled"] = "false";

            rack_st_field = new HtmlTable();
            rack_st_field.ID = "rack_st_field";
            rack_st_field.Visible = false;
            HtmlTableRow fieldRow = new HtmlTableRow();
            fieldRow.Cells.Add(CreateCell(Fieldset1));
            fieldRow.Cells.Add(CreateCell(Fieldset6));
            fieldRow.Cells.Add(CreateCell(Fieldset7));
            rack_st_field.Rows.Add(fieldRow);
            container.Controls.Add(rack_st_field);
            container.Controls.Add(new LiteralControl("\r\n"));

            LabelShelf = CreateLegendLabel("LabelShelf", "SH->Shelf");
            LabelMaximum = CreateLegendLabel("LabelMaximum", "TOT->Maximum Copies");
            LabelFill = CreateLegendLabel("LabelFill", "Filled->Filled Copies");
            LabelAvailable = CreateLegendLabel("LabelAvailable", "AVAIL->Available Copies");
            LabelCategory = CreateLegendLabel("LabelCategory", "IM->Category Of Inward Material");

            HtmlTableCell legendCell = new HtmlTableCell("td");
            legendCell.Controls.Add(LabelShelf);
            legendCell.Controls.Add(LabelMaximum);
            legendCell.Controls.Add(LabelFill);
            legendCell.Controls.Add(LabelAvailable);
            legendCell.Controls.Add(LabelCategory);

            rack_st_des = new HtmlTable();
            rack_st_des.Attributes["style"] = "margin-left: -28px; margin-top: 10px;";
            rack_st_des.ID = "rack_st_des";
            rack_st_des.Visible = false;
            HtmlTableRow legendRow = new HtmlTableRow();
            legendRow.Cells.Add(legendCell);
            rack_st_des.Rows.Add(legendRow);
            container.Controls.Add(rack_st_des);

            container.Controls.Add(new LiteralControl("\r\n<br />\r\n"));
        }

        private void BuildAlertPanel(Control container)
        {
            lblalerterr = CreateLabel("lblalerterr", "");
            lblalerterr.Attributes["Style"] = "color: Red;";
            lblalerterr.Font.Bold = true;
            lblalerterr.Font.Size = FontUnit.Medium;

            btnerrclose = CreateImageButton("btnerrclose", "~/LibImages/ok.jpg", btnerrclose_Click);

            pnl2 = new HtmlGenericControl("div");
            pnl2.ID = "pnl2";
            pnl2.Attributes["class"] = "table";
            pnl2.Attributes["style"] = "background-color: White; height: 120px; width: 238px; border: 5px solid #0CA6CA; " +
                                       "border-top: 25px solid #0CA6CA; margin-top: 200px; border-radius: 10px;";
            pnl2.Controls.Add(lblalerterr);
            pnl2.Controls.Add(btnerrclose);
            pnl2.Controls.Add(new LiteralControl("\r\n</center>\r\n</td>\r\n</tr>\r\n</table>\r\n</center>\r\n"));

            alertpopwindow = new HtmlGenericControl("div");
            alertpopwindow.ID = "alertpopwindow";
            alertpopwindow.Visible = false;
            alertpopwindow.Attributes["style"] = "height: 100%; z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); " +
                                                 "position: absolute; top: 0; left: 0px;";
            alertpopwindow.Controls.Add(new LiteralControl("\r\n<center>\r\n"));
            alertpopwindow.Controls.Add(pnl2);
            alertpopwindow.Controls.Add(new LiteralControl("\r\n</center>\r\n"));

            container.Controls.Add(alertpopwindow);
        }

        private void BuildBookDetailsPanel(Control container)
        {
            ImageButton3 = CreateImageButton("ImageButton3", "~/images/close.png", btn_popclose5_Click);
            ImageButton3.Width = Unit.Pixel(40);
            ImageButton3.Height = Unit.Pixel(40);
            ImageButton3.Attributes["Style"] = "height: 30px; width: 30px; position: absolute; margin-top: 36px; margin-left: 439px;";

            Label4 = CreateLabel("Label4", "Book Information In The Rack");
            Label4.Attributes["Style"] = "color: Green; font-family: Book Antiqua;";
            Label4.Font.Bold = true;
            Label4.Font.Size = FontUnit.Medium;

            grdCellClick = CreateGrid("grdCellClick", 800);
            TemplateField serialColumn = new TemplateField();
            serialColumn.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSerialNumberCell, null);
            serialColumn.HeaderText = "S.No";
            grdCellClick.Columns.Add(serialColumn);

            div1 = new HtmlGenericControl("div");
            div1.ID = "div1";
            div1.Visible = false;
            div1.Attributes["style"] = "width: 870px; height: 400px; overflow: auto; background-color: White; border-radius: 10px;";
            div1.Controls.Add(grdCellClick);

            Buttonexit = CreateImageButton("Buttonexit", "~/LibImages/save (2).jpg", Buttonexit_Click);

            Divfspreadstatus = new HtmlGenericControl("div");
            Divfspreadstatus.ID = "Divfspreadstatus";
            Divfspreadstatus.Attributes["class"] = "popupstyle popupheight1";
            Divfspreadstatus.Visible = false;
            Divfspreadstatus.Attributes["style"] = "height: 300em;";
            Divfspreadstatus.Controls.Add(ImageButton3);
            Divfspreadstatus.Controls.Add(Label4);
            Divfspreadstatus.Controls.Add(new LiteralControl("\r\n<br />\r\n"));
            Divfspreadstatus.Controls.Add(div1);
            Divfspreadstatus.Controls.Add(new LiteralControl("\r\n<br />\r\n"));
            Divfspreadstatus.Controls.Add(Buttonexit);
            Divfspreadstatus.Controls.Add(new LiteralControl("\r\n<br />\r\n</div>\r\n"));

            container.Controls.Add(Divfspreadstatus);
        }

        private void BuildSerialNumberCell(Control container)
        {
            Label serialNumber = new Label();
            serialNumber.ApplyStyleSheetSkin(this);
            serialNumber.ID = "lbl_sno";
            serialNumber.Font.Bold = true;
            serialNumber.Font.Names = new string[] { "Book Antiqua" };
            serialNumber.Font.Size = FontUnit.Medium;
            serialNumber.Visible = true;
            serialNumber.DataBinding += SerialNumber_DataBinding;
            container.Controls.Add(serialNumber);
            container.Controls.Add(new LiteralControl("</center>\r\n"));
        }

        public void SerialNumber_DataBinding(object sender, EventArgs e)
        {
            Label serialNumber = (Label)sender;
            IDataItemContainer row = (IDataItemContainer)serialNumber.BindingContainer;
            serialNumber.Text = Convert.ToString(row.DataItemIndex + 1, CultureInfo.CurrentCulture);
        }

        private static UpdatePanel CreateUpdatePanel(string id, BuildTemplateMethod content)
        {
            UpdatePanel panel = new UpdatePanel();
            panel.ContentTemplate = new CompiledTemplateBuilder(content);
            panel.ID = id;
            return panel;
        }

        private Label CreateLabel(string id, string text)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Text = text;
            return label;
        }

        private Label CreateLegendLabel(string id, string text)
        {
            Label label = CreateLabel(id, text);
            label.Attributes["Style"] = LegendLabelStyle;
            return label;
        }

        private DropDownList CreateFilterList(string id, string marginLeft, EventHandler selectionChanged)
        {
            DropDownList list = new DropDownList();
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            list.Attributes["Style"] = "width: 204px; height: 30px; margin-left: " + marginLeft + ";";
            list.AutoPostBack = true;
            list.CssClass = "textbox3 textbox1";
            list.SelectedIndexChanged += selectionChanged;
            return list;
        }

        private ImageButton CreateImageButton(string id, string imageUrl, ImageClickEventHandler click)
        {
            ImageButton button = new ImageButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.ImageUrl = imageUrl;
            button.Click += click;
            return button;
        }

        private GridView CreateGrid(string id, int width)
        {
            GridView grid = new GridView();
            grid.ApplyStyleSheetSkin(this);
            grid.ID = id;
            grid.ShowFooter = false;
            grid.AutoGenerateColumns = true;
            grid.Font.Names = new string[] { "book antiqua" };
            grid.Attributes["togeneratecolumns"] = "true";
            grid.ShowHeaderWhenEmpty = true;
            grid.Width = Unit.Pixel(width);
            grid.HeaderStyle.BackColor = Color.FromArgb(12, 166, 202);
            grid.HeaderStyle.ForeColor = Color.Black;
            return grid;
        }

        private static HtmlGenericControl CreateFieldset(string id, string style, Label content)
        {
            HtmlGenericControl fieldset = new HtmlGenericControl("fieldset");
            fieldset.ID = id;
            fieldset.Attributes["style"] = style;
            fieldset.Controls.Add(content);
            return fieldset;
        }

        private static HtmlTableCell CreateCell(Control content)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(content);
            return cell;
        }
    }
}
