/*
 * Builds a modal payment dialog over a copy of the point of sale's payment methods. Each method
 * becomes a row of the table "Payment", shown in a grid where only the amount and remark can be
 * typed. Every committed cell change re-sums the entered amounts into the paid label. OK ends the
 * pending edit, checks the sum against the amount due, fills the per-method amount fields and the
 * change, and returns a copy of the table in Tag with DialogResult OK. Cancel closes the dialog
 * without setting Tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace HX.PublicModule
{
    /// <summary>
    /// Settles an amount over the payment methods of a point of sale: the user enters what is
    /// paid with each method; OK (when the payments cover the amount) leaves in Tag a DataSet
    /// whose table "Payment" holds each method with its PayAmount, the change on the last
    /// method paid (ChangeAmount) and the fields a sheet's payment line takes.
    /// </summary>
    public class FormPay : Form
    {
        /// <summary>
        /// The amount due; Accept compares it with the sum of PayAmount and uses it to derive the
        /// change.
        /// </summary>
        private readonly decimal amount;
        /// <summary>
        /// One row per payment method; the grid edits it in place and Accept copies it out.
        /// </summary>
        private readonly DataTable payment;
        private readonly DataGridView grid = new DataGridView();
        private readonly Label lblPaid = new Label { AutoSize = true };
        private readonly bool allowLess;

        /// <summary>amount: the amount due; methods: the point of sale's payment methods (FOT_PosPayment); allowLess: whether less than the amount may be paid.</summary>
        public FormPay(decimal amount, int posID, DataTable methods, bool allowLess)
        {
            this.amount = amount;
            this.allowLess = allowLess;
            payment = new DataTable("Payment");
            // Text columns take the type the methods table gives them, so values copy across
            // unchanged; a column the methods table lacks becomes a string column.
            foreach (string c in new string[] { "PaymentID", "PaymentCode", "PaymentName", "PaymentType", "CardNum", "Remark", "Param1", "Param2" })
                payment.Columns.Add(c, methods != null && methods.Columns.Contains(c) ? methods.Columns[c].DataType : typeof(string));
            foreach (string c in new string[] { "PayAmount", "CurrencyAmount", "NoChangeAmount", "ChangeAmount", "Points" })
                payment.Columns.Add(c, typeof(decimal));
            if (methods != null)
            {
                foreach (DataRow m in methods.Rows)
                {
                    DataRow r = payment.NewRow();
                    foreach (DataColumn c in payment.Columns)
                    {
                        // Decimal columns are never copied from the methods row, so PayAmount
                        // starts as DBNull and counts as nothing paid until the user types an
                        // amount.
                        if (methods.Columns.Contains(c.ColumnName) && c.DataType != typeof(decimal)) r[c] = m[c.ColumnName];
                    }
                    // The other amounts start at zero, so only PayAmount can be null when Accept
                    // runs.
                    foreach (string c in new string[] { "CurrencyAmount", "NoChangeAmount", "ChangeAmount", "Points" }) r[c] = 0m;
                    payment.Rows.Add(r);
                }
            }
            payment.AcceptChanges();

            Text = "收款";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 320);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Label due = new Label { AutoSize = true, Location = new Point(10, 12), Text = "应收金额：" + amount.ToString("f2", CultureInfo.InvariantCulture) };
            lblPaid.Location = new Point(200, 12);
            grid.SetBounds(10, 38, 400, 236);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PaymentName", HeaderText = "结算方式", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PayAmount", HeaderText = "金额" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Remark", HeaderText = "备注" });
            grid.DataSource = payment;
            // Refreshes the paid total after each committed value; a value still being typed is
            // not counted until the cell is left or Accept ends the edit.
            grid.CellValueChanged += delegate { ShowPaid(); };
            Button ok = new Button { Text = "确定", Location = new Point(250, 284), Size = new Size(75, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button cancel = new Button { Text = "取消", Location = new Point(335, 284), Size = new Size(75, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            ok.Click += delegate { Accept(); };
            CancelButton = cancel;
            Controls.AddRange(new Control[] { due, lblPaid, grid, ok, cancel });
            ShowPaid();
        }

        /// <summary>
        /// Sums PayAmount over all rows and skips empty amounts, so they count as zero.
        /// </summary>
        private decimal Paid()
        {
            decimal paid = 0;
            foreach (DataRow r in payment.Rows)
            {
                if (r["PayAmount"] != DBNull.Value) paid += (decimal)r["PayAmount"];
            }
            return paid;
        }

        private void ShowPaid()
        {
            lblPaid.Text = "已收：" + Paid().ToString("f2", CultureInfo.InvariantCulture);
        }

        private void Accept()
        {
            // Commits the cell being edited so its amount is part of the sum.
            grid.EndEdit();
            decimal paid = Paid();
            // With allowLess the dialog may close having collected less than the amount due; no
            // change is recorded then.
            if (paid < amount && !allowLess)
            {
                MessageBox.Show("收款金额不足！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow last = null;
            foreach (DataRow r in payment.Rows)
            {
                if (r["PayAmount"] == DBNull.Value) r["PayAmount"] = 0m;
                r["CurrencyAmount"] = r["PayAmount"];
                r["NoChangeAmount"] = r["PayAmount"];
                // last ends as the last row in table order with a non-zero amount, not the row
                // edited last.
                if ((decimal)r["PayAmount"] != 0) last = r;
            }
            // Example: amount 100, cash 50 then card 70 in row order gives paid 120. Card is last,
            // so its ChangeAmount is 20 and its NoChangeAmount 70 − 20 = 50. Cash keeps
            // NoChangeAmount 50 and ChangeAmount 0.
            if (last != null && paid > amount)
            {
                last["ChangeAmount"] = paid - amount;
                last["NoChangeAmount"] = (decimal)last["PayAmount"] - (paid - amount);
            }
            DataSet result = new DataSet();
            // Tag gets a copy, so later edits in the grid do not alter the returned table.
            result.Tables.Add(payment.Copy());
            Tag = result;
            DialogResult = DialogResult.OK;
        }
    }
}
