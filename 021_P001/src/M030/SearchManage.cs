/*
 * Shows a modal goods or customer search and hands the chosen rows on. SearchManage opens
 * SearchForm with tick boxes and raises SendSearchEvent with its Result only after OK with at
 * least one row. SearchForm loads its list when shown: customers through LookupDefinition,
 * otherwise a goods-code query, and for StorageOfTransition a storage choice and a Quantity column
 * as well. Accept copies the chosen rows into a new table with the same columns and closes the
 * window with OK. RepositoryItemButtonEditBase opens the same window without tick boxes, copies
 * the picked row into the current row of the DataGridView hosting the editor and sets the edit
 * value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using P001.M010;

namespace P001.M030
{
    /// <summary>What a goods search lists.</summary>
    public enum PopupFormType
    {
        /// <summary>Goods codes (one row a goods code).</summary>
        Grid = 0,
        Tree = 0, EDIT = 0, Search_single = 0, AutoComplete = 0, SingleField = 0, Auto = 0, Form = 0,
        /// <summary>
        /// In SearchForm only Customer and StorageOfTransition are tested, so 0, 1 and 2 all load
        /// the same goods list.
        /// </summary>
        GoodsCode = 1,
        Goods = 1, GetSimpleCodeTable = 1,
        /// <summary>Goods codes to add to a sheet (quantity 0, default storage).</summary>
        GoodsBalanceGoodsOfLoc = 2,
        SearchGoods = 2, Type_Stock = 2,
        /// <summary>Goods codes with a storage of the login location and a quantity.</summary>
        StorageOfTransition = 3,
        SearchSto = 3, Type_Storage = 3,
        /// <summary>Customers (related units).</summary>
        Customer = 4
    }

    /// <summary>
    /// Opens the goods search window (PopupTypeStyle says what it lists); the rows ticked there are
    /// sent with SendSearchEvent.
    /// </summary>
    public class SearchManage
    {
        public delegate void SearchEvent(DataTable dt);

        /// <summary>
        /// Raised only after OK and with at least one row.
        /// </summary>
        public event SearchEvent SendSearchEvent;

        public PopupFormType PopupTypeStyle { get; set; }

        public void ShowSearchForm() { ShowSearchForm(null); }

        /// <summary>Shows the search window (owned by owner when it is a window).</summary>
        public void ShowSearchForm(object owner)
        {
            // true turns on the IsSelect tick column, so several rows can be sent at once.
            using (var f = new SearchForm(PopupTypeStyle, true))
            {
                // An owner that is not a window falls back to User.ParentForm.
                if (f.ShowDialog(owner as IWin32Window ?? User.ParentForm) == DialogResult.OK && f.Result != null && f.Result.Rows.Count > 0)
                    SendSearchEvent?.Invoke(f.Result);
            }
        }
    }

    /// <summary>The goods (or customer) search window: a filter, a list, OK/Cancel.</summary>
    internal class SearchForm : Form
    {
        /// <summary>
        /// One row per goods code, with its goods and size; GSName and GSizeCode both carry
        /// SizeCode. The where clause on Goods.IsDeleted also drops codes with no matching goods,
        /// since a null never equals 0.
        /// </summary>
        const string GoodsSql = @"select FGT_GoodsCode.GCodeID, FGT_GoodsCode.GCodeCode, Goods.GoodsCode, Goods.GoodsName, Goods.Unit,
            FGR_GoodsGroupSize.SizeCode GSName, FGR_GoodsGroupSize.SizeCode GSizeCode, FGT_GoodsCode.Price, FGT_GoodsCode.BarCode
            from FGT_GoodsCode
            left join FGT_Goods Goods on FGT_GoodsCode.GoodsID=Goods.GoodsID
            left join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID
            where Goods.IsDeleted=0";

        readonly bool multi;
        readonly PopupFormType type;
        readonly TextBox filter = new TextBox { Dock = DockStyle.Fill };
        readonly ComboBox storage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
        readonly DataGridView grid = new DataGridView();
        /// <summary>
        /// Null until Load, so the null check in ApplyFilter covers events raised before loading.
        /// </summary>
        DataTable table, storages;
        string[] textColumns;

        public SearchForm(PopupFormType type, bool multi)
        {
            this.type = type; this.multi = multi;
            Text = type == PopupFormType.Customer ? "客户查询" : type == PopupFormType.StorageOfTransition ? "仓库商品查询" : "商品查询";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(720, 480);
            MinimizeBox = false; MaximizeBox = false; ShowInTaskbar = false;

            var top = new TableLayoutPanel { Dock = DockStyle.Top, Height = 30, ColumnCount = 3 };
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.Controls.Add(new Label { Text = "查找", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            top.Controls.Add(filter, 1, 0);
            // The storage choice is placed in the window only for StorageOfTransition.
            if (type == PopupFormType.StorageOfTransition) top.Controls.Add(storage, 2, 0);

            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Width = 80 };
            // ok has no DialogResult of its own: Accept sets it only when a row was chosen, so the
            // window stays open otherwise; as AcceptButton it also runs on Enter.
            var ok = new Button { Text = "确定", Width = 80 };
            ok.Click += (s, e) => Accept();
            bottom.Controls.Add(cancel); bottom.Controls.Add(ok);
            AcceptButton = ok; CancelButton = cancel;

            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false; grid.AllowUserToDeleteRows = false; grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect; grid.MultiSelect = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            // With tick boxes, a double click does not close the window; rows are chosen by
            // ticking.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && !multi) Accept(); };
            Controls.Add(grid); Controls.Add(top); Controls.Add(bottom);
            filter.TextChanged += (s, e) => ApplyFilter();
            storage.SelectedIndexChanged += (s, e) => ApplyFilter();
            // Rows are loaded when the window is first shown, not in the constructor.
            Load += (s, e) => LoadRows();
        }

        /// <summary>The rows ticked (or the row picked), with the columns of the list.</summary>
        public DataTable Result { get; private set; }

        void LoadRows()
        {
            try
            {
                var da = User.RemotingFactory.CreatePDataAccess();
                if (type == PopupFormType.Customer)
                {
                    LookupDefinition def = LookupDefinition.ForKind((int)PopupType.Customer);
                    table = def.Load("");
                    // The customer lookup's own filter is set here and built again on every
                    // ApplyFilter, because each new RowFilter replaces the old one.
                    table.DefaultView.RowFilter = def.OwnFilter(table);
                    textColumns = def.Columns;
                }
                else
                {
                    table = da.DataSetLoad(User.HostName, "Goods", GoodsSql).Tables[0];
                    textColumns = new[] { "GCodeCode", "GoodsCode", "GoodsName", "BarCode" };
                    if (type == PopupFormType.StorageOfTransition)
                    {
                        storages = LookupDefinition.ForKind((int)PopupType.GetStorageTable).Load("");
                        // Storages passing their own filter, sorted by StoCode, are copied to a
                        // table for the combo, which shows StoName and yields StoID.
                        var own = new DataView(storages, LookupDefinition.ForKind((int)PopupType.GetStorageTable).OwnFilter(storages), "StoCode", DataViewRowState.CurrentRows);
                        storage.DisplayMember = "StoName"; storage.ValueMember = "StoID";
                        storage.DataSource = own.ToTable();
                        // DefaultValue only applies to rows added later, so the loaded rows get
                        // their 0 in the loop.
                        table.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 0m;
                        foreach (DataRow r in table.Rows) r["Quantity"] = 0m;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the window still opens, with an empty list and no columns to match.
                MessageBox.Show(this, "查询失败：" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                table = new DataTable();
                textColumns = new string[0];
            }
            if (multi && !table.Columns.Contains("IsSelect")) table.Columns.Add("IsSelect", typeof(bool)).DefaultValue = false;
            // Loaded rows need false set by hand for the same reason as Quantity.
            foreach (DataRow r in table.Rows) if (multi) r["IsSelect"] = false;
            // Makes the rows Unchanged again after the assignments above.
            table.AcceptChanges();
            grid.DataSource = table.DefaultView;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                // Only the tick and quantity columns can be edited.
                c.ReadOnly = !(c.DataPropertyName == "IsSelect" || c.DataPropertyName == "Quantity");
                c.HeaderText = Caption(c.DataPropertyName);
                if (c.DataPropertyName == "CSTypeID" || c.DataPropertyName == "RelID" || c.DataPropertyName == "GCodeID" || c.DataPropertyName == "GSizeCode") c.Visible = false;
            }
            // Puts the tick column first.
            if (grid.Columns.Contains("IsSelect")) grid.Columns["IsSelect"].DisplayIndex = 0;
            ApplyFilter();
        }

        static string Caption(string column)
        {
            switch (column)
            {
                case "IsSelect": return "选择";
                case "GCodeCode": return "商品编码";
                case "GoodsCode": return "款号";
                case "GoodsName": return "商品名称";
                case "Unit": return "单位";
                case "GSName": return "尺码";
                case "Price": return "单价";
                case "BarCode": return "条码";
                case "Quantity": return "数量";
                case "RelCode": return "编码";
                case "RelName": return "名称";
                case "HelpCode": return "助记码";
            }
            // Columns without a caption keep their own name as header.
            return column;
        }

        void ApplyFilter()
        {
            if (table == null) return;
            string own = type == PopupFormType.Customer ? LookupDefinition.ForKind((int)PopupType.Customer).OwnFilter(table) : "";
            // A failing expression is ignored, so the previous filter stays in force.
            try { table.DefaultView.RowFilter = RowFilters.And(own, RowFilters.TextFilter(table, textColumns, filter.Text.Trim())); }
            catch (Exception) { }
        }

        void Accept()
        {
            // Commits a pending tick or quantity edit before the rows are read.
            grid.EndEdit();
            if (table == null) return;
            var rows = new List<DataRow>();
            if (multi)
            {
                // Only rows that pass the current filter count, so a ticked row hidden by the
                // filter is not returned.
                foreach (DataRowView rv in table.DefaultView) if (rv["IsSelect"] is bool b && b) rows.Add(rv.Row);
                // With nothing ticked, the current row is taken instead.
                if (rows.Count == 0 && grid.CurrentRow != null && grid.CurrentRow.DataBoundItem is DataRowView cur) rows.Add(cur.Row);
            }
            else if (grid.CurrentRow != null && grid.CurrentRow.DataBoundItem is DataRowView cur) rows.Add(cur.Row);
            if (rows.Count == 0) return;
            // Clone gives the columns without the rows.
            DataTable result = table.Clone();
            if (type == PopupFormType.StorageOfTransition)
            {
                foreach (string c in new[] { "StoID", "StoCode", "StoName" })
                    if (!result.Columns.Contains(c)) result.Columns.Add(c, c == "StoID" ? typeof(int) : typeof(string));
            }
            // Null when no storage is chosen; the storage columns then stay empty.
            DataRowView sto = storage.SelectedItem as DataRowView;
            foreach (DataRow r in rows)
            {
                DataRow n = result.NewRow();
                // Copies every column by name, Quantity and IsSelect included.
                foreach (DataColumn c in table.Columns) n[c.ColumnName] = r[c];
                if (type == PopupFormType.StorageOfTransition && sto != null)
                {
                    n["StoID"] = sto["StoID"]; n["StoCode"] = sto["StoCode"]; n["StoName"] = sto["StoName"];
                }
                result.Rows.Add(n);
            }
            result.AcceptChanges();
            Result = result;
            // Setting DialogResult closes the modal window.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// A grid column's editor with a button that opens the goods (or customer) search; the picked
    /// row fills the grid row: the FieldsList fields (caller's field from the picked column), or
    /// without FieldsList the columns of the same names; the cell takes the picked DataMember
    /// (else GCodeCode / RelName).
    /// </summary>
    public class RepositoryItemButtonEditBase : RepositoryItemButtonEdit
    {
        string dataMember = "";

        public RepositoryItemButtonEditBase()
        {
            ButtonClick += OnButtonClick;
        }

        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; } }

        public Fields[] FieldsList { get; set; }

        public PopupFormType PopupTypeStyle { get; set; }

        void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            BaseEdit edit = sender as BaseEdit;
            if (edit == null) return;
            DataRow picked;
            using (var f = new SearchForm(PopupTypeStyle, false))
            {
                if (f.ShowDialog(edit.FindForm()) != DialogResult.OK || f.Result == null || f.Result.Rows.Count == 0) return;
                // The row belongs to Result, which is still reachable after the form is disposed.
                picked = f.Result.Rows[0];
            }
            DataGridView grid = null;
            // The editor is looked up inside a hosting DataGridView; outside one, no row fields
            // are filled but the edit value is still set.
            for (Control c = edit.Parent; c != null; c = c.Parent) if (c is DataGridView g) { grid = g; break; }
            DataRowView target = grid != null && grid.CurrentRow != null ? grid.CurrentRow.DataBoundItem as DataRowView : null;
            if (target != null)
            {
                if (FieldsList != null && FieldsList.Length > 0)
                {
                    // Each entry fills LocalField from PopupField, and only when both columns
                    // exist.
                    foreach (Fields fl in FieldsList)
                        if (fl != null && target.Row.Table.Columns.Contains(fl.LocalField) && picked.Table.Columns.Contains(fl.PopupField ?? ""))
                            Set(target, fl.LocalField, picked[fl.PopupField]);
                }
                else
                {
                    foreach (DataColumn c in picked.Table.Columns)
                        if (c.ColumnName != "IsSelect" && target.Row.Table.Columns.Contains(c.ColumnName)) Set(target, c.ColumnName, picked[c]);
                    // Without FieldsList, the picked GSName also goes into a SizeName column.
                    if (picked.Table.Columns.Contains("GSName") && target.Row.Table.Columns.Contains("SizeName")) Set(target, "SizeName", picked["GSName"]);
                }
            }
            // The edit value comes from DataMember, else RelName for customers, else GCodeCode.
            string key = dataMember.Length > 0 ? dataMember : PopupTypeStyle == PopupFormType.Customer ? "RelName" : "GCodeCode";
            object value = picked.Table.Columns.Contains(key) ? picked[key] : null;
            // A FieldsList entry whose LocalField equals the key wins, and the last matching entry
            // decides. For example, DataMember "GoodsNo" with an entry GoodsNo from GoodsCode
            // gives the picked GoodsCode.
            if (FieldsList != null)
                foreach (Fields fl in FieldsList)
                    if (fl != null && fl.LocalField == key && picked.Table.Columns.Contains(fl.PopupField ?? "")) value = picked[fl.PopupField];
            // DBNull is turned into null for the editor.
            edit.EditValue = value is DBNull ? null : value;
        }

        static void Set(DataRowView row, string column, object value)
        {
            DataColumn c = row.Row.Table.Columns[column];
            // Read-only and computed columns are left alone.
            if (c.ReadOnly || c.Expression.Length > 0) return;
            // Null is stored as DBNull; a value the column cannot take leaves the cell unchanged.
            try { row[column] = value ?? DBNull.Value; }
            catch (ArgumentException) { }
            catch (FormatException) { }
            catch (InvalidCastException) { }
        }
    }
}
