using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using ClientSys;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevReport
{
    /// <summary>A header field of a sheet report: caption and column of the sheet table, with its format
    /// ("{0:yyyy-MM-dd}", an amount format, or "" as is). A wide field takes a whole line.</summary>
    public sealed class SheetField
    {
        public SheetField(string caption, string column, string format = "", bool wide = false)
        {
            Caption = caption; Column = column; Format = format; Wide = wide;
        }
        public string Caption { get; private set; }
        public string Column { get; private set; }
        public string Format { get; private set; }
        public bool Wide { get; private set; }
    }

    /// <summary>A column of a sheet report's lines: caption, column, width (hundredths of an inch), format,
    /// and whether the lines' total is printed under it.</summary>
    public sealed class SheetColumn
    {
        public SheetColumn(string caption, string column, int width, string format = "", bool sum = false)
        {
            Caption = caption; Column = column; Width = width; Format = format; Sum = sum;
        }
        public string Caption { get; private set; }
        public string Column { get; private set; }
        public int Width { get; private set; }
        public string Format { get; private set; }
        public bool Sum { get; private set; }
    }

    /// <summary>A block of lines of a sheet report: an optional caption, the line table and its columns.</summary>
    public sealed class SheetSection
    {
        public SheetSection(string caption, string table, params SheetColumn[] columns)
        {
            Caption = caption; Table = table; Columns = columns;
        }
        public string Caption { get; private set; }
        public string Table { get; private set; }
        public SheetColumn[] Columns { get; private set; }
    }

    /// <summary>
    /// The plain layout the sheet reports share (A4, one sheet per report): a page header with the title and
    /// page number, a detail band over the sheet's row with its header fields and, under them, one subreport
    /// per section listing the sheet's lines (by ShowOrder) with totals, and a footer naming who printed it
    /// and when. The report reads a copy of the sheet's DataSet holding only the rows of that SheetID, with
    /// the sheet's status name in an added column StatusName.
    /// </summary>
    public static class SheetLayout
    {
        private const int PageContentWidth = 727;   // A4 827 less margins of 50
        private const int LineHeight = 25;
        private const int CaptionWidth = 80;
        private const int ValueWidth = 162;

        /// <summary>Lays report out for the sheet sheetID of ds.</summary>
        public static void Build(XtraReport report, DataSet ds, string sheetID, string title, string sheetTable,
            SheetField[] fields, params SheetSection[] sections)
        {
            DataSet data = SheetData(ds, sheetID, sheetTable);
            report.PaperKind = PaperKind.A4;
            report.Margins = new Margins(50, 50, 50, 50);
            report.DataSource = data;
            report.DataMember = sheetTable;

            PageHeaderBand pageHeader = new PageHeaderBand();
            XRLabel titleLabel = Label(title, 0, 0, PageContentWidth, TextAlignment.MiddleCenter);
            XRPageInfo pageInfo = new XRPageInfo();
            pageInfo.Format = "第{0}页 共{1}页";
            pageInfo.Location = new Point(PageContentWidth - 150, LineHeight);
            pageInfo.Size = new Size(150, LineHeight);
            pageInfo.TextAlignment = TextAlignment.MiddleRight;
            pageHeader.Controls.AddRange(new XRControl[] { titleLabel, pageInfo });
            pageHeader.Height = 2 * LineHeight;

            DetailBand detail = new DetailBand();
            int y = 0, x = 0;
            foreach (SheetField field in fields)
            {
                if (field.Wide || x + CaptionWidth + ValueWidth > PageContentWidth)
                {
                    if (x > 0) { y += LineHeight; x = 0; }
                }
                int valueWidth = field.Wide ? PageContentWidth - CaptionWidth : ValueWidth;
                detail.Controls.Add(Label(field.Caption + "：", x, y, CaptionWidth, TextAlignment.MiddleLeft));
                XRLabel value = Label("", x + CaptionWidth, y, valueWidth, TextAlignment.MiddleLeft);
                value.DataBindings.Add(new XRBinding("Text", data, sheetTable + "." + field.Column, field.Format));
                detail.Controls.Add(value);
                x += CaptionWidth + valueWidth;
                if (field.Wide) { y += LineHeight; x = 0; }
            }
            if (x > 0) y += LineHeight;
            foreach (SheetSection section in sections)
            {
                y += LineHeight / 2;
                Subreport sub = new Subreport();
                sub.Location = new Point(0, y);
                sub.Size = new Size(PageContentWidth, LineHeight);
                sub.ReportSource = SectionReport(data, section);
                detail.Controls.Add(sub);
                y += LineHeight;
            }
            detail.Height = y;

            ReportFooterBand footer = new ReportFooterBand();
            footer.Controls.Add(Label("打印人：" + User.UserName, 0, LineHeight / 2, 300, TextAlignment.MiddleLeft));
            footer.Controls.Add(Label("打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), PageContentWidth - 300, LineHeight / 2, 300, TextAlignment.MiddleRight));
            footer.Height = 2 * LineHeight;

            report.Bands.AddRange(new Band[] { pageHeader, detail, footer });
        }

        /// <summary>A copy of ds with only the rows of sheetID (in every table that has a SheetID column),
        /// the lines ordered by ShowOrder, and the status name of the sheet in column StatusName.</summary>
        public static DataSet SheetData(DataSet ds, string sheetID, string sheetTable)
        {
            DataSet data = ds.Clone();
            data.EnforceConstraints = false;
            foreach (DataTable table in ds.Tables)
            {
                DataTable copy = data.Tables[table.TableName];
                bool bySheet = table.Columns.Contains("SheetID");
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    if (bySheet && Convert.ToString(row["SheetID"]) != sheetID) continue;
                    copy.ImportRow(row);
                }
                if (copy.Columns.Contains("ShowOrder")) copy.DefaultView.Sort = "ShowOrder";
            }
            DataTable sheet = data.Tables[sheetTable];
            if (!sheet.Columns.Contains("StatusName")) sheet.Columns.Add("StatusName", typeof(string));
            foreach (DataRow row in sheet.Rows)
                row["StatusName"] = sheet.Columns.Contains("StatusID") ? DevPrint.GetStatusName(Convert.ToString(row["StatusID"])) : "";
            return data;
        }

        /// <summary>The subreport of one section: caption and column captions, one row per line, totals.</summary>
        private static XtraReport SectionReport(DataSet data, SheetSection section)
        {
            XtraReport report = new XtraReport();
            report.DataSource = data;
            report.DataMember = section.Table;
            DataTable table = data.Tables[section.Table];

            ReportHeaderBand header = new ReportHeaderBand();
            int y = 0;
            if (!string.IsNullOrEmpty(section.Caption))
            {
                header.Controls.Add(Label(section.Caption, 0, 0, PageContentWidth, TextAlignment.MiddleLeft));
                y += LineHeight;
            }
            XRTableRow captions = new XRTableRow();
            XRTableRow cells = new XRTableRow();
            XRTableRow totals = new XRTableRow();
            bool anySum = false;
            for (int i = 0; i < section.Columns.Length; i++)
            {
                SheetColumn column = section.Columns[i];
                TextAlignment align = IsNumber(table, column.Column) ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
                captions.Cells.Add(Cell(column.Caption, column.Width, TextAlignment.MiddleCenter));
                XRTableCell cell = Cell("", column.Width, align);
                cell.DataBindings.Add(new XRBinding("Text", data, section.Table + "." + column.Column, column.Format));
                cells.Cells.Add(cell);
                XRTableCell total = Cell(i == 0 && !column.Sum ? "合计" : "", column.Width, align);
                if (column.Sum)
                {
                    anySum = true;
                    total.DataBindings.Add(new XRBinding("Text", data, section.Table + "." + column.Column, column.Format));
                    total.Summary.Running = SummaryRunning.Report;
                    total.Summary.Func = SummaryFunc.Sum;
                    total.Summary.FormatString = column.Format;
                }
                totals.Cells.Add(total);
            }
            header.Controls.Add(Table(captions, y));
            header.Height = y + LineHeight;

            DetailBand detail = new DetailBand();
            detail.Controls.Add(Table(cells, 0));
            detail.Height = LineHeight;

            ReportFooterBand footer = new ReportFooterBand();
            if (anySum)
            {
                footer.Controls.Add(Table(totals, 0));
                footer.Height = LineHeight;
            }
            report.Bands.AddRange(new Band[] { header, detail, footer });
            return report;
        }

        private static bool IsNumber(DataTable table, string column)
        {
            if (table == null || !table.Columns.Contains(column)) return false;
            Type t = table.Columns[column].DataType;
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        private static XRLabel Label(string text, int x, int y, int width, TextAlignment align)
        {
            XRLabel label = new XRLabel();
            label.Text = text;
            label.Location = new Point(x, y);
            label.Size = new Size(width, LineHeight);
            label.TextAlignment = align;
            return label;
        }

        private static XRTableCell Cell(string text, int width, TextAlignment align)
        {
            XRTableCell cell = new XRTableCell();
            cell.Text = text;
            cell.Size = new Size(width, LineHeight);
            cell.TextAlignment = align;
            cell.Borders = BorderSide.All;
            return cell;
        }

        private static XRTable Table(XRTableRow row, int y)
        {
            int width = 0;
            foreach (XRTableCell cell in row.Cells) width += cell.Size.Width;
            row.Size = new Size(width, LineHeight);
            XRTable table = new XRTable();
            table.Location = new Point(0, y);
            table.Size = new Size(width, LineHeight);
            table.Rows.Add(row);
            return table;
        }
    }
}
