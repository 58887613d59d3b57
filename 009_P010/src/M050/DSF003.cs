using System;
using System.Data;

namespace P010.M050
{
    /// <summary>
    /// Data set of the sales-invoice matching picker (F003): InvSheet the sales sheets
    /// (35020) and sales returns (35030, negated) not yet fully invoiced, InvDetail their lines, as the
    /// form's SQL returns them plus the picker columns. InvAmountNo is the sheet's amount not yet
    /// invoiced, Amount the amount ticked now; a line's NoInvQuantity is its quantity not yet
    /// invoiced, Quantity1 the quantity ticked now, DiscPrice Price * Discount / 100. The form sets
    /// SheetAmountNoTax's expression from the location's tax rate.
    /// </summary>
    public class DSF003 : DataSet
    {
        public DSF003()
        {
            DataSetName = "DSF003";

            DataTable sheet = Tables.Add("InvSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("RelID", typeof(int));
            sheet.Columns.Add("RelName", typeof(string));
            sheet.Columns.Add("SheetTypeID", typeof(int));
            sheet.Columns.Add("SheetTypeName", typeof(string));
            sheet.Columns.Add("SheetAmountTax", typeof(decimal));
            sheet.Columns.Add("SheetAmountNoTax", typeof(decimal));
            sheet.Columns.Add("InvAmount", typeof(decimal));
            sheet.Columns.Add("InvAmountNo", typeof(decimal), "SheetAmountTax - IsNull(InvAmount, 0)");
            sheet.Columns.Add("Amount", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("IsSelect", typeof(bool)).DefaultValue = false;
            sheet.PrimaryKey = new[] { sheet.Columns["SheetTypeID"], sheet.Columns["SheetID"] };

            DataTable detail = Tables.Add("InvDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("GCodeID", typeof(int));
            detail.Columns.Add("SheetTypeID", typeof(int));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.Columns.Add("Price", typeof(decimal));
            detail.Columns.Add("Discount", typeof(decimal));
            detail.Columns.Add("DiscPrice", typeof(decimal), "Price * Discount / 100");
            detail.Columns.Add("Quantity", typeof(decimal));
            detail.Columns.Add("InvQuantity", typeof(decimal));
            detail.Columns.Add("NoInvQuantity", typeof(decimal), "Quantity - IsNull(InvQuantity, 0)");
            detail.Columns.Add("Quantity1", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("Amount", typeof(decimal), "Quantity1 * Price * Discount / 100");
            detail.Columns.Add("StoID", typeof(int));
            detail.Columns.Add("GCodeCode", typeof(string));
            detail.Columns.Add("GoodsCode", typeof(string));
            detail.Columns.Add("GoodsName", typeof(string));
            detail.Columns.Add("Unit", typeof(string));
            detail.Columns.Add("SizeName", typeof(string));
            detail.Columns.Add("IsSelect", typeof(bool)).DefaultValue = false;
            detail.PrimaryKey = new[] { detail.Columns["SheetTypeID"], detail.Columns["SheetID"], detail.Columns["DetailID"] };
        }
    }
}
