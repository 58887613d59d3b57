using System;
using System.IO;
using System.Linq;
using ClientSys;
using DevExpress.XtraReports.UI;
using RemotingUtility;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The size-matrix prints of DevReport, created by name as the sheets open them.
    /// </summary>
    public class DevReportTests
    {
        private readonly IRDataAccess da = Session.Start();

        [Fact]
        public void TransferOutSheetPrintsOneLineAGoodsAndColourWithSizesAcross()
        {
            // one goods (款号 T2504) in two colours, sizes S/M/L of size group 2504
            string[] inserts =
            {
                "insert into FOT_Storage(StoID,StoCode,StoName,LocID) values(2504,'2504',N'东仓',1)",
                "insert into FGD_BrandBigType(ID,Code,Name) values(2504,'B1',N'上装')",
                "insert into FGD_BrandSmallType(ID,Code,Name) values(2504,'S1',N'衬衫')",
                "insert into FGD_Brand(ID,Code,Name) values(2504,'BR1',N'春牌')",
                "insert into FGD_GoodsSizeGroup(ID,Code,Name) values(2504,'SG1',N'上衣码')",
                "insert into FGR_GoodsGroupSize(GroupID,SizeID,SizeCode,SizeName,ShowOrder) values(2504,25041,'S','S',1),(2504,25042,'M','M',2),(2504,25043,'L','L',3)",
                "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,Unit,Color,BrandID,BBTypeID,BSTypeID) values"
                    + "(25041,'T2504',N'条纹衬衫',N'件',N'红',2504,2504,2504),(25042,'T2504',N'条纹衬衫',N'件',N'蓝',2504,2504,2504)",
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID,GSizeID,Price) values"
                    + "(250411,'T2504RS',25041,25041,100),(250412,'T2504RM',25041,25042,100),(250413,'T2504RL',25041,25043,100),"
                    + "(250421,'T2504BS',25042,25041,100),(250422,'T2504BM',25042,25042,100),(250423,'T2504BL',25042,25043,100)",
                "insert into BMT_MoveSendSheet(SheetID,SheetCode,SheetDate,SheetLocID,SendStorageID,ReceiveStorageID,Address,StatusID,PrintCount,RefSheetTypeID,RefSheetCode,AuditorID,Remark) values"
                    + "(2504,'001-25040-0001','2026-03-05',1,1,2504,N'东街1号',1,2,25030,'001-25030-0007',1,N'加急')",
                // red S 1, M 2, L 3; blue S 4, L 6 (no M)
                "insert into BMT_MoveSendDetail(SheetID,DetailID,GCodeID,Quantity,Price,Amount) values"
                    + "(2504,1,250411,1,100,100),(2504,2,250412,2,100,200),(2504,3,250413,3,100,300),"
                    + "(2504,4,250421,4,100,400),(2504,5,250423,6,100,600)",
            };
            foreach (string sql in inserts) Assert.True(da.ExecuteSQL(User.HostName, sql));

            XtraReport report = DevReport.DevPrint.CreateReport("R025.M040.R25040_H", new object[] { "2504" });
            Assert.NotNull(report);
            string path = Path.Combine(Path.GetTempPath(), "R25040_H_" + Guid.NewGuid().ToString("N") + ".txt");
            string text;
            try
            {
                report.ExportToText(path);
                text = File.ReadAllText(path);
            }
            finally
            {
                File.Delete(path);
            }
            string[] lines = text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            // header of the sheet
            Assert.Contains("001-25040-0001", text);
            Assert.Contains("东仓", text);
            Assert.Contains("调拨请求", text);

            // the size header: S, M, L across, in size order
            string header = lines.First(l => l.Contains("款号") && l.Contains("合计"));
            int s = Cell(header, "S"), m = Cell(header, "M"), l3 = Cell(header, "L");
            Assert.True(s < m && m < l3, header);

            // two goods/colour lines, the quantities under their sizes
            string[] goods = lines.Where(l => l.Contains("T2504")).ToArray();
            Assert.Equal(2, goods.Length);
            string red = goods.Single(l => l.Contains("红"));
            string blue = goods.Single(l => l.Contains("蓝"));
            Assert.Equal("1", At(red, header, s));
            Assert.Equal("2", At(red, header, m));
            Assert.Equal("3", At(red, header, l3));
            Assert.Equal("4", At(blue, header, s));
            Assert.Equal("", At(blue, header, m));
            Assert.Equal("6", At(blue, header, l3));
            Assert.Contains("600.00", red);   // line amount 100+200+300
            Assert.Contains("1000.00", blue); // 400+600

            // the group's total line: 16 pieces, 1600.00
            string total = lines.Last(l => l.Contains("合计") && l.Contains("1600.00") && !l.Contains("款号"));
            Assert.Contains("16", total);
        }

        /// <summary>The column at which caption starts as a whole cell word in the header line.</summary>
        private static int Cell(string header, string caption)
        {
            foreach (System.Text.RegularExpressions.Match match in
                System.Text.RegularExpressions.Regex.Matches(header, @"[^\s|]+"))
                if (match.Value == caption) return match.Index;
            throw new Xunit.Sdk.XunitException("no column " + caption + " in: " + header);
        }

        /// <summary>The word of line that lies under the header column starting at col.</summary>
        private static string At(string line, string header, int col)
        {
            System.Text.RegularExpressions.Match next = System.Text.RegularExpressions.Regex.Match(header.Substring(col), @"^[^\s|]+[\s|]+");
            int end = Math.Min(line.Length, col + (next.Success ? next.Length : header.Length - col));
            int start = col;
            while (start > 0 && line[start - 1] != ' ' && line[start - 1] != '|') start--;
            return start >= line.Length ? "" : line.Substring(start, Math.Max(0, end - start)).Trim(' ', '|');
        }
    }
}
