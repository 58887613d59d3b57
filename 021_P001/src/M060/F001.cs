using System.Drawing;
using System.Windows.Forms;

namespace P001.M060
{
    /// <summary>
    /// Handles the feedback on a sheet that came back with an error (status 6): the user chooses
    /// what becomes of it, as StatusID: back to a new sheet (0), confirmed (1) or cancelled (2).
    /// </summary>
    public class F001 : Form
    {
        readonly RadioButton rbNew = new RadioButton { Text = "退回修改（新单）", AutoSize = true };
        readonly RadioButton rbVerified = new RadioButton { Text = "确认通过（已审核）", AutoSize = true, Checked = true };
        readonly RadioButton rbCanceled = new RadioButton { Text = "取消单据（作废）", AutoSize = true };

        public F001()
        {
            Text = "单据反馈处理";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false; MaximizeBox = false; ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 170);
            var group = new GroupBox { Text = "处理方式", Location = new Point(12, 10), Size = new Size(276, 110) };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8, 4, 4, 4) };
            flow.Controls.Add(rbNew); flow.Controls.Add(rbVerified); flow.Controls.Add(rbCanceled);
            group.Controls.Add(flow);
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(126, 132), Width = 75 };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(210, 132), Width = 75 };
            Controls.Add(group); Controls.Add(ok); Controls.Add(cancel);
            AcceptButton = ok; CancelButton = cancel;
        }

        /// <summary>The status the sheet takes: 0 new, 1 confirmed, 2 cancelled.</summary>
        public int StatusID
        {
            get { return rbNew.Checked ? 0 : rbCanceled.Checked ? 2 : 1; }
            set { rbNew.Checked = value == 0; rbVerified.Checked = value == 1; rbCanceled.Checked = value == 2; }
        }
    }
}
