using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace P095.M070
{
    /// <summary>
    /// Bulk update of the selected goods: the ticked fields with their new values; Yes when they
    /// are to be written. SqlText is the SET list of the ticked fields ("" when none is ticked).
    /// </summary>
    public class F002 : Form
    {
        readonly CheckBox ceStatus = new CheckBox { Text = "状态", Location = new Point(12, 14), AutoSize = true };
        readonly ComboBox cbStatus = new ComboBox { Location = new Point(110, 12), Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly CheckBox cePrice = new CheckBox { Text = "零售价", Location = new Point(12, 44), AutoSize = true };
        readonly NumericUpDown nePrice = new NumericUpDown { Location = new Point(110, 42), Width = 120, DecimalPlaces = 2, Maximum = 9999999 };
        readonly CheckBox ceCostPrice = new CheckBox { Text = "标准成本", Location = new Point(12, 74), AutoSize = true };
        readonly NumericUpDown neCostPrice = new NumericUpDown { Location = new Point(110, 72), Width = 120, DecimalPlaces = 2, Maximum = 9999999 };
        readonly CheckBox ceDiscount = new CheckBox { Text = "折扣", Location = new Point(12, 104), AutoSize = true };
        readonly NumericUpDown neDiscount = new NumericUpDown { Location = new Point(110, 102), Width = 120, DecimalPlaces = 2, Maximum = 1000, Value = 100 };

        public F002()
        {
            Text = "批量修改";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false; MaximizeBox = false; ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(250, 172);
            cbStatus.Items.AddRange(new object[] { "有效", "冻结", "作废" });
            cbStatus.SelectedIndex = 0;
            Controls.AddRange(new Control[] { ceStatus, cbStatus, cePrice, nePrice, ceCostPrice, neCostPrice, ceDiscount, neDiscount });
            var ok = new Button { Text = "确定", DialogResult = DialogResult.Yes, Location = new Point(74, 138), Width = 75 };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(155, 138), Width = 75 };
            Controls.Add(ok); Controls.Add(cancel);
            AcceptButton = ok; CancelButton = cancel;
        }

        /// <summary>The SET list of the ticked fields, e.g. "GoodsStatusID=1,Price=99.00".</summary>
        public string SqlText
        {
            get
            {
                string sql = "";
                // the status is the index of the list (0 有效, 1 冻结, 2 作废); the numbers are written invariantly
                if (ceStatus.Checked) sql += ",GoodsStatusID=" + cbStatus.SelectedIndex;
                if (cePrice.Checked) sql += ",Price=" + nePrice.Value.ToString(CultureInfo.InvariantCulture);
                if (ceCostPrice.Checked) sql += ",CostPrice=" + neCostPrice.Value.ToString(CultureInfo.InvariantCulture);
                if (ceDiscount.Checked) sql += ",Discount=" + neDiscount.Value.ToString(CultureInfo.InvariantCulture);
                return sql.TrimStart(',');
            }
        }
    }
}
