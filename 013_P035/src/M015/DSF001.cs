/*
 * Builds in code the schema of a group order and its browser. It has a header table keyed by
 * SheetID and a lines table keyed by SheetID and DetailID. An unconstrained relation joins the
 * lines to the header, and FormBase adds the sheet event table. F001 binds its editors and grid to
 * these tables and relation by name, so the names here are the ones the form looks up.
 */
using System;
using System.Data;

namespace P035.M015
{
    /// <summary>
    /// Data set of 35015 团购订单 (group order) and its browser: the order header, its lines and the sheet events,
    /// under the names the forms bind to. Columns the database tables lack (the names of user,
    /// customer, sale type, contract month, property, goods and storage, UseQuantity) are joined in
    /// by the forms' SQL and are not saved.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            // The tables keep the names that F001 stores in MainTableName and DetailTableName and
            // uses to look them up.
            DataSetName = "DSF001";

            // The header is keyed by SheetID. F001 gives a new order SheetID -1 until
            // CreateNewSheet numbers it.
            DataTable sheet = Tables.Add("BDT_SaleOrderSheet");
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Columns.Add("SheetCode", typeof(string));
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("AccDate", typeof(DateTime));
            sheet.Columns.Add("PeriodDate", typeof(DateTime));
            sheet.Columns.Add("SendDate", typeof(DateTime));
            sheet.Columns.Add("SheetLocID", typeof(int));
            sheet.Columns.Add("RelID", typeof(int));
            sheet.Columns.Add("RelCode", typeof(string));
            sheet.Columns.Add("RelName", typeof(string));
            sheet.Columns.Add("SaleTypeID", typeof(int));
            sheet.Columns.Add("SaleTypeCode", typeof(string));
            sheet.Columns.Add("SaleTypeName", typeof(string));
            sheet.Columns.Add("MonthID", typeof(int));
            sheet.Columns.Add("MonthCode", typeof(string));
            sheet.Columns.Add("MonthName", typeof(string));
            sheet.Columns.Add("SheetPropertyID", typeof(int));
            sheet.Columns.Add("SheetPropertyCode", typeof(string));
            sheet.Columns.Add("SheetPropertyName", typeof(string));
            sheet.Columns.Add("FlagTypeID", typeof(int));
            sheet.Columns.Add("Address", typeof(string));
            sheet.Columns.Add("ContactPerson", typeof(string));
            sheet.Columns.Add("YourRef", typeof(string));
            sheet.Columns.Add("MyRef", typeof(string));
            sheet.Columns.Add("Description", typeof(string));
            sheet.Columns.Add("Discount", typeof(decimal));
            sheet.Columns.Add("StatusID", typeof(int));
            // These defaults fill rows made by NewRow. F001's NewSheet still sets each of these
            // columns itself.
            sheet.Columns.Add("IsConfirm", typeof(bool)).DefaultValue = false;
            sheet.Columns.Add("IsComplete", typeof(bool)).DefaultValue = false;
            sheet.Columns.Add("IsTeam", typeof(bool)).DefaultValue = false;
            sheet.Columns.Add("PrintCount", typeof(int)).DefaultValue = 0;
            sheet.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("Amount", typeof(decimal)).DefaultValue = 0m;
            sheet.Columns.Add("MakerID", typeof(int));
            sheet.Columns.Add("MakerName", typeof(string));
            sheet.Columns.Add("AuditorID", typeof(int));
            sheet.Columns.Add("AuditorName", typeof(string));
            sheet.Columns.Add("Remark", typeof(string));
            // The key lets Merge match loaded headers by SheetID and update them rather than add
            // copies.
            sheet.PrimaryKey = new[] { sheet.Columns["SheetID"] };

            // This table's name and the relation name below must stay as F001 binds them, because
            // bsDetail uses the relation name as its data member.
            DataTable detail = Tables.Add("BDT_SaleOrderDetail");
            detail.Columns.Add("SheetID", typeof(int));
            detail.Columns.Add("DetailID", typeof(int));
            detail.Columns.Add("GCodeID", typeof(int));
            detail.Columns.Add("GCodeCode", typeof(string));
            detail.Columns.Add("GoodsCode", typeof(string));
            detail.Columns.Add("GoodsName", typeof(string));
            detail.Columns.Add("SizeName", typeof(string));
            detail.Columns.Add("Unit", typeof(string));
            detail.Columns.Add("Price", typeof(decimal)).DefaultValue = 0m;
            // Discount is a percentage. F001 computes DiscPrice = Price * Discount / 100, so the
            // default 100 leaves DiscPrice equal to Price.
            detail.Columns.Add("Discount", typeof(decimal)).DefaultValue = 100m;
            detail.Columns.Add("DiscPrice", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("Quantity", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("Amount", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("StoID", typeof(int));
            detail.Columns.Add("StoCode", typeof(string));
            detail.Columns.Add("StoName", typeof(string));
            detail.Columns.Add("ShowOrder", typeof(int));
            detail.Columns.Add("UseQuantity", typeof(decimal));
            detail.Columns.Add("RefSheetTypeID", typeof(int));
            detail.Columns.Add("RefCount", typeof(int)).DefaultValue = 0;
            detail.Columns.Add("RefQuantity", typeof(decimal)).DefaultValue = 0m;
            detail.Columns.Add("RefSheetCode", typeof(string));
            // DetailID is unique only within one order, since F001's GetMaxID numbers it from 1 in
            // each order. The key therefore pairs it with SheetID.
            detail.PrimaryKey = new[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };

            // No constraint: discarding a new order rejects its header and its lines table by table.
            Relations.Add("BDT_SaleOrderSheet_BDT_SaleOrderDetail", sheet.Columns["SheetID"], detail.Columns["SheetID"], false);

            // The sheet event table is added by FormBase after the two order tables.
            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
    }
}
