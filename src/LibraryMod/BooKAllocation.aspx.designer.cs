#pragma warning disable 1591

public partial class LibraryMod_BooKAllocation {

    public System.Web.UI.WebControls.Label Lblcollege;
    
    public System.Web.UI.WebControls.DropDownList ddlCollege;
    
    public System.Web.UI.WebControls.Label lbllibrary;
    
    public System.Web.UI.WebControls.DropDownList ddl_library;
    
    public System.Web.UI.WebControls.Label lbldept;

    public System.Web.UI.WebControls.DropDownList ddldeptm;

    public System.Web.UI.WebControls.Label Lblmove;
    
    public System.Web.UI.WebControls.RadioButton rdbrack;
    
    public System.Web.UI.WebControls.RadioButton rdbrackto;
    
    public System.Web.UI.WebControls.RadioButton rdbLibrary;
    
    public System.Web.UI.WebControls.RadioButton rdbissue;
    
    public System.Web.UI.WebControls.RadioButton rdbreturn;
    
    public System.Web.UI.WebControls.RadioButton rdbtrans;

    public System.Web.UI.WebControls.Label Label2;
    
    public System.Web.UI.WebControls.DropDownList ddlrack2;
    
    public System.Web.UI.WebControls.Label Label3;
    
    public System.Web.UI.WebControls.DropDownList ddlself1;
    
    public System.Web.UI.WebControls.Label lblposit;
    
    public System.Web.UI.WebControls.DropDownList ddlposi;
    
    public System.Web.UI.WebControls.Label lblpla;
    
    public System.Web.UI.WebControls.DropDownList ddlpla;

    public System.Web.UI.WebControls.Label Label16;

    public System.Web.UI.WebControls.DropDownList ddlbook;
    
    public System.Web.UI.WebControls.TextBox txt_booksearch;

    public System.Web.UI.WebControls.Label Lblacc;
    
    public System.Web.UI.WebControls.TextBox Txtfromaccno;
    
    public System.Web.UI.WebControls.Label Lbltoacc;
    
    public System.Web.UI.WebControls.TextBox Txttoaccno;

    public System.Web.UI.WebControls.Label Label4;
    
    public System.Web.UI.WebControls.DropDownList ddlsearchbook;
    
    public System.Web.UI.WebControls.CheckBox cbref;
    
    public System.Web.UI.WebControls.CheckBox Cboldsearch;
    
    public System.Web.UI.WebControls.Label lblcate;
    
    public System.Web.UI.WebControls.DropDownList ddlCategory;
    
    public System.Web.UI.WebControls.ImageButton BtnGo;
    
    public System.Web.UI.UpdatePanel updCommonGo;

    public System.Web.UI.WebControls.Label Lblfrom;
    
    public System.Web.UI.WebControls.TextBox Txtfromacc;
    
    public System.Web.UI.WebControls.Label Lblto;
    
    public System.Web.UI.WebControls.TextBox Txttoacc;
    
    public System.Web.UI.WebControls.ImageButton Button1;
    
    public System.Web.UI.UpdatePanel upGo;

    public System.Web.UI.HtmlControls.HtmlTableRow col4;
    
    public System.Web.UI.WebControls.Label Lblmoveto1;
    
    public System.Web.UI.WebControls.DropDownList ddlmoveto;
    
    public System.Web.UI.WebControls.Label Lblmoveself;
    
    public System.Web.UI.WebControls.DropDownList ddlshelf;
    
    public System.Web.UI.WebControls.Label Lblposi;
    
    public System.Web.UI.WebControls.DropDownList ddlposition;
    
    public System.Web.UI.WebControls.Label Lblplace;
    
    public System.Web.UI.WebControls.DropDownList ddlplace;

    public System.Web.UI.HtmlControls.HtmlTableRow Tr1;
    
    public System.Web.UI.WebControls.Label Lblmaxcap1;
    
    public System.Web.UI.WebControls.TextBox ddlmaxcap1;
    
    public System.Web.UI.WebControls.Label Lblmaxcap;
    
    public System.Web.UI.WebControls.TextBox ddlmaxcap;
    
    public System.Web.UI.WebControls.Label Label14;
    
    public System.Web.UI.WebControls.TextBox TextBox1;

    public System.Web.UI.HtmlControls.HtmlTableRow col;

    public System.Web.UI.WebControls.Label LblBooksav;
    
    public System.Web.UI.WebControls.TextBox ddlbooksav;
    
    public System.Web.UI.WebControls.Label LblBooks;
    
    public System.Web.UI.WebControls.TextBox ddlbooks;
    
    public System.Web.UI.WebControls.Label Label15;
    
    public System.Web.UI.WebControls.TextBox TextBox2;

    public System.Web.UI.HtmlControls.HtmlTableRow col1;
    
    public System.Web.UI.WebControls.Label Lbltracsdate;
    
    public System.Web.UI.WebControls.TextBox txt_transdate;
    
    public AjaxControlToolkit.CalendarExtender CalendarExtender2;
    
    public System.Web.UI.WebControls.ImageButton Btngo1;

    public System.Web.UI.UpdatePanel UptransGo;

    public System.Web.UI.HtmlControls.HtmlTableRow col6;

    public System.Web.UI.WebControls.Label Label1;
    
    public System.Web.UI.WebControls.Button Btnadd;
    
    public System.Web.UI.WebControls.DropDownList ddlreason;
    
    public System.Web.UI.WebControls.Button Btnsub;

