/*
 * A fixed modal dialog for a confirmation remark of up to 200 characters. 确定 closes it with
 * DialogResult.Yes and 取消 closes it with Cancel; Enter and Esc press them through AcceptButton and
 * CancelButton. Remark can prefill the box before it is shown and returns the trimmed text
 * afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace P095.M020
{
    /// <summary>
    /// Asks for the 3PL confirmation remark of the selected sheets; Yes when it is to be written.
    /// </summary>
    public class F002 : Form
    {
        /// <summary>
        /// MaxLength limits only what the user types, so a longer string assigned through Remark is
        /// kept in full.
        /// </summary>
        readonly TextBox txtRemark = new TextBox { Location = new Point(12, 30), Size = new Size(296, 60), Multiline = true, MaxLength = 200 };

        public F002()
        {
            Text = "修改确认备注";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false; MaximizeBox = false; ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 134);
            Controls.Add(new Label { Text = "确认备注", Location = new Point(12, 10), AutoSize = true });
            Controls.Add(txtRemark);
            var ok = new Button { Text = "确定", DialogResult = DialogResult.Yes, Location = new Point(152, 100), Width = 75 };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(233, 100), Width = 75 };
            Controls.Add(ok); Controls.Add(cancel);
            AcceptButton = ok; CancelButton = cancel;
        }

        /// <summary>The remark entered.</summary>
        public string Remark
        {
            // Leading and trailing blanks are dropped, so a remark of only spaces reads back as an
            // empty string.
            get { return txtRemark.Text.Trim(); }
            set { txtRemark.Text = value; }
        }
    }
}
