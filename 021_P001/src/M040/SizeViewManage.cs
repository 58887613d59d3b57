using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;

namespace P001.M040
{
    /// <summary>
    /// The size view of a sheet's lines: a window with one row a style (GoodsCode) in a colour and one
    /// column a size, each cell the quantity of that goods code. FieldsList maps the sheet line's fields to
    /// the view's (GCodeID, Quantity, StoID, StoName, StoCode). OK sends the goods codes with their
    /// quantities (SizeViewChangeEvent), Save sends them to be saved (SizeViewSaveDateEvent); each
    /// row sent has GCodeID, GCodeCode, GoodsCode, GoodsName, GSizeCode, Unit, Price, Quantity,
    /// StoID, StoName, StoCode and UQuantity (the available quantity, GetUseQuantity).
    /// </summary>
    public class SizeViewManage
    {
        public delegate void SizeViewChange(DataTable dt);

        public delegate void SizeViewSaveDate(DataTable dt);

        public event SizeViewChange SizeViewChangeEvent;

        public event SizeViewSaveDate SizeViewSaveDateEvent;

        /// <summary>Sheet line field → size view field.</summary>
        public Hashtable FieldsList { get; } = new Hashtable();

        /// <summary>Shows the view of lines under header (SheetText, SheetCode, RelName, StoID, StoName, StoCode …).</summary>
        public void ShowSizeViewForm(Hashtable header, DataRow[] rows)
        {
            using (var f = new SizeViewForm(header ?? new Hashtable(), rows ?? new DataRow[0], FieldsList))
            {
                DialogResult r = f.ShowDialog(User.ParentForm);
                if (f.Result == null) return;
                if (r == DialogResult.Yes) SizeViewSaveDateEvent?.Invoke(f.Result);
                else if (r == DialogResult.OK) SizeViewChangeEvent?.Invoke(f.Result);
            }
        }
    }

    internal class SizeViewForm : Form
    {
        const string GoodsSql = @"select FGT_GoodsCode.GCodeID, FGT_GoodsCode.GCodeCode, Goods.GoodsID, Goods.GoodsCode, Goods.Color, Goods.GoodsName, Goods.Unit,
            FGR_GoodsGroupSize.SizeCode GSizeCode, FGR_GoodsGroupSize.ShowOrder, FGT_GoodsCode.Price
            from FGT_GoodsCode
            left join FGT_Goods Goods on FGT_GoodsCode.GoodsID=Goods.GoodsID
            left join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID
            where Goods.IsDeleted=0";

        readonly Hashtable header;
        readonly DataGridView grid = new DataGridView();
        readonly TextBox goodsCode = new TextBox { Width = 160 };
        readonly DataTable matrix = new DataTable("SizeView");
        readonly Dictionary<string, decimal> original = new Dictionary<string, decimal>();
        DataTable goods;
        readonly List<string> sizes = new List<string>();

        public SizeViewForm(Hashtable header, DataRow[] rows, Hashtable fields)
        {
            this.header = header;
            Text = "尺码视图 " + header["SheetText"] + " " + header["SheetCode"];
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(760, 460);
            MinimizeBox = false; ShowInTaskbar = false;

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new Label { Text = "客户：" + header["RelName"] + "    仓库：" + header["StoName"] + "    款号", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(goodsCode);
            var add = new Button { Text = "增加款", Width = 70 };
            add.Click += (s, e) => AddStyle(goodsCode.Text.Trim());
            top.Controls.Add(add);

            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Width = 80 };
            var save = new Button { Text = "保存", Width = 80 };
            var ok = new Button { Text = "确定", Width = 80 };
            save.Click += (s, e) => Finish(DialogResult.Yes);
            ok.Click += (s, e) => Finish(DialogResult.OK);
            bottom.Controls.Add(cancel); bottom.Controls.Add(save); bottom.Controls.Add(ok);
            CancelButton = cancel;

            grid.Dock = DockStyle.Fill; grid.AllowUserToAddRows = false; grid.RowHeadersVisible = false;
            grid.BackgroundColor = SystemColors.Window;
            Controls.Add(grid); Controls.Add(top); Controls.Add(bottom);

            matrix.Columns.Add("GoodsID", typeof(int)).ReadOnly = true;
            matrix.Columns.Add("GoodsCode", typeof(string)).ReadOnly = true;
            matrix.Columns.Add("Color", typeof(string)).ReadOnly = true;
            matrix.Columns.Add("GoodsName", typeof(string)).ReadOnly = true;
            matrix.PrimaryKey = new[] { matrix.Columns["GoodsID"] };
            Load += (s, e) => Fill(rows, fields);
        }

        /// <summary>The goods codes with their quantities (null when cancelled).</summary>
        public DataTable Result { get; private set; }

        static object Field(DataRow row, Hashtable fields, string viewField)
        {
            foreach (DictionaryEntry e in fields)
                if (string.Equals(Convert.ToString(e.Value), viewField, StringComparison.OrdinalIgnoreCase) && row.Table.Columns.Contains(Convert.ToString(e.Key)))
                    return row[Convert.ToString(e.Key)];
            return row.Table.Columns.Contains(viewField) ? row[viewField] : null;
        }

