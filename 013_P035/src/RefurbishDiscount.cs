/*
 * Finds the discount-book entries that are valid today for a relation ID and sale type at the
 * user's location, and applies them to a sales order's detail rows. GetDiscount joins every
 * matching discount into one comma-separated string. Refurbish loads the minimum discount for each
 * key combination. For each discount row and each detail line of the sheet, it fetches the goods'
 * brand, category levels and size through GetGoodsInfo, then writes a matching discount into the
 * line. Both SQL templates are static fields filled by string.Format, with single quotes doubled
 * before insertion.
 */
using System;
using System.Linq;
using System.Data;
using RemotingUtility;
using ClientSys;
using P001;
using DBUtil;
using ClientUtility;

namespace P035
{
    public static class RefurbishDiscount
    {
        /// <summary>
        /// 取所有折扣
        /// </summary>
        /// <param name="da"></param>
        /// <param name="drv"></param>
        public static string GetDiscount(IRDataAccess da, DataRowView drv)
        {
            // Each discount is formatted with the format returned for option "1004" and followed
            // by a comma. For example, two rows give "a,b," before the final trim.
            string zkl = "";
            // When RelID is "-1" no query runs and the method returns "100".
            if (drv["RelID"].ToString() != "-1")
            {
                // Placeholder {0} takes RelID and {1} takes SaleTypeID; doubling quotes keeps each
                // value inside its SQL string literal.
                string sql_uni = string.Format(sql_2, drv["RelID"].ToString().Replace("'", "''"), drv["SaleTypeID"].ToString().Replace("'", "''"));
                DataSet ds = da.DataSetLoad(User.HostName, "DiscountBook", sql_uni);
                foreach (DataRow drr in ds.Tables["DiscountBook"].Rows)
                {
                    zkl += string.Format(SysOptionManage.GetSumFormat("1004"), Convert.ToDecimal(drr["Discount"])) + ",";
                }
            }
            // An empty result, from no rows or a skipped query, returns "100"; otherwise only the
            // trailing comma is removed.
            return zkl =="" ? "100" : zkl.Trim(',');
         }
        /// <summary>
        /// 取货品信息
        /// </summary>
        /// <param name="GCodeID"></param>
        /// <param name="da"></param>
        static DataTable GetGoodsInfo(string GCodeID, IRDataAccess da)
        {
            // The whole GCodeID goes into in('...') as one literal. Because of the inner joins, a
            // code lacking a goods or size row yields no rows, so the caller's match loop does
            // nothing for that line.
            string mysql = @"select FGT_Goods.GoodsName,FGT_Goods.BrandID,
            FGT_Goods.BBTypeID,FGT_Goods.BMTypeID,FGT_Goods.BSTypeID,
            FGT_GoodsCode.GSizeID SizeID,FGR_GoodsGroupSize.SizeCode
            from FGT_GoodsCode
            inner join FGT_Goods on FGT_Goods.GoodsID=FGT_GoodsCode.GoodsID
            inner join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID
            where FGT_GoodsCode.GCodeID in('" + GCodeID.Replace("'", "''") + "')";

            return da.DataSetLoad(User.HostName, "GoodsCode", mysql).Tables["GoodsCode"];


        }
        /// <summary>
        /// 刷新折扣价
        /// </summary>
        public static void Refurbish(IRDataAccess da, DataSet ds, DataRowView drv)
        {
            // Unless both RelID and SaleTypeID differ from "-1", detail rows keep their current
            // Discount.
            if (drv["RelID"].ToString() != "-1" && drv["SaleTypeID"].ToString()!="-1")
            {
                string sql1 = string.Format(sql, drv["RelID"].ToString().Replace("'", "''"), drv["SaleTypeID"].ToString().Replace("'", "''"));
                DataSet ds1 = da.DataSetLoad(User.HostName, "DiscountBook", sql1);
                DataTable discTable = ds1.Tables["DiscountBook"];
                string brand = "-1", btype = "-1", mtype = "-1", stype = "-1", sizeid = "-1";
                string sizecode = "";

                // count tallies detail rows processed for the current discount row; it is reset
                // for each discount row so every pattern is checked against every line.
                int count = 0; //折扣单用数小计，有货品则比较
                foreach (DataRow dr1 in discTable.Rows)
                {
                    count = 0;
                    // SheetID is concatenated unquoted into the filter. The lines are selected
                    // again for every discount row.
                    DataRow[] saleDetail = ds.Tables["BDT_SaleOrderDetail"].Select("SheetID=" + drv["SheetID"]);
                    foreach (DataRow dr in saleDetail)
                    {
       
                        //根据GCodeID 取品牌，类别，尺码
                        if (count == saleDetail.Length) break;
                        // One query runs per line per discount row; for example, 3 discount rows
                        // and 4 lines issue 12 goods queries.
                        DataTable goodsTable = GetGoodsInfo(dr["GCodeID"].ToString(),da);
                        foreach (DataRow dr2 in goodsTable.Rows)   //取货品信息即品牌类别尺码与折扣匹配
                        {
                            if (discTable.Rows.Count > 0)
                            {
                                // A key that is "-1" in the discount row stays "-1", otherwise the
                                // goods value is used. For example, with discount BrandID 5 and
                                // BBTypeID -1 against goods brand 5 and type 2, the search is
                                // BrandID='5' and BBTypeID='-1'.
                                brand = dr1["BrandID"].ToString()=="-1" ? "-1" : dr2["BrandID"].ToString();   //品牌，大类，中类，小类，尺码，相匹配时才赋值，否则为-1不允许匹配
                                btype = dr1["BBTypeID"].ToString()=="-1" ? "-1" : dr2["BBTypeID"].ToString();
                                mtype = dr1["BMTypeID"].ToString()=="-1" ? "-1" : dr2["BMTypeID"].ToString();
                                stype = dr1["BSTypeID"].ToString()=="-1" ? "-1" : dr2["BSTypeID"].ToString();
                                sizeid = dr1["SizeID"].ToString()=="-1" ? "-1" : dr2["SizeID"].ToString();
                                sizecode = (dr1["sizeCode"].ToString()) == "" ? "" : dr2["sizeCode"].ToString();
                                // The search covers the whole discount table, not only dr1, and
                                // SizeCode is not part of the filter.
                                DataRow[] dris = discTable.Select("BrandID='" + brand.Replace("'", "''") + "'"                              //相匹配的按最小折扣计算
                                    + " and BBTypeID='" + btype.Replace("'", "''") + "'"
                                    + " and BMTypeID='" + mtype.Replace("'", "''") + "'"
                                    + " and BSTypeID='" + stype.Replace("'", "''") + "'"
                                    + " and SizeID='"+sizeid.Replace("'", "''")+"' ");
                                if (dris.Length > 0)
                                {
                                    // Later discount rows in the outer loop can overwrite this
                                    // value, so the last outer iteration that finds a match
                                    // decides the line's discount.
                                    dr["Discount"] = dris[0]["Discount"] ;
                                }
                            }
                            else
                            {
                                dr["Discount"] = 100;
                            }
                        }
                        count++;
                    }
                }

                // With no discount rows the outer loop never ran, so every line of the sheet is
                // set to 100 here.
                if (discTable.Rows.Count == 0)  //找不到折扣单则全部赋折扣为100
                {
                    DataRow[] saleDetail = ds.Tables["BDT_SaleOrderDetail"].Select("SheetID=" + drv["SheetID"]);
                    foreach (DataRow dr in saleDetail)
                    {
                        dr["Discount"] = 100;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the minimum Discount per key combination across books linked to RelID at
        /// User.LocationID. Dates are compared as yyyy-mm-dd strings, so the whole begin and end
        /// days count. LocationID is concatenated when the static field is initialized.
        /// </summary>
        static string sql = @"select BrandID,BBTypeID,BMTypeID,BSTypeID,SizeID,isnull(FGD_GoodsSize.Code,'') as SizeCode,min(Discount) Discount from BKT_DiscountBookDetail 
            left join BKT_DiscountBookSheet on BKT_DiscountBookSheet.SheetID=BKT_DiscountBookDetail.SheetID
            left join FGD_GoodsSize on FGD_GoodsSize.ID = BKT_DiscountBookDetail.SizeID
            where BKT_DiscountBookSheet.SheetID in(
            select SheetID from BKR_DisBookRelUnit where RelID='{0}' and LocID="+User.LocationID+@")  and convert(varchar(10), BKT_DiscountBookSheet.BeginDate, 120) <=convert(varchar(10), getdate(), 120) 
            and convert(varchar(10), BKT_DiscountBookSheet.EndDate, 120) 
            >=convert(varchar(10), getdate(), 120)
            and BKT_DiscountBookSheet.SaleTypeID='{1}'
            group by BrandID,BBTypeID,BMTypeID,BSTypeID,SizeID,FGD_GoodsSize.Code
            ";
        /// <summary>
        /// Applies the same filters but with no grouping, so every detail Discount, duplicates
        /// included, reaches GetDiscount.
        /// </summary>
        static string sql_2 = @"select Discount from BKT_DiscountBookDetail 
            left join BKT_DiscountBookSheet on BKT_DiscountBookSheet.SheetID=BKT_DiscountBookDetail.SheetID
            where BKT_DiscountBookSheet.SheetID in(
            select SheetID from BKR_DisBookRelUnit where RelID='{0}' and LocID=" + User.LocationID + @")  and convert(varchar(10), BKT_DiscountBookSheet.BeginDate, 120) <=convert(varchar(10), getdate(), 120) 
            and convert(varchar(10), BKT_DiscountBookSheet.EndDate, 120) 
            >=convert(varchar(10), getdate(), 120)
            and BKT_DiscountBookSheet.SaleTypeID='{1}'
            ";
    }
}
