using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;

namespace HX.PublicModule.PublicForm
{
    /// <summary>
    /// Compares a sales sheet with its order. The query (given by the sheet) lists each order
    /// line with the ordered sizes F1–F20, what is still to send (F1S–F20S) and this sheet's own
    /// quantities (F1T–F20T, with the sheet's SheetID and DetailID when the sheet has the line).
    /// The user sets this sheet's quantities (or takes what is still to send) and imports them:
    /// orderImportEvent receives the lines with TQuantity, their total.
    /// </summary>
    public class FormOrderCompare : Form
    {
        /// <summary>Receives the lines to import.</summary>
        public delegate void OrderImportEvent(DataTable dt);

        /// <summary>The sheet's handler.</summary>
        public event OrderImportEvent orderImportEvent;

        private readonly DataTable lines;
        private readonly DataGridView grid = new DataGridView();

        /// <summary>sql: the comparison query; stoID: the sheet's storage.</summary>
        public FormOrderCompare(string sql, string stoID)
        {
            lines = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "Compare", sql).Tables["Compare"];
            if (!lines.Columns.Contains("TQuantity")) lines.Columns.Add("TQuantity", typeof(decimal));
            Total();
            Text = "订单比较";
            ClientSize = new Size(900, 480);
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            AddColumn("GoodsGroupName", "款式", true);
            AddColumn("ColorName", "颜色", true);
            AddColumn("Unit", "单位", true);
            for (int i = 1; i <= 20; i++)
            {
                if (!lines.Columns.Contains("F" + i)) continue;
                AddColumn("F" + i, "订" + i, true);
                AddColumn("F" + i + "S", "未发" + i, true);
                AddColumn("F" + i + "T", "本单" + i, false);
            }
            AddColumn("TQuantity", "本单数量", true);
            grid.DataSource = lines;
            grid.CellValueChanged += delegate { Total(); };

            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 38 };
            Button fill = new Button { Text = "按未发数量填入", Location = new Point(10, 6), Size = new Size(120, 26) };
            Button import = new Button { Text = "导入", Location = new Point(140, 6), Size = new Size(80, 26) };
            Button close = new Button { Text = "关闭", Location = new Point(230, 6), Size = new Size(80, 26) };
            fill.Click += delegate { FillRemaining(); };
            import.Click += delegate { Import(); };
            close.Click += delegate { Close(); };
            bottom.Controls.AddRange(new Control[] { fill, import, close });
            Controls.Add(grid);
            Controls.Add(bottom);
        }

        private void AddColumn(string field, string caption, bool readOnly)
        {
            if (!lines.Columns.Contains(field)) return;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = caption, ReadOnly = readOnly, Width = field.StartsWith("F") ? 48 : 90 });
        }

        private void Total()
        {
            foreach (DataRow r in lines.Rows)
            {
                decimal t = 0;
                for (int i = 1; i <= 20; i++)
                {
                    string c = "F" + i + "T";
                    if (lines.Columns.Contains(c) && r[c] != DBNull.Value) t += Convert.ToDecimal(r[c]);
                }
                if (r["TQuantity"] == DBNull.Value || (decimal)r["TQuantity"] != t) r["TQuantity"] = t;
            }
        }

        private void FillRemaining()
        {
            foreach (DataRow r in lines.Rows)
            {
                for (int i = 1; i <= 20; i++)
                {
                    string s = "F" + i + "S", t = "F" + i + "T";
                    if (!lines.Columns.Contains(s) || !lines.Columns.Contains(t)) continue;
                    decimal v = r[s] == DBNull.Value ? 0 : Convert.ToDecimal(r[s]);
                    r[t] = v > 0 ? (object)Convert.ChangeType(v, lines.Columns[t].DataType) : DBNull.Value;
                }
            }
            Total();
        }

        private void Import()
        {
            grid.EndEdit();
            Total();
            if (orderImportEvent != null) orderImportEvent(lines.Copy());
            Close();
        }
    }
}