        void Fill(DataRow[] rows, Hashtable fields)
        {
            try { goods = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "Goods", GoodsSql).Tables[0]; }
            catch (Exception ex)
            {
                MessageBox.Show(this, "读取商品失败：" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                goods = new DataTable();
                return;
            }
            foreach (DataRow line in rows)
            {
                if (line.RowState == DataRowState.Deleted || line.RowState == DataRowState.Detached) continue;
                DataRow g = GoodsByID(Field(line, fields, "GCodeID"));
                if (g == null) continue;
                AddStyle(Convert.ToString(g["GoodsCode"]));
                decimal q = ToDecimal(Field(line, fields, "Quantity"));
                DataRow m = matrix.Rows.Find(g["GoodsID"]);
                string size = Convert.ToString(g["GSizeCode"]);
                if (m != null && matrix.Columns.Contains(size))
                {
                    m[size] = ToDecimal(m[size]) + q;
                    original[Convert.ToString(g["GCodeID"])] = ToDecimal(m[size]);
                }
            }
            matrix.AcceptChanges();
            grid.DataSource = matrix;
            Caption();
        }

        DataRow GoodsByID(object id)
        {
            if (id == null || id is DBNull || goods == null || !goods.Columns.Contains("GCodeID")) return null;
            foreach (DataRow g in goods.Rows) if (Convert.ToString(g["GCodeID"]) == Convert.ToString(id)) return g;
            return null;
        }

        static decimal ToDecimal(object v)
        {
            if (v == null || v is DBNull) return 0m;
            decimal d;
            return decimal.TryParse(Convert.ToString(v), out d) ? d : 0m;
        }

        /// <summary>Adds a row for each colour of a style with a column for each of its sizes.</summary>
        void AddStyle(string code)
        {
            if (string.IsNullOrEmpty(code) || goods == null || matrix.Select("GoodsCode = " + P001.M010.RowFilters.Quote(code)).Length > 0) return;
            DataRow[] codes = goods.Select("GoodsCode = " + P001.M010.RowFilters.Quote(code), "ShowOrder");
            if (codes.Length == 0) { if (Visible) MessageBox.Show(this, "没有款号 " + code, Text); return; }
            foreach (DataRow g in codes)
            {
                if (matrix.Rows.Find(g["GoodsID"]) == null) matrix.Rows.Add(g["GoodsID"], code, g["Color"], g["GoodsName"]);
                string size = Convert.ToString(g["GSizeCode"]);
                if (size.Length == 0 || matrix.Columns.Contains(size)) continue;
                sizes.Add(size);
                matrix.Columns.Add(size, typeof(decimal));
            }
            if (grid.DataSource != null) { grid.DataSource = null; grid.DataSource = matrix; Caption(); }
        }

        void Caption()
        {
            if (grid.Columns.Contains("GoodsCode")) grid.Columns["GoodsCode"].HeaderText = "款号";
            if (grid.Columns.Contains("GoodsName")) grid.Columns["GoodsName"].HeaderText = "名称";
            if (grid.Columns.Contains("Color")) grid.Columns["Color"].HeaderText = "颜色";
            if (grid.Columns.Contains("GoodsID")) grid.Columns["GoodsID"].Visible = false;
        }

        /// <summary>UQuantity: the available quantity of each goods code in its storage (GetUseQuantity).</summary>
        static void SetUseQuantity(DataTable dt)
        {
            var pairs = new List<string>();
            foreach (DataRow r in dt.Rows)
            {
                if (r["GCodeID"] == DBNull.Value || r["StoID"] == DBNull.Value) continue;
                pairs.Add("select " + Convert.ToInt32(r["GCodeID"]) + " as GCodeID, " + Convert.ToInt32(r["StoID"]) + " as StoID");
            }
            if (pairs.Count == 0) return;
            try
            {
                DataTable use = User.RemotingFactory.CreatePDataAccess().LoadSP(User.HostName, "", "GetUseQuantity",
                    new ArrayList { "@SqlStrParam" }, new ArrayList { string.Join(" union ", pairs) });
                foreach (DataRow r in dt.Rows)
                    foreach (DataRow u in use.Select("GCodeID = " + Convert.ToInt32(r["GCodeID"]) + " and StoID = " + Convert.ToInt32(r["StoID"] == DBNull.Value ? -1 : r["StoID"])))
                        r["UQuantity"] = u["BalQuantity"];
            }
            catch (Exception) { }
        }

        void Finish(DialogResult result)
        {
            grid.EndEdit();
            var dt = new DataTable("SizeView");
            foreach (string c in new[] { "GCodeID", "GCodeCode", "GoodsCode", "GoodsName", "GSizeCode", "Unit" }) dt.Columns.Add(c, c == "GCodeID" ? typeof(int) : typeof(string));
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("StoID", typeof(int));
            dt.Columns.Add("StoName", typeof(string));
            dt.Columns.Add("StoCode", typeof(string));
            dt.Columns.Add("UQuantity", typeof(decimal));
            foreach (DataRow m in matrix.Rows)
                foreach (DataRow g in goods.Select("GoodsID = " + m["GoodsID"]))
                {
                    string size = Convert.ToString(g["GSizeCode"]);
                    if (!matrix.Columns.Contains(size)) continue;
                    decimal q = ToDecimal(m[size]);
                    string id = Convert.ToString(g["GCodeID"]);
                    if (q == 0m && !original.ContainsKey(id)) continue;
                    if (original.ContainsKey(id) && original[id] == q) continue;
                    DataRow n = dt.NewRow();
                    n["GCodeID"] = g["GCodeID"]; n["GCodeCode"] = g["GCodeCode"]; n["GoodsCode"] = g["GoodsCode"];
                    n["GoodsName"] = g["GoodsName"]; n["GSizeCode"] = size; n["Unit"] = g["Unit"]; n["Price"] = g["Price"];
                    n["Quantity"] = q;
                    n["StoID"] = header["StoID"] ?? DBNull.Value; n["StoName"] = header["StoName"] ?? ""; n["StoCode"] = header["StoCode"] ?? "";
                    dt.Rows.Add(n);
                }
            SetUseQuantity(dt);
            Result = dt;
            DialogResult = result;
        }
    }
}
