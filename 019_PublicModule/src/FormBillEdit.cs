using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace HX.PublicModule
{
    /// <summary>
    /// Base of a sheet editor with lines: a header (panelHead, bsMain) and its lines
    /// (DetailTableName, read by DetailSQLFormat; bsDetail bound through the relation the derived
    /// form names in bsDetail.DataMember; shown in gc_DetailControl/gv_DetailControl). On top of
    /// FormBillSheetEdit it adds, removes and numbers lines, sums them into the header
    /// (SheetSumFieldFormat), fills line fields from pick lists (dictSMI, by field), takes
    /// scanned barcodes (txt_BarCodeControl) and imported lines (pop_Send), shows the size names
    /// of a line's size group on the size columns F1–F20, merges repeated lines
    /// (MergeRepeatDetail) and copies a sheet (Copy).
    /// </summary>
    public class FormBillEdit : FormBillSheetEdit
    {
        /// <summary>The edit that takes scanned barcodes.</summary>
        public TextEdit txt_BarCodeControl;
        /// <summary>The grid of the lines.</summary>
        public GridControl gc_DetailControl;
        /// <summary>The view of the lines.</summary>
        public GridView gv_DetailControl;
        /// <summary>The pick lists of the line fields, by field name.</summary>
        public Dictionary<string, SelectDataInfo> dictSMI = new Dictionary<string, SelectDataInfo>();

        protected BindingSource bsDetail;
        protected PanelControl panelHead;
        protected PopupContainerControl pop_Send;
        private SimpleButton btn_ImportLines;

        private bool detailHooked;
        private string detailRelation;
        private DataView detailView;
        private bool picking;
        private int sumSuspended;
        private readonly Dictionary<string, DataRow> sizeGroups = new Dictionary<string, DataRow>();

        public FormBillEdit()
        {
            bsDetail = new LineBindingSource();
            panelHead = new PanelControl { Name = "panelHead", Dock = DockStyle.Top, Height = 102 };
            pop_Send = new PopupContainerControl { Name = "pop_Send", Size = new Size(120, 34) };
            btn_ImportLines = new SimpleButton { Name = "btn_ImportLines", Text = "单据明细传送", Dock = DockStyle.Top, Height = 28 };
            pop_Send.Controls.Add(btn_ImportLines);
            btn_ImportLines.Click += delegate
            {
                if (pop_Send.OwnerEdit != null) pop_Send.OwnerEdit.ClosePopup();
                try { ImportLines(); } catch (Exception ex) { MessageBox.Show(ex.Message, SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            };
            Controls.Add(pop_Send);
            Controls.Add(panelHead);
        }

        /// <summary>
        /// The binding source of the lines: it also tells CurrentChanged when the current line
        /// changes through a change of the list (the first line added, the last removed), which
        /// Mono's BindingSource leaves untold.
        /// </summary>
        private class LineBindingSource : BindingSource
        {
            private object shown;
            private readonly bool built;

            public LineBindingSource()
            {
                built = true;
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                base.OnListChanged(e);
                if (!built) return;
                object current = Position >= 0 && Position < Count ? this[Position] : null;
                if (!ReferenceEquals(current, shown)) OnCurrentChanged(EventArgs.Empty);
            }

            protected override void OnCurrentChanged(EventArgs e)
            {
                if (built) shown = Position >= 0 && Position < Count ? this[Position] : null;
                base.OnCurrentChanged(e);
            }
        }

        #region 初始化
        /// <summary>Binds the sheet and its lines (called by the derived InitData after its settings).</summary>
        public override void InitData()
        {
            base.InitData();
            // The derived form names the relation first; the lines are bound once the source is set.
            detailRelation = bsDetail.DataMember;
            detailView = null;
            ResolveDetail();
            AddSizeBand();
            if (gc_DetailControl != null) gc_DetailControl.DataSource = bsDetail;
            BindingSourceObjs = new object[] { bsMain, bsDetail };
            if (gv_DetailControl != null) GridViewObjs = new object[] { gv_DetailControl };
            if (ds != null && ds.Tables.Contains(DetailTableName))
            {
                DataTable detail = ds.Tables[DetailTableName];
                detail.ColumnChanged += GridColumnChanged;
                detail.ColumnChanged += Detail_ColumnChanged;
                detail.RowChanged += Detail_RowChanged;
                detail.RowDeleted += Detail_RowChanged;
            }
            if (!detailHooked)
            {
                detailHooked = true;
                bsDetail.CurrentChanged += delegate { ShowSizeNames(); };
                bsMain.CurrentChanged += delegate { ResolveDetail(); };
                bsMain.ListChanged += delegate { ResolveDetail(); };
                if (gv_DetailControl != null) gv_DetailControl.DoubleClick += delegate { PickFocusedCell(); };
                if (txt_BarCodeControl != null) txt_BarCodeControl.KeyDown += BarCode_KeyDown;
            }
        }

        /// <summary>
        /// Shows in bsDetail the lines of the current header: a view of the line table (the child
        /// table of the relation the derived form named) filtered on the relation's columns. One
        /// view serves every header, so that bindings on the lines (a line's own relation, such as
        /// its history) keep following them, with or without a header.
        /// </summary>
        private void ResolveDetail()
        {
            if (string.IsNullOrEmpty(detailRelation) || ds == null || !ds.Relations.Contains(detailRelation)) return;
            DataRelation relation = ds.Relations[detailRelation];
            if (detailView == null || detailView.Table != relation.ChildTable)
            {
                detailView = new DataView(relation.ChildTable, "1 = 0", "", DataViewRowState.CurrentRows);
                bsDetail.DataMember = "";
                bsDetail.DataSource = detailView;
            }
            DataRowView header = bsMain.Current as DataRowView;
            List<string> parts = new List<string>();
            for (int i = 0; header != null && i < relation.ParentColumns.Length; i++)
            {
                object value = header.Row.RowState == DataRowState.Detached || header.Row.RowState == DataRowState.Deleted
                    ? DBNull.Value : header[relation.ParentColumns[i].ColumnName];
                if (value == DBNull.Value) { parts.Clear(); break; }
                parts.Add(relation.ChildColumns[i].ColumnName + " = " + SelectModulesMgr.Literal(value));
            }
            string filter = parts.Count > 0 ? string.Join(" and ", parts.ToArray()) : "1 = 0";
            if (detailView.RowFilter != filter) detailView.RowFilter = filter;
        }

        internal override void OnSheetChanged()
        {
            ReadDetail();
            base.OnSheetChanged();
        }

        public override void RemoveAllTableRowEvents()
        {
            sumSuspended++;
            base.RemoveAllTableRowEvents();
        }

        public override void AddAllTableRowEvents()
        {
            if (sumSuspended > 0) sumSuspended--;
            base.AddAllTableRowEvents();
        }

        private void Detail_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (sumSuspended > 0 || e.Action == DataRowAction.Commit || e.Action == DataRowAction.Rollback) return;
            if (!string.IsNullOrEmpty(SheetSumFieldFormat)) SumToParent(ds, bsMain, MainTableName, SheetSumFieldFormat);
        }
        #endregion

        #region 明细读取
        /// <summary>Reads the lines of the current sheet unless they were read already.</summary>
        protected void ReadDetail()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null || drv.Row.RowState == DataRowState.Added || !ds.Tables.Contains(DetailTableName)) return;
            string id = drv["SheetID"].ToString();
            if (ds.Tables[DetailTableName].Select("SheetID = '" + SqlText(id) + "'").Length > 0) return;
            RemoveAllTableRowEvents();
            try
            {
                ReadDetail(id);
                ds.Tables[DetailTableName].AcceptChanges();
            }
            finally
            {
                AddAllTableRowEvents();
            }
        }

        /// <summary>Reads the lines of sheet SheetID (DetailSQLFormat).</summary>
        protected override void ReadDetail(string SheetID)
        {
            if (string.IsNullOrEmpty(DetailSQLFormat) || string.IsNullOrEmpty(DetailTableName)) return;
            ds.Merge(da.DataSetLoad(User.HostName, DetailTableName, string.Format(DetailSQLFormat, SqlText(SheetID))));
        }
        #endregion

        #region 明细编辑
        /// <summary>Whether the current sheet takes line changes: editable, and its required header fields chosen.</summary>
        private bool CanEditLines()
        {
            return CurrentSheet != null && GetEdit(CurrentStatus, SheetCode + "999") && SheetFieldCheck();
        }

        /// <summary>Checks before saving: the required header fields are chosen, as before posting.</summary>
        public override bool CheckData()
        {
            return SheetFieldCheck() && base.CheckData();
        }

        /// <summary>Whether the header fields of SheetMastField are chosen; tells the user the first that is not.</summary>
        protected bool SheetFieldCheck()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null) return false;
            string[] parts = (SheetMastField ?? "").Split('|');
            for (int i = 0; i + 1 < parts.Length; i += 2)
            {
                string field = parts[i].Trim();
                if (field == "" || !drv.Row.Table.Columns.Contains(field)) continue;
                string value = Convert.ToString(drv[field]).Trim();
                if (value == "" || value == "-1" || (value == "0" && field.EndsWith("ID", StringComparison.OrdinalIgnoreCase)))
                {
                    MessageBox.Show("请先选择" + parts[i + 1].Trim() + "！", SheetName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>The next free value of a line column of the current sheet (DetailID, ShowOrder).</summary>
        private int NextNumber(string column)
        {
            DataTable detail = ds.Tables[DetailTableName];
            if (!detail.Columns.Contains(column)) return 0;
            int max = 0;
            foreach (DataRow r in detail.Rows)
            {
                if (r.RowState == DataRowState.Deleted || r[column] == DBNull.Value) continue;
                if (column != "DetailID" && Convert.ToString(r["SheetID"]) != Convert.ToString(CurrentSheet["SheetID"])) continue;
                max = Math.Max(max, Convert.ToInt32(r[column]));
            }
            // DetailID is numbered across the table: lines of several new sheets may share it.
            return max + 1;
        }

        /// <summary>The position of a line in bsDetail; -1 when it is not shown.</summary>
        private int LinePosition(DataRow line)
        {
            for (int i = 0; i < bsDetail.Count; i++)
            {
                DataRowView v = bsDetail[i] as DataRowView;
                if (v != null && v.Row == line) return i;
            }
            return -1;
        }

        /// <summary>Adds an empty line to the current sheet and makes it current.</summary>
        protected void AddNewDetail()
        {
            DataRowView drv = CurrentSheet;
            if (drv == null) return;
            DataTable detail = ds.Tables[DetailTableName];
            DataRow r = detail.NewRow();
            InitDataRow(r);
            r["SheetID"] = drv["SheetID"];
            Set(r, "DetailID", NextNumber("DetailID"));
            Set(r, "ShowOrder", NextNumber("ShowOrder"));
            detail.Rows.Add(r);
            int pos = LinePosition(r);
            bsDetail.Position = pos >= 0 ? pos : bsDetail.Count - 1;
            if (gv_DetailControl != null)
            {
                gv_DetailControl.Focus();
                GridColumn first = string.IsNullOrEmpty(GridFirstEditFieldName) ? null : gv_DetailControl.Columns.ColumnByFieldName(GridFirstEditFieldName);
                if (first != null) gv_DetailControl.FocusedColumn = first;
            }
        }

        public override void Add()
        {
            if (CanEditLines()) AddNewDetail();
        }

        public override void Delete()
        {
            if (bsDetail.Current == null || CurrentSheet == null || !GetEdit(CurrentStatus, SheetCode + "999")) return;
            bsDetail.RemoveCurrent();
        }

        /// <summary>
        /// Merges the current sheet's lines that agree on keys into the first of them, adding up
        /// sumFields; the others are deleted.
        /// </summary>
        protected void MergeRepeatDetail(string[] keys, string[] sumFields)
        {
            DataRowView drv = CurrentSheet;
            if (drv == null || !ds.Tables.Contains(DetailTableName)) return;
            DataTable detail = ds.Tables[DetailTableName];
            Dictionary<string, DataRow> first = new Dictionary<string, DataRow>();
            List<DataRow> merged = new List<DataRow>();
            foreach (DataRow r in detail.Rows)
            {
                if (r.RowState == DataRowState.Deleted || Convert.ToString(r["SheetID"]) != Convert.ToString(drv["SheetID"])) continue;
                List<string> parts = new List<string>();
                foreach (string k in keys) parts.Add(detail.Columns.Contains(k) ? Convert.ToString(r[k]) : "");
                string key = string.Join("\u0001", parts.ToArray());
                DataRow keep;
                if (!first.TryGetValue(key, out keep))
                {
                    first[key] = r;
                    continue;
                }
                foreach (string f in sumFields)
                {
                    if (!detail.Columns.Contains(f) || detail.Columns[f].Expression != "") continue;
                    decimal a = keep[f] == DBNull.Value ? 0 : Convert.ToDecimal(keep[f]);
                    decimal b = r[f] == DBNull.Value ? 0 : Convert.ToDecimal(r[f]);
                    if (a + b != 0 || keep[f] != DBNull.Value || r[f] != DBNull.Value) SelectModulesMgr.SetValue(keep, f, a + b);
                }
                merged.Add(r);
            }
            foreach (DataRow r in merged) r.Delete();
        }

        /// <summary>
        /// Starts a new sheet copied from another: the header fields of drvMain (not its number,
        /// status, maker, auditor and dates) and the lines of dtDetail.
        /// </summary>
        protected void Copy(DataRowView drvMain, DataTable dtDetail)
        {
            if (ds.Tables[MainTableName].Select("SheetID = -1").Length == 0 && !NewSheet()) return;
            DataRowView drv = CurrentSheet;
            if (drv == null) return;
            string[] keep = { "SheetID", "SheetCode", "StatusID", "SheetDate", "AccDate", "MakerID", "MakerName", "AuditorID", "AuditorName", "SheetLocID", "PrintCount" };
            if (drvMain != null)
            {
                foreach (DataColumn c in drvMain.Row.Table.Columns)
                {
                    if (Array.IndexOf(keep, c.ColumnName) >= 0 || !drv.Row.Table.Columns.Contains(c.ColumnName)) continue;
                    SelectModulesMgr.SetValue(drv.Row, c.ColumnName, drvMain[c.ColumnName]);
                }
                drv.EndEdit();
            }
            if (dtDetail == null) return;
            DataTable detail = ds.Tables[DetailTableName];
            foreach (DataRow src in dtDetail.Rows)
            {
                if (src.RowState == DataRowState.Deleted) continue;
                DataRow r = detail.NewRow();
                InitDataRow(r);
                foreach (DataColumn c in dtDetail.Columns)
                {
                    if (detail.Columns.Contains(c.ColumnName)) SelectModulesMgr.SetValue(r, c.ColumnName, src[c]);
                }
                r["SheetID"] = drv["SheetID"];
                Set(r, "DetailID", NextNumber("DetailID"));
                Set(r, "ShowOrder", NextNumber("ShowOrder"));
                detail.Rows.Add(r);
            }
        }
        #endregion

        #region 选择与条码
        private void Detail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (picking || !dictSMI.ContainsKey(e.Column.ColumnName) || !IsHandleCreated) return;
            DataRow row = e.Row;
            string field = e.Column.ColumnName;
            string text = Convert.ToString(e.ProposedValue);
            // The pick runs after the grid has finished taking the typed value.
            BeginInvoke((MethodInvoker)delegate { Pick(row, field, text, false); });
        }

        private void PickFocusedCell()
        {
            if (gv_DetailControl == null || gv_DetailControl.FocusedColumn == null) return;
            string field = gv_DetailControl.FocusedColumn.FieldName;
            DataRowView line = bsDetail.Current as DataRowView;
            if (line == null || !dictSMI.ContainsKey(field)) return;
            Pick(line.Row, field, "", true);
        }

        /// <summary>Fills the line row from the pick list of field for the typed text (all rows with showList).</summary>
        private void Pick(DataRow row, string field, string text, bool showList)
        {
            if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached || !CanEditLines()) return;
            SelectDataInfo sdi = dictSMI[field];
            if (sdi.SMI == null) return;
            DataRow main = CurrentSheet == null ? null : CurrentSheet.Row;
            Func<string, object> lookup = f => SelectModulesMgr.Lookup(f, row, main, null);
            DataRow chosen = SelectModulesMgr.Choose(this, sdi.SMI, sdi.Condition, text.Trim(), showList, true, lookup);
            if (chosen == null) return;
            picking = true;
            try
            {
                SelectModulesMgr.SetDataRowView(row, sdi.SMI.RetFields, chosen);
                DataRow more = SelectModulesMgr.QueryChange(sdi.SMI, lookup);
                if (more != null) SelectModulesMgr.SetDataRowView(row, sdi.SMI.ChangeRetFields, more);
                row.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, sdi.SMI.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                picking = false;
            }
            ShowSizeNames();
        }

        private void BarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            string code = txt_BarCodeControl.Text.Trim();
            if (code == "" || !CanEditLines()) return;
            try
            {
                if (AddBarCode(code, 1, null)) txt_BarCodeControl.Text = "";
                else txt_BarCodeControl.SelectAll();
                // The next barcode is scanned into the same edit.
                txt_BarCodeControl.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds quantity of the goods of a barcode to the current sheet: to the line of its goods
        /// and colour (a new one when there is none) in the size column of its size. The goods
        /// come from procedure GetGoodsByBarCode(@BarCode, @StoID): GoodsGroupID, ColorID,
        /// SizeGroupID, SizeIndex (1–20) and the goods fields a line shows. imported (a row of an
        /// import) gives further line fields. False when the barcode is unknown.
        /// </summary>
        private bool AddBarCode(string code, decimal quantity, DataRow imported)
        {
            DataRowView drv = CurrentSheet;
            object sto = !string.IsNullOrEmpty(StoIDFieldName) && drv.Row.Table.Columns.Contains(StoIDFieldName) ? drv[StoIDFieldName] : (object)-1;
            DataSet found = da.LoadDS(User.HostName, "GetGoodsByBarCode", new ArrayList { "@BarCode", "@StoID" }, new ArrayList { code, sto });
            if (found.Tables.Count == 0 || found.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("条码 " + code + " 没有找到对应的商品！", SheetName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            DataRow goods = found.Tables[0].Rows[0];
            DataTable detail = ds.Tables[DetailTableName];
            string filter = string.Format("SheetID = '{0}' and GoodsGroupID = '{1}' and ColorID = '{2}'",
                SqlText(drv["SheetID"].ToString()), SqlText(goods["GoodsGroupID"].ToString()), SqlText(goods["ColorID"].ToString()));
            DataRow line = detail.Select(filter).Length > 0 ? detail.Select(filter)[0] : null;
            bool added = line == null;
            // The fields the goods give the line are not typed in: their pick lists stay closed.
            picking = true;
            try
            {
                if (added)
                {
                    line = detail.NewRow();
                    InitDataRow(line);
                    line["SheetID"] = drv["SheetID"];
                    Set(line, "DetailID", NextNumber("DetailID"));
                    Set(line, "ShowOrder", NextNumber("ShowOrder"));
                    foreach (DataColumn c in goods.Table.Columns)
                    {
                        if (detail.Columns.Contains(c.ColumnName) && c.ColumnName != "SheetID" && c.ColumnName != "DetailID" && c.ColumnName != "ShowOrder")
                            SelectModulesMgr.SetValue(line, c.ColumnName, goods[c]);
                    }
                    if (imported != null)
                    {
                        foreach (string f in new string[] { "Price", "Discount", "Remark" })
                        {
                            if (imported.Table.Columns.Contains(f) && detail.Columns.Contains(f) && Convert.ToString(imported[f]) != "")
                                SelectModulesMgr.SetValue(line, f, imported[f]);
                        }
                    }
                }
                int index = goods.Table.Columns.Contains("SizeIndex") && goods["SizeIndex"] != DBNull.Value ? Convert.ToInt32(goods["SizeIndex"]) : 0;
                string size = index >= 1 && index <= 20 ? "F" + index : "Quantity";
                if (detail.Columns.Contains(size) && detail.Columns[size].Expression == "")
                {
                    decimal old = line[size] == DBNull.Value ? 0 : Convert.ToDecimal(line[size]);
                    SelectModulesMgr.SetValue(line, size, old + quantity);
                }
                if (added)
                {
                    BarCodeRowUpdateEx(line, goods);
                    detail.Rows.Add(line);
                }
                else
                {
                    line.EndEdit();
                }
            }
            finally
            {
                picking = false;
            }
            int pos = LinePosition(line);
            if (pos >= 0) bsDetail.Position = pos;
            return true;
        }

        /// <summary>Completes a line added from a barcode (e.g. its price) from the goods found.</summary>
        protected virtual void BarCodeRowUpdateEx(DataRow rowDetail, DataRow rowGoodsInfo)
        {
        }

        /// <summary>Completes imported lines (GCodeCode = barcode, Quantity, …) before they are added; returns the table.</summary>
        protected virtual DataTable ImportRowUpdateEx(DataTable table)
        {
            return table;
        }

        private P001Import import;

        /// <summary>Opens the line import (captions of the sheet type from User.DSReportTemplate).</summary>
        private void ImportLines()
        {
            if (!CanEditLines()) return;
            MyHashTable captions = new MyHashTable();
            DataSet templates = User.DSReportTemplate;
            if (templates != null && templates.Tables.Count > 1)
            {
                foreach (DataRow r in templates.Tables[1].Select("ID = '" + SqlText(SheetCode) + "'"))
                    captions.Add(r["ENName"].ToString(), r["CHName"]);
            }
            if (captions.Count == 0)
            {
                captions.Add("GCodeCode", "条码");
                captions.Add("Quantity", "数量");
            }
            import = new P001Import(this, captions);
            import.Open();
        }

        private void ImportEvent(DataTable table)
        {
            if (table == null || table.Rows.Count == 0 || !table.Columns.Contains("GCodeCode")) return;
            int count = 0;
            try
            {
                // The lines carry every column of the template, those the file left out empty.
                if (import != null)
                {
                    foreach (DictionaryEntry c in import.Captions)
                    {
                        if (!table.Columns.Contains(c.Key.ToString())) table.Columns.Add(c.Key.ToString(), typeof(string));
                    }
                }
                table = ImportRowUpdateEx(table) ?? table;
                foreach (DataRow r in table.Rows)
                {
                    string code = Convert.ToString(r["GCodeCode"]).Trim();
                    if (code == "") continue;
                    decimal quantity = 1;
                    if (table.Columns.Contains("Quantity") && Convert.ToString(r["Quantity"]).Trim() != "") quantity = Convert.ToDecimal(r["Quantity"]);
                    if (!AddBarCode(code, quantity, r)) return;
                    count++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入失败：" + ex.Message, SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (import != null) import.Close();
            if (Save(false) == 0) MessageBox.Show("导入成功：" + count + " 行。", SheetName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The import window P001.M070.F001 of the P001 module, opened by name; its importEvent
        /// hands the file's rows to ImportEvent.
        /// </summary>
        private class P001Import
        {
            private readonly FormBillEdit owner;
            private readonly MyHashTable captions;

            /// <summary>The template's columns: column name → caption in the file.</summary>
            public MyHashTable Captions
            {
                get { return captions; }
            }
            private Form form;

            public P001Import(FormBillEdit owner, MyHashTable captions)
            {
                this.owner = owner;
                this.captions = captions;
            }

            public void Open()
            {
                form = SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { captions });
                MethodInfo handler = typeof(FormBillEdit).GetMethod("ImportEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                EventInfo ev = form.GetType().GetEvent("importEvent");
                if (ev != null)
                {
                    ev.AddEventHandler(form, Delegate.CreateDelegate(ev.EventHandlerType, owner, handler));
                }
                else
                {
                    FieldInfo field = form.GetType().GetField("importEvent");
                    if (field == null) throw new InvalidOperationException("导入窗口不可用。");
                    Delegate d = Delegate.CreateDelegate(field.FieldType, owner, handler);
                    field.SetValue(form, Delegate.Combine((Delegate)field.GetValue(form), d));
                }
                form.MdiParent = User.ParentForm != null && User.ParentForm.IsMdiContainer ? User.ParentForm : null;
                form.Show();
            }

            public void Close()
            {
                if (form != null && !form.IsDisposed) form.Close();
            }
        }
        #endregion

        #region 尺码
        /// <summary>
        /// Adds the size columns F1–F20 of the lines to a banded line view, in a band of their own at
        /// SizeBandShowIndex; ShowSizeNames names them and shows those of the current line's sizes.
        /// </summary>
        private void AddSizeBand()
        {
            BandedGridView view = gv_DetailControl as BandedGridView;
            if (SizeBandShowIndex < 0 || view == null || view.Columns.ColumnByFieldName("F1") != null) return;
            if (ds == null || !ds.Tables.Contains(DetailTableName) || !ds.Tables[DetailTableName].Columns.Contains("F1")) return;
            GridBand band = new GridBand { Name = "gridBandSize", Caption = "尺码" };
            for (int i = 1; i <= 20; i++)
            {
                BandedGridColumn c = new BandedGridColumn { Name = "colF" + i, FieldName = "F" + i, Caption = "F" + i, Width = 45, Visible = false };
                view.Columns.Add(c);
                band.Columns.Add(c);
            }
            IList bands = view.Bands;
            bands.Insert(Math.Min(SizeBandShowIndex, bands.Count), band);
        }

        /// <summary>Shows the size names of the current line's size group on the size columns F1–F20.</summary>
        private void ShowSizeNames()
        {
            if (SizeBandShowIndex < 0 || gv_DetailControl == null) return;
            DataRowView line = bsDetail.Current as DataRowView;
            if (line == null || !line.Row.Table.Columns.Contains("SizeGroupID")) return;
            string group = line["SizeGroupID"].ToString();
            if (group == "" || group == "0" || group == "-1") return;
            DataRow names;
            if (!sizeGroups.TryGetValue(group, out names))
            {
                try
                {
                    DataTable t = da.DataSetLoad(User.HostName, "Size", "select * from View_ArchiveGoodsSizeGroup where GroupID = " + SelectModulesMgr.Literal(line["SizeGroupID"])).Tables["Size"];
                    names = t.Rows.Count > 0 ? t.Rows[0] : null;
                }
                catch (Exception)
                {
                    names = null;
                }
                sizeGroups[group] = names;
            }
            if (names == null) return;
            for (int i = 1; i <= 20; i++)
            {
                GridColumn c = gv_DetailControl.Columns.ColumnByFieldName("F" + i);
                if (c == null || !names.Table.Columns.Contains("N" + i)) continue;
                string name = Convert.ToString(names["N" + i]).Trim();
                c.Caption = name;
                c.Visible = name != "";
            }
        }
        #endregion

        #region 编辑状态与检查
        protected override void SetControlEditStatus(bool canedit)
        {
            if (gv_DetailControl != null) gv_DetailControl.OptionsBehavior.Editable = canedit;
            if (txt_BarCodeControl != null) txt_BarCodeControl.Properties.ReadOnly = !canedit;
            btn_ImportLines.Enabled = canedit;
            base.SetControlEditStatus(canedit);
        }

        /// <summary>Checks before posting: the required header fields, and (IsShowStoWarning) lines above the storage's quantity.</summary>
        protected override bool CheckOK()
        {
            if (!SheetFieldCheck()) return false;
            if (IsShowStoWarning && ds.Tables.Contains(DetailTableName))
            {
                DataTable detail = ds.Tables[DetailTableName];
                string balance = detail.Columns.Contains("BalQuantity") ? "BalQuantity" : detail.Columns.Contains("UseQuantity") ? "UseQuantity" : null;
                if (balance != null && detail.Columns.Contains("Quantity"))
                {
                    foreach (DataRow r in detail.Select("SheetID = '" + SqlText(CurrentSheet["SheetID"].ToString()) + "'"))
                    {
                        if (r["Quantity"] == DBNull.Value || r[balance] == DBNull.Value) continue;
                        if (Convert.ToDecimal(r["Quantity"]) > Convert.ToDecimal(r[balance]))
                        {
                            string order = detail.Columns.Contains("ShowOrder") ? r["ShowOrder"].ToString() : "";
                            if (MessageBox.Show("序号为[" + order + "]的条目数量超过库存，是否继续？", SheetName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                                return false;
                            break;
                        }
                    }
                }
            }
            return base.CheckOK();
        }
        #endregion
    }
}
