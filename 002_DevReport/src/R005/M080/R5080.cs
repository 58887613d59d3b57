/*
 * Builds the barcode-label report in code: every row of table R5080 becomes one label of six
 * lines. Each line pairs a fixed caption with a value bound to that row's column. There are no
 * header or footer bands, so the page holds labels only.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace DevReport.R005.M080
{
    /// <summary>5080 条码标签: the barcode labels of goods (table R5080 of the caller's DataSet, one row a
    /// label: goods group, colour, size, price and barcode, as 35130's 条码打印 builds it).</summary>
    public class R5080 : XtraReport
    {
        /// <summary>
        /// This is the row pitch: line i sits at y = i * 20, so the sixth line (i = 5) starts at
        /// 100.
        /// </summary>
        private const int LineHeight = 20;
        private const int Width = 300;

        public R5080(DataSet ds)
        {
            PaperKind = PaperKind.A4;
            Margins = new Margins(50, 50, 50, 50);
            DataSource = ds;
            DataMember = "R5080";
            // The report repeats its one detail band for each row of DataMember, so each row
            // prints as one label.
            DetailBand label = new DetailBand();
            // Each entry holds a caption, a column of R5080 and a format. Only Price is formatted:
            // "{0:0.00}" turns 12.5 into 12.50.
            string[][] lines =
            {
                new[] { "款号", "GoodsGroupCode", "" },
                new[] { "品名", "GoodsGroupName", "" },
                new[] { "颜色", "ColorName", "" },
                new[] { "尺码", "SizeName", "" },
                new[] { "价格", "Price", "{0:0.00}" },
                new[] { "条码", "BarCode", "" },
            };
            for (int i = 0; i < lines.Length; i++)
            {
                XRLabel caption = new XRLabel { Text = lines[i][0] + "：", Location = new Point(0, i * LineHeight), Size = new Size(60, LineHeight) };
                // Value labels start where the 60-wide captions end and fill the rest of the 300
                // width, so each is 240 wide.
                XRLabel value = new XRLabel { Location = new Point(60, i * LineHeight), Size = new Size(Width - 60, LineHeight) };
                value.DataBindings.Add(new XRBinding("Text", ds, "R5080." + lines[i][1], lines[i][2]));
                label.Controls.Add(caption);
                label.Controls.Add(value);
            }
            // The band is six lines of 20 plus half a line: 6 * 20 + 10 = 130, which leaves a gap
            // between labels.
            label.Height = lines.Length * LineHeight + LineHeight / 2;
            Bands.AddRange(new Band[] { label });
        }
    }
}
