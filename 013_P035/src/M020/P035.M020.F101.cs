/*
 * Imports quantities into the current bill's detail rows, and disposes the form's components. Each
 * imported row either matches an existing detail by SheetID and DetailID or, when it carries a
 * nonzero total quantity, fills a blank or newly added detail. That detail gets stock and
 * last-sale pricing looked up by store, related unit, goods group and color. Size quantities F1 to
 * F20 are then copied in and the bill is saved. The detail grid is reloaded from the database
 * whether or not saving succeeded.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using HX.PublicModule;

namespace P035.M020
{
    public partial class F101 : HX.PublicModule.FormBillEdit
    {
        #region private void orderImportEvent(System.Data.DataTable dt)

        private void orderImportEvent(System.Data.DataTable dt)
        {
            // The header row is read once, before any detail is added; its StoID and RelID drive
            // every price lookup and its SheetID drives the reload in finally.
            DataRowView row = (DataRowView)this.bsMain.Current;
            try
            {
                foreach (DataRow sr3 in dt.Rows)
                {
                    DataRow rr = null;
                    // Rows with both IDs update that existing detail; if no detail matches, rr
                    // stays null and the row is skipped. Rows without both IDs and with a null or
                    // zero TQuantity are skipped the same way.
                    if (!sr3.IsNull("SheetID") && !sr3.IsNull("DetailID"))
                    {
                        DataRow[] rrs = ds.Tables[DetailTableName].Select(string.Format("SheetID={0} and DetailID={1}", sr3["SheetID"], sr3["DetailID"]));
                        if (rrs.Length > 0)
                        {
                            rr = rrs[0];
                        }
                    }
                    else if (!sr3.IsNull("TQuantity") && System.Convert.ToDecimal(sr3["TQuantity"]) != 0)
                    {

                        // A detail with GoodsGroupID and ColorID both 0 is an empty line and is
                        // reused before a new one is added; AddNewDetail makes the new row
                        // current, which is why bsDetail.Current is read right after it.
                        DataRow[] rrs = ds.Tables[DetailTableName].Select("GoodsGroupID=0 and ColorID=0");
                        if (rrs.Length > 0) rr = rrs[0];
                        else
                        {
                            AddNewDetail();
                            rr = ((DataRowView)bsDetail.Current).Row;
                        }
                        // The inner union takes the latest StatusID=1 send or price-difference
                        // line for this store, unit, goods and color, ordered by AccDate. Joined
                        // on 1=1 it attaches to the goods row, with Price falling back to
                        // PresetPrice1 then 0 and Discount to 100.
                        string sql = @"select vgci.StoID,vgci.GoodsGroupID,vgci.ColorID,vgci.BuyPrice,vgci.BalPrice,vgci.BalQuantity,vgci.PresetPrice1,vgci.PresetPrice2,vgci.PresetPrice3,vgci.Presetprice4,vgci.PresetPrice5,vgci.VIPPrice,vgci.SpecialPrice ,isnull(isnull(l.Price,vgci.PresetPrice1), 0) Price,isnull(l.Discount,100) Discount, FGT_GoodsGroup.GSizeGID 
                 from View_GoodsColorInfo vgci left join ( 
                    select top 1 * from
                    (
                        select top 1 d.Price,d.Discount,s.RelID,s.AccDate from BDT_SaleSendSizeDetail d 
                        left join BDT_SaleSendSizeSheet s on s.SheetID=d.SheetID 
                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                        where s.StoID ={0} and s.RelID ={1} 
                        and d.GoodsGroupID={2} and d.ColorID={3} and s.StatusID=1 
                        union
                        select top 1 d.NewPrice Price,d.NewDiscount Discount,s.RelID,s.AccDate from BDT_SalePriceDiffDetail d 
                        left join BDT_SalePriceDiffSheet s on s.SheetID=d.SheetID 
                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                        where s.StoID ={0} and s.RelID ={1} 
                        and d.GoodsGroupID={2} and d.ColorID={3} and s.StatusID=1 
                    ) p order by AccDate desc
                 ) l on 1=1
                 left join FGT_GoodsGroup on vgci.GoodsGroupID=FGT_GoodsGroup.GoodsGroupID
                 where vgci.StoID ={0} and vgci.GoodsGroupID={2} and vgci.ColorID={3}";
                        string cmdText = string.Format(sql, row["StoID"], row["RelID"], System.Convert.ToInt64(sr3["GoodsGroupID"]), System.Convert.ToInt64(sr3["ColorID"]));
                        DataSet ds1 = da.DataSetLoad(ClientSys.User.HostName, "Goods", cmdText);
                        if (ds1.Tables["Goods"].Rows.Count > 0)
                        {
                            rr["BuyPrice"] = ds1.Tables["Goods"].Rows[0]["BuyPrice"];
                            rr["BalPrice"] = ds1.Tables["Goods"].Rows[0]["BalPrice"];
                            rr["BalQuantity"] = ds1.Tables["Goods"].Rows[0]["BalQuantity"];
                            rr["Discount"] = ds1.Tables["Goods"].Rows[0]["Discount"];
                            rr["Price"] = ds1.Tables["Goods"].Rows[0]["Price"];
                            rr["SizeGroupID"] = ds1.Tables["Goods"].Rows[0]["GSizeGID"];
                        }
                        // These imported values are written after the lookup, so the imported
                        // Price and Discount replace the looked-up ones.
                        rr["GoodsGroupID"] = sr3["GoodsGroupID"];
                        rr["ColorID"] = sr3["ColorID"];
                        rr["Price"] = sr3["Price"];
                        rr["Discount"] = sr3["Discount"];
                        rr["Remark"] = sr3["Remark"];
                    }
                    if (rr != null)
                    {
                        // Imported size columns carry a trailing T, so F1T fills F1 and so on
                        // through F20T into F20.
                        for (int i = 1; i <= 20; i++)
                        {
                            rr["F" + i.ToString()] = sr3["F" + i.ToString() + "T"];
                        }
                    }
                }
                Save(false);
            }
            catch (System.Exception ex) { MessageBox.Show(ex.Message); }
            finally
            {
                // Runs even after a failed import or save, so the grid shows what the database
                // holds for this sheet rather than half-edited rows.
                ReadDetail(row["SheetID"].ToString());
                this.gc_Detail.DataSource = bsDetail;
            }
        }

        #endregion

        #region protected override void Dispose(bool disposing)

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
