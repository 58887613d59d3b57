using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevReport
{
    /// <summary>
    /// Prints the reports of this assembly by name: "R016.M010.R16010" is the class DevReport.R016.M010.R16010,
    /// created with the arguments the caller passes (typically the sheet's DataSet and SheetID), then
    /// printed, previewed or exported as the operation says (PrintOperateType; the sheets pass the int value of
    /// the MessageBoxForm button).
    /// </summary>
    public static class DevPrint
    {
        /// <summary>Prints report rptName of the sheet sheetID of ds.</summary>
        public static void PrintDevReport(int op, string rptName, DataSet ds, string sheetID)
        {
            PrintDevReport(op, rptName, new object[] { ds, sheetID });
        }

        /// <summary>Prints report rptName created with the constructor arguments args.</summary>
        public static void PrintDevReport(int op, string rptName, object[] args)
        {
            XtraReport report = CreateReport(rptName, args);
            if (report != null) Output(report, (PrintOperateType)op, rptName);
        }

        /// <summary>Prints the report rptName that serves as template of sheet type sheetType, created with ds.</summary>
        public static void PrintDevReport_Tempalte(PrintOperateType op, string sheetType, string rptName, DataSet ds)
        {
            XtraReport report = CreateReport(rptName, new object[] { ds });
            if (report != null) Output(report, op, rptName);
        }

        /// <summary>
        /// Creates the report DevReport.rptName with the constructor that takes args. Tells the user and
        /// returns null when no such report is installed or it cannot be built.
        /// </summary>
        public static XtraReport CreateReport(string rptName, object[] args)
        {
            Type type = typeof(DevPrint).Assembly.GetType("DevReport." + rptName, false);
            if (type == null || !typeof(XtraReport).IsAssignableFrom(type))
            {
                MessageBox.Show("报表 " + rptName + " 未安装。", "打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            try
            {
                return (XtraReport)Activator.CreateInstance(type, args ?? new object[0]);
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                MessageBox.Show("报表 " + rptName + " 无法生成：" + inner.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>The name of a sheet status (StatusID 0–6).</summary>
        public static string GetStatusName(string statusID)
        {
            switch ((statusID ?? "").Trim())
            {
                case "0": return "活动";
                case "1": return "已过账";
                case "2": return "已取消";
                case "3": return "非活动";
                case "4": return "过帐发出";
                case "5": return "撤消过帐发出";
                case "6": return "过帐失败";
                default: return "";
            }
        }

        private static void Output(XtraReport report, PrintOperateType op, string rptName)
        {
            switch (op)
            {
                case PrintOperateType.Print:
                    report.PrintDialog();
                    break;
                case PrintOperateType.Preview:
                    report.ShowPreviewDialog();
                    break;
                case PrintOperateType.Export:
                    Export(report, rptName);
                    break;
                case PrintOperateType.None:
                    using (MessageBoxForm ask = new MessageBoxForm())
                    {
                        ask.PrintEvents += delegate
                        {
                            if (ask._DialogResult != MyDialogResult.Cancel) Output(report, (PrintOperateType)(int)ask._DialogResult, rptName);
                        };
                        ask.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>Asks for a file and writes the report to it: Word (RTF) or text.</summary>
        private static void Export(XtraReport report, string rptName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "导出报表";
                dialog.Filter = "Word 文档 (*.rtf)|*.rtf|文本文件 (*.txt)|*.txt";
                dialog.FileName = rptName.Substring(rptName.LastIndexOf('.') + 1) + ".rtf";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                if (string.Equals(Path.GetExtension(dialog.FileName), ".txt", StringComparison.OrdinalIgnoreCase))
                    report.ExportToText(dialog.FileName);
                else
                    report.ExportToRtf(dialog.FileName);
            }
        }
    }
}
