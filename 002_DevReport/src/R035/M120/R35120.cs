/*
 * Prints a size-matrix sales sheet. The constructor first adds a SizeText column to the caller's
 * Detail table. It then hands the header fields and line sections to SheetLayout.Build, which
 * copies the DataSet down to the rows of sheetID and lays out the header, lines and totals. The
 * return sheet R35130 also uses AddSizeText and LineColumns, so a change to either reaches both
 * reports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ClientUtility;
using DevExpress.XtraReports.UI;

namespace DevReport.R035.M120
{
    /// <summary>35120 销售单: the size-matrix sales sheet (P035.M020.F101's GetDataSet: the sheet in table
    /// Sheet, its lines in Detail with the size names N1–N20 of their size group, its payments in
    /// BDT_SaleSendSizeSheet_Pay). A line prints its goods, colour and the quantity of each size.</summary>
    public class R35120 : XtraReport
    {
        public R35120(DataSet ds, string sheetID)
        {
            string amount = SysOptionManage.GetSumFormat("1003");
            // This must run before Build: Build clones the schema and imports rows, so a column
            // added afterwards would be missing from the copy the report binds to.
            AddSizeText(ds.Tables["Detail"]);
            List<SheetSection> sections = new List<SheetSection> { new SheetSection("", "Detail", LineColumns()) };
            // The payment block appears only when that table is present; its widths, 200+120+407,
            // fill the 727 content width.
            if (ds.Tables.Contains("BDT_SaleSendSizeSheet_Pay"))
                sections.Add(new SheetSection("收款", "BDT_SaleSendSizeSheet_Pay",
                    new SheetColumn("结算方式", "PaymentName", 200),
                    new SheetColumn("金额", "PayAmount", 120, amount, true),
                    new SheetColumn("备注", "Remark", 407)));
            // Nineteen narrow fields fit three to a line (80+162 each, 726 of 727), which gives
            // seven lines; Address and Remark then take a line each. StatusName is not in Sheet
            // itself; SheetData fills it from StatusID.
            SheetLayout.Build(this, ds, sheetID, "销售单", "Sheet", new[]
            {
                new SheetField("编号", "SheetCode"),
                new SheetField("日期", "SheetDate", "{0:yyyy-MM-dd}"),
                new SheetField("状态", "StatusName"),
                new SheetField("客户", "RelName"),
                new SheetField("仓库", "StoName"),
                new SheetField("销售类型", "SaleTypeName"),
                new SheetField("价格类型", "PriceName"),
                new SheetField("导购员", "GuideUserName"),
                new SheetField("数量", "Quantity", SysOptionManage.GetSumFormat("1001")),
                new SheetField("金额", "Amount", amount),
                new SheetField("本次收款", "ThisRecMoney", amount),
                new SheetField("整单优惠", "ReduMoney", amount),
                new SheetField("其他费用", "OtherCost", amount),
                new SheetField("收款账户", "BankAccName"),
                new SheetField("应收总额", "BeforRecAmount", amount),
                new SheetField("联系人", "ContactName"),
                new SheetField("打印次数", "PrintCount"),
                new SheetField("制单人", "MakerName"),
                new SheetField("审核人", "AuditorName"),
                new SheetField("地址", "AddressName", "", true),
                new SheetField("备注", "Remark", "", true),
            }, sections.ToArray());
        }

        /// <summary>The line columns of the size-matrix sales and return sheets.</summary>
        internal static SheetColumn[] LineColumns()
        {
            // The widths add up to 727, the full content width, so widening one column means
            // narrowing another. Quantity and Amount are totalled; ShowOrder, first and not
            // summed, carries the 合计 caption.
            string amount = SysOptionManage.GetSumFormat("1003");
            return new[]
            {
                new SheetColumn("序号", "ShowOrder", 40),
                new SheetColumn("款号", "vGoodsGroupCode", 80),
                new SheetColumn("款名", "GoodsGroupName", 100),
                new SheetColumn("颜色", "ColorName", 60),
                new SheetColumn("尺码数量", "SizeText", 167),
                new SheetColumn("数量", "Quantity", 60, SysOptionManage.GetSumFormat("1001"), true),
                new SheetColumn("单价", "Price", 70, SysOptionManage.GetSumFormat("1002")),
                new SheetColumn("折扣", "Discount", 50, SysOptionManage.GetSumFormat("1004")),
                new SheetColumn("金额", "Amount", 100, amount, true),
            };
        }

        /// <summary>Adds column SizeText to the lines: each size with a quantity, "S:1 M:2", the size
        /// names Nn of the line's size group over its quantities Fn.</summary>
        internal static void AddSizeText(DataTable detail)
        {
            // Returning when SizeText already exists stops a second call on the same table from
            // adding the column twice.
            if (detail == null || detail.Columns.Contains("SizeText")) return;
            detail.Columns.Add("SizeText", typeof(string));
            foreach (DataRow row in detail.Rows)
            {
                List<string> sizes = new List<string>();
                for (int i = 1; i <= 20; i++)
                {
                    // Missing Fn columns, null and zero quantities are skipped; negative
                    // quantities still print.
                    if (!detail.Columns.Contains("F" + i) || row["F" + i] == DBNull.Value || Convert.ToDecimal(row["F" + i]) == 0) continue;
                    // A missing or blank size name falls back to the slot label, as in "F3:2".
                    string name = detail.Columns.Contains("N" + i) ? Convert.ToString(row["N" + i]).Trim() : "";
                    // For example, F1=1 with N1="S", F2=0, and F3=2.50 with N3=" M " give "S:1
                    // M:2.5", because "0.##" drops trailing zeros and keeps at most two decimals.
                    sizes.Add((name == "" ? "F" + i : name) + ":" + Convert.ToDecimal(row["F" + i]).ToString("0.##"));
                }
                // A line with no non-zero size gets an empty string.
                row["SizeText"] = string.Join(" ", sizes.ToArray());
            }
        }
    }
}
