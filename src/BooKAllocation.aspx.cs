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

    DAccess2 da = new DAccess2();
    DAccess2 d2 = new DAccess2();

    DataSet ds = new DataSet();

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
    DataTable bokaloca = new DataTable();
    DataTable bokaloca1 = new DataTable();

    #endregion

    #region Controls
    #region RackFarpoint
    public void rackloadspread(DataSet dsrack)
    {
        try
        {
            DataSet dsarchive = new DataSet();
            DataSet dsbarcode = new DataSet();
            string cat = "";
            string totalnoofbooks = "";
                RackFpSpread.SaveChanges();
            if (dsrack.Tables.Count > 0 && dsrack.Tables[0].Rows.Count > 0)
            {
                RackFpSpread.Sheets[0].RowCount = 0;
                RackFpSpread.CommandBar.Visible = false;
                RackFpSpread.Sheets[0].AutoPostBack = true;
                RackFpSpread.Sheets[0].ColumnHeader.RowCount = 1;
                RackFpSpread.Sheets[0].ColumnHeader.Columns.Count = 0;
                RackFpSpread.Sheets[0].RowHeader.Visible = false;

                for (int j = 0; j < dsrack.Tables[0].Rows.Count; j++)
                {
                    RackFpSpread.Sheets[0].ColumnHeader.Columns.Count++;
                    string bookname = Convert.ToString(dsrack.Tables[0].Rows[j]["rack_no"]);
                    RackFpSpread.Sheets[0].ColumnHeader.Cells[0, j].Text = bookname;
                    RackFpSpread.Sheets[0].ColumnHeader.Cells[0, j].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                    RackFpSpread.Sheets[0].ColumnHeader.Cells[0, j].BackColor = ColorTranslator.FromHtml("brown");
                }
                int cola = 0;
                for (int k = 0; k < dsrack.Tables[0].Rows.Count; k++)
                {
                    string rack = Convert.ToString(dsrack.Tables[0].Rows[k]["rack_no"]);
                    string lib1 = Convert.ToString(dsrack.Tables[0].Rows[k]["lib_code"]);
                    if (rack != "")
                    {               
                        string rackdetails = "SELECT distinct row_no,lib_code,rack_no from rackrow_master where rack_no='" + rack.Replace("'", "''") + "' and lib_code='" + lib1.Replace("'", "''") + "' order by row_no ";
                        dsarchive.Clear();
                        dsarchive = d2.select_method_wo_parameter(rackdetails, "Text");
                        if (dsarchive.Tables[0].Rows.Count > 0)
                        {
                            for (int r = 0; r < dsarchive.Tables[0].Rows.Count; r++)
                            {
                               
                                string rackno = null;
                                string row_no = null;
                                string lib_code = null;
                                string nofobookscopies = null;
                                string maxCapacity = null; 
                                int availableBookCopies;
                                int maxAvailableBooksCopies ;

                                RackFpSpread.Sheets[0].RowCount++;
                                rackno = Convert.ToString(dsarchive.Tables[0].Rows[r]["rack_no"]);
                                row_no = Convert.ToString(dsarchive.Tables[0].Rows[r]["row_no"]);
                                lib_code = Convert.ToString(dsarchive.Tables[0].Rows[r]["lib_code"]);
                                nofobookscopies = d2.GetFunction("select no_of_copies from rackrow_master where lib_code='" + lib_code.Replace("'", "''") + "' and rack_no='" + rackno.Replace("'", "''") + "' and row_no ='" + row_no.Replace("'", "''") + "'");
                                maxCapacity = d2.GetFunction("select max_capacity from rackrow_master where lib_code='" + lib_code.Replace("'", "''") + "' and rack_no='" + rackno.Replace("'", "''") + "' and row_no ='" + row_no.Replace("'", "''") + "'");
                                 availableBookCopies = Convert.ToInt32(nofobookscopies);
                                 maxAvailableBooksCopies = Convert.ToInt32(maxCapacity);
                               
                                if (availableBookCopies == maxAvailableBooksCopies)
                                {
                                    RackFpSpread.Sheets[0].Cells[RackFpSpread.Sheets[0].RowCount - 1, cola].BackColor = ColorTranslator.FromHtml("Purple");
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

                                string book_alocate = "select cat from libcat where lib_code='" + lib_code.Replace("'", "''") + "' and rno='" + rackno.Replace("'", "''") + "' and sno ='" + row_no.Replace("'", "''") + "'";

                                cat = "";
                                dsbarcode.Clear();
                                dsbarcode = d2.select_method_wo_parameter(book_alocate, "Text");
                                if (dsbarcode.Tables[0].Rows.Count > 0)
                                {
                                    for (int bu = 0; bu < dsbarcode.Tables[0].Rows.Count; bu++)
                                    {
                                        string cats = Convert.ToString(dsbarcode.Tables[0].Rows[bu]["cat"]);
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
                                string rackdetails1 = "SH-" + rack + "AVAIL-" + nofobookscopies + "TOT-" + maxCapacity + "IM-" + cat + "";
                                RackFpSpread.Sheets[0].Cells[RackFpSpread.Sheets[0].RowCount - 1, cola].Text = rackdetails1;
                                RackFpSpread.Sheets[0].Cells[RackFpSpread.Sheets[0].RowCount - 1, cola].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                            }
                        }
                    }
                    cola++;
                }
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
            if (reportname.ToString().Trim() != "")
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
    public void LoadRack()
    {
        try
        {
            ddlsts_rackno.Items.Clear();
            string code = "";
            if (ddllibrary_sts.Items.Count > 0)
            {
                code = Convert.ToString(ddllibrary_sts.SelectedValue);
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
   
    protected void link_status_Click(object sender, EventArgs e)
    {
        DivStatus.Visible = true;
        Bindcollege();
        getLibPrivil();
        LoadRack();
        RackFpSpread.Visible = false;
    }
    protected void btn_Question_Bank_popup_Click(object sender, EventArgs e)
    {
        DivStatus.Visible = false;
    }

    #endregion

    #region Book Racking Details

    public void getLibPrivil()
    {
        try
        {
            string libcode = "";
            string collegecode = Convert.ToString(ddlCollege.SelectedValue);
            string libPrivilegeSql = string.Empty;
            string LibCode = "";
            string UserGroupCode = "";
            string temp = "";
            string libCode = "";
            Hashtable hat = new Hashtable();
            if (singleUser.ToLower() == "true")
            {
                libPrivilegeSql = "SELECT DISTINCT lib_code from lib_privileges where user_code=" + userCode + " and lib_code in (select lib_code from library where college_code='" + collegecode.Replace("'", "''") + "')";
                ds.Clear();
                ds = d2.select_method_wo_parameter(libPrivilegeSql, "text");
            }
            else
            {
                UserGroupCode = groupUserCode;
                string[] GroupOrUser = UserGroupCode.Split(';');
                if (GroupOrUser.Length > 0)
                {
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
                            libCode = GroupOrUser[ij];
                            if (!temp.Contains(libCode))
                            {
                                if (temp == "")
                                {
                                    temp = libCode;
                                }
                                else
                                {
                                    temp = temp + "','" + libCode;
                                }
                            }
                        }
                        libPrivilegeSql = "SELECT DISTINCT lib_code from lib_privileges where group_code in ('" + temp + "')";
                        ds.Clear();
                        ds = d2.select_method_wo_parameter(libPrivilegeSql, "text");
                    }
                }
            }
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
                        string collCode = Convert.ToString(ds.Tables[0].Rows[tt]["lib_code"]);
                        if (!hat.Contains(collCode))
                        {
                            hat.Add(collCode, "LibCode");
                            if (LibCode == "")
                            {
                                LibCode = collCode;
                            }
                            else
                            {
                                LibCode = LibCode + "','" + collCode;
                            }
                        }
                    }
                }
                LibCode = "WHERE lib_code IN ('" + LibCode + "')";
            }
            libcode = LibCode;
            BindLibrary(libcode);
        }
        catch (Exception)
        {
        }
    }
    #endregion

    #endregion
    }
