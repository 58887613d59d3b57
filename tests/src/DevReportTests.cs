/*
 * Prints sheets by report name through DevReport.DevPrint and checks the exported text. Each test
 * writes a sheet with its goods, colours, size group and storages through ExecuteSQL. Print then
 * creates the report for that sheet id, exports it to a text file and reads the file back. Most
 * checks find the size header line, one line per goods and colour, and the 合计 and 数量总计 lines, then
 * read each value by the header column it prints under. Cell and At do this in character
 * positions. Under and Words do it in printed width, where CJK characters count two wide.
 */
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// xUnit builds a new instance per test, so each test has the object from its own
        /// Session.Start call.
        /// </summary>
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
            // A failed insert stops the test here rather than in a later layout check.
            foreach (string sql in inserts) Assert.True(da.ExecuteSQL(User.HostName, sql));

            // The sheet id goes as a string, as the single report argument.
            string text = Print("R025.M040.R25040_H", "2504");
            // Lines are split on '\n' with any '\r' trimmed off, so the matches below do not
            // depend on the line ending.
            string[] lines = text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            // header of the sheet
            Assert.Contains("001-25040-0001", text);
            // The receiving storage 2504 is expected by name.
            Assert.Contains("东仓", text);
            Assert.Contains("调拨请求", text);
            // The small type comes from BSTypeID of the goods.
            Assert.Contains("小类：衬衫", text);

            // the size header: S, M, L across, in size order
            string header = lines.First(l => l.Contains("款号") && l.Contains("合计"));
            // Cell gives the character index of a whole-word caption, so "S" cannot match inside a
            // longer word.
            int s = Cell(header, "S"), m = Cell(header, "M"), l3 = Cell(header, "L");
            Assert.True(s < m && m < l3, header);

            // two goods/colour lines, the quantities under their sizes
            string[] goods = lines.Where(l => l.Contains("T2504")).ToArray();
            // There is one line per goods and colour, not one per goods code: six codes and five
            // detail rows give two lines.
            Assert.Equal(2, goods.Length);
            // Single fails if a colour shows on no line or on two.
            string red = goods.Single(l => l.Contains("红"));
            string blue = goods.Single(l => l.Contains("蓝"));
            // At reads the text in the span from a size column to the next one. Red has rows for
            // all three sizes.
            Assert.Equal("1", At(red, header, s));
            Assert.Equal("2", At(red, header, m));
            Assert.Equal("3", At(red, header, l3));
            Assert.Equal("4", At(blue, header, s));
            // Blue has no M detail row, so its M cell is blank rather than 0.
            Assert.Equal("", At(blue, header, m));
            Assert.Equal("6", At(blue, header, l3));
            Assert.Contains("600.00", red);   // line amount 100+200+300
            Assert.Contains("1000.00", blue); // 400+600

            // the group's total line: 16 pieces, 1600.00
            string total = lines.Last(l => l.Contains("合计") && l.Contains("1600.00") && !l.Contains("款号"));
            // 16 is 1+2+3 for red plus 4+6 for blue.
            Assert.Contains("16", total);
        }

        [Fact]
        public void TransferInSheetPrintsOneLineAGoodsAndColourWithSizesAcross()
        {
            // one goods (款号 T2505) in two colours, sizes S/M/L of size group 2505, received from 西仓 into 东库
            string[] inserts =
            {
                "insert into FOT_Storage(StoID,StoCode,StoName,LocID) values(25051,'25051',N'西仓',1),(25052,'25052',N'东库',1)",
                "insert into FGD_BrandBigType(ID,Code,Name) values(2505,'B4',N'内衣')",
                "insert into FGD_BrandSmallType(ID,Code,Name) values(2505,'S4',N'背心')",
                "insert into FGD_Brand(ID,Code,Name) values(2505,'BR4',N'夏牌')",
                "insert into FGD_GoodsSizeGroup(ID,Code,Name) values(2505,'SG4',N'内衣码')",
                "insert into FGR_GoodsGroupSize(GroupID,SizeID,SizeCode,SizeName,ShowOrder) values(2505,25051,'S','S',1),(2505,25052,'M','M',2),(2505,25053,'L','L',3)",
                "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,Unit,Color,BrandID,BBTypeID,BSTypeID) values"
                    + "(25051,'T2505',N'棉质背心',N'件',N'红',2505,2505,2505),(25052,'T2505',N'棉质背心',N'件',N'蓝',2505,2505,2505)",
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID,GSizeID,Price) values"
                    + "(250511,'T2505RS',25051,25051,100),(250512,'T2505RM',25051,25052,100),(250513,'T2505RL',25051,25053,100),"
                    + "(250521,'T2505BS',25052,25051,100),(250522,'T2505BM',25052,25052,100),(250523,'T2505BL',25052,25053,100)",
                "insert into BMT_MoveReceiveSheet(SheetID,SheetCode,SheetDate,SheetLocID,SendStorageID,ReceiveStorageID,Address,StatusID,PrintCount,RefSheetTypeID,RefSheetCode,AuditorID,Remark) values"
                    + "(2505,'001-25050-0001','2026-03-06',1,25051,25052,N'东街5号',1,0,25040,'001-25040-0009',1,N'已清点')",
                // price 100: red M 2, L 3 (no S); blue S 4, L 6 (no M). Whichever colour comes first,
                // its sizes first appear out of size order.
                "insert into BMT_MoveReceiveDetail(SheetID,DetailID,GCodeID,Quantity,Price,Amount) values"
                    + "(2505,1,250512,2,100,200),(2505,2,250513,3,100,300),"
                    + "(2505,3,250521,4,100,400),(2505,4,250523,6,100,600)",
            };
            // A failed insert stops the test here rather than in a later layout check.
            foreach (string sql in inserts) Assert.True(da.ExecuteSQL(User.HostName, sql));

            string text = Print("R025.M050.R25050_H", "2505");
            string[] lines = text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            // header of the sheet: sheet, storages, source sheet
            Assert.Contains("001-25050-0001", text);
            Assert.Contains("西仓", text);
            Assert.Contains("东库", text);
            Assert.Contains("调拨发出单", text);
            // The RefSheetCode of the sheet prints in its header.
            Assert.Contains("001-25040-0009", text);
            Assert.Contains("小类：背心", text);

            // the size header: S, M, L across, in size order
            string header = lines.First(l => l.Contains("款号") && l.Contains("合计"));
            // All three sizes must lie left to right in ShowOrder, even though the first detail
            // row is an M.
            Assert.True(Cell(header, "S") < Cell(header, "M") && Cell(header, "M") < Cell(header, "L"), header);

            // two goods/colour lines, the quantities under their sizes
            string[] goods = lines.Where(l => l.Contains("T2505")).ToArray();
            Assert.Equal(2, goods.Length);
            string red = goods.Single(l => l.Contains("红"));
            string blue = goods.Single(l => l.Contains("蓝"));
            // From here on Under is used instead of At. The header holds CJK captions, so
            // character positions and printed columns no longer agree.
            Assert.Equal("", Under(red, header, "S"));
            Assert.Equal("2", Under(red, header, "M"));
            Assert.Equal("3", Under(red, header, "L"));
            Assert.Equal("4", Under(blue, header, "S"));
            Assert.Equal("", Under(blue, header, "M"));
            Assert.Equal("6", Under(blue, header, "L"));
            // Line totals: red 2+3 = 5 and blue 4+6 = 10.
            Assert.Equal("5", Under(red, header, "合计"));
            Assert.Equal("10", Under(blue, header, "合计"));
            // The price prints with two decimals.
            Assert.Equal("100.00", Under(red, header, "零售价"));
            Assert.Equal("500.00", Under(red, header, "零售金额"));   // 5 x 100
            Assert.Equal("1000.00", Under(blue, header, "零售金额")); // 10 x 100

            // the group's total line and the sheet totals: 15 pieces, 1500.00
            string total = lines.Single(l => l.TrimStart().StartsWith("合计"));
            Assert.Equal("15", Under(total, header, "合计"));
            // Blue has 4 under S, yet the total line's S cell is blank, so this line carries no
            // per-size sums.
            Assert.Equal("", Under(total, header, "S"));
            Assert.Equal("1500.00", Under(total, header, "零售金额"));
            // A separate line holds the sheet's quantity and amount totals, here equal to the
            // single group's.
            string sums = lines.Single(l => l.Contains("数量总计"));
            Assert.Contains("15", sums);
            Assert.Contains("1500.00", sums);
        }

        [Fact]
        public void SalesSheetPrintsOneLineAGoodsAndColourWithSizesAcross()
        {
            // one goods (款号 X3502) in two colours, sizes S/M/L of size group 3502, sold to customer C3502
            string[] inserts =
            {
                "insert into FOT_Storage(StoID,StoCode,StoName,LocID) values(3502,'3502',N'南仓',1)",
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID) values(3502,'C3502',N'南方商贸',1)",
                "insert into BD_SaleType(ID,Code,Name) values(3502,'ST1',N'批发')",
                "insert into FGD_BrandBigType(ID,Code,Name) values(3502,'B2',N'下装')",
                "insert into FGD_BrandSmallType(ID,Code,Name) values(3502,'S2',N'长裤')",
                "insert into FGD_Brand(ID,Code,Name) values(3502,'BR2',N'秋牌')",
                "insert into FGD_GoodsSizeGroup(ID,Code,Name) values(3502,'SG2',N'裤码')",
                "insert into FGR_GoodsGroupSize(GroupID,SizeID,SizeCode,SizeName,ShowOrder) values(3502,35021,'S','S',1),(3502,35022,'M','M',2),(3502,35023,'L','L',3)",
                "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,GoodsGroupID,ColorID,Unit,Color,BrandID,BBTypeID,BSTypeID) values"
                    + "(35021,'X3502',N'休闲长裤',3502,35021,N'条',N'黑',3502,3502,3502),(35022,'X3502',N'休闲长裤',3502,35022,N'条',N'白',3502,3502,3502)",
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID,GSizeID,Price) values"
                    + "(350211,'X3502KS',35021,35021,100),(350212,'X3502KM',35021,35022,100),(350213,'X3502KL',35021,35023,100),"
                    + "(350221,'X3502WS',35022,35021,100),(350222,'X3502WM',35022,35022,100),(350223,'X3502WL',35022,35023,100)",
                "insert into BDT_SaleSendSizeSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,SaleTypeID,StoID,Address,StatusID,PrintCount,RefSheetTypeID,RefSheetCode,MakerID,AuditorID,Remark) values"
                    + "(3502,'001-35020-0001','2026-04-06',1,3502,3502,3502,N'南街2号',1,0,35010,'001-35010-0009',1,1,N'月底结')",
                // retail 100, 80% off: black S 1, M 2, L 3; white S 4, L 6 (no M)
                "insert into BDT_SaleSendSizeDetail(SheetID,DetailID,GoodsGroupID,ColorID,SizeGroupID,F1,F2,F3,Quantity,Price,Discount,DiscPrice,Amount) values"
                    + "(3502,1,3502,35021,3502,1,2,3,6,100,80,80,480),(3502,2,3502,35022,3502,4,null,6,10,100,80,80,800)",
            };
            // A failed insert stops the test here rather than in a later layout check.
            foreach (string sql in inserts) Assert.True(da.ExecuteSQL(User.HostName, sql));

            string text = Print("R035.M020.R35020_H", "3502");
            string[] lines = text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            // header of the sheet: customer, sheet, sale type, source sheet, storage
            Assert.Contains("001-35020-0001", text);
            Assert.Contains("南方商贸", text);
            Assert.Contains("批发", text);
            Assert.Contains("销售订单", text);
            Assert.Contains("001-35010-0009", text);
            // The storage shows as its code followed by its name.
            Assert.Contains("3502 南仓", text);
            Assert.Contains("小类：长裤", text);

            // the size header: S, M, L across, in size order
            string header = lines.First(l => l.Contains("款号") && l.Contains("合计"));
            Assert.True(Cell(header, "S") < Cell(header, "M") && Cell(header, "M") < Cell(header, "L"), header);

            // two goods/colour lines, the quantities under their sizes
            string[] goods = lines.Where(l => l.Contains("X3502")).ToArray();
            Assert.Equal(2, goods.Length);
            string black = goods.Single(l => l.Contains("黑"));
            string white = goods.Single(l => l.Contains("白"));
            // Sizes come from the detail columns F1, F2 and F3 in the size group's ShowOrder: F1
            // under S, F2 under M, F3 under L.
            Assert.Equal("1", Under(black, header, "S"));
            Assert.Equal("2", Under(black, header, "M"));
            Assert.Equal("3", Under(black, header, "L"));
            Assert.Equal("4", Under(white, header, "S"));
            // White's F2 is null, so its M cell stays blank.
            Assert.Equal("", Under(white, header, "M"));
            Assert.Equal("6", Under(white, header, "L"));
            Assert.Equal("6", Under(black, header, "合计"));
            Assert.Equal("10", Under(white, header, "合计"));
            // Black's line is expected to show 80 and 100, the DiscPrice and Price of its detail
            // row.
            Assert.Equal("80.00", Under(black, header, "净价格"));
            Assert.Equal("100.00", Under(black, header, "零售价"));
            Assert.Equal("480.00", Under(black, header, "销售金额"));  // 6 x 80
            Assert.Equal("600.00", Under(black, header, "零售金额"));  // 6 x 100
            Assert.Equal("800.00", Under(white, header, "销售金额"));
            Assert.Equal("1000.00", Under(white, header, "零售金额"));

            // the group's total line and the sheet totals: 16 pieces, 1280.00 sold, 1600.00 retail
            string total = lines.Single(l => l.TrimStart().StartsWith("合计"));
            Assert.Equal("16", Under(total, header, "合计"));
            Assert.Equal("", Under(total, header, "S"));
            // 1280.00 = 480 + 800 from the two lines.
            Assert.Equal("1280.00", Under(total, header, "销售金额"));
            // 1600.00 = 600 + 1000 at retail.
            Assert.Equal("1600.00", Under(total, header, "零售金额"));
            string sums = lines.Single(l => l.Contains("数量总计"));
            Assert.Contains("16", sums);
            Assert.Contains("1280.00", sums);
            Assert.Contains("1600.00", sums);
        }

        [Fact]
        public void PurchaseReceiptPrintsOneLineAGoodsAndColourWithSizesAcross()
        {
            // one goods (款号 Y4002) in two colours, sizes S/M/L of size group 4002, bought from supplier V4002
            string[] inserts =
            {
                "insert into FOT_Storage(StoID,StoCode,StoName,LocID) values(4002,'4002',N'北仓',1)",
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID) values(4002,'V4002',N'北方制衣',2)",
                "insert into BD_SaleType(ID,Code,Name) values(4002,'PT1',N'订货')",
                "insert into FGD_BrandBigType(ID,Code,Name) values(4002,'B3',N'外套')",
                "insert into FGD_BrandSmallType(ID,Code,Name) values(4002,'S3',N'夹克')",
                "insert into FGD_Brand(ID,Code,Name) values(4002,'BR3',N'冬牌')",
                "insert into FGD_GoodsSizeGroup(ID,Code,Name) values(4002,'SG3',N'外套码')",
                "insert into FGR_GoodsGroupSize(GroupID,SizeID,SizeCode,SizeName,ShowOrder) values(4002,40021,'S','S',1),(4002,40022,'M','M',2),(4002,40023,'L','L',3)",
                "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,GoodsGroupID,ColorID,Unit,Color,BrandID,BBTypeID,BSTypeID) values"
                    + "(40021,'Y4002',N'防风夹克',4002,40021,N'件',N'红',4002,4002,4002),(40022,'Y4002',N'防风夹克',4002,40022,N'件',N'蓝',4002,4002,4002)",
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID,GSizeID,Price) values"
                    + "(400211,'Y4002RS',40021,40021,100),(400212,'Y4002RM',40021,40022,100),(400213,'Y4002RL',40021,40023,100),"
                    + "(400221,'Y4002BS',40022,40021,100),(400222,'Y4002BM',40022,40022,100),(400223,'Y4002BL',40022,40023,100)",
                "insert into BBT_BuyReceiveSizeSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,SaleTypeID,Address,StatusID,PrintCount,RefSheetTypeID,RefSheetCode,SAPSheetCode,MakerID,AuditorID,Remark) values"
                    + "(4002,'001-40020-0001','2026-05-07',1,4002,4002,N'北街3号',1,0,-1,'',N'SAP-4500012',1,1,N'到货验收')",
                // list 100, 80% off: red M 2, L 3 (no S); blue S 4, L 6 (no M). Whichever colour comes
                // first, its sizes first appear out of size order.
                "insert into BBT_BuyReceiveSizeDetail(SheetID,DetailID,GoodsGroupID,ColorID,SizeGroupID,F1,F2,F3,StoID,Quantity,Price,Discount,Amount) values"
                    + "(4002,1,4002,40021,4002,null,2,3,4002,5,100,80,400),(4002,2,4002,40022,4002,4,null,6,4002,10,100,80,800)",
            };
            // A failed insert stops the test here rather than in a later layout check.
            foreach (string sql in inserts) Assert.True(da.ExecuteSQL(User.HostName, sql));

            string text = Print("R040.M020.R40020_H", "4002");
            string[] lines = text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            // header of the sheet: supplier, sheet, type, SAP number, storage
            Assert.Contains("001-40020-0001", text);
            // The supplier's code and name both print.
            Assert.Contains("V4002", text);
            Assert.Contains("北方制衣", text);
            Assert.Contains("订货", text);
            // The SAPSheetCode of the sheet prints in its header.
            Assert.Contains("SAP-4500012", text);
            Assert.Contains("4002 北仓", text);
            Assert.Contains("小类：夹克", text);

            // the size header: S, M, L across, in size order
            string header = lines.First(l => l.Contains("款号") && l.Contains("合计"));
            Assert.True(Cell(header, "S") < Cell(header, "M") && Cell(header, "M") < Cell(header, "L"), header);

            // two goods/colour lines, the quantities under their sizes
            string[] goods = lines.Where(l => l.Contains("Y4002")).ToArray();
            Assert.Equal(2, goods.Length);
            string red = goods.Single(l => l.Contains("红"));
            string blue = goods.Single(l => l.Contains("蓝"));
            // Red's F1 is null, so S is blank and M and L hold 2 and 3.
            Assert.Equal("", Under(red, header, "S"));
            Assert.Equal("2", Under(red, header, "M"));
            Assert.Equal("3", Under(red, header, "L"));
            Assert.Equal("4", Under(blue, header, "S"));
            Assert.Equal("", Under(blue, header, "M"));
            Assert.Equal("6", Under(blue, header, "L"));
            Assert.Equal("5", Under(red, header, "合计"));
            Assert.Equal("10", Under(blue, header, "合计"));
            // The detail row has no net price column. The expected 80 matches Price 100 with
            // Discount 80.
            Assert.Equal("80.00", Under(red, header, "净价格"));
            Assert.Equal("400.00", Under(red, header, "金额"));   // 5 x 80
            Assert.Equal("800.00", Under(blue, header, "金额"));  // 10 x 80

            // the group's total line and the sheet totals: 15 pieces, 1200.00
            string total = lines.Single(l => l.TrimStart().StartsWith("合计"));
            Assert.Equal("15", Under(total, header, "合计"));
            Assert.Equal("", Under(total, header, "S"));
            // 1200.00 = 400 + 800 from the two lines.
            Assert.Equal("1200.00", Under(total, header, "金额"));
            string sums = lines.Single(l => l.Contains("数量总计"));
            Assert.Contains("15", sums);
            Assert.Contains("1200.00", sums);
        }

        [Fact]
        public void StorageListNamesTheStoresOfEveryGroup()
        {
            // two goods of two major types, received into two storages
            string[] inserts =
            {
                "insert into FOT_Storage(StoID,StoCode,StoName,LocID) values(40031,'40031',N'甲仓',1),(40032,'40032',N'乙仓',1)",
                "insert into FGD_BrandBigType(ID,Code,Name) values(40031,'B31',N'帽子'),(40032,'B32',N'手套')",
                "insert into FGD_GoodsSizeGroup(ID,Code,Name) values(4003,'SG6',N'均码')",
                "insert into FGR_GoodsGroupSize(GroupID,SizeID,SizeCode,SizeName,ShowOrder) values(4003,40031,'F','F',1)",
                "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,GoodsGroupID,ColorID,Unit,Color,BBTypeID) values"
                    + "(40031,'H4003',N'毛线帽',40031,40031,N'顶',N'灰',40031),(40032,'G4003',N'皮手套',40032,40032,N'副',N'黑',40032)",
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID,GSizeID,Price) values(400311,'H4003F',40031,40031,30),(400321,'G4003F',40032,40031,60)",
                "insert into BBT_BuyReceiveSizeSheet(SheetID,SheetCode,SheetDate,SheetLocID,StatusID) values(4003,'001-40020-0003','2026-05-08',1,0)",
                "insert into BBT_BuyReceiveSizeDetail(SheetID,DetailID,GoodsGroupID,ColorID,SizeGroupID,F1,StoID,Quantity,Price,Amount) values"
                    + "(4003,1,40031,40031,4003,1,40031,1,30,30),(4003,2,40032,40032,4003,2,40032,2,60,120)",
            };
            // A failed insert stops the test here rather than in a later layout check.
            foreach (string sql in inserts) Assert.True(da.ExecuteSQL(User.HostName, sql));

            // Uses the same report as the purchase receipt, for a sheet whose two detail rows name
            // different storages.
            string text = Print("R040.M020.R40020_H", "4003");

            // Lines are not trimmed here. StartsWith only looks at the start of a line, so a
            // trailing '\r' does not matter.
            string storages = text.Split('\n').First(l => l.StartsWith("仓库"));
            // Both storages appear as code and name on the one 仓库 line.
            Assert.Contains("40031 甲仓", storages);
            Assert.Contains("40032 乙仓", storages);
        }

        [Fact]
        public void PurchaseReturnPrintsItsOwnSheetAndAddsLinesOfOneSize()
        {
            // one goods (款号 Z4014) in two colours, sizes S/M/L of size group 4014, returned to supplier V4014;
            // a purchase receipt with the same id must not be what prints
            string[] inserts =
            {
                "insert into FOT_Storage(StoID,StoCode,StoName,LocID) values(4014,'4014',N'退货仓',1)",
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName,CSTypeID) values(4014,'V4014',N'西方纺织',2)",
                "insert into FOT_RelatedUnitContact(RelID,ContactCode,ContactName,Tel,IsDefault) values(4014,'01',N'李四','0571-88880000',1)",
                "insert into FGD_BrandBigType(ID,Code,Name) values(4014,'B5',N'配饰')",
                "insert into FGD_BrandSmallType(ID,Code,Name) values(4014,'S5',N'围巾')",
                "insert into FGD_Brand(ID,Code,Name) values(4014,'BR5',N'雪牌')",
                "insert into FGD_GoodsSizeGroup(ID,Code,Name) values(4014,'SG5',N'均码组')",
                "insert into FGR_GoodsGroupSize(GroupID,SizeID,SizeCode,SizeName,ShowOrder) values(4014,40141,'S','S',1),(4014,40142,'M','M',2),(4014,40143,'L','L',3)",
                "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,GoodsGroupID,ColorID,Unit,Color,BrandID,BBTypeID,BSTypeID) values"
                    + "(40141,'Z4014',N'羊毛围巾',4014,40141,N'条',N'红',4014,4014,4014),(40142,'Z4014',N'羊毛围巾',4014,40142,N'条',N'蓝',4014,4014,4014)",
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID,GSizeID,Price) values"
                    + "(401411,'Z4014RS',40141,40141,50),(401412,'Z4014RM',40141,40142,50),(401413,'Z4014RL',40141,40143,50),"
                    + "(401421,'Z4014BS',40142,40141,50)",
                "insert into BBT_BuyReceiveSizeSheet(SheetID,SheetCode,SheetLocID,StatusID) values(4014,'001-40020-4014',1,1)",
                "insert into BBT_BuyReturnSizeSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StoID,Address,StatusID,PrintCount,RefSheetTypeID,RefSheetCode,MakerID,AuditorID,Remark) values"
                    + "(4014,'001-40140-0001','2026-06-08',1,4014,4014,N'西街4号',0,0,40020,'001-40020-0003',1,-1,N'质量问题')",
                // net price 40: red M 2, L 3 and again M 1; blue S 4
                "insert into BBT_BuyReturnSizeDetail(SheetID,DetailID,GoodsGroupID,ColorID,SizeGroupID,F1,F2,F3,Quantity,BuyPrice,BuyDiscount,Amount) values"
                    + "(4014,1,4014,40141,4014,null,2,3,5,50,80,200),(4014,2,4014,40141,4014,null,1,null,1,50,80,40),(4014,3,4014,40142,4014,4,null,null,4,50,80,160)",
            };
            // A failed insert stops the test here rather than in a later layout check.
            foreach (string sql in inserts) Assert.True(da.ExecuteSQL(User.HostName, sql));

            string text = Print("R040.M040.R40140_H", "4014");
            string[] lines = text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            // header of the return sheet: supplier, its default contact, storage
            Assert.Contains("001-40140-0001", text);
            // A receive sheet with the same SheetID 4014 exists, and its code must not show, so
            // the report has to read the return sheet tables.
            Assert.DoesNotContain("001-40020-4014", text);
            Assert.Contains("西方纺织", text);
            // The contact with IsDefault 1 supplies the phone and name.
            Assert.Contains("0571-88880000", text);
            Assert.Contains("李四", text);
            Assert.Contains("退货仓", text);
            Assert.Contains("小类：围巾", text);

            // two goods/colour lines; the two red M lines add up under M
            string header = lines.First(l => l.Contains("款名") && l.Contains("合计"));
            string red = lines.Single(l => l.Contains("羊毛围巾") && l.Contains("红"));
            string blue = lines.Single(l => l.Contains("羊毛围巾") && l.Contains("蓝"));
            Assert.Equal("", Under(red, header, "S"));
            // Two red rows hold F2 values of 2 and 1, and they merge into one line with 3 under M.
            Assert.Equal("3", Under(red, header, "M"));
            Assert.Equal("3", Under(red, header, "L"));
            // 6 = 3 under M plus 3 under L.
            Assert.Equal("6", Under(red, header, "合计"));
            Assert.Equal("4", Under(blue, header, "S"));
            Assert.Equal("4", Under(blue, header, "合计"));
            // Sheet totals: 5+1+4 = 10 pieces, and 400.00, which equals both the Amount values
            // 200+40+160 and 10 x 40.
            string sums = lines.Single(l => l.Contains("数量总计"));
            Assert.Contains("10", sums);
            Assert.Contains("400.00", sums);
        }

        /// <summary>
        /// Creates report name for sheet sheetID through DevPrint and returns its text export.
        /// </summary>
        private static string Print(string name, string sheetID)
        {
            // Assigned inside the lambda, so it is read only after Answering has run the creation.
            XtraReport report = null;
            // The creation runs through Session.Answering with DialogResult.OK, and the returned
            // error list must be empty before the report is exported.
            List<string> errors = Session.Answering(System.Windows.Forms.DialogResult.OK,
                () => report = DevReport.DevPrint.CreateReport(name, new object[] { sheetID }));
            Assert.Empty(errors);
            // A GUID in the temp file name keeps the exports of different tests apart.
            string path = Path.Combine(Path.GetTempPath(), name + "_" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                report.ExportToText(path);
                return File.ReadAllText(path);
            }
            finally
            {
                // The temp file is removed whether the export or the read succeeded or not.
                File.Delete(path);
            }
        }

        /// <summary>
        /// The words of line that print under the header column caption. The text export pads by
        /// characters while CJK captions print two wide, and values are right-aligned while
        /// captions are centred, so a word is placed by its printed right edge: it belongs to the
        /// header word with the rightmost printed end at or before its own.
        /// </summary>
        private static string Under(string line, string header, string caption)
        {
            // Header words with their printed start and end.
            var heads = Words(header);
            var found = new System.Collections.Generic.List<string>();
            foreach (var w in Words(line))
            {
                // Item2 is a word's printed end. The column chosen is the header word with the
                // largest end not past this word's end. Example: S ends at 11 and M at 17; a value
                // "2" ending at 17 goes under M, and one ending at 15 goes under S. A word that
                // ends before every header word gets null and is dropped.
                var col = heads.Where(h => h.Item2 <= w.Item2).OrderBy(h => h.Item2).LastOrDefault();
                if (col != null && col.Item3 == caption) found.Add(w.Item3);
            }
            // Several words under one caption are joined by spaces, and no word gives "".
            return string.Join(" ", found);
        }

        /// <summary>The words of a line with their printed start and end (CJK two wide).</summary>
        private static System.Collections.Generic.List<Tuple<int, int, string>> Words(string line)
        {
            var words = new System.Collections.Generic.List<Tuple<int, int, string>>();
            // A word is a run of characters other than whitespace and '|', so '|' cell borders
            // also split words.
            foreach (System.Text.RegularExpressions.Match match in
                System.Text.RegularExpressions.Regex.Matches(line, @"[^\s|]+"))
            {
                // The start is the printed width of everything before the match, not its character
                // index.
                int start = PrintWidth(line.Substring(0, match.Index));
                words.Add(Tuple.Create(start, start + PrintWidth(match.Value), match.Value));
            }
            return words;
        }

        private static int PrintWidth(string text)
        {
            // Each character at or above U+2E80 counts 2 and every other character counts 1; for
            // example, "红T" is 3 wide.
            return text.Sum(c => c >= '\u2E80' ? 2 : 1);
        }

        /// <summary>The column at which caption starts as a whole cell word in the header line.</summary>
        private static int Cell(string header, string caption)
        {
            // Returns the character index, not the printed width, of the first token equal to
            // caption, so it lines up with At, which also works in characters.
            foreach (System.Text.RegularExpressions.Match match in
                System.Text.RegularExpressions.Regex.Matches(header, @"[^\s|]+"))
                if (match.Value == caption) return match.Index;
            // When no token matches, the test fails with the header text in the message.
            throw new Xunit.Sdk.XunitException("no column " + caption + " in: " + header);
        }

        /// <summary>The word of line that lies under the header column starting at col.</summary>
        private static string At(string line, string header, int col)
        {
            // From col, this matches the caption and the separators after it, so col plus its
            // length is where the next header column starts. With no match, the span runs to the
            // header's end.
            System.Text.RegularExpressions.Match next = System.Text.RegularExpressions.Regex.Match(header.Substring(col), @"^[^\s|]+[\s|]+");
            // Example: for header "x S  M  L" and line "y 1  2  3", M is at 5 and "M  " is 3 long,
            // so the span runs from 5 to 8 and the result is "2".
            int end = Math.Min(line.Length, col + (next.Success ? next.Length : header.Length - col));
            int start = col;
            while (start > 0 && line[start - 1] != ' ' && line[start - 1] != '|') start--;
            // A line that ends before col gives "". Otherwise the span is trimmed of spaces and
            // '|'; Math.Max keeps the length at zero or more when the line is shorter than the
            // span.
            return start >= line.Length ? "" : line.Substring(start, Math.Max(0, end - start)).Trim(' ', '|');
        }
    }
}
