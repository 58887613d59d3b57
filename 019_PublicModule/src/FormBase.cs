using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;

namespace HX.PublicModule
{
    /// <summary>
    /// Base of the sheet and browser forms. It holds the form's data (ds, loaded and saved through
    /// da for the tables named in Tables), a toolbar whose buttons (SetButton) call the virtual
    /// operations (First … Last, Add, Delete, Save, Clear, Refresh, Search, Print, Exit), the sheet
    /// event log (AddEvent) and the helpers the forms share. The derived form calls InitData itself
    /// (usually from its constructor); Load runs LoadForm and then SetBarTool; closing runs
    /// BaseFormClosing, which asks about unsaved changes.
    /// </summary>
    public class FormBase : DevExpress.XtraEditors.XtraForm
    {
        #region 类型
        /// <summary>
        /// The operations written to BP_SheetEvent.EventType.
        /// </summary>
        public new enum Events
        {
            Create = 0,
            Modify = 1,
            AuditingPassed = 2,
            CancelAuditing = 3,
            Cancel = 4,
            CancelEnd = 5
        }

        /// <summary>
        /// The older names of the sheet operations (Events).
        /// </summary>
        public static class SheetOpType
        {
            public const Events 新建单据 = Events.Create;
            public const Events 保存提交 = Events.Modify;
            public const Events 确认过帐 = Events.AuditingPassed;
            public const Events 撤消过帐 = Events.CancelAuditing;
            public const Events 取消单据 = Events.Cancel;
            public const Events 撤消取消 = Events.CancelEnd;
        }

        /// <summary>
        /// Sheet status values (StatusID).
        /// </summary>
        public class Status
        {
            public enum 唯一状态
            {
                strNewRecord = 0,
                strVerified = 1,
                strCanceled = 2,
                strCheckUnsuccessful = 5
            }
        }

        /// <summary>
        /// Sale types (BD_SaleType.ID).
        /// </summary>
        public class SaleType
        {
            public enum 销售类型
            {
                strHeTongXiaoShou = 1
            }
        }
        #endregion

        #region 数据
        /// <summary>The form's data; Save writes the tables named in Tables.</summary>
        public DataSet ds;
        /// <summary>The data access (User.RemotingFactory.CreatePDataAccess()).</summary>
        public IRDataAccess da;
        /// <summary>The sheet events written by AddEvent (table BP_SheetEvent).</summary>
        public DataSet dsEvent;
        /// <summary>The rows staged for an import procedure (tables ImportMainTableName, ImportDetailTableName).</summary>
        public DataSet dsImport;
        /// <summary>The tables of ds that Save writes.</summary>
        public string[] Tables;
        public string MainTableName;
        public string DetailTableName;
        /// <summary>The BindingSources whose edits are ended before a save.</summary>
        public object[] BindingSourceObjs;
        /// <summary>The grid views whose editors are closed before a save and whose layout is kept.</summary>
        public object[] GridViewObjs;
        /// <summary>Whether the sheet is checked out while edited (kept as a setting).</summary>
        public bool FormCheckOut;

        private string sheetName = "";
        private string importMainTableName;
        private string importDetailTableName;

        /// <summary>The sheet number and name ("16010、机构往来期初"), shown as the caption.</summary>
        public string SheetName
        {
            get { return sheetName; }
            set { sheetName = value ?? ""; Text = sheetName; }
        }

        /// <summary>The header table staged in dsImport; setting it reads the table's columns.</summary>
        public string ImportMainTableName
        {
            get { return importMainTableName; }
            set { importMainTableName = value; AddImportTable(value); }
        }

        /// <summary>The line table staged in dsImport; setting it reads the table's columns.</summary>
        public string ImportDetailTableName
        {
            get { return importDetailTableName; }
            set { importDetailTableName = value; AddImportTable(value); }
        }
        #endregion

