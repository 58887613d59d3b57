// Stand-in for the DevExpress WinForms suite: where XtraReport's laid-out text goes — the preview window (a
// form with a read-only monospaced text box) and the printer. Printing goes through
// System.Drawing.Printing's PrintDocument, one report page per sheet in a 9 pt monospaced font. When no
// printer is installed (Mono here has none), the same pages are drawn into PNG images in the folder
// "Prints" beside the program, since PrintDocument needs a valid printer even for its page settings.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native
{
    /// <summary>The preview window: the report's text, read-only, in a monospaced font.</summary>
    internal sealed class PreviewForm : Form
    {
        public PreviewForm(string title, ReportDocument document)
        {
            Text = "打印预览 - " + title;
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            TextBox box = new TextBox();
            box.Name = "txtReport";
            box.Multiline = true;
            box.ReadOnly = true;
            box.WordWrap = false;
            box.ScrollBars = ScrollBars.Both;
            box.BackColor = Color.White;
            box.Font = new Font(MonospacedFamily(), 10f);
            box.Dock = DockStyle.Fill;
            box.Text = document.ToText();
            Controls.Add(box);
            Shown += (s, e) => box.Select(0, 0);
        }

        /// <summary>NSimSun (its Chinese characters are exactly two columns wide) where installed, else the
        /// system's monospaced font.</summary>
        internal static FontFamily MonospacedFamily()
        {
            foreach (FontFamily f in FontFamily.Families)
                if (f.Name == "NSimSun" || f.Name == "新宋体") return f;
            return FontFamily.GenericMonospace;
        }
    }

}

namespace DevExpress.XtraReports.Native.Printing
{
    /// <summary>Prints a laid-out report: each page's lines from the top-left margin, one line every
    /// ReportRenderer.LineUnits hundredths of an inch, each character in its column (wide ones in two) so the
    /// columns line up whatever the font's widths.</summary>
    internal sealed class TextPrinter
    {
        private readonly XtraReport report;
        private readonly ReportDocument document;
        private int next;

        public TextPrinter(XtraReport report, ReportDocument document) { this.report = report; this.document = document; }

        /// <summary>Prints on the default printer, or the one the user chooses; to PNG files when there is no printer.</summary>
        public void Print(bool choosePrinter)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                PrintToFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints"));
                return;
            }
            using (PrintDocument doc = new PrintDocument())
            {
                doc.DocumentName = report.Title;
                doc.PrintController = new StandardPrintController();
                doc.DefaultPageSettings.Margins = report.Margins;
                doc.DefaultPageSettings.PaperSize = new PaperSize(report.PaperKind.ToString(), report.PageWidth, report.PageHeight);
                next = 0;
                doc.PrintPage += (s, e) =>
                {
                    DrawPage(e.Graphics, e.MarginBounds.Left, e.MarginBounds.Top, next++);
                    e.HasMorePages = next < document.Pages.Count;
                };
                if (choosePrinter)
                {
                    using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog())
                    {
                        dialog.Document = doc;
                        dialog.UseEXDialog = true;
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                    }
                }
                doc.Print();
            }
        }

        /// <summary>Draws each page at 100 dpi into "name_time_n.png" in folder; returns the files.</summary>
        public List<string> PrintToFiles(string folder)
        {
            Directory.CreateDirectory(folder);
            List<string> files = new List<string>();
            string stem = report.Title + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            int width = report.PageWidth, height = report.PageHeight;
            for (int i = 0; i < document.Pages.Count; i++)
            {
                using (Bitmap bmp = new Bitmap(Math.Max(1, width), Math.Max(1, height)))
                {
                    bmp.SetResolution(100, 100);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(report.PageColor.IsEmpty ? Color.White : report.PageColor);
                        Margins m = report.Margins ?? new Margins(0, 0, 0, 0);
                        DrawPage(g, m.Left, m.Top, i);
                    }
                    string file = Path.Combine(folder, stem + "_" + (i + 1) + ".png");
                    bmp.Save(file, ImageFormat.Png);
                    files.Add(file);
                }
            }
            return files;
        }

        private void DrawPage(Graphics g, float left, float top, int index)
        {
            if (index >= document.Pages.Count) return;
            GraphicsUnit unit = g.PageUnit;
            g.PageUnit = GraphicsUnit.Display;
            using (Font font = new Font(PreviewForm.MonospacedFamily(), 9f))
            {
                float y = top;
                foreach (string line in document.Pages[index])
                {
                    int column = 0;
                    foreach (char c in line)
                    {
                        if (!char.IsWhiteSpace(c))
                            g.DrawString(c.ToString(), font, Brushes.Black, left + column * ReportRenderer.CharUnits, y, StringFormat.GenericTypographic);
                        column += TextWidth.IsWide(c) ? 2 : 1;
                    }
                    y += ReportRenderer.LineUnits;
                }
            }
            g.PageUnit = unit;
        }
    }
}
