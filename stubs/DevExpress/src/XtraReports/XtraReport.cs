// Stand-in for the DevExpress WinForms suite: DevExpress.XtraReports.UI.XtraReport. A plain renderer: the
// report lays out its bands and bound values as text (Native/ReportRenderer.cs), shows that text in a
// preview window, prints it through System.Drawing.Printing (to PNG page images beside the program when
// no printer is installed, as under Mono here) or writes it to a file.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Native.Printing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: bands over a data source (a DataSet and the DataMember table it runs over).</summary>
    public class XtraReport : Component, ISupportInitialize
    {
        private PaperKind paperKind = PaperKind.Letter;
        private int pageWidth = 850;
        private int pageHeight = 1100;

        public XtraReport() { }

        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public Color PageColor { get; set; } = Color.White;

        /// <summary>The paper; setting it sets the page size (hundredths of an inch).</summary>
        public PaperKind PaperKind
        {
            get { return paperKind; }
            set
            {
                paperKind = value;
                Size size = PaperSizes.Of(value);
                if (!size.IsEmpty) { pageWidth = size.Width; pageHeight = size.Height; }
            }
        }

        public int PageWidth { get { return pageWidth; } set { pageWidth = value; } }
        public int PageHeight { get { return pageHeight; } set { pageHeight = value; } }

        /// <summary>The data row being printed (a DataRowView), or null outside the detail rows.</summary>
        public object GetCurrentRow() { return CurrentRow; }

        internal DataRowView CurrentRow { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Lays the report out as pages of text lines.</summary>
        internal ReportDocument CreateTextDocument() { return new ReportRenderer(this).Render(); }

        /// <summary>Shows the laid-out text in a preview window.</summary>
        public void ShowPreview()
        {
            new PreviewForm(Title, CreateTextDocument()).Show();
        }

        /// <summary>Shows the laid-out text in a modal preview window.</summary>
        public void ShowPreviewDialog()
        {
            using (PreviewForm form = new PreviewForm(Title, CreateTextDocument())) form.ShowDialog();
        }

        /// <summary>Prints on the default printer.</summary>
        public void Print()
        {
            new TextPrinter(this, CreateTextDocument()).Print(false);
        }

        /// <summary>Lets the user choose a printer, then prints.</summary>
        public void PrintDialog()
        {
            new TextPrinter(this, CreateTextDocument()).Print(true);
        }

        /// <summary>Writes the laid-out text to a UTF-8 text file.</summary>
        public void ExportToText(string path)
        {
            File.WriteAllText(path, CreateTextDocument().ToText(), new UTF8Encoding(true));
        }

        /// <summary>Writes the laid-out text to an RTF document (monospaced, one page per RTF page).</summary>
        public void ExportToRtf(string path)
        {
            File.WriteAllText(path, CreateTextDocument().ToRtf(), Encoding.ASCII);
        }

        internal string Title { get { return GetType().Name; } }
    }
}
