/*
 * Modal dialog that lists storages from a lookup once the form loads. On OK or a double-click it
 * copies the selected row's StoID, StoCode and StoName into public properties and closes with OK.
 * A caller that gets Cancel sees only the defaults set in the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using P001.M010;

namespace P001.M100
{
    /// <summary>
    /// Chooses a storage of the login location (FOT_Storage): StoID, StoCode and StoName of the
    /// chosen one after OK. Caption is the question shown.
    /// </summary>
    public class F001 : Form
    {
        readonly GroupBox group = new GroupBox { Dock = DockStyle.Fill, Padding = new Padding(8) };
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        DataView storages;

        public F001()
        {
            Text = "选择仓库";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false; MaximizeBox = false; ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 300);
            // These defaults stay in place when the dialog is cancelled or closed before a row is
            // accepted.
            StoID = -1; StoCode = ""; StoName = "";
            group.Controls.Add(list);
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Width = 75 };
            // OK has no DialogResult of its own, so the dialog closes only once Accept finds a
            // selected row.
            var ok = new Button { Text = "确定", Width = 75 };
            ok.Click += (s, e) => Accept();
            list.DoubleClick += (s, e) => Accept();
            bottom.Controls.Add(cancel); bottom.Controls.Add(ok);
            Controls.Add(group); Controls.Add(bottom);
            AcceptButton = ok; CancelButton = cancel;
            // The lookup runs when the dialog is shown, not when it is constructed.
            Load += (s, e) => LoadStorages();
        }

        /// <summary>The question shown above the storages.</summary>
        public string Caption { get { return group.Text; } set { group.Text = value; Text = string.IsNullOrEmpty(value) ? "选择仓库" : value; } }

        public int StoID { get; set; }

        public string StoCode { get; set; }

        public string StoName { get; set; }

        void LoadStorages()
        {
            try
            {
                LookupDefinition def = LookupDefinition.ForKind((int)PopupType.GetStorageTable);
                DataTable t = def.Load("");
                storages = new DataView(t, def.OwnFilter(t), "StoCode", DataViewRowState.CurrentRows);
                // The Text column is an expression column added after the view exists, so every
                // row gets it, e.g. "01 Main" for StoCode 01 and StoName Main.
                t.Columns.Add("Text", typeof(string), "StoCode + ' ' + StoName");
                list.DisplayMember = "Text";
                list.DataSource = storages;
            }
            catch (Exception ex)
            {
                // If loading fails the list stays empty, so OK and double-click do nothing and
                // only Cancel closes the dialog.
                MessageBox.Show(this, "读取仓库失败：" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void Accept()
        {
            DataRowView rv = list.SelectedItem as DataRowView;
            if (rv == null) return;
            StoID = Convert.ToInt32(rv["StoID"]);
            StoCode = Convert.ToString(rv["StoCode"]);
            StoName = Convert.ToString(rv["StoName"]);
            DialogResult = DialogResult.OK;
        }
    }
}
