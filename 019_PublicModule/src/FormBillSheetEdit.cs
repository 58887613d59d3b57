using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace HX.PublicModule
{
    /// <summary>
    /// Base of a sheet editor whose sheet is one header row (MainTableName of ds, read by
    /// SheetSQLFormat with {0} = SheetID). The derived form sets the sheet's settings (SheetCode,
    /// SheetName, SheetListCode, SheetSQLFormat, Tables, MainTableName, ds, the code and status
    /// controls) and then calls base.InitData. The base binds bsMain, numbers a new sheet when it
    /// is first saved, and gives the sheet its bottom bar: post (btn_OK), undo post (btn_UndoOK),
    /// print (btn_Print) and the function list (btn_Func: cancel, undo cancel, events). Posting
    /// writes StatusID 4, undoing it 5, cancelling 2, undoing a cancel 0, each logged as a sheet
    /// event. A sheet is editable while active (0) and the user holds SheetCode + "999"; the
    /// buttons follow permissions SheetCode + "001" … "005".
    /// </summary>
    public class FormBillSheetEdit : FormBase
    {
        #region 设置
        /// <summary>The sheet type number ("35130").</summary>
        public string SheetCode = "";
        /// <summary>The sheet name without its number ("销售退货单").</summary>
        public string SheetNameNoCode = "";
        /// <summary>The number of the sheet list opened from the code edit.</summary>
        public string SheetListCode = "";
        /// <summary>The query of a sheet's header, {0} = SheetID.</summary>
        public string SheetSQLFormat = "";
        /// <summary>The query of a sheet's lines, {0} = SheetID.</summary>
        public string DetailSQLFormat = "";
        /// <summary>The query of a sheet's lines for printing, {0} = SheetID.</summary>
        public string DetailPrintSQLFormat = "";
        /// <summary>The line field edited first in a new line.</summary>
        public string GridFirstEditFieldName = "";
        /// <summary>The report printed for the sheet ("" for the sheet type's report).</summary>
        public string ReportTemplateName = "";
        /// <summary>Header fields summed from the lines: "H,Tbl.D|…".</summary>
        public string SheetSumFieldFormat = "";
        /// <summary>The band of the line grid that shows the size columns F1–F20 (-1: none).</summary>
        public int SizeBandShowIndex = -1;
        /// <summary>Header fields that must be chosen before lines are entered: "Field|Caption|…".</summary>
        public string SheetMastField = "";
        /// <summary>The header's storage field ("" for none).</summary>
        public string StoIDFieldName = "";
        /// <summary>Whether posting warns about lines above the storage's quantity.</summary>
        public bool IsShowStoWarning;
        /// <summary>The edit showing the sheet code; its button opens the sheet list.</summary>
        public ButtonEdit txt_SheetCodeControl;
        /// <summary>The edit showing the status.</summary>
        public ImageComboBoxEdit icbe_StatusControl;
        #endregion

        #region 控件
        protected BindingSource bsMain;
        protected PanelControl panelControl2;
        protected SimpleButton btn_OK;
        protected SimpleButton btn_UndoOK;
        protected SimpleButton btn_Print;
        protected PopupContainerEdit btn_Func;
        protected PopupContainerControl pop_Func;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_UndoCancel;
        private SimpleButton btn_ViewEvent;
        #endregion

        private bool hooked;

        public FormBillSheetEdit()
        {
            bsMain = new BindingSource();
            panelControl2 = new PanelControl { Name = "panelControl2", Dock = DockStyle.Bottom, Height = 44 };
            btn_OK = new SimpleButton { Name = "btn_OK", Text = "确认过帐", Location = new Point(12, 11), Size = new Size(90, 24) };
            btn_UndoOK = new SimpleButton { Name = "btn_UndoOK", Text = "撤消过帐", Location = new Point(110, 11), Size = new Size(90, 24) };
            btn_Print = new SimpleButton { Name = "btn_Print", Text = "打印", Location = new Point(208, 11), Size = new Size(80, 24) };
            btn_Func = new PopupContainerEdit { Name = "btn_Func", Location = new Point(296, 10), Size = new Size(90, 24), EditValue = "功能" };
            pop_Func = new PopupContainerControl { Name = "pop_Func", Size = new Size(110, 100) };
            btn_Cancel = new SimpleButton { Name = "btn_Cancel", Text = "取消单据", Dock = DockStyle.Top, Height = 28 };
            btn_UndoCancel = new SimpleButton { Name = "btn_UndoCancel", Text = "撤消取消", Dock = DockStyle.Top, Height = 28 };
            btn_ViewEvent = new SimpleButton { Name = "btn_ViewEvent", Text = "事件查看器", Dock = DockStyle.Top, Height = 28 };
            pop_Func.Controls.AddRange(new Control[] { btn_ViewEvent, btn_UndoCancel, btn_Cancel });
            btn_Func.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            btn_Func.Properties.PopupControl = pop_Func;
            btn_Func.TabStop = false;
            panelControl2.Controls.AddRange(new Control[] { btn_OK, btn_UndoOK, btn_Print, btn_Func });
            Controls.Add(pop_Func);
            Controls.Add(panelControl2);

            btn_OK.Click += delegate { Run(Post); };
            btn_UndoOK.Click += delegate { Run(UndoPost); };
            btn_Print.Click += delegate { Run(Print); };
            btn_Cancel.Click += delegate { ClosePopup(); Run(CancelSheet); };
            btn_UndoCancel.Click += delegate { ClosePopup(); Run(UndoCancelSheet); };
            btn_ViewEvent.Click += delegate { ClosePopup(); Run(ViewEvents); };
        }

        private void Run(Action action)
        {
            try { action(); }
            catch (Exception ex) { MessageBox.Show(ex.Message, SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ClosePopup()
        {
            if (pop_Func.OwnerEdit != null) pop_Func.OwnerEdit.ClosePopup();
        }

        /// <summary>The current header row; null when there is none.</summary>
        internal DataRowView CurrentSheet
        {
            get { return bsMain.Current as DataRowView; }
        }

        internal int CurrentStatus
        {
            get
            {
                DataRowView drv = CurrentSheet;
                int status;
                if (drv == null || drv["StatusID"] == DBNull.Value || !int.TryParse(drv["StatusID"].ToString(), out status)) return -1;
                return status;
            }
        }

        #region 初始化
        /// <summary>Binds the sheet (called by the derived InitData after its settings).</summary>
        public override void InitData()
        {
            if (da == null) da = User.RemotingFactory.CreatePDataAccess();
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            if (BindingSourceObjs == null) BindingSourceObjs = new object[] { bsMain };
            if (!hooked)
            {
                hooked = true;
                bsMain.PositionChanged += delegate { OnSheetChanged(); };
                if (txt_SheetCodeControl != null) txt_SheetCodeControl.ButtonClick += delegate { Run(OpenSheetList); };
                if (icbe_StatusControl != null) icbe_StatusControl.EditValueChanged += delegate { SetEditStatus(); };
            }
            if (ds != null && ds.Tables.Contains(MainTableName))
            {
                ds.Tables[MainTableName].ColumnChanged += GridColumnChanged;
                ds.Tables[MainTableName].ColumnChanged += delegate { ShowHeader(); };
            }
        }

        private bool showingHeader;

        /// <summary>
        /// Shows the header's values in its controls again once a change of the header is over:
        /// values the form sets itself (sums, payments, picked fields) reach the controls bound to
        /// them, which otherwise keep their old text.
        /// </summary>
        private void ShowHeader()
        {
            if (showingHeader || !IsHandleCreated) return;
            showingHeader = true;
            BeginInvoke((MethodInvoker)delegate
            {
                showingHeader = false;
                if (!IsDisposed) bsMain.ResetBindings(false);
            });
        }

        public override void LoadForm()
        {
            SetEditStatus();
        }

        /// <summary>Runs when another sheet becomes current.</summary>
        internal virtual void OnSheetChanged()
        {
            SetEditStatus();
        }

        /// <summary>Fills the columns of a new header row with empty values (0, "", false) where the data set gives none.</summary>
        protected void InitDataRow(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                if (c.ReadOnly || c.Expression != "" || c.AutoIncrement || row[c] != DBNull.Value) continue;
                Type t = c.DataType;
                if (t == typeof(string)) row[c] = "";
                else if (t == typeof(bool)) row[c] = false;
                else if (t == typeof(DateTime)) { if (!c.AllowDBNull) row[c] = User.DDate; }
                else if (t.IsPrimitive || t == typeof(decimal)) row[c] = Convert.ChangeType(0, t);
            }
        }
        #endregion

        #region 单据读取与新建
        /// <summary>Reads sheet SheetID (header, then its lines) in place of the data shown.</summary>
        protected void ReadHeader(string SheetID)
        {
            RemoveAllTableRowEvents();
            try
            {
                ds.Clear();
                ds.Merge(da.DataSetLoad(User.HostName, MainTableName, string.Format(SheetSQLFormat, SqlText(SheetID))));
                // Mono's binding source keeps no current row after the Clear: ReadDetail reads the sheet just read.
                int read = FindSheet(SheetID);
                if (read >= 0) bsMain.Position = read;
                ReadDetail(SheetID);
                ds.AcceptChanges();
            }
            finally
            {
                AddAllTableRowEvents();
            }
            int row = FindSheet(SheetID);
            if (row >= 0) bsMain.Position = row;
            SetEditStatus();
        }

        /// <summary>Reads the lines of sheet SheetID (none for a header-only sheet).</summary>
        protected virtual void ReadDetail(string SheetID)
        {
        }

        internal int FindSheet(string sheetID)
        {
            for (int i = 0; i < bsMain.Count; i++)
            {
                DataRowView v = bsMain[i] as DataRowView;
                if (v != null && v["SheetID"].ToString() == sheetID) return i;
            }
            return -1;
        }

        internal static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Adds a new sheet (SheetID -1, active, made by the user, today, at the login location)
        /// and makes it current; false when there are unsaved changes the user keeps.
        /// </summary>
        public override bool NewSheet()
        {
            try
            {
                DataTable main = ds.Tables[MainTableName];
                DataRow r = main.NewRow();
                InitDataRow(r);
                Set(r, "SheetID", -1);
                Set(r, "SheetCode", "");
                Set(r, "SheetDate", User.DDate);
                Set(r, "MakerID", User.UserID);
                Set(r, "MakerName", User.UserName);
                Set(r, "AuditorID", -1);
                Set(r, "AuditorName", "");
                Set(r, "SheetLocID", User.LocationID);
                Set(r, "StatusID", 0);
                if (!string.IsNullOrEmpty(StoIDFieldName) && main.Columns.Contains(StoIDFieldName)
                    && (r[StoIDFieldName] == DBNull.Value || Convert.ToString(r[StoIDFieldName]) == "0"))
                    Set(r, StoIDFieldName, -1);
                main.Rows.Add(r);
                int pos = FindSheet("-1");
                if (pos >= 0) bsMain.Position = pos;
                SetEditStatus();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("新建单据失败：" + ex.Message, SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        internal static void Set(DataRow r, string column, object value)
        {
            if (r.Table.Columns.Contains(column)) SelectModulesMgr.SetValue(r, column, value);
        }

        /// <summary>Gives a new sheet (SheetID -1) its number and code before it is first saved, and logs its creation.</summary>
        public override bool CreateNewSheet()
        {
            DataRowView drv = CurrentSheet;
            if (drv != null && drv["SheetID"].ToString() == "-1")
            {
                int loc;
                int.TryParse(User.LocationID, out loc);
                string[] number = Convert.ToString(da.GetSerialNumber(User.HostName, loc, MainTableName)).Split(',');
                if (number.Length < 2)
                {
                    MessageBox.Show("无法取得单据编号。", SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                drv.EndEdit();
                DataRow sheet = drv.Row;
                RemoveAllTableRowEvents();
                try
                {
                    sheet["SheetID"] = number[0];
                    sheet["SheetCode"] = number[1];
                }
                finally
                {
                    AddAllTableRowEvents();
                }
                foreach (DataTable t in ds.Tables)
                {
                    if (t.TableName == MainTableName || !t.Columns.Contains("SheetID") || Array.IndexOf(Tables ?? new string[0], t.TableName) < 0) continue;
                    foreach (DataRow r in t.Select("SheetID = -1")) r["SheetID"] = number[0];
                }
                AddEvent(SheetCode, SheetNameNoCode, number[0], number[1], Events.Create);
            }
            return base.CreateNewSheet();
        }

        /// <summary>The toolbar's Save: an active sheet is saved (and the save logged).</summary>
        public override bool Save()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null || CurrentStatus != 0) return true;
            if (drv["SheetID"].ToString() != "-1")
                AddEvent(SheetCode, SheetNameNoCode, drv["SheetID"].ToString(), drv["SheetCode"].ToString(), Events.Modify);
            bool saved = Save(false) == 0;
            SetEditStatus();
            return saved;
        }
        #endregion

        #region 工具栏
        public override void SetBarTool()
        {
            string tools = "Help,Table,Exit,First,Previous,Next,Last";
            if (GetEdit(CurrentStatus, SheetCode + "999")) tools += ",Save,Add,Delete";
            if (PermissionManage.Permission(SheetCode + "005", false)) tools += ",Print";
            if (PermissionManage.Permission(SheetCode + "999", false)) tools += ",Refresh,Search";
            SetButton(tools);
        }

        public override void First() { Move(delegate { bsMain.MoveFirst(); }); }
        public override void Previous() { Move(delegate { bsMain.MovePrevious(); }); }
        public override void Next() { Move(delegate { bsMain.MoveNext(); }); }
        public override void Last() { Move(delegate { bsMain.MoveLast(); }); }

        private void Move(Action move)
        {
            if (DataSetChange() == 2) return;
            move();
        }

        /// <summary>Saves (asking) and starts a new sheet.</summary>
        public override void Refresh()
        {
            if (ds == null)
            {
                base.Refresh();
                return;
            }
            if (Save(true) == 2) return;
            ds.Clear();
            if (PermissionManage.Permission(SheetCode + "999", false)) NewSheet();
            SetEditStatus();
        }

        /// <summary>Reads the current sheet again.</summary>
        public override void Search()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null || drv["SheetID"].ToString() == "-1") return;
            if (DataSetChange() == 2) return;
            ReadHeader(drv["SheetID"].ToString());
        }

        private void OpenSheetList()
        {
            if (string.IsNullOrEmpty(SheetListCode) || DataSetChange() == 2) return;
            SheetManage.Open(SheetListCode, new object[] { ds, bsMain }, MdiParent ?? User.ParentForm);
        }
        #endregion

        #region 编辑状态
        /// <summary>Sets controls and buttons for the current sheet's status and the user's permissions.</summary>
        protected void SetEditStatus()
        {
            int status = CurrentStatus;
            bool edit = GetEdit(status, SheetCode + "999");
            btn_OK.Enabled = status == 0 && PermissionManage.Permission(SheetCode + "001", false);
            btn_UndoOK.Enabled = status == 1 && PermissionManage.Permission(SheetCode + "002", false);
            btn_Cancel.Enabled = status == 0 && PermissionManage.Permission(SheetCode + "003", false);
            btn_UndoCancel.Enabled = status == 2 && PermissionManage.Permission(SheetCode + "004", false);
            btn_Print.Enabled = status >= 0 && PermissionManage.Permission(SheetCode + "005", false);
            btn_ViewEvent.Enabled = status >= 0;
            SetControlEditStatus(edit);
            if (IsHandleCreated) SetBarTool();
        }

        /// <summary>Makes the sheet's controls editable or not (the derived form adds its own and calls base).</summary>
        protected virtual void SetControlEditStatus(bool canedit)
        {
        }
        #endregion

        #region 过帐与取消
        /// <summary>Checks the sheet before it is posted (the derived form adds its checks and calls base).</summary>
        protected virtual bool CheckOK()
        {
            return true;
        }

        /// <summary>Runs after the sheet was posted.</summary>
        protected virtual void PostFinshBill() { }
        /// <summary>Runs after the posting was undone.</summary>
        protected virtual void PostFinshDeleteBill() { }
        /// <summary>Why the posting may not be undone; null when it may.</summary>
        protected virtual string CheckDeleteBill() { return null; }

        private void Post()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null || CurrentStatus != 0) return;
            if (MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            if (!CheckOK()) return;
            if (Save(false) != 0) return;
            drv = CurrentSheet;
            string id = drv["SheetID"].ToString();
            AddEvent(SheetCode, SheetNameNoCode, id, drv["SheetCode"].ToString(), Events.AuditingPassed);
            if (ChangeStatus(4))
            {
                ReadHeader(id);
                PostFinshBill();
            }
        }

        private void UndoPost()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null || CurrentStatus != 1) return;
            if (MessageBox.Show("您确认撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            string refused = CheckDeleteBill();
            if (!string.IsNullOrEmpty(refused))
            {
                MessageBox.Show(refused, SheetName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string id = drv["SheetID"].ToString();
            AddEvent(SheetCode, SheetNameNoCode, id, drv["SheetCode"].ToString(), Events.CancelAuditing);
            if (ChangeStatus(5))
            {
                ReadHeader(id);
                PostFinshDeleteBill();
            }
        }

        private void CancelSheet()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null || CurrentStatus != 0 || drv["SheetID"].ToString() == "-1") return;
            if (MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            AddEvent(SheetCode, SheetNameNoCode, drv["SheetID"].ToString(), drv["SheetCode"].ToString(), Events.Cancel);
            ChangeStatus(2);
        }

        private void UndoCancelSheet()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null || CurrentStatus != 2) return;
            if (MessageBox.Show("您确认撤消取消吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            AddEvent(SheetCode, SheetNameNoCode, drv["SheetID"].ToString(), drv["SheetCode"].ToString(), Events.CancelEnd);
            ChangeStatus(0);
        }

        /// <summary>Writes the new status with the user as auditor; a failed save takes the change back.</summary>
        private bool ChangeStatus(int status)
        {
            DataRowView drv = CurrentSheet;
            drv["StatusID"] = status;
            if (drv.Row.Table.Columns.Contains("AuditorID")) drv["AuditorID"] = User.UserID;
            if (drv.Row.Table.Columns.Contains("AuditorName")) drv["AuditorName"] = User.UserName;
            drv.EndEdit();
            if (Save(false) != 0)
            {
                ds.Tables[MainTableName].RejectChanges();
                SetEditStatus();
                return false;
            }
            SetEditStatus();
            return true;
        }

        private void ViewEvents()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null) return;
            int id;
            int.TryParse(drv["SheetID"].ToString(), out id);
            Form f = SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", new object[] { SheetCode, SheetNameNoCode, id, drv["SheetCode"].ToString() });
            if (f == null) return;
            f.MdiParent = User.ParentForm != null && User.ParentForm.IsMdiContainer ? User.ParentForm : null;
            f.Show();
        }
        #endregion

        #region 打印
        /// <summary>The data the sheet's report prints: the header ("Sheet") and its lines ("Detail").</summary>
        protected virtual DataSet GetDataSet()
        {
            DataSet print = new DataSet();
            DataRowView drv = CurrentSheet;
            if (drv == null) return print;
            string id = drv["SheetID"].ToString();
            print.Merge(da.DataSetLoad(User.HostName, "Sheet", string.Format(SheetSQLFormat, SqlText(id))));
            string detail = !string.IsNullOrEmpty(DetailPrintSQLFormat) ? DetailPrintSQLFormat : DetailSQLFormat;
            if (!string.IsNullOrEmpty(detail)) print.Merge(da.DataSetLoad(User.HostName, "Detail", string.Format(detail, SqlText(id))));
            return print;
        }

        /// <summary>Prints the saved sheet through the sheet type's report, counting the print.</summary>
        public override void Print()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null || drv["SheetID"].ToString() == "-1") return;
            int change = DataSetChange();
            if (change == 1 || change == 2) return;
            drv = CurrentSheet;
            if (drv == null) return;
            string id = drv["SheetID"].ToString();
            if (drv.Row.Table.Columns.Contains("PrintCount"))
            {
                int count = drv["PrintCount"] == DBNull.Value ? 0 : Convert.ToInt32(drv["PrintCount"]);
                drv["PrintCount"] = count + 1;
                drv.EndEdit();
                Save(false);
            }
            string report = !string.IsNullOrEmpty(ReportTemplateName) ? ReportTemplateName : ReportName(SheetCode);
            DataSet data = GetDataSet();
            MethodInfo print = DevPrintMethod();
            if (print == null)
            {
                MessageBox.Show("打印模块未安装。", SheetName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Operation 3: the report module asks whether to print, preview or export.
                print.Invoke(null, new object[] { 3, report, data, id });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>The report of a sheet type: "35130" → "R035.M130.R35130".</summary>
        internal static string ReportName(string sheetCode)
        {
            if (string.IsNullOrEmpty(sheetCode) || sheetCode.Length < 4) return "R" + sheetCode;
            string module = sheetCode.Substring(0, sheetCode.Length - 3).PadLeft(3, '0');
            return "R" + module + ".M" + sheetCode.Substring(sheetCode.Length - 3) + ".R" + sheetCode;
        }

        /// <summary>DevReport.DevPrint.PrintDevReport(int, string, DataSet, string) of the report module beside the program.</summary>
        private static MethodInfo DevPrintMethod()
        {
            string file = Path.Combine(Application.StartupPath, "DevReport.dll");
            if (!File.Exists(file)) return null;
            Type type = Assembly.LoadFrom(file).GetType("DevReport.DevPrint", false);
            return type == null ? null : type.GetMethod("PrintDevReport", new Type[] { typeof(int), typeof(string), typeof(DataSet), typeof(string) });
        }
        #endregion
    }
}