    public System.Web.UI.HtmlControls.HtmlTableRow col99;
    
    public System.Web.UI.WebControls.TextBox txt_infra;
    
    public System.Web.UI.WebControls.ImageButton btnsave;
    
    public System.Web.UI.WebControls.ImageButton btnexit;
    
    public System.Web.UI.HtmlControls.HtmlGenericControl Div2;
    
    public System.Web.UI.HtmlControls.HtmlGenericControl Div1;
    
    public System.Web.UI.WebControls.HiddenField SelectedGridCellIndex;

    public System.Web.UI.WebControls.GridView grdBooks;
    
    public System.Web.UI.HtmlControls.HtmlGenericControl BookSDiv;
    
    public System.Web.UI.WebControls.HiddenField HiddenField1;

    public System.Web.UI.WebControls.GridView grdTranBooks;
    
    public System.Web.UI.HtmlControls.HtmlGenericControl TransBookDiv;
    
    public System.Web.UI.WebControls.LinkButton link_status;

    public System.Web.UI.WebControls.ImageButton Button4;
    
    public System.Web.UI.WebControls.ImageButton Button5;
    
    public System.Web.UI.WebControls.ImageButton Button7;
    
    public System.Web.UI.UpdatePanel upNext;
    
    public System.Web.UI.UpdatePanel updatepanel1;

    public System.Web.UI.WebControls.ImageButton ImageButton4;
    
    public System.Web.UI.WebControls.Label Label5;
    
    public System.Web.UI.WebControls.DropDownList ddlstat_college;
    
    public System.Web.UI.WebControls.Label Label212;
    
    public System.Web.UI.WebControls.DropDownList ddllibrary_sts;
    
    public System.Web.UI.WebControls.Label Label6;
    
    public System.Web.UI.WebControls.DropDownList ddlsts_rackno;
    
    public System.Web.UI.WebControls.ImageButton btn_sts_Rack_Go;
    
    public System.Web.UI.UpdatePanel UpStStatus;

    public System.Web.UI.WebControls.Label Label7;

    public System.Web.UI.HtmlControls.HtmlGenericControl Fieldset1;
    
    public System.Web.UI.WebControls.Label Label8;

    public System.Web.UI.HtmlControls.HtmlGenericControl Fieldset6;
    
    public System.Web.UI.WebControls.Label Label9;

    public System.Web.UI.HtmlControls.HtmlGenericControl Fieldset7;
    
    public System.Web.UI.WebControls.Label Label10;
    
    public System.Web.UI.WebControls.Label Label11;
    
    public System.Web.UI.WebControls.Label Label12;
    
    public System.Web.UI.WebControls.Label Label13;
    
    public FarPoint.Web.Spread.FpSpread RackFpSpread;
    
    public System.Web.UI.WebControls.Label lblvalidation1;
    
    public System.Web.UI.WebControls.Label lblrptname;
    
    public System.Web.UI.WebControls.TextBox txtexcelname;
    
    public System.Web.UI.WebControls.Button btnExcel;
    
    public System.Web.UI.WebControls.Button btnprintmaster;
    
    public global::ASP.usercontrols_printmaster_ascx Printcontrol;
    
    public System.Web.UI.HtmlControls.HtmlGenericControl rptprint;

    public System.Web.UI.HtmlControls.HtmlGenericControl DivStatus;
    
    public System.Web.UI.UpdatePanel updatepanel2;
    
    public System.Web.UI.WebControls.Label lblalerterr;
    
    public System.Web.UI.WebControls.ImageButton btnerrclose;
    
    public System.Web.UI.UpdatePanel UpClose;
    
    public System.Web.UI.HtmlControls.HtmlGenericControl pnl2;
    
    public System.Web.UI.HtmlControls.HtmlGenericControl alertpopwindow;
    
    public System.Web.UI.UpdatePanel updatepanel3;

    public System.Web.UI.WebControls.Label LblIssuesName;
    
    public System.Web.UI.WebControls.ImageButton BtnIssueYesAgain;
    
    public System.Web.UI.WebControls.ImageButton BtnIssueNoAgain;
    
    public System.Web.UI.UpdatePanel UpTransferYes;
    
    public System.Web.UI.HtmlControls.HtmlGenericControl Div6;
    
    public System.Web.UI.HtmlControls.HtmlGenericControl DivIssue;
    
    public System.Web.UI.UpdatePanel updatepanel4;
    
    public System.Web.UI.UpdateProgress UpdateProgress1;
    
    public AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    
    public System.Web.UI.UpdateProgress UpdateProgress2;
    
    public AjaxControlToolkit.ModalPopupExtender ModalPopupExtender2;
    
    public System.Web.UI.UpdateProgress UpdateProgress3;
    
    public AjaxControlToolkit.ModalPopupExtender ModalPopupExtender3;
    
    public System.Web.UI.UpdateProgress UpdateProgress4;
    
    public AjaxControlToolkit.ModalPopupExtender ModalPopupExtender4;
    
    public System.Web.UI.UpdateProgress UpdateProgress5;
    
    public AjaxControlToolkit.ModalPopupExtender ModalPopupExtender5;
    
    public System.Web.UI.UpdateProgress UpdateProgress6;
    
    public AjaxControlToolkit.ModalPopupExtender ModalPopupExtender6;
    
    public System.Web.UI.UpdateProgress UpdateProgress7;
    
    public AjaxControlToolkit.ModalPopupExtender ModalPopupExtender7;
    
    public AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
}
