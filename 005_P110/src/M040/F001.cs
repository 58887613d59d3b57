/*
 * Edits one of three kinds of income/expense sheet: other income (type 0, code 110040), other
 * expense (type 1, 110042) or general expense (type 2, 110050). Each sheet is a header row in
 * FAT_IncomeExpensesSheet with lines in FAT_IncomeExpensesDetail, held in a DSF001 dataset whose
 * relation links bsMain to bsDetail. The type must be set before InitData, because InitData uses
 * it to pick the course list and the permission prefix. The constructor used decides whether a
 * blank sheet, a list form's shared dataset or a single SheetID query supplies the rows. Lines
 * load lazily through ReadDetail as the current header changes, and the status buttons move a
 * sheet 0→4, 1→5, 0→2 and 2→0, each logging an event and saving through Save(false).
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RemotingUtility;
using HX.PublicModule;
using DevReport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace P110.M040
{
    public class F001 : FormBase
    {
        DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colAccCourseName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private P001.M010.RepositoryItemPopupContainerEditBase pecb_StorName;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.LookUpEdit lue_Salesman;
        private DevExpress.XtraEditors.LookUpEdit lue_Depart;
        private DevExpress.XtraEditors.LookUpEdit lue_Loc;
        private DevExpress.XtraEditors.LookUpEdit lue_BankAcc;
        private RepositoryItemLookUpEdit rilueAccCourse;
        private DevExpress.XtraEditors.LabelControl lbl_Rel;
        private DevExpress.XtraEditors.LabelControl lbl_RelType;
        private TextEditEx txt_RelName;
        private TextEditEx txt_RelTypeName;
        private DevExpress.XtraEditors.TextEdit txt_Amount;
        private DevExpress.XtraEditors.LabelControl lbl_Amount;
        private TextEditEx txt_RelAccTypeID;
        private DevExpress.XtraEditors.LabelControl lblRelAccType;
        /// <summary>
        /// bsMain is bound to the header table in InitData; bsDetail is chained to it through the
        /// relation, so it exposes only the lines of bsMain.Current.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        BindingSource bsDetail = new BindingSource();

        /// <summary>
        /// 类型：0表示其他收入单；1表示：其他支出单；2表示：一般费用单
        /// </summary>
        int sheetTypeID = 0;
        /// <summary>
        /// Besides storing the value, the setter fixes SheetName. For types 0 and 1 it hides the
        /// related unit, unit type, payment amount and sub-account type editors; any other value is
        /// treated as 110050 and leaves them visible.
        /// </summary>
        private int SheetTypeID//, 0表示其他收入单；1表示：其他支出单；2表示：一般费用单
        {
            get
            {
                return sheetTypeID;

            }
            set
            {
                sheetTypeID = value;
                if (sheetTypeID == 0)
                {
                    // InitData compares SheetName with this exact string to choose income courses,
                    // so the two must stay identical.
                    SheetName = "110040、其他收入单";
                    this.lbl_Rel.Visible = false;
                    this.lbl_RelType.Visible = false;
                    this.txt_RelTypeName.Visible = false;
                    this.txt_RelName.Visible = false;
                    this.txt_Amount.Visible = false;
                    this.lbl_Amount.Visible = false;
                    this.txt_RelAccTypeID.Visible = false;
                    this.lblRelAccType.Visible = false;

                }
                else if (SheetTypeID == 1)
                {
                    SheetName = "110042、其他支出单";
                    this.lbl_Rel.Visible = false;
                    this.lbl_RelType.Visible = false;
                    this.txt_RelTypeName.Visible = false;
                    this.txt_RelName.Visible = false;
                    this.txt_Amount.Visible = false;
                    this.lbl_Amount.Visible = false;
                    this.txt_RelAccTypeID.Visible = false;
                    this.lblRelAccType.Visible = false;
                }
                else
                    SheetName = "110050、一般费用单";
            }
        }

        /// <summary>
        /// Derived only from SheetTypeID, with any value other than 0 or 1 giving 110050. It
        /// prefixes every permission key, so a type 1 sheet checks 110042999 for editing and
        /// 110042001 for posting.
        /// </summary>
        private string SheetCode
        {
            get
            {
                if (SheetTypeID == 0)
                {
                    return "110040";
                }
                else if (SheetTypeID == 1)
                {
                    return "110042";
                }
                else
                {
                    return "110050";
                }
            }
        }

        /// <summary>
        /// Opens a blank other-income sheet; the type is set before InitData so the income course
        /// list and the 110040 prefix are used.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            this.SheetTypeID = 0;
            InitData();
        }
        /// <summary>
        /// Opens on the row a list form is showing, taking the type from that row; if the list has
        /// no current row the type stays 0.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            if (bs.Current != null)
            {
                DataRowView drv = (DataRowView)bs.Current;
                // The (int) unboxing requires the SheetTypeID column to hold an int value.
                this.SheetTypeID = (int)drv["SheetTypeID"];
            }

            InitData();
            // InitData may already have added a blank sheet through NewSheet; clearing drops it
            // before the caller's rows are merged in.
            this.ds.Clear();
            this.ds.Merge(ds);
            // Copying the caller's position puts bsMain on the same sheet, assuming the merged
            // rows keep the caller's order.
            this.bsMain.Position = bs.Position;
            ReadDetail();
            // Called directly because no status edit fires while loading, yet SetControl must run
            // once for the loaded sheet.
            icbe_Status_EditValueChanged(null, null);
        }
        /// <summary>
        /// 供点击下推单据所用。
        /// </summary>
        /// <param name="SheetID"></param>
        public F001(string SheetID)
        {
            InitializeComponent();
            // SheetID is lowered, so "A", "B" and "C" also start new sheets of types 0, 1 and 2;
            // any other string is taken as an existing SheetID to view.
            switch (SheetID.ToLower())
            {
                case "a":        //用于新增其他收入单
                    this.SheetTypeID = 0;
                    InitData();
                    break;
                case "b":        //用于新增其他支出单
                    this.SheetTypeID = 1;
                    InitData();
                    break;
                case "c":        //用于新增一般费用单
                    this.SheetTypeID = 2;
                    InitData();
                    break;
                default:        //在管理员界面直接双击，用于查看
                    // The type is fetched on its own before InitData, because InitData needs it
                    // for the course list and permission prefix; when no row matches, SheetTypeID
                    // keeps its default 0.
                    DataSet dsType = ClientSys.User.RemotingFactory.CreatePDataAccess().DataSetLoad(ClientSys.User.HostName, "FAT_IncomeExpensesSheet",
                        "select SheetTypeID from FAT_IncomeExpensesSheet where SheetID = '" + EscapeSql(SheetID) + "'");
                    if (dsType != null && dsType.Tables.Count > 0 && dsType.Tables[0].Rows.Count > 0)
                    {
                        this.SheetTypeID = Convert.ToInt32(dsType.Tables[0].Rows[0]["SheetTypeID"]);
                    }
                    InitData();
                    // ReadHeader clears ds first, which also removes any blank sheet InitData
                    // created, then loads this header and its lines.
                    ReadHeader(SheetID);
                if (ds.Tables[MainTableName].Rows.Count > 0)
                {
                    // The type is read again from the loaded header row, after it was fetched
                    // before InitData so that InitData and ReadHeader use the right type.
                    this.SheetTypeID = (int)ds.Tables[MainTableName].Rows[0]["SheetTypeID"];
                }
                    break;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; 12'3 becomes
        /// 12''3. Null passes through, and concatenating null into a string adds nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Replaces the whole dataset with one header row. The base query joins maker, auditor and
        /// bank account names; for type 2 a wider query also brings the related unit, unit type and
        /// sub-account codes and names that only type 2 shows. The sheet's lines then load through
        /// ReadDetail(string), which accepts the merged rows.
        /// </summary>
        private void ReadHeader(string SheetID)
        {
            ds.Clear();
            string condition = "Select FAT_IncomeExpensesSheet.*,BA.BankAccCode BankAccCode,BA.BankAccName BankAccName,  Maker.UserName AS MakerName," +
                "Auditor.UserName AS AuditorName from FAT_IncomeExpensesSheet" +
                "  left join FOT_User AS Maker on FAT_IncomeExpensesSheet.MakerID = Maker.UserID" +
                "  left join FOT_User AS Auditor on FAT_IncomeExpensesSheet.AuditorID = Auditor.UserID" +
                "  left join FAT_BankAccount BA on BA.BankAccID=FAT_IncomeExpensesSheet.BankAccID" +
                " where SheetID = '" + EscapeSql(SheetID) + "'";
            if (this.SheetTypeID==2)
            { 
                condition = "Select  FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName,FOD_UnitType.Code RelTypeCode,FOD_UnitType.Name RelTypeName,FAT_IncomeExpensesSheet.*,BA.BankAccCode BankAccCode,BA.BankAccName BankAccName, "+
                "Maker.UserName AS MakerName," +
                "Auditor.UserName AS AuditorName,FAT_RelAccountType.HelpCode RelAccTypeHelpCode,FAT_RelAccountType.Name RelAccTypeName" +
                "  from FAT_IncomeExpensesSheet" +
                "  left join FOT_User AS Maker on FAT_IncomeExpensesSheet.MakerID = Maker.UserID" +
                "  left join FOT_User AS Auditor on FAT_IncomeExpensesSheet.AuditorID = Auditor.UserID" +
                "  left join FAT_BankAccount BA on BA.BankAccID=FAT_IncomeExpensesSheet.BankAccID"+
                "  left join FOD_UnitType on FAT_IncomeExpensesSheet.RelTypeID=FOD_UnitType.ID" +
                "  left join FOT_RelatedUnit on FOT_RelatedUnit.RelID=FAT_IncomeExpensesSheet.RelID"+
                "  left join FAT_RelAccountType on FAT_RelAccountType.ID = FAT_IncomeExpensesSheet.RelAccTypeID"+
                  " where SheetID = '" + EscapeSql(SheetID) + "'";
            }
            // Because ds was cleared first, the form holds only this sheet once the merge
            // finishes.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FAT_IncomeExpensesSheet", condition));
            ReadDetail(SheetID);
        }
        /// <summary>
        /// Re-reads one header with the same two query shapes as ReadHeader but fetches no lines.
        /// It returns at once for "-1", the SheetID an unsaved sheet carries from NewSheet. Every
        /// exception is swallowed, so a failed reload leaves ds as far as it got.
        /// </summary>
        private void ReadHeader_Refurbish(string SheetID)
        {
            try
            {
                if (SheetID == "-1") return;
                // ds.Clear empties every table, including the lines, so this sheet's lines come
                // back only when ReadDetail() next runs and finds none cached.
                ds.Clear();
                string condition = "Select FAT_IncomeExpensesSheet.*,BA.BankAccCode BankAccCode,BA.BankAccName BankAccName, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName" +
                    " from FAT_IncomeExpensesSheet" +
                    "  left join FOT_User AS Maker on FAT_IncomeExpensesSheet.MakerID = Maker.UserID" +
                    "  left join FOT_User AS Auditor on FAT_IncomeExpensesSheet.AuditorID = Auditor.UserID" +
                    "  left join FAT_BankAccount BA on BA.BankAccID=FAT_IncomeExpensesSheet.BankAccID"+
                    " where SheetID = '" + EscapeSql(SheetID) + "'";
                if (this.SheetTypeID == 2)
                {
                    condition = "Select  FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName,FOD_UnitType.Code RelTypeCode,FOD_UnitType.Name RelTypeName,FAT_IncomeExpensesSheet.*,BA.BankAccCode BankAccCode,BA.BankAccName BankAccName, "+
                    "Maker.UserName AS MakerName," +
                    "Auditor.UserName AS AuditorName,FAT_RelAccountType.HelpCode RelAccTypeHelpCode,FAT_RelAccountType.Name RelAccTypeName" +
                    "  from FAT_IncomeExpensesSheet" +
                    "  left join FOT_User AS Maker on FAT_IncomeExpensesSheet.MakerID = Maker.UserID" +
                    "  left join FOT_User AS Auditor on FAT_IncomeExpensesSheet.AuditorID = Auditor.UserID" +
                    "  left join FAT_BankAccount BA on BA.BankAccID=FAT_IncomeExpensesSheet.BankAccID" +
                    "  left join FOD_UnitType on FAT_IncomeExpensesSheet.RelTypeID=FOD_UnitType.ID" +
                    "  left join FOT_RelatedUnit on FOT_RelatedUnit.RelID=FAT_IncomeExpensesSheet.RelID"+
                    "  left join FAT_RelAccountType on FAT_RelAccountType.ID = FAT_IncomeExpensesSheet.RelAccTypeID"+
                    " where SheetID = '" + EscapeSql(SheetID) + "'";
                }
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FAT_IncomeExpensesSheet", condition));
                // Leaves every row of the reloaded dataset in the Unchanged state.
                this.ds.AcceptChanges();
            }
            catch { }
            
        }

        /// <summary>
        /// Loads lines for the current header only when needed. A header in Added state is a new
        /// sheet with SheetID −1 and has nothing on the server. If any line for that SheetID is
        /// already in the table, the cached rows and their pending edits are kept rather than
        /// reloaded.
        /// </summary>
        private void ReadDetail()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (drv.Row.RowState == DataRowState.Added)
                    return; 
                DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"].ToString() + "'");
                if (drs.Length == 0)
                {
                    ReadDetail(drv["SheetID"].ToString());
                }
            }
        }

        /// <summary>
        /// Fetches one sheet's lines with their course code and name and merges them beside other
        /// sheets' cached lines. A load error is shown in a message box instead of being thrown.
        /// </summary>
        private void ReadDetail(string SheetID)
        {
            try
            {
                string condition = string.Format("select FAT_IncomeExpensesDetail.*, FAD_AccountingCourse.Code AccCourseCode, \nFAD_AccountingCourse.Name AccCourseName from FAT_IncomeExpensesDetail\nleft join FAD_AccountingCourse on FAT_IncomeExpensesDetail.AccCourseID=FAD_AccountingCourse.ID \nwhere SheetID='{0}'", EscapeSql(SheetID));
                // The grid is detached during the merge and reattached in finally, so it is
                // rebound even when the load fails.
                gc_Detail.DataSource = null;
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FAT_IncomeExpensesDetail", condition));
                // This sheet's rows in both tables are accepted so freshly loaded rows are not
                // reported as changes by DataSetChange; edits pending on other sheets stay pending.
                foreach (DataRow row in ds.Tables[DetailTableName].Select("SheetID='" + EscapeSql(SheetID) + "'")) row.AcceptChanges();
                foreach (DataRow row in ds.Tables[MainTableName].Select("SheetID='" + EscapeSql(SheetID) + "'")) row.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// Builds the data plumbing and must run after SheetTypeID is set. It registers the tables
        /// with the base form, creates a fresh DSF001, chains the binding sources, binds the header
        /// editors and loads six lookup lists in one call. If the user holds the SheetCode+999
        /// permission, it then starts a blank sheet.
        /// </summary>
        public override void InitData()
        {
            base.Name = "F001";
            FormCheckOut = true;
            // These names, including BP_SheetEvent, are handed to the base form; MainTableName and
            // DetailTableName are used for every header and line lookup in this form.
            this.Tables = new string[] { "FAT_IncomeExpensesSheet", "FAT_IncomeExpensesDetail", "BP_SheetEvent" };
            this.MainTableName = "FAT_IncomeExpensesSheet";
            this.DetailTableName = "FAT_IncomeExpensesDetail";
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };
            this.GridViewObjs = new object[] { gv_Detail };
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();
            this.ds.Tables[this.MainTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.bsMain.DataSource = this.ds;
            this.bsMain.DataMember = this.MainTableName;
            // Chaining bsDetail to bsMain by relation name makes the grid show only the current
            // sheet's lines and follow bsMain as it moves.
            this.bsDetail.DataSource = this.bsMain;
            this.bsDetail.DataMember = "FAT_IncomeExpensesSheet_FAT_IncomeExpensesDetail";
            this.gc_Detail.DataSource = this.bsDetail;
            // The trailing true turns on formatting, so typed and DBNull column values are
            // converted for the editors.
            this.txt_SheetCode.DataBindings.Add("Text", this.bsMain, "SheetCode", true);
            this.de_SheetDate.DataBindings.Add("EditValue", this.bsMain, "SheetDate", true);
            this.txt_MakerName.DataBindings.Add("Text", this.bsMain, "MakerName", true);
            this.txt_AuditorName.DataBindings.Add("Text", this.bsMain, "AuditorName", true);
            this.lue_Loc.DataBindings.Add("EditValue", this.bsMain, "SheetLocID", true);
            this.lue_BankAcc.DataBindings.Add("EditValue", this.bsMain, "BankAccID", true);
            this.lue_Depart.DataBindings.Add("EditValue", this.bsMain, "DepartID", true);
            this.lue_Salesman.DataBindings.Add("EditValue", this.bsMain, "SalesmanID", true);
            this.icbe_StatusID.DataBindings.Add("EditValue", this.bsMain, "StatusID", true);
            this.txt_Remark.DataBindings.Add("Text", this.bsMain, "Remark", true);
            this.txt_Amount.DataBindings.Add("Text", this.bsMain, "PayAmount", true);
            // 基础设置数据源
            string cmdLoc = string.Format("SELECT [LocID],[LocCode],[LocName], LocCode+LocName Name FROM [FOT_Location]");
            // Bank accounts are limited to the user's location and to enabled accounts; the lookup
            // displays the code and name joined by a dash.
            string cmdBankAcc = string.Format(
                "select BankAccID , BankAccCode , BankAccName , BankAccCode+'-'+BankAccName BankAccName from FAT_BankAccount where LocID={0}   and IsEnable='True' order by BankAccCode", 
              ClientSys.User.LocationID);
            string cmdDepart = string.Format("SELECT [DepartID],[DepartCode],[DepartName] FROM FOT_Depart where LocID='{0}' and IsDeleted=0", ClientSys.User.LocationID);
            string cmdUser = string.Format("SELECT [UserID],[UserCode],[UserName],[UserSex],[UserPhone], FOT_Depart.DepartName, UserCode + UserName Name FROM FOT_User left join FOT_Depart on FOT_User.DepartID=FOT_Depart.DepartID where FOT_User.IsDeleted=0");
            string cmdAccCourse = "";
            // The course list depends on SheetName, which the SheetTypeID setter fixed. Only
            // other-income sheets get income courses; both expense kinds get expense courses. The
            // Type filter matches the Chinese values exactly as written.
            if (this.SheetName == "110040、其他收入单")
            {
                cmdAccCourse = string.Format("select ID AccCourseID, Code AccCourseCode, Name AccCourseName, Code+'-'+Name Name from FAD_AccountingCourse where LocID={0} and Type in ('收入','其他收入' ) order by AccCourseCode", ClientSys.User.LocationID);
            }
            else
            {
                cmdAccCourse = string.Format("select ID AccCourseID, Code AccCourseCode, Name AccCourseName, Code+'-'+Name Name from FAD_AccountingCourse where LocID={0} and Type in ('费用','其他费用' )order by AccCourseCode", ClientSys.User.LocationID);
            }
            string cmdRelType = "SELECT ID RelTypeID ,Code RelTypeCode,Name RelTypeName FROM FOD_UnitType where IsDeleted=0";
            // One call runs the six queries and returns the tables under the names listed in the
            // same order; the lookups below read them by those names.
            DataSet dsBasic = da.DataSetLoad(ClientSys.User.HostName, new string[] { "FOT_Location", "FAT_BankAccount", "FOT_Depart", "FOT_User", "FAD_AccountingCourse", "FOD_UnitType" }, new string[] { cmdLoc, cmdBankAcc, cmdDepart, cmdUser, cmdAccCourse, cmdRelType });
            this.lue_Loc.Properties.DataSource = dsBasic.Tables["FOT_Location"];
            this.lue_Loc.Properties.DisplayMember = "Name";
            this.lue_Loc.Properties.ValueMember = "LocID";

            this.lue_BankAcc.Properties.DataSource = dsBasic.Tables["FAT_BankAccount"];
            this.lue_BankAcc.Properties.DisplayMember = "BankAccName";
            this.lue_BankAcc.Properties.ValueMember = "BankAccID";

            this.lue_Depart.Properties.DataSource = dsBasic.Tables["FOT_Depart"];
            this.lue_Depart.Properties.DisplayMember = "DepartName";
            this.lue_Depart.Properties.ValueMember = "DepartID";

            this.lue_Salesman.Properties.DataSource = dsBasic.Tables["FOT_User"];
            this.lue_Salesman.Properties.DisplayMember = "Name";
            this.lue_Salesman.Properties.ValueMember = "UserID";

            this.rilueAccCourse.DataSource = dsBasic.Tables["FAD_AccountingCourse"];
            this.rilueAccCourse.DisplayMember = "AccCourseName";
            this.rilueAccCourse.ValueMember = "AccCourseID";

            // Each TextEditEx gets a selection popup bound to bsMain. InputMember and ShowMember,
            // set in InitializeComponent, decide which code column is typed in and which name
            // column is shown.
            txt_RelTypeName.SDI = new SelectDataInfo(SelectPopupType.单位类型编码窗体, bsMain, "");
            txt_RelName.SDI = new SelectDataInfo(SelectPopupType.往来单位编码窗体, bsMain, "");
            txt_RelAccTypeID.SDI = new SelectDataInfo(SelectPopupType.子账类型编码窗体, bsMain, "");
            //设置金额格式
            rite_Price.DecimalType = "1002";
            this.colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1002");
            ds.Tables[DetailTableName].ColumnChanged +=new DataColumnChangeEventHandler( F001_ColumnChanged);
            // Users without the SheetCode+999 permission get no blank sheet here; SetControl
            // checks the same key when deciding editability.
            if (ClientUtility.PermissionManage.Permission(SheetCode + "999", false))
            {
                NewSheet();            
            }

        }



        /// <summary>
        /// Wires the remaining handlers and runs SetControl once. With no current sheet, the date
        /// and maker editors show the user's working date and name so the empty header is not
        /// blank.
        /// </summary>
        public override void LoadForm()
        {
            this.icbe_StatusID.EditValueChanged += new EventHandler(this.icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SheetCode_ButtonClick);
            this.ds.Tables[this.MainTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            // These two line handlers are also detached and reattached by RemoveAllTableRowEvents
            // and AddAllTableRowEvents.
            this.ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            this.ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);

            if (this.bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = ClientSys.User.DDate;
                this.txt_MakerName.Text = ClientSys.User.UserName;
            }
            this.txt_SheetCode.Focus();
            this.KeyPress += new KeyPressEventHandler(this.F001_KeyPress);
            this.gv_Detail.KeyDown += new KeyEventHandler(this.FormKeyDown);
            // Moving to another header triggers ReadDetail, so each sheet's lines are fetched on
            // its first visit.
            this.bsMain.PositionChanged += new EventHandler(this.bsMain_PositionChanged);
            SetControl();
        }
        
        void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
        }

        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }

        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter becomes Tab, so the header editors advance the way EnterMoveNextColumn makes
            // the grid advance.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 移除所有表的行更改事件
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            // Detaches the same two handlers that LoadForm and AddAllTableRowEvents attach; calls
            // must be paired, or handlers end up doubled or missing.
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
        }

        /// <summary>
        /// 增加所有表的行更改事件
        /// </summary>
        public override void AddAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
        }
        #region 增加事件
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Pressing Enter on the Remark cell of the last line appends a line and puts the cursor on
        /// its course column, so keyboard entry flows line after line. An exception raised here is
        /// discarded.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    if (gv_Detail.FocusedColumn.FieldName == "Remark" && gv_Detail.IsLastRow)
                    {
                        AddNewDetail();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["AccCourseID"];
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// The code editor's button opens the list form: 110041 for type 0, 110043 for type 1 and
        /// 110050 for type 2. It passes this ds and bsMain so the list works on the same rows.
        /// Nothing opens when DataSetChange returns 2.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.DataSetChange() != 2)
            {
                object[] objs;
                if(this.SheetTypeID==0)
                { 
                objs = new object[] { "110041", this.ds, this.bsMain };
                ClientUtility.SheetManage.Open("110041", objs, this.MdiParent);
                }
                else if (this.SheetTypeID == 1)
                {
                    objs = new object[] { "110043", this.ds, this.bsMain };
                    ClientUtility.SheetManage.Open("110043", objs, this.MdiParent);
                    
                }
                else
                {
                    objs = new object[] { "110050", this.ds, this.bsMain };
                    ClientUtility.SheetManage.Open("110050", objs, this.MdiParent);
                }
            }
        }

        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        #region 单据界面控制
        /// <summary>
        /// Editability comes from the current status (−1 with no sheet) through GetEdit with the
        /// 999 key; the header editors, Clear and the grid follow that flag, and the date also
        /// needs permission 012. Each status button is enabled only in the status it leaves: post
        /// and cancel at 0, undo post at 1, undo cancel at 2. SetPermission runs last and can only
        /// disable, so a missing permission overrides these rules.
        /// </summary>
        private void SetControl()
        {
            int StatusID = -1;
            DataRowView dr;
            if (this.bsMain.Current != null)
            {
                dr = (DataRowView)this.bsMain.Current;
                StatusID = Convert.ToInt32(dr["StatusID"]);
            }
            bool flag = GetEdit(StatusID, this.SheetCode + "999");
            this.de_SheetDate.Properties.Enabled = flag && ClientUtility.PermissionManage.Permission(this.SheetCode + "012", false);
            this.lue_BankAcc.Properties.ReadOnly = !flag;
            this.lue_Depart.Properties.ReadOnly = !flag;
            this.lue_Salesman.Properties.ReadOnly = !flag;
            this.txt_Remark.Properties.ReadOnly = !flag;
            this.txt_RelTypeName.Properties.ReadOnly = !flag;
            this.txt_RelName.Properties.ReadOnly = !flag;
            this.txt_Amount.Properties.ReadOnly = !flag;
            this.txt_RelAccTypeID.Properties.ReadOnly = !flag;
            this.btn_Clear.Enabled = flag;
            this.btn_OK.Enabled = (StatusID == 0);
            this.btn_Cancel.Enabled = (StatusID == 0);
            this.btn_UndoOK.Enabled = (StatusID == 1);
            this.btn_UndoCancel.Enabled = (StatusID == 2);
            this.gv_Detail.OptionsBehavior.Editable = flag;
            // 根据单据状态设置工具条
            this.SetToolButton(flag);
            // 根据权限设置工具条
            this.SetPermission();
        }

        /// <summary>
        /// 设置工具条
        /// </summary>
        public override void SetBarTool()
        {
            // Computes the same status and flag as SetControl but refreshes only the toolbar,
            // leaving editors and buttons as they are.
            int StatusID = -1;
            DataRowView dr;
            if (this.bsMain.Current != null)
            {
                dr = (DataRowView)this.bsMain.Current;
                StatusID = Convert.ToInt32(dr["StatusID"]);
            }
            bool flag = GetEdit(StatusID, this.SheetCode + "999");
            // 根据单据状态设置工具条
            this.SetToolButton(flag);
        }

        /// <summary>
        /// Builds the comma list of toolbar buttons. An editable sheet whose user holds 005 but not
        /// 999 gives "Help,Table,Exit,Save,Add,Delete,First,Previous,Next,Last,Search,Print".
        /// </summary>
        private void SetToolButton(bool flag)
        {
            string s = "Help,Table,Exit";
            if (flag)
            {
                s += ",Save,Add,Delete,First,Previous,Next,Last,Search";
            }
            if (ClientUtility.PermissionManage.Permission(this.SheetCode + "005", false))
            {
                s += ",Print";
            }
            if (ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false))
            {
                s += ",Refresh";
            }
            base.SetButton(s);
        }

        private void SetPermission()
        {
            // The suffixes map to actions: 001 post, 002 undo post, 003 cancel, 004 undo cancel,
            // 005 print, 006 print preview, 007 Word export, 010 renumber and 011 clear.
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "001", false))
            {
                this.btn_OK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "002", false))
            {
                this.btn_UndoOK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "003", false))
            {
                this.btn_Cancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "004", false))
            {
                this.btn_UndoCancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "005", false))
            {
                this.btn_Print.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "006", false))
            {
                this.btnPrintView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "007", false))
            {
                this.btnDocPrint.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "010", false))
            {
                this.btn_ResetNO.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "011", false))
            {
                this.btn_Clear.Enabled = false;
            }
        }
        #endregion
        #region 工具条 记录定位
        public override void First()
        {
            // Each record move first calls DataSetChange and does nothing when it returns 2;
            // Previous, Next and Last follow the same rule.
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MoveFirst();
            }
        }

        public override void Previous()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MovePrevious();
            }

        }

        public override void Next()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MoveNext();
            }
        }

        public override void Last()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MoveLast();
            }
        }
        #endregion

        public override void Add()
        {
            // The toolbar Add appends a detail line; headers are created only by NewSheet.
            this.AddNewDetail();

        }

        /// <summary>
        /// 增加表体行
        /// </summary>
        /// <returns></returns>
        private bool AddNewDetail()
        {
            // Adds a line only to a sheet in status 0. It gets the next DetailID and ShowOrder
            // within that sheet, and AccCourseID −1 as the unset marker that CheckOK rejects and
            // RemoveEmptyRow deletes. It also returns true when nothing was added; only an
            // exception gives false.
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drMain = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(drMain["StatusID"]) == 0)
                    {
                        DataRow dr = this.ds.Tables[DetailTableName].NewRow();
                        dr["SheetID"] = drMain["SheetID"];
                        dr["DetailID"] = GetMaxID("DetailID");
                        dr["AccCourseID"] = -1;
                        dr["AccCourseCode"] = "";
                        dr["AccCourseName"] = "";
                        dr["Amount"] = 0;
                        dr["Remark"] = "";
                        // ShowOrder is the number that CheckOK messages cite and that btn_ResetNO
                        // passes on for renumbering.
                        dr["ShowOrder"] = GetMaxID("ShowOrder");
                        this.ds.Tables[DetailTableName].Rows.Add(dr);
                        this.gv_Detail.Focus();
                        this.gv_Detail.MoveLast();
                        this.gv_Detail.FocusedColumn = gv_Detail.Columns["AccCourseID"];

                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取数据集中最大的ID
        /// </summary>
        /// <param name="filedname"></param>
        /// <returns></returns>
        private int GetMaxID(string filedname)
        {
            // Takes the field's maximum over the current sheet's lines and adds one. With no
            // lines, Compute returns DBNull, whose text is empty, so the result is 1. With
            // ShowOrder values 1, 2 and 5 it is 6, so gaps are not reused.
            int i = 0;
            DataRowView row = (DataRowView)bsMain.Current;
            object o = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + row["SheetID"] + "'");
            if (o.ToString() != "")
            {
                i = Convert.ToInt32(o);
            }
            return i + 1;
        }

        private int GetMaxID(string filedname,string  sheetID)
        {
            // Same computation for a SheetID given by the caller instead of bsMain.Current.
            int i = 0;
            object o = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (o.ToString() != "")
            {
                i = Convert.ToInt32(o);
            }
            return i + 1;
        }

        public override void Delete()
        {
            // After confirmation, removes only the focused detail line and only while the sheet is
            // in status 0; the header row is not touched here.
            if (this.bsMain.Current != null)
            {
                DialogResult r = MessageBox.Show("您确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (r == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)this.bsMain.Current;
                    if (this.bsDetail.Current != null)
                    {
                        if (Convert.ToInt32(drv["StatusID"]) == 0)
                        {
                            this.bsDetail.RemoveCurrent();
                        }
                    }
                }
            }

        }


        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
        }

        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }

        public override void Print()
        {
            // The print choice dialog opens only when DataSetChange returns neither 1 nor 2; the
            // dialog calls PrintEvent back with the user's choice.
            if (this.bsMain.Current != null)
            {
                int op = DataSetChange();
                if (op != 2 && op != 1)
                {
                    msgForm = new MessageBoxForm();
                    msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        private void PrintEvent()
        {
            // On Cancel this does nothing. Otherwise the chosen result is turned into an int with
            // GetHashCode and passed as the print operation, and the dialog is closed.
            if (msgForm._DialogResult != MyDialogResult.Cancel)
            {
                PrintAndSetting(msgForm._DialogResult.GetHashCode());
                msgForm.Close();
            }
        }

        private void PrintAndSetting(int op)
        {
            // Operation 0 first raises PrintCount, where DBNull counts as 0 so the first print
            // stores 1, and saves that. Other operations print without counting. The report
            // receives the whole ds and the current SheetID.
            DataRowView drMain = this.bsMain.Current as DataRowView;
            int count;
            if (op == 0)
            {

                count = 0;
                if (!(drMain["PrintCount"] is DBNull))
                {
                    count = Convert.ToInt32(drMain["PrintCount"]);//后来追加的需求（让打印同一张单据时能够按打印次数排序显示）
                }
                drMain["PrintCount"] = count + 1;
                Save(false);
            }
            DevReport.DevPrint.PrintDevReport
                                                    (
                                                    op, "R110.M040.R100040",
                                                    new object[] { this.ds, drMain["SheetID"].ToString() }
                                                    );
        }


        /// <summary>
        /// Creates a header only when the header table is empty, so this method does not add a
        /// second unsaved sheet. SheetID −1 marks it unsaved until CreateNewSheet assigns an id,
        /// and −1 in the bank, department, salesman and type columns means unset. The date comes
        /// from the date editor if it has text, otherwise from the user's working date.
        /// </summary>
        public override bool NewSheet()
        {
            try
            {
                if (this.ds.Tables[this.MainTableName].Rows.Count == 0)
                {
                    DataRow dr = this.ds.Tables[this.MainTableName].NewRow();
                    dr["SheetID"] = -1;
                    dr["SheetCode"] = "";
                    if (de_SheetDate.EditValue != null && this.de_SheetDate.Text.Trim() != "")
                    {
                        dr["SheetDate"] = this.de_SheetDate.EditValue;
                    }
                    else
                    {
                        dr["SheetDate"] = ClientSys.User.DDate;
                    }
                    dr["MakerID"] = ClientSys.User.UserID;
                    dr["MakerName"] = ClientSys.User.UserName;
                    dr["AuditorID"] = -1;
                    dr["AuditorName"] = "";
                    dr["SheetLocID"] = ClientSys.User.LocationID;
                    dr["StatusID"] = 0;
                    dr["PrintCount"] = 0;
                    dr["BankAccID"] = -1;
                    dr["DepartID"] = -1;
                    dr["SalesmanID"] = -1;
                    dr["Remark"] = this.txt_Remark.Text;
                    // Storing the type on the header lets the list-form and SheetID constructors
                    // recover it from the row.
                    dr["SheetTypeID"] =this.SheetTypeID;
                    dr["RelTypeID"] = -1;
                    dr["CSTypeID"] = -1;
                    dr["UnitTypeID"] = -1;
                    this.ds.Tables[this.MainTableName].Rows.Add(dr);
                    AddNewDetail();//综合打印日志，决定在创建单据的时候会新增一个空行
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        public override bool CheckData()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    if (this.ds != null)
                    {
                    }
                }
            }
            catch
            {
                return false;
            }
            return base.CheckData();
        }

        /// <summary>
        /// For a header still at SheetID −1, fetches an id and code pair, writes both into the
        /// header, moves every line with SheetID −1 onto the new id, then logs a Create event.
        /// NewSheet adds only to an empty table, so those −1 lines belong to this sheet. An
        /// exception returns false without calling base.CreateNewSheet.
        /// </summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drMain = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(drMain["SheetID"]) == -1)
                    {
                        string[] values = this.CreateSheetCode();
                        drMain["SheetID"] = values[0];
                        drMain["SheetCode"] = values[1];
                        DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i]["SheetID"] = drMain["SheetID"];
                        }
                        if (this.SheetTypeID == 0)
                            AddEvent("110040", "其他收入单", drMain["SheetID"].ToString(), drMain["SheetCode"].ToString(), Events.Create, "");
                        else if (this.SheetTypeID == 1)
                            AddEvent("110042", "其他支出单", drMain["SheetID"].ToString(), drMain["SheetCode"].ToString(), Events.Create, "");
                        else
                            AddEvent("110050", "一般费用单", drMain["SheetID"].ToString(), drMain["SheetCode"].ToString(), Events.Create, "");
                    }
                }
            }
            catch
            {

                return false;
            }
            return base.CreateNewSheet();
        }

        private string[] CreateSheetCode()
        {
            // The serial arrives as one comma-separated value: for "57,X001" the result is
            // {"57","X001"}, and CreateNewSheet uses the first part as the id and the second as
            // the code.
            string sheetCodes = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), this.MainTableName)
                                                     .ToString();
            return sheetCodes.Split(',');
        }

        public override void Clear()
        {
            // Empties the whole dataset. For a status-0 sheet, DataSetChange is asked first and a
            // result of 2 stops the clear; sheets in any other status are cleared without asking.
            if (this.bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                {
                    int flag = DataSetChange();
                    if (flag == 2)
                    {
                        return;
                    }
                }
            }
            this.ds.Clear();
        }

        public override void Refresh()
        {
            // Saves through Save(true), then empties ds and starts a fresh blank sheet; NewSheet
            // only adds to an empty header table, so the clear must come first.
            if (ds != null)
            {
                this.Save(true);
                this.ds.Clear();
                this.NewSheet();
            }
        }

        public override bool Save()
        {
            // Only a status-0 sheet is saved: a Modify event with its type code is logged, then
            // Save(false) writes the sheet. Sheets in other states are skipped but still return
            // true; only an exception returns false.
            try
            {
                if (this.bsMain.Current!= null)
                {
                    DataRowView dr = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        if (this.SheetTypeID == 0)
                            AddEvent("110040", "其他收入单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.Modify, "");
                        else if (this.SheetTypeID == 1)
                            AddEvent("110042", "其他支出单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.Modify, "");
                        else
                            AddEvent("110050", "一般费用单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.Modify, "");
                        Save(false);
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #region 单据状态的过账
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Posting: after confirmation, a status-0 sheet that passes CheckOK is saved once to
            // write pending edits, an AuditingPassed event is logged, and the sheet is saved again
            // with status 4 and the current user as auditor. A result of 0 reloads the header
            // through ReadHeader_Refurbish; a result of 2 rejects pending header-table changes.
            if (this.bsMain.Current != null)
            {
                DialogResult r = MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (r == DialogResult.OK)
                {
                    DataRowView dr = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())//如果单据可以过帐
                            {
                                Save(false);//保存修改
                                if (this.SheetTypeID == 0)
                                    AddEvent("110040", "其他收入单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.AuditingPassed, "");
                                else if (this.SheetTypeID == 1)
                                    AddEvent("110042", "其他支出单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.AuditingPassed, "");
                                else
                                    AddEvent("110050", "一般费用单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.AuditingPassed, "");
                                // In the status combo, 4 is labeled 过帐发出; SetControl enables undo
                                // post only at status 1.
                                dr["StatusID"] = 4;
                                dr["AuditorID"] = ClientSys.User.UserID;
                                dr["AuditorName"] = ClientSys.User.UserName;
                                int op = Save(false);
                                if (op == 0)
                                {
                                    ReadHeader_Refurbish(dr["SheetID"].ToString());
                                }
                                else if (op == 2)
                                {
                                    ds.Tables[MainTableName].RejectChanges();
                                }
                            }
                    }
                }
            }
        }

        private bool CheckOK()
        {
            // Validates a sheet before posting: bsDetail must show at least one line, every line
            // of this sheet needs a course above 0 and a nonzero amount, and the header bank
            // account must be set and above 0. The first failure found shows a message and returns
            // false.
            DataRowView drv = (DataRowView)bsMain.Current;
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            // These checks run over the lines of this sheet, and the first offending line's
            // display order is named in the message, for example "序号为3的科目未设置！".
            DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"] + "' and (AccCourseID is null or AccCourseID<=0)");
            if (drs.Length > 0)
            {
                MessageBox.Show("序号为" + drs[0]["ShowOrder"].ToString() + "的科目未设置！", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            drs = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"] + "' and Amount=0");
            if (drs.Length > 0)
            {
                MessageBox.Show("序号为" + drs[0]["ShowOrder"].ToString() + "的金额为零！", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // After the DBNull test, BankAccID is unboxed with (int), so the column must hold an
            // int; the −1 NewSheet stores fails the check.
            if (drv["BankAccID"] == DBNull.Value || (int)drv["BankAccID"] <= 0)
            {
                MessageBox.Show("表头银行账户未设置！", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            // Undoing a post asks for no confirmation and works only from status 1. It logs
            // CancelAuditing, sets status 5 and the auditor, and saves. A result of 0 reloads the
            // header and lines through ReadHeader; a result of 2 rejects pending header changes.
            if (this.bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsMain.Current;

                if (Convert.ToInt32(dr["StatusID"].ToString()) == 1)
                {
                    if (this.SheetTypeID == 0)
                        AddEvent("110040", "其他收入单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.CancelAuditing, "");
                    else if (this.SheetTypeID == 1)
                        AddEvent("110042", "其他支出单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.CancelAuditing, "");
                    else
                        AddEvent("110050", "一般费用单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.CancelAuditing, "");
                    dr["StatusID"] = 5;
                    dr["AuditorID"] = ClientSys.User.UserID;
                    dr["AuditorName"] = ClientSys.User.UserName;
                    int op = Save(false);
                    if (op == 0)
                    {
                        ReadHeader(dr["SheetID"].ToString());
                    }
                    else if (op == 2)
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }

        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // After confirmation, a status-0 sheet gets a Cancel event, status 2 and the current
            // user as auditor. A save result of 2 rejects pending header changes; a successful
            // save is not followed by a reload.
            if (this.bsMain.Current != null)
            {
                DialogResult r = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (r == DialogResult.OK)
                {
                    DataRowView dr = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        if (this.SheetTypeID == 0)
                            AddEvent("110040", "其他收入单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.Cancel, "");
                        else if (this.SheetTypeID == 1)
                            AddEvent("110042", "其他支出单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.Cancel, "");
                        else
                            AddEvent("110050", "一般费用单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.Cancel, "");
                        dr["StatusID"] = 2;
                        dr["AuditorID"] = ClientSys.User.UserID;
                        dr["AuditorName"] = ClientSys.User.UserName;
                        int op = Save(false);
                        if (op == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            // Reverses a cancel: only status 2 goes back to 0, with a CancelEnd event. The auditor
            // fields are overwritten with the current user rather than emptied.
            if (this.bsMain.Current != null)
            {
                DialogResult r = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (r == DialogResult.OK)
                {
                    DataRowView dr = (DataRowView)this.bsMain.Current;
                    if (Convert.ToInt32(dr["StatusID"].ToString()) == 2)
                    {
                        if (this.SheetTypeID == 0)
                            AddEvent("110040", "其他收入单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.CancelEnd, "");
                        else if (this.SheetTypeID == 1)
                            AddEvent("110042", "其他支出单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.CancelEnd, "");
                        else
                            AddEvent("110050", "一般费用单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), Events.CancelEnd, "");
                        dr["StatusID"] = 0;
                        dr["AuditorID"] = ClientSys.User.UserID;
                        dr["AuditorName"] = ClientSys.User.UserName;
                        int op = Save(false);
                        if (op == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 清除没有内容的行
        /// </summary>
        private void RemoveEmptyRow()
        {
            // Deletes every line still at the unset course −1 across all sheets in the detail
            // table, not only the current one; errors are ignored.
            try
            {
                DataRow dr;
                DataRow[] drs = ds.Tables[DetailTableName].Select("AccCourseID=-1");
                for (int i = 0; i < drs.Length; i++)
                {
                    dr = drs[i];
                    dr.Delete();
                }
            }
            catch
            {
            }
        }
        #region 其他操作

        /// <summary>
        /// 重置序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            // Only a status-0 sheet with lines qualifies, and the popup closes first. The dialog
            // receives bsDetail, a map from the AccCourseID column to its caption, and the
            // ShowOrder field name.
            if (this.bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView dr = (DataRowView)this.bsMain.Current;
                if (Convert.ToInt32(dr["StatusID"].ToString()) == 0 && this.bsDetail.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("AccCourseID", "会计科目");
                    P001.M110.F001 f = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                    f.ShowDialog();
                }
            }

        }

        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            // The parameters default to type 1 (110042) and are replaced for types 0 and 2. They
            // carry code, name, numeric SheetID and SheetCode to the viewer, which
            // SheetManage.CreateInstance builds from P001.DLL and which is shown as an MDI child
            // only if it was created. The popup closes whether or not a sheet is current.
            if (this.bsMain.Current != null)
            {
                DataRowView drMain = (DataRowView)this.bsMain.Current;
                object[] para = new object[] { "110042", "其他支出单", Convert.ToInt32(drMain["SheetID"].ToString()), drMain["SheetCode"].ToString() };
                if (this.SheetTypeID == 0)
                {
                    para = new object[] { "110040", "其他收入单", Convert.ToInt32(drMain["SheetID"].ToString()), drMain["SheetCode"].ToString() };
                }
                else if (this.SheetTypeID == 2)
                {
                    para = new object[] { "110050", "一般费用单", Convert.ToInt32(drMain["SheetID"].ToString()), drMain["SheetCode"].ToString() };
                }
                P001.M050.F001 f = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", para);
                
                if (f != null)
                {
                    f.MdiParent = ClientSys.User.ParentForm;
                    f.Show();
                }
            }
            this.ClosePopup();
        }

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            this.ClosePopup();
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // After confirmation, deletes every line of the current sheet only when its status is
            // 0, then calls Save(false) whatever the status. The SheetID filter is unquoted, so it
            // depends on SheetID being numeric.
            DialogResult r = MessageBox.Show("您确认清除数据吗?", "系统提示",
               MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (r == DialogResult.OK)
            {
                DataRowView drv = this.bsMain.Current as DataRowView;
                if (drv != null)
                {
                    if (drv["StatusID"].ToString() == "0")
                    {
                        DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                    }
                    this.Save(false);
                }
            }
            this.ClosePopup();
        }

        /// <summary>
        /// 关闭下拉框
        /// </summary>
        private void ClosePopup()
        {
            // OwnerEdit is checked before ClosePopup is called on it, so the call is skipped when
            // no editor owns pop_Func.
            if (this.pop_Func.OwnerEdit != null)
            {
                this.pop_Func.OwnerEdit.ClosePopup();
            }
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        #endregion
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        public override void Search()
        {
            // Re-reads the current header from the server; ReadHeader_Refurbish leaves an unsaved
            // sheet with SheetID −1 alone.
            if (this.bsMain.Current != null)
            {
                DataRowView drv = this.bsMain.Current as DataRowView;
                ReadHeader_Refurbish(drv["SheetID"].ToString());
            }
        }

        private void lue_Depart_EditValueChanged(object sender, EventArgs e)
        {
            // Narrows the salesman list to the chosen department, replacing the all-users list
            // InitData loaded. The department value is turned into quoted text, so 7 gives
            // DepartID='7'. The local ds is a new DataSet, separate from the form's ds field.
            string cmdUser = string.Format("SELECT [UserID],[UserCode],[UserName],[UserSex],[UserPhone], FOT_Depart.DepartCode,FOT_Depart.DepartName, \n" +
            "UserCode + UserName Name FROM FOT_User left join FOT_Depart on FOT_User.DepartID=FOT_Depart.DepartID \n" +
            "where FOT_User.DepartID='{0}' and FOT_User.IsDeleted=0", EscapeSql(Convert.ToString(lue_Depart.EditValue)));
            DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "FOT_User", cmdUser);
            this.lue_Salesman.Properties.DataSource = ds.Tables["FOT_User"];
            this.lue_Salesman.Properties.DisplayMember = "Name";
            this.lue_Salesman.Properties.ValueMember = "UserID";
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the print dialog between Print and its PrintEvent callback, which reads
        /// _DialogResult from it.
        /// </summary>
        DevReport.MessageBoxForm msgForm = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；
        /// 否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Designer layout: header editors in pc_Main docked at the top, the line grid filling the
        /// middle, post, undo and print buttons in panelControl1 at the bottom, and the other
        /// actions in the pop_Func popup. The status combo maps the values 0 to 6 to their names,
        /// the course column edits AccCourseID through rilueAccCourse, and the amount footer sums
        /// Amount.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.txt_RelAccTypeID = new HX.PublicModule.TextEditEx();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.lblRelAccType = new DevExpress.XtraEditors.LabelControl();
            this.txt_Amount = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Amount = new DevExpress.XtraEditors.LabelControl();
            this.txt_RelName = new HX.PublicModule.TextEditEx();
            this.txt_RelTypeName = new HX.PublicModule.TextEditEx();
            this.lue_Loc = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_BankAcc = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Salesman = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Depart = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Rel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_RelType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccCourseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rilueAccCourse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pecb_StorName = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelAccTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Loc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_BankAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Salesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Depart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueAccCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_StorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            this.SuspendLayout();
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.txt_RelAccTypeID);
            this.pc_Main.Controls.Add(this.lblRelAccType);
            this.pc_Main.Controls.Add(this.txt_Amount);
            this.pc_Main.Controls.Add(this.lbl_Amount);
            this.pc_Main.Controls.Add(this.txt_RelName);
            this.pc_Main.Controls.Add(this.txt_RelTypeName);
            this.pc_Main.Controls.Add(this.lue_Loc);
            this.pc_Main.Controls.Add(this.lue_BankAcc);
            this.pc_Main.Controls.Add(this.lue_Salesman);
            this.pc_Main.Controls.Add(this.lue_Depart);
            this.pc_Main.Controls.Add(this.labelControl5);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_StatusID);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.lbl_Rel);
            this.pc_Main.Controls.Add(this.labelControl9);
            this.pc_Main.Controls.Add(this.labelControl8);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.lbl_RelType);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl7);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1145, 105);
            this.pc_Main.TabIndex = 5;
            this.pc_Main.Text = "panelControl1";
            // 
            // txt_RelAccTypeID
            // 
            this.txt_RelAccTypeID.AllowNull = false;
            this.txt_RelAccTypeID.InputMember = "RelAccTypeHelpCode";
            this.txt_RelAccTypeID.IsSearch = false;
            this.txt_RelAccTypeID.Location = new System.Drawing.Point(833, 79);
            this.txt_RelAccTypeID.Name = "txt_RelAccTypeID";
            this.txt_RelAccTypeID.NextControl = this.txt_Remark;
            this.txt_RelAccTypeID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelAccTypeID.SDI = null;
            this.txt_RelAccTypeID.ShowMember = "RelAccTypeName";
            this.txt_RelAccTypeID.Size = new System.Drawing.Size(170, 21);
            this.txt_RelAccTypeID.TabIndex = 10;
            this.txt_RelAccTypeID.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelAccTypeID.ValueList")));
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(75, 80);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(680, 21);
            this.txt_Remark.TabIndex = 11;
            // 
            // lblRelAccType
            // 
            this.lblRelAccType.Location = new System.Drawing.Point(772, 82);
            this.lblRelAccType.Name = "lblRelAccType";
            this.lblRelAccType.Size = new System.Drawing.Size(60, 14);
            this.lblRelAccType.TabIndex = 184;
            this.lblRelAccType.Text = "子账类型：";
            // 
            // txt_Amount
            // 
            this.txt_Amount.EditValue = "";
            this.txt_Amount.Location = new System.Drawing.Point(336, 55);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Amount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Amount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Amount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Amount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Amount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Amount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Amount.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txt_Amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amount.Size = new System.Drawing.Size(170, 21);
            this.txt_Amount.TabIndex = 7;
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.Location = new System.Drawing.Point(270, 58);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.Size = new System.Drawing.Size(60, 14);
            this.lbl_Amount.TabIndex = 30;
            this.lbl_Amount.Text = "付款金额：";
            // 
            // txt_RelName
            // 
            this.txt_RelName.AllowNull = false;
            this.txt_RelName.EnterMoveNextControl = true;
            this.txt_RelName.InputMember = "RelCode";
            this.txt_RelName.IsSearch = false;
            this.txt_RelName.Location = new System.Drawing.Point(833, 55);
            this.txt_RelName.Name = "txt_RelName";
            this.txt_RelName.NextControl = this.txt_RelAccTypeID;
            this.txt_RelName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelName.SDI = null;
            this.txt_RelName.ShowMember = "RelName";
            this.txt_RelName.Size = new System.Drawing.Size(170, 21);
            this.txt_RelName.TabIndex = 9;
            this.txt_RelName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelName.ValueList")));
            // 
            // txt_RelTypeName
            // 
            this.txt_RelTypeName.AllowNull = false;
            this.txt_RelTypeName.EnterMoveNextControl = true;
            this.txt_RelTypeName.InputMember = "RelTypeCode";
            this.txt_RelTypeName.IsSearch = false;
            this.txt_RelTypeName.Location = new System.Drawing.Point(585, 55);
            this.txt_RelTypeName.Name = "txt_RelTypeName";
            this.txt_RelTypeName.NextControl = this.txt_RelName;
            this.txt_RelTypeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelTypeName.SDI = null;
            this.txt_RelTypeName.ShowMember = "RelTypeName";
            this.txt_RelTypeName.Size = new System.Drawing.Size(170, 21);
            this.txt_RelTypeName.TabIndex = 8;
            this.txt_RelTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_RelTypeName.ValueList")));
            // 
            // lue_Loc
            // 
            this.lue_Loc.EditValue = "";
            this.lue_Loc.Location = new System.Drawing.Point(75, 31);
            this.lue_Loc.Name = "lue_Loc";
            this.lue_Loc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.lue_Loc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_Loc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.lue_Loc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_Loc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.lue_Loc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LocCode", "编号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LocName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Loc.Properties.DisplayMember = "Name";
            this.lue_Loc.Properties.ImmediatePopup = true;
            this.lue_Loc.Properties.ReadOnly = true;
            this.lue_Loc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_Loc.Properties.ValueMember = "LocID";
            this.lue_Loc.Size = new System.Drawing.Size(170, 21);
            this.lue_Loc.TabIndex = 3;
            // 
            // lue_BankAcc
            // 
            this.lue_BankAcc.EditValue = "";
            this.lue_BankAcc.Location = new System.Drawing.Point(75, 55);
            this.lue_BankAcc.Name = "lue_BankAcc";
            this.lue_BankAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.lue_BankAcc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankAccCode", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankAccName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_BankAcc.Properties.ImmediatePopup = true;
            this.lue_BankAcc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_BankAcc.Size = new System.Drawing.Size(170, 21);
            this.lue_BankAcc.TabIndex = 6;
            // 
            // lue_Salesman
            // 
            this.lue_Salesman.EditValue = "";
            this.lue_Salesman.Location = new System.Drawing.Point(585, 31);
            this.lue_Salesman.Name = "lue_Salesman";
            this.lue_Salesman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.lue_Salesman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartName", "部门", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserCode", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "姓名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserSex", "性别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserPhone", "电话", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Salesman.Properties.PopupWidth = 400;
            this.lue_Salesman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_Salesman.Size = new System.Drawing.Size(170, 21);
            this.lue_Salesman.TabIndex = 5;
            // 
            // lue_Depart
            // 
            this.lue_Depart.EditValue = "";
            this.lue_Depart.Location = new System.Drawing.Point(336, 31);
            this.lue_Depart.Name = "lue_Depart";
            this.lue_Depart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.lue_Depart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HelpCode", "助记码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_Depart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_Depart.Size = new System.Drawing.Size(170, 21);
            this.lue_Depart.TabIndex = 4;
            this.lue_Depart.EditValueChanged += new System.EventHandler(this.lue_Depart_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "账户机构：";
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(833, 7);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(170, 21);
            this.txt_AuditorName.TabIndex = 28;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(585, 7);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(170, 21);
            this.txt_MakerName.TabIndex = 21;
            // 
            // icbe_StatusID
            // 
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new System.Drawing.Point(833, 31);
            this.icbe_StatusID.Name = "icbe_StatusID";
            this.icbe_StatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_StatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_StatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_StatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", ((object)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", ((object)(1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", ((object)(2)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", ((object)(3)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", ((object)(4)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", ((object)(5)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", ((object)(6)), -1)});
            this.icbe_StatusID.Size = new System.Drawing.Size(170, 21);
            this.icbe_StatusID.TabIndex = 26;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(336, 6);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.de_SheetDate.Size = new System.Drawing.Size(170, 21);
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(33, 83);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            // 
            // lbl_Rel
            // 
            this.lbl_Rel.Location = new System.Drawing.Point(767, 58);
            this.lbl_Rel.Name = "lbl_Rel";
            this.lbl_Rel.Size = new System.Drawing.Size(60, 14);
            this.lbl_Rel.TabIndex = 1;
            this.lbl_Rel.Text = "往来单位：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(531, 33);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "经办人：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(294, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "部门：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(779, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            // 
            // lbl_RelType
            // 
            this.lbl_RelType.Location = new System.Drawing.Point(519, 58);
            this.lbl_RelType.Name = "lbl_RelType";
            this.lbl_RelType.Size = new System.Drawing.Size(60, 14);
            this.lbl_RelType.TabIndex = 1;
            this.lbl_RelType.Text = "单位类型：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(531, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 59);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "银行账户：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(791, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(294, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(75, 6);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(170, 21);
            this.txt_SheetCode.TabIndex = 0;
            // 
            // gc_Detail
            // 
            this.gc_Detail.ContextMenuStrip = this.cms;
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Detail.EmbeddedNavigator
            // 
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 105);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pecb_StorName,
            this.rite_Price,
            this.rilueAccCourse});
            this.gc_Detail.Size = new System.Drawing.Size(1145, 244);
            this.gc_Detail.TabIndex = 7;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowOrder,
            this.colAccCourseName,
            this.colAmount,
            this.colRemark});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsSelection.InvertSelection = true;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colAccCourseName
            // 
            this.colAccCourseName.Caption = "会计科目";
            this.colAccCourseName.ColumnEdit = this.rilueAccCourse;
            this.colAccCourseName.FieldName = "AccCourseID";
            this.colAccCourseName.Name = "colAccCourseName";
            this.colAccCourseName.Visible = true;
            this.colAccCourseName.VisibleIndex = 1;
            this.colAccCourseName.Width = 200;
            // 
            // rilueAccCourse
            // 
            this.rilueAccCourse.AutoHeight = false;
            this.rilueAccCourse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.rilueAccCourse.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccCourseCode", "编码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccCourseName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rilueAccCourse.ImmediatePopup = true;
            this.rilueAccCourse.Name = "rilueAccCourse";
            this.rilueAccCourse.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.ColumnEdit = this.rite_Price;
            this.colAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 100;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            this.colRemark.Width = 834;
            // 
            // pecb_StorName
            // 
            this.pecb_StorName.AutoHeight = false;
            this.pecb_StorName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.pecb_StorName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pecb_StorName.DataMember = "";
            this.pecb_StorName.FieldsList = null;
            this.pecb_StorName.FilterString = "";
            this.pecb_StorName.InitDataset = null;
            this.pecb_StorName.IsQuery = false;
            this.pecb_StorName.Name = "pecb_StorName";
            this.pecb_StorName.PopupSizeable = false;
            this.pecb_StorName.PopupTypeStyle = P001.M010.PopupType.Grid;
            this.pecb_StorName.Rollback = true;
            this.pecb_StorName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pecb_StorName.ShowPopupCloseButton = false;
            this.pecb_StorName.ShowPopupShadow = false;
            this.pecb_StorName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pecb_StorName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pecb_StorName.ValueList")));
            this.pecb_StorName.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 349);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1145, 39);
            this.panelControl1.TabIndex = 20;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(108, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 9;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(292, 7);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Func.Properties.PopupControl = this.pop_Func;
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(76, 24);
            this.btn_Func.TabIndex = 11;
            this.btn_Func.TabStop = false;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Location = new System.Drawing.Point(357, 113);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 259);
            this.pop_Func.TabIndex = 22;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btn_Tracking
            // 
            this.btn_Tracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Tracking.Location = new System.Drawing.Point(0, 207);
            this.btn_Tracking.Name = "btn_Tracking";
            this.btn_Tracking.Size = new System.Drawing.Size(200, 23);
            this.btn_Tracking.TabIndex = 14;
            this.btn_Tracking.Text = "单据追踪";
            this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 184);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 13;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 161);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 12;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 138);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 10;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Clear.Location = new System.Drawing.Point(0, 115);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(200, 23);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 92);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 69);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 46);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 23);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 0);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 1;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(200, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 10;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(16, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确认过帐";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1145, 388);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pc_Main);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelAccTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Loc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_BankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Salesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_Depart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rilueAccCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_StorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion



    }
    #endregion
}
