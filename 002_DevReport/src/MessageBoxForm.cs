using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevReport
{
    /// <summary>
    /// The print dialog the sheets open: 打印 / 预览 / 导出 / 取消. A button sets _DialogResult, raises
    /// PrintEvents (the sheet then prints with that operation) and closes the dialog.
    /// </summary>
    public class MessageBoxForm : Form
    {
        public delegate void PrintEvent();

        /// <summary>Raised when the user presses a button, after _DialogResult is set.</summary>
        public event PrintEvent PrintEvents;

        /// <summary>The button pressed; Cancel until one is (also when the window is closed).</summary>
        public MyDialogResult _DialogResult = MyDialogResult.Cancel;

        public MessageBoxForm()
        {
            Text = "打印";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 110);

            Label prompt = new Label();
            prompt.Text = "请选择打印方式：";
            prompt.AutoSize = true;
            prompt.Location = new Point(16, 18);
            Controls.Add(prompt);

            Button print = AddButton("btnPrint", "打印(&P)", 16, MyDialogResult.MDR_OK);
            AddButton("btnPreview", "预览(&V)", 100, MyDialogResult.MDR_Preview);
            AddButton("btnExport", "导出(&E)", 184, MyDialogResult.MDR_Export);
            Button cancel = AddButton("btnCancel", "取消", 268, MyDialogResult.Cancel);
            AcceptButton = print;
            CancelButton = cancel;
        }

        private Button AddButton(string name, string text, int x, MyDialogResult result)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, 60);
            button.Size = new Size(76, 28);
            button.Click += (s, e) => Choose(result);
            Controls.Add(button);
            return button;
        }

        private void Choose(MyDialogResult result)
        {
            _DialogResult = result;
            if (PrintEvents != null) PrintEvents();
            if (!IsDisposed) Close();
        }
    }
}
