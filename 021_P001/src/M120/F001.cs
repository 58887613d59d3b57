/*
 * Small dialog that holds a percentage in a NumericUpDown. OK raises updateDiscountEvent with the
 * value as invariant text and then closes with OK, while Cancel closes without raising it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace P001.M120
{
    /// <summary>
    /// Asks for a discount (a percentage, 100 is none) and sends it as text through
    /// updateDiscountEvent when OK is pressed.
    /// </summary>
    public class F001 : Form
    {
        public delegate void UpdateDiscountEvent(string discount);

        public event UpdateDiscountEvent updateDiscountEvent;

        readonly GroupBox group = new GroupBox { Location = new Point(12, 10), Size = new Size(256, 64) };
        /// <summary>
        /// It starts at 100, the value that means no discount, and accepts 0 to 1000 with two
        /// decimals.
        /// </summary>
        readonly NumericUpDown discount = new NumericUpDown { Location = new Point(70, 24), Width = 100, DecimalPlaces = 2, Minimum = 0, Maximum = 1000, Value = 100 };

        public F001()
        {
            Text = "修改折扣";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false; MaximizeBox = false; ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 120);
            group.Controls.Add(new Label { Text = "折扣(%)", Location = new Point(10, 27), AutoSize = true });
            group.Controls.Add(discount);
            var ok = new Button { Text = "确定", Location = new Point(112, 84), Width = 75 };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(193, 84), Width = 75 };
            ok.Click += (s, e) => Accept();
            Controls.Add(group); Controls.Add(ok); Controls.Add(cancel);
            AcceptButton = ok; CancelButton = cancel;
        }

        /// <summary>The caption of the discount box.</summary>
        public string GroupText { get { return group.Text; } set { group.Text = value; if (!string.IsNullOrEmpty(value)) Text = value; } }

        void Accept()
        {
            decimal value;
            // The typed text is read first, and Value is used only when that text does not parse
            // as a number.
            if (!decimal.TryParse(discount.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value)) value = discount.Value;
            // The value is sent with a dot and at most two decimals whatever the culture, e.g.
            // 95.50 becomes "95.5" and 100 becomes "100". With no subscriber nothing is sent, but
            // the dialog still closes.
            updateDiscountEvent?.Invoke(value.ToString("0.##", CultureInfo.InvariantCulture));
            DialogResult = DialogResult.OK;
        }
    }
}