        private readonly ToolStrip barTool;
        private readonly Dictionary<string, ToolStripButton> buttons = new Dictionary<string, ToolStripButton>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<ColumnView, string> defaultLayouts = new Dictionary<ColumnView, string>();
        private bool closingChecked;

        public FormBase()
        {
            dsEvent = new DataSet("dsEvent");
            dsImport = new DataSet("dsImport");
            barTool = new ToolStrip { Name = "barTool", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
            AddButton("First", "首条", delegate { First(); });
            AddButton("Previous", "上条", delegate { Previous(); });
            AddButton("Next", "下条", delegate { Next(); });
            AddButton("Last", "末条", delegate { Last(); });
            AddButton("Add", "新增", delegate { Add(); });
            AddButton("Delete", "删除", delegate { Delete(); });
            AddButton("Save", "保存", delegate { Save(); });
            AddButton("Clear", "清除", delegate { Clear(); });
            AddButton("Refresh", "刷新", delegate { Refresh(); });
            AddButton("Search", "查询", delegate { Search(); });
            AddButton("Print", "打印", delegate { Print(); });
            AddButton("Table", "表格", delegate { ClearStyle(); });
            AddButton("Help", "帮助", delegate { ShowHelp(); });
            AddButton("Exit", "退出", delegate { Close(); });
            Controls.Add(barTool);
        }

        private void AddButton(string key, string caption, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(caption) { Name = "tsb" + key, Visible = false, DisplayStyle = ToolStripItemDisplayStyle.Text };
            b.Click += delegate
            {
                // A click ends the pending cell or field edit first, as leaving the editor would.
                barTool.Focus();
                try { click(b, EventArgs.Empty); }
                catch (Exception ex) { MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            };
            barTool.Items.Add(b);
            buttons[key] = b;
        }

        #region 工具栏
        /// <summary>
        /// Shows exactly the toolbar buttons named in the comma separated list, e.g.
        /// "Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Print,Refresh,Search".
        /// </summary>
        public void SetButton(string names)
        {
            HashSet<string> shown = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string n in (names ?? "").Split(','))
            {
                if (n.Trim() != "") shown.Add(n.Trim());
            }
            foreach (KeyValuePair<string, ToolStripButton> b in buttons) b.Value.Visible = shown.Contains(b.Key);
            barTool.Visible = shown.Count > 0;
            // Docked first, so it keeps the top edge above the form's own docked panels.
            barTool.SendToBack();
        }

        /// <summary>
        /// Sets the toolbar for the form's state. By default it shows the buttons of the operations
        /// the form implements, with Help, Table and Exit.
        /// </summary>
        public virtual void SetBarTool()
        {
            List<string> names = new List<string>();
            foreach (string op in new string[] { "First", "Previous", "Next", "Last", "Add", "Delete", "Save", "Clear", "Refresh", "Search", "Print" })
            {
                MethodInfo m = GetType().GetMethod(op, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
                if (m != null && m.DeclaringType != typeof(FormBase) && m.DeclaringType != typeof(Control) && typeof(FormBase).IsAssignableFrom(m.DeclaringType))
                    names.Add(op);
            }
            names.Add("Help");
            names.Add("Table");
            names.Add("Exit");
            SetButton(string.Join(",", names.ToArray()));
        }

        private void ShowHelp()
        {
            MessageBox.Show(SheetName == "" ? Text : SheetName, "帮助", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region 可重写的操作
        /// <summary>Sets up the data and bindings (called by the form, usually from its constructor).</summary>
        public virtual void InitData() { }
        /// <summary>Runs when the form loads, before SetBarTool.</summary>
        public virtual void LoadForm() { }
        public virtual void First() { }
        public virtual void Previous() { }
        public virtual void Next() { }
        public virtual void Last() { }
        public virtual void Add() { }
        public virtual void Delete() { }
        public virtual void Print() { }
        public virtual void Search() { }
        /// <summary>Empties the form; by default after asking about unsaved changes.</summary>
        public virtual void Clear()
        {
            if (DataSetChange() == 2) return;
            if (ds != null) ds.Clear();
        }
        /// <summary>The toolbar's Save: writes the changes; true when they were saved.</summary>
        public virtual bool Save()
        {
            return Save(false) == 0;
        }
        /// <summary>
        /// The toolbar's Refresh (by default: redraws). Forms override this one, so the
        /// redraws the windowing system asks for (Control.Refresh) never run the operation.
        /// </summary>
        public new virtual void Refresh()
        {
            base.Refresh();
        }
        /// <summary>Starts a new sheet; false when that failed.</summary>
        public virtual bool NewSheet() { return true; }
        /// <summary>Runs before the data is written: gives a new sheet its number. False stops the save.</summary>
        public virtual bool CreateNewSheet() { return true; }
        /// <summary>Checks the data before it is written. False stops the save.</summary>
        public virtual bool CheckData() { return true; }
        /// <summary>Runs when the form closes; 2 keeps it open. By default asks about unsaved changes.</summary>
        public virtual int BaseFormClosing() { return DataSetChange(); }
        /// <summary>Unhooks the row events the form uses (around bulk changes of the data).</summary>
        public virtual void RemoveAllTableRowEvents() { }
        /// <summary>Hooks the row events again.</summary>
        public virtual void AddAllTableRowEvents() { }

        /// <summary>Keeps the layout (order, width, visibility of the columns) of GridViewObjs for the next opening.</summary>
        public virtual void SaveGridView()
        {
            foreach (ColumnView view in Views())
            {
                string file = LayoutFile(view);
                if (file == null) continue;
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllText(file, GetLayout(view), Encoding.UTF8);
                }
                catch (Exception) { }
            }
        }

        /// <summary>Closes the open cell editors of GridViewObjs, taking their values.</summary>
        public virtual void EndEditGridView()
        {
            foreach (ColumnView view in Views())
            {
                try { view.CloseEditor(); view.UpdateCurrentRow(); } catch (Exception) { }
            }
        }

        /// <summary>Ends the pending edits of BindingSourceObjs.</summary>
        public virtual void EndEditBindingSource()
        {
            EndEdit(BindingSourceObjs);
        }

        /// <summary>Ends the pending edits of the BindingSources among bindingSources (a failure is shown).</summary>
        internal static void EndEdit(object[] bindingSources)
        {
            if (bindingSources == null) return;
            foreach (object o in bindingSources)
            {
                BindingSource bs = o as BindingSource;
                if (bs == null) continue;
                try { bs.EndEdit(); } catch (Exception ex) { MessageBox.Show(ex.Message, "数据", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// Writes the changed rows of Tables. With ask, unsaved changes are first put to the user:
        /// Yes saves, No discards them (1), Cancel returns 2. Returns 0 when saved (or nothing was
        /// changed), 2 when the check or the save failed (after a message); a save accepts the
        /// changes.
        /// </summary>
        public int Save(bool ask)
        {
            EndEditGridView();
            EndEditBindingSource();
            if (ds == null || !HasTableChanges()) return 0;
            if (ask)
            {
                int answer = AskSave();
                if (answer != 0) return answer;
            }
            if (!CheckData()) return 2;
            if (!CreateNewSheet()) return 2;
            if (!HasTableChanges()) return 0;
            string[] tables = SavedTables();
            try
            {
                if (da == null) da = User.RemotingFactory.CreatePDataAccess();
                if (!da.DataSetSave(User.HostName, ds, tables))
                {
                    MessageBox.Show("数据保存失败！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 2;
                }
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                MessageBox.Show("数据保存失败：" + inner.Message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 2;
            }
            RemoveAllTableRowEvents();
            try
            {
                foreach (string t in tables) ds.Tables[t].AcceptChanges();
            }
            finally
            {
                AddAllTableRowEvents();
            }
            return 0;
        }

        /// <summary>
        /// When the data has unsaved changes, asks whether to save them: Yes saves (0 when saved,
        /// 2 when not), No discards them (1), Cancel returns 2. 0 when nothing is changed.
        /// </summary>
        public int DataSetChange()
        {
            EndEditGridView();
            EndEditBindingSource();
            if (ds == null || !HasTableChanges()) return 0;
            int answer = AskSave();
            if (answer != 0) return answer;
            return Save() ? 0 : 2;
        }

        /// <summary>0 to save, 1 after discarding the changes, 2 when cancelled.</summary>
        private int AskSave()
        {
            string caption = SheetName == "" ? Text : SheetName;
            switch (MessageBox.Show(this, "数据已经修改，是否保存？", caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return 0;
                case DialogResult.No:
                    RemoveAllTableRowEvents();
                    try
                    {
                        // the lines before their sheet, so that an unsaved sheet goes without stranding its lines
                        string[] tables = SavedTables();
                        for (int i = tables.Length - 1; i >= 0; i--) ds.Tables[tables[i]].RejectChanges();
                    }
                    finally
                    {
                        AddAllTableRowEvents();
                    }
                    return 1;
                default:
                    return 2;
            }
        }

        private string[] SavedTables()
        {
            List<string> list = new List<string>();
            if (Tables != null && ds != null)
            {
                foreach (string t in Tables)
                {
                    if (!string.IsNullOrEmpty(t) && ds.Tables.Contains(t) && !list.Contains(t)) list.Add(t);
                }
            }
            return list.ToArray();
        }

        private bool HasTableChanges()
        {
            foreach (string t in SavedTables())
            {
                foreach (DataRow r in ds.Tables[t].Rows)
                {
                    if (r.RowState != DataRowState.Unchanged && (r.RowState != DataRowState.Modified || ValuesChanged(r))) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Whether a modified row holds other values than it was loaded with. The bound editors
        /// write their values back when they lose the focus, a blank text for a null.
        /// </summary>
        private static bool ValuesChanged(DataRow r)
        {
            foreach (DataColumn c in r.Table.Columns)
            {
                object was = r[c, DataRowVersion.Original], now = r[c];
                if (Blank(was) && Blank(now)) continue;
                if (!was.Equals(now)) return true;
            }
            return false;
        }

        private static bool Blank(object value)
        {
            return value == DBNull.Value || (value is string && ((string)value).Length == 0);
        }

        /// <summary>
        /// Writes the staged rows of dsImport (ImportMainTableName, ImportDetailTableName) for the
        /// import procedure; true when written. The staged rows are then accepted and cleared.
        /// </summary>
        public bool SaveDataByImport()
        {
            List<string> tables = new List<string>();
            foreach (string t in new string[] { ImportMainTableName, ImportDetailTableName })
            {
                if (!string.IsNullOrEmpty(t) && dsImport.Tables.Contains(t) && !tables.Contains(t)) tables.Add(t);
            }
            if (tables.Count == 0) return false;
            try
            {
                if (da == null) da = User.RemotingFactory.CreatePDataAccess();
                if (!da.DataSetSave(User.HostName, dsImport, tables.ToArray())) return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入数据保存失败：" + ex.Message, "导入", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            foreach (string t in tables) dsImport.Tables[t].Clear();
            dsImport.AcceptChanges();
            return true;
        }

        private void AddImportTable(string table)
        {
            if (string.IsNullOrEmpty(table) || dsImport.Tables.Contains(table) || User.RemotingFactory == null) return;
            try
            {
                DataSet schema = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, table, "select * from " + table + " where 1=0");
                dsImport.Merge(schema.Tables[table]);
            }
            catch (Exception)
            {
                dsImport.Tables.Add(table);
            }
        }
        #endregion

        #region 单据事件与权限
        /// <summary>
        /// Writes a BP_SheetEvent row: operation op (Events) on sheet sheetID/sheetCode of sheet
        /// type code/name by the user and host of the session, now.
        /// </summary>
        public void AddEvent(string code, string name, string sheetID, string sheetCode, int op, string remark = "")
        {
            DataTable t = dsEvent.Tables["BP_SheetEvent"] ?? AddSheetEventTable(dsEvent);
            t.Clear();
            int id, user;
            DataRow r = t.NewRow();
            r["SheetTypeID"] = code;
            r["SheetTypeName"] = name;
            r["SheetID"] = int.TryParse(sheetID, out id) ? (object)id : DBNull.Value;
            r["SheetCode"] = sheetCode;
            r["EventType"] = op;
            r["EventTime"] = DateTime.Now;
            r["UserID"] = int.TryParse(User.UserID, out user) ? (object)user : DBNull.Value;
            r["UserName"] = User.UserName;
            r["HostName"] = User.HostName;
            r["Remark"] = remark ?? "";
            t.Rows.Add(r);
            try
            {
                IRDataAccess access = da ?? User.RemotingFactory.CreatePDataAccess();
                access.DataSetSave(User.HostName, dsEvent, new string[] { "BP_SheetEvent" });
                t.AcceptChanges();
            }
            catch (Exception ex)
            {
                t.RejectChanges();
                MessageBox.Show("单据事件记录失败：" + ex.Message, "单据事件", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>Adds the sheet-event table BP_SheetEvent (the rows AddEvent writes) to ds.</summary>
        public static DataTable AddSheetEventTable(DataSet ds)
        {
            DataTable t = ds.Tables.Add("BP_SheetEvent");
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("SheetTypeID", typeof(string));
            t.Columns.Add("SheetTypeName", typeof(string));
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("EventType", typeof(int));
            t.Columns.Add("EventTime", typeof(DateTime));
            t.Columns.Add("UserID", typeof(int));
            t.Columns.Add("UserName", typeof(string));
            t.Columns.Add("HostName", typeof(string));
            t.Columns.Add("Remark", typeof(string));
            return t;
        }

        public void AddEvent(string code, string name, string sheetID, string sheetCode, Events op, string remark = "")
        {
            AddEvent(code, name, sheetID, sheetCode, (int)op, remark);
        }

        /// <summary>Whether a sheet of status statusID may be edited: it is active (0) and the user holds permission.</summary>
        public bool GetEdit(int statusID, string permission)
        {
            return statusID == 0 && PermissionManage.Permission(permission, false);
        }

        /// <summary>Whether a sheet of status statusID may be edited: it is active (0) and the user holds every permission.</summary>
        public bool GetEdit(int statusID, string[] permissions)
        {
            if (statusID != 0) return false;
            foreach (string p in permissions ?? new string[0])
            {
                if (!PermissionManage.Permission(p, false)) return false;
            }
            return true;
        }
        #endregion

        #region 数据辅助
        /// <summary>
        /// Sets columns of the current row of bs (a row of table) to the sums of detail columns
        /// over its detail rows: format "H,Tbl.D|H2,Tbl.D2" sums column D of table Tbl into H.
        /// Detail rows belong to the row through the relation between the tables, else by SheetID.
        /// </summary>
        public void SumToParent(DataSet ds, BindingSource bs, string table, string format)
        {
            if (ds == null || bs == null || bs.Current == null || string.IsNullOrEmpty(format)) return;
            if (committing.Contains(table))
            {
                // Inside a commit of a header row (e.g. a changed sheet number passing to its lines)
                // the lines are not all updated yet: the sums are taken once the commit is over.
                if (IsHandleCreated && !sumDeferred)
                {
                    sumDeferred = true;
                    BeginInvoke((MethodInvoker)delegate { sumDeferred = false; SumToParent(ds, bs, table, format); });
                }
                return;
            }
            DataRow parent = ((DataRowView)bs.Current).Row;
            if (parent.RowState == DataRowState.Deleted || parent.RowState == DataRowState.Detached) return;
            foreach (string pair in format.Split('|'))
            {
                string[] parts = pair.Split(',');
                if (parts.Length < 2) continue;
                string target = parts[0].Trim();
                int dot = parts[1].LastIndexOf('.');
                if (dot < 0) continue;
                string detailTable = parts[1].Substring(0, dot).Trim();
                string detailColumn = parts[1].Substring(dot + 1).Trim();
                DataTable detail = ds.Tables[detailTable];
                if (detail == null || !detail.Columns.Contains(detailColumn) || !parent.Table.Columns.Contains(target)) continue;

                decimal sum = 0;
                foreach (DataRow r in ChildRows(ds, parent, detail))
                {
                    object v = r[detailColumn];
                    if (v != DBNull.Value) sum += Convert.ToDecimal(v);
                }
                object old = parent[target];
                if (old == DBNull.Value || Convert.ToDecimal(old) != sum) parent[target] = sum;
            }
        }

        private static IEnumerable<DataRow> ChildRows(DataSet ds, DataRow parent, DataTable detail)
        {
            foreach (DataRelation rel in ds.Relations)
            {
                if (rel.ParentTable == parent.Table && rel.ChildTable == detail)
                    return parent.GetChildRows(rel);
            }
            List<DataRow> rows = new List<DataRow>();
            if (!detail.Columns.Contains("SheetID") || !parent.Table.Columns.Contains("SheetID")) return rows;
            foreach (DataRow r in detail.Rows)
            {
                if (r.RowState != DataRowState.Deleted && Equals(Convert.ToString(r["SheetID"]), Convert.ToString(parent["SheetID"]))) rows.Add(r);
            }
            return rows;
        }

        private readonly List<string> committing = new List<string>();
        private bool sumDeferred;

        /// <summary>A column change of the form's tables: commits the row's edit at once.</summary>
        public void GridColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            committing.Add(e.Row.Table.TableName);
            try
            {
                if (e.Row.HasVersion(DataRowVersion.Proposed)) e.Row.EndEdit();
            }
            catch (Exception) { }
            finally
            {
                committing.RemoveAt(committing.Count - 1);
            }
        }
        #endregion

        #region 导出与表格样式
        /// <summary>Writes the visible columns and rows of view to a tab separated file the user chooses (Excel opens it).</summary>
        public void ExportDetailToExcel(GridView view, string code)
        {
            Export(view, code, "Excel 文件 (*.xls)|*.xls|文本文件 (*.txt)|*.txt", "\t");
        }

        /// <summary>Writes the visible columns and rows of view to a comma separated file the user chooses.</summary>
        public void ExportToSvc(GridView view, string code)
        {
            Export(view, code, "CSV 文件 (*.csv)|*.csv|文本文件 (*.txt)|*.txt", ",");
        }

        private void Export(GridView view, string code, string filter, string separator)
        {
            if (view == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "导出";
                dialog.Filter = filter;
                dialog.FileName = code + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    File.WriteAllText(dialog.FileName, GridText(view, separator), Encoding.UTF8);
                    MessageBox.Show("导出成功：" + dialog.FileName, "导出", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出失败：" + ex.Message, "导出", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>The header line of the visible column captions and one line per row, the cells as shown.</summary>
        internal static string GridText(GridView view, string separator)
        {
            List<GridColumn> columns = new List<GridColumn>();
            foreach (GridColumn c in view.Columns)
            {
                if (c.Visible && c.VisibleIndex >= 0) columns.Add(c);
            }
            columns.Sort(delegate (GridColumn a, GridColumn b) { return a.VisibleIndex.CompareTo(b.VisibleIndex); });
            StringBuilder sb = new StringBuilder();
            List<string> cells = new List<string>();
            foreach (GridColumn c in columns) cells.Add(Cell(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, separator));
            sb.AppendLine(string.Join(separator, cells.ToArray()));
            for (int i = 0; i < view.RowCount; i++)
            {
                cells.Clear();
                foreach (GridColumn c in columns)
                {
                    object v = view.GetRowCellValue(i, c.FieldName);
                    string text;
                    if (c.ColumnEdit != null) text = c.ColumnEdit.GetDisplayText(v);
                    else text = c.DisplayFormat.GetDisplayText(v);
                    cells.Add(Cell(text, separator));
                }
                sb.AppendLine(string.Join(separator, cells.ToArray()));
            }
            return sb.ToString();
        }

        private static string Cell(string text, string separator)
        {
            text = (text ?? "").Replace("\r", " ").Replace("\n", " ");
            if (separator == "," && (text.Contains(",") || text.Contains("\"")))
                text = "\"" + text.Replace("\"", "\"\"") + "\"";
            else if (separator == "\t")
                text = text.Replace("\t", " ");
            return text;
        }

        /// <summary>Drops the kept layouts of GridViewObjs and shows their columns as designed.</summary>
        public void ClearStyle()
        {
            foreach (ColumnView view in Views())
            {
                string file = LayoutFile(view);
                try { if (file != null && File.Exists(file)) File.Delete(file); } catch (Exception) { }
                string layout;
                if (defaultLayouts.TryGetValue(view, out layout)) SetLayout(view, layout);
            }
        }

        private IEnumerable<ColumnView> Views()
        {
            List<ColumnView> views = new List<ColumnView>();
            if (GridViewObjs == null) return views;
            foreach (object o in GridViewObjs)
            {
                ColumnView v = o as ColumnView;
                if (v != null && !views.Contains(v)) views.Add(v);
            }
            return views;
        }

        private string LayoutFile(ColumnView view)
        {
            int index = Array.IndexOf(GridViewObjs ?? new object[0], view);
            if (index < 0) return null;
            return Path.Combine(Path.Combine(Path.Combine(Application.StartupPath, "GridStyle"), User.UserID ?? "-1"),
                GetType().FullName + "." + index + ".txt");
        }

        private static string GetLayout(ColumnView view)
        {
            StringBuilder sb = new StringBuilder();
            foreach (GridColumn c in view.Columns)
            {
                sb.Append(c.FieldName).Append('\t').Append(c.Visible ? 1 : 0).Append('\t').Append(c.VisibleIndex).Append('\t').Append(c.Width).AppendLine();
            }
            return sb.ToString();
        }

        private static void SetLayout(ColumnView view, string layout)
        {
            List<KeyValuePair<GridColumn, int>> order = new List<KeyValuePair<GridColumn, int>>();
            foreach (string line in layout.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = line.Split('\t');
                if (f.Length < 4) continue;
                GridColumn c = view.Columns.ColumnByFieldName(f[0]);
                int visibleIndex, width;
                if (c == null || !int.TryParse(f[2], out visibleIndex) || !int.TryParse(f[3], out width)) continue;
                if (width > 0) c.Width = width;
                c.Visible = f[1] == "1";
                if (c.Visible) order.Add(new KeyValuePair<GridColumn, int>(c, visibleIndex));
            }
            order.Sort(delegate (KeyValuePair<GridColumn, int> a, KeyValuePair<GridColumn, int> b) { return a.Value.CompareTo(b.Value); });
            for (int i = 0; i < order.Count; i++) order[i].Key.VisibleIndex = i;
        }

        private void RestoreLayouts()
        {
            foreach (ColumnView view in Views())
            {
                if (!defaultLayouts.ContainsKey(view)) defaultLayouts[view] = GetLayout(view);
                string file = LayoutFile(view);
                try
                {
                    if (file != null && File.Exists(file)) SetLayout(view, File.ReadAllText(file, Encoding.UTF8));
                }
                catch (Exception) { }
            }
        }
        #endregion

        #region 窗体事件
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            FollowChainedSources();
            LoadForm();
            HoldUnsetPositionChanges();
            TellNewCurrentRow();
            SetBarTool();
            RestoreLayouts();
        }

        /// <summary>
        /// On a reset of its list (a data set cleared and merged again) Mono raises a
        /// BindingSource's PositionChanged while the position is still -1 though rows are there;
        /// the forms' handlers read Current then, which throws and leaves the position at -1. Such
        /// a notice is held back from the handlers the form has added; the one raised when the
        /// position is set follows.
        /// </summary>
        private void HoldUnsetPositionChanges()
        {
            FieldInfo key = typeof(BindingSource).GetField("PositionChangedEvent", BindingFlags.NonPublic | BindingFlags.Static);
            PropertyInfo eventsProperty = typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
            if (key == null || eventsProperty == null) return;
            foreach (BindingSource bs in OwnBindingSources())
            {
                EventHandlerList events = (EventHandlerList)eventsProperty.GetValue(bs, null);
                EventHandler handlers = events[key.GetValue(null)] as EventHandler;
                if (handlers == null) continue;
                events.RemoveHandler(key.GetValue(null), handlers);
                bs.PositionChanged += (sender, e) =>
                {
                    if (bs.Position < 0 && bs.Count > 0) return;
                    handlers(sender, e);
                };
            }
        }

        /// <summary>The binding sources the form's own fields hold.</summary>
        private IEnumerable<BindingSource> OwnBindingSources()
        {
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
                if (field.GetValue(this) is BindingSource bs) yield return bs;
        }

        /// <summary>
        /// Mono tells no CurrentChanged when a list that a Clear emptied gets its row again (the new
        /// sheet of 刷新), so the lines chained to it, the pick edits and the form's handlers stay on
        /// the old sheet. A sheet's binding source is reset then, which makes the new row current to all.
        /// </summary>
        private void TellNewCurrentRow()
        {
            foreach (BindingSource bs in OwnBindingSources())
            {
                if (bs.DataSource is BindingSource) continue;
                object told = bs.Position >= 0 && bs.Position < bs.Count ? bs.Current : null;
                bs.CurrentChanged += delegate { told = bs.Position >= 0 && bs.Position < bs.Count ? bs.Current : null; };
                bs.ListChanged += (sender, e) =>
                {
                    if (e.ListChangedType != ListChangedType.ItemAdded || bs.Count != 1 || bs.Position != 0 || bs.Current == told) return;
                    told = bs.Current;
                    bs.ResetBindings(false);
                };
            }
        }

        /// <summary>
        /// A BindingSource of BindingSourceObjs that lists the lines of another one's current row
        /// (its DataMember a relation) and was bound while that one had no row lists nothing on
        /// some runtimes (Mono); it is bound again once the other one has a current row.
        /// </summary>
        private void FollowChainedSources()
        {
            if (BindingSourceObjs == null) return;
            foreach (object o in BindingSourceObjs)
            {
                BindingSource child = o as BindingSource;
                BindingSource parent = child == null ? null : child.DataSource as BindingSource;
                if (parent == null || string.IsNullOrEmpty(child.DataMember)) continue;
                EventHandler follow = delegate
                {
                    if (parent.Current == null || child.List is DataView || string.IsNullOrEmpty(child.DataMember)) return;
                    string relation = child.DataMember;
                    child.DataMember = "";
                    child.DataMember = relation;
                };
                parent.CurrentChanged += follow;
                parent.ListChanged += delegate { follow(parent, EventArgs.Empty); };
                follow(parent, EventArgs.Empty);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel || DesignMode) return;
            // A closing MDI parent closes each child once; asking again for the same close is not needed.
            if (closingChecked) return;
            if (BaseFormClosing() == 2)
            {
                e.Cancel = true;
                return;
            }
            closingChecked = true;
            SaveGridView();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            closingChecked = false;
        }
        #endregion
    }
}
