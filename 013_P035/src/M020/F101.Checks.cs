/*
 * Prepares and guards a sales send sheet held in the shared dataset ds, with the current master
 * row taken from bsMain.Current and data loaded through da. Detail rows get their price and
 * discount from the newest posted send sheet or price-difference sheet for the same store, related
 * unit, goods group and colour; without such a sheet the price comes from preset prices. Before
 * posting, CheckData merges repeated detail rows and CheckOK runs credit, completeness and price
 * prompts in a fixed order, any of which can stop the post. Pay rebuilds the payment rows from a
 * payment dialog, and btn_OrderCmp_Click opens a comparison of this sheet against its linked
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule.PublicForm;

using DevExpress.XtraEditors;

using ClientSys;
using ClientUtility;
using RemotingUtility;
using HX.PublicModule;

namespace P035.M020
{
    public partial class F101 : HX.PublicModule.FormBillEdit
    {
        #region 检查数据
        /// <summary>
        /// Merges detail rows that repeat the same GoodsGroupID and ColorID, naming F1 to F20 as
        /// the value fields, and then lets base.CheckData decide. An exception thrown while merging
        /// makes the method return false without running the base checks and without showing any
        /// message.
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                // With no dataset loaded, the merge is skipped and the base check alone decides
                // the result.
                if (ds != null)
                {
                    MergeRepeatDetail(new string[] { "GoodsGroupID", "ColorID" }, new string[] { "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12", "F13", "F14", "F15", "F16", "F17", "F18", "F19", "F20" });
                }
            }
            catch
            {
                return false;
            }
            return base.CheckData();
        }
        #endregion
        #region 条码抬头字段变动时，条码条目产生的变动

        /// <summary>
        /// Refills Price and Discount on one detail row. The query unions posted (StatusID=1)
        /// send-sheet details and price-difference details for this store, related unit, goods
        /// group and colour, and keeps the newest by AccDate. That row is joined on 1=1 to the
        /// goods-colour view row, so a view row is returned even when no history exists. For
        /// example, history of price 80 and discount 90 gives 80/90; no history with PresetPrice1
        /// of 120 gives 120/100.
        /// </summary>
        protected override void BarCodeRowUpdateEx(DataRow rowDetail, DataRow rowGoodsInfo)
        {
            DataRowView dataSource = (DataRowView)bsMain.Current;
            // Skips the lookup when there is no detail row or the store is negative, as the -1 "no
            // store" value is. The (int) cast requires StoID to hold an int, so DBNull throws
            // here.
            if (rowDetail != null && (int)dataSource["StoID"] >= 0)
            {
                //加载商品条码SQL语句
                string selectSQL = string.Format(@"select vgci.StoID,vgci.GoodsGroupID,vgci.ColorID,vgci.BalPrice,vgci.BalQuantity
                                                ,vgci.PresetPrice1,vgci.PresetPrice2,vgci.PresetPrice3,vgci.Presetprice4,vgci.PresetPrice5,vgci.VIPPrice,vgci.SpecialPrice 
                                                ,ISNULL(isnull(l.Price,vgci.PresetPrice1),0) Price,ISNULL(l.Discount,100) Discount,vgci.BalPrice   
                                                from View_GoodsColorInfo vgci  
                                                left join  
                                                (
                                            select top 1 * from
                                            (
                                                select d.Price,d.Discount,s.RelID,s.AccDate from BDT_SaleSendSizeDetail d 
                                                left join BDT_SaleSendSizeSheet s on s.SheetID=d.SheetID 
                                                left join FOT_RelatedUnit u on u.RelID = s.RelID  
                                                where s.StoID ={3} and s.RelID ={2} 
                                                and d.GoodsGroupID={0} and d.ColorID={1} and s.StatusID=1 
                                                union
                                                select d.NewPrice Price,d.NewDiscount Discount,s.RelID,s.AccDate from BDT_SalePriceDiffDetail d 
                                                left join BDT_SalePriceDiffSheet s on s.SheetID=d.SheetID 
                                                left join FOT_RelatedUnit u on u.RelID = s.RelID  
                                                where s.StoID ={3} and s.RelID ={2} 
                                                and d.GoodsGroupID={0} and d.ColorID={1} and s.StatusID=1 
                                            ) p order by AccDate desc) l on 1=1 
                                                where vgci.StoID ={3} and vgci.GoodsGroupID={0} and vgci.ColorID={1}"
                                                , rowDetail["GoodsGroupID"], rowDetail["ColorID"], dataSource["RelID"], dataSource["StoID"]);

                // The result table is named GetSalePriceDiscount, which is how it is read back
                // below.
                DataSet dataset = da.DataSetLoad(ClientSys.User.HostName, "GetSalePriceDiscount", selectSQL);

                // Zero rows means the store has no goods-colour view row for this item. In that
                // case Discount stays unchanged and only Price is set.
                if (dataset.Tables["GetSalePriceDiscount"].Rows.Count > 0)
                {
                    rowDetail["Discount"] = dataset.Tables["GetSalePriceDiscount"].Rows[0]["Discount"];
                    rowDetail["Price"] = dataset.Tables["GetSalePriceDiscount"].Rows[0]["Price"];
                }
                else
                {
                    // The master's PriceCode names a column of rowGoodsInfo whose value is used as
                    // the price. An empty or DBNull value, both of which give "" from ToString,
                    // sets Price to 0.
                    if (rowGoodsInfo[dataSource["PriceCode"].ToString()].ToString() != "")
                    {
                        rowDetail["Price"] = rowGoodsInfo[dataSource["PriceCode"].ToString()];
                    }
                    else
                    {
                        rowDetail["Price"] = 0;
                    }
                }

            }
        }
        #endregion
        #region 导入单据时，条形码更新管制
        /// <summary>
        /// 导入单据时，价格获取
        /// </summary>
        protected override DataTable ImportRowUpdateEx(DataTable table)
        {
            // Prices a whole imported table in one query keyed by barcode instead of querying once
            // per row.
            DataRowView dataSource = (DataRowView)bsMain.Current;
            //多个条码
            string valueCode = "";
            //加载商品条码SQL语句
            string selectSQL1 = "";
            if (dataSource != null)
            {
                // Builds a quoted, comma-separated barcode list and doubles any single quote. For
                // example, A1 and B'2 become 'A1','B''2', with a trailing comma.
                foreach (DataRow row in table.Rows)
                {
                    valueCode += "'" + row["GCodeCode"].ToString().Replace("'", "''") + "',";
                }
                // Drops the trailing comma. The table must hold at least one row: with none,
                // LastIndexOf returns -1 and Remove throws ArgumentOutOfRangeException.
                selectSQL1 = valueCode.Remove(valueCode.LastIndexOf(","), 1);
            }
            // The l subquery takes the latest history row for each returned row's own goods group
            // and colour, while the outer join returns one row per matching barcode in this store.
            string selectSQL = string.Format(@"SELECT vgci.StoID, vgci.GoodsGroupID, vgci.ColorID, vgci.GoodsID, 
                                             vgci.BalQuantity, vgci.AdjBalQuantity, vgci.BalPrice, 
                                             vgci.BuyPrice, vgci.BuyDiscount, 
                                             vgci.FristBuyDate, vgci.FristBuyQuantity, vgci.FristBuyPrice, 
                                             vgci.LastBuyDate, vgci.LastBuyQuantity, vgci.LastBuyPrice, 
                                             vgci.BuyCount, vgci.PresetPrice1, 
                                             vgci.PresetPrice2, vgci.PresetPrice3, vgci.Presetprice4, vgci.PresetPrice5, 
                                             vgci.VIPPrice, vgci.SpecialPrice,ISNULL(l.Discount,100) Discount ,
                                             ISNULL(l.Price, vgci.PresetPrice1) AS Price, FGT_GoodsCode.BarCode
                                            FROM View_GoodsColorInfo AS vgci LEFT OUTER JOIN
		                                     (      select * from (select p.*, ROW_NUMBER() over (partition by p.GoodsGroupID, p.ColorID order by p.AccDate desc) RowNo from
                                                            (
                                                                select d.GoodsGroupID,d.ColorID,d.Price,d.Discount,d.BalPrice,s.RelID,s.AccDate from BDT_SaleSendSizeDetail d 
                                                                left join BDT_SaleSendSizeSheet s on s.SheetID=d.SheetID 
                                                                left join FOT_RelatedUnit u on u.RelID = s.RelID  
                                                                left join FGT_Goods g on d.GoodsGroupID=g.GoodsGroupID and d.ColorID=g.ColorID
                                                                left join FGT_GoodsCode gc on g.GoodsID=gc.GoodsID 
                                                                where s.StoID ={2} and s.RelID ={1} and gc.BarCode in ({0}) and s.StatusID=1 
                                                                union
                                                                select d.GoodsGroupID,d.ColorID,d.NewPrice Price,d.NewDiscount Discount,d.BalPrice,s.RelID,s.AccDate from BDT_SalePriceDiffDetail d 
                                                                left join BDT_SalePriceDiffSheet s on s.SheetID=d.SheetID 
                                                                left join FOT_RelatedUnit u on u.RelID = s.RelID  
                                                                left join FGT_Goods g on d.GoodsGroupID=g.GoodsGroupID and d.ColorID=g.ColorID
                                                                left join FGT_GoodsCode gc on g.GoodsID=gc.GoodsID 
                                                                where s.StoID ={2} and s.RelID ={1} and gc.BarCode in ({0}) and s.StatusID=1 
                                                            ) p ) r where RowNo = 1
	                                        ) l ON l.GoodsGroupID=vgci.GoodsGroupID and l.ColorID=vgci.ColorID
			                                            LEFT OUTER JOIN FGT_GoodsCode ON FGT_GoodsCode.GoodsID = vgci.GoodsID
                                            WHERE     (vgci.StoID = {2}) AND (FGT_GoodsCode.BarCode IN ({0}))", selectSQL1, dataSource["RelID"], dataSource["StoID"]);
            // GetSalePrice holds one row per barcode in the list that has a goods-colour view row
            // in the master's store. Each row carries the barcode so it can be matched back.
            DataSet dataset = da.DataSetLoad(ClientSys.User.HostName, "GetSalePrice", selectSQL);
            // With no result rows, the table is returned with its prices untouched.
            if (dataset.Tables["GetSalePrice"].Rows.Count > 0)
            {
                // Compares every imported row with every result row by barcode text. An imported
                // row with no match keeps its values, and if a barcode appears twice in the
                // result, the later row wins.
                foreach (DataRow row in table.Rows)
                {
                    foreach (DataRow row1 in dataset.Tables["GetSalePrice"].Rows)
                    {
                        if (row1["BarCode"].ToString() == row["GCodeCode"].ToString())
                        {
                            // Discount is copied on every match; it is 100 when no history sheet
                            // exists, because of the ISNULL in the query.
                            row["Discount"] = row1["Discount"];
                            // Price is empty only when both the history price and PresetPrice1 are
                            // null. Then the column named by PriceCode is read from the result
                            // row, so PriceCode must name one of the columns selected there.
                            if (row1["Price"].ToString() != "")
                            {
                                row["Price"] = row1["Price"];
                            }
                            else
                            {
                                if (row1[dataSource["PriceCode"].ToString()].ToString() != "")
                                {
                                    row["Price"] = row1[dataSource["PriceCode"].ToString()];
                                }
                                else
                                {
                                    row["Price"] = 0;
                                }
                            }
                        }
                    }
                }
            }
            // The same table instance is returned, changed in place.
            return table;
        }
        #endregion

        #region 过账时的检查
        /// <summary>
        /// Gate run before posting; returning false stops the post. The order is: credit prompt,
        /// store, related unit, non-empty detail, incomplete rows, then the purchase-price and
        /// cost-price prompts. Each prompt's Cancel aborts the post, while OK moves on to the next
        /// check.
        /// </summary>
        protected override bool CheckOK()
        {
            DataRowView master = (DataRowView)bsMain.Current;
            DataRowView detail = (DataRowView)bsDetail.Current;
            //客户授信
            if (ClientUtility.SysOptionManage.GetStringOption("1024").ToLower() == "y")
            {
                #region 查询当前客户的欠款额度是否超过最大授信额度
                // The computed Credit_Limit column is 1 only when the unit has a non-zero limit
                // and its receivable exceeds it. For example, a limit of 5000 with 6200 owed gives
                // 1 and a prompt, while a limit of 0 always gives 0. A null receivable makes the
                // comparison unknown, which falls to 0.
                string selSql = "Select Rel.RelID,RelName,View_RecAcc.Amount RecAmount, case when Rel.Credit_Limit=0 then 0 when View_RecAcc.Amount > Rel.Credit_Limit then 1 else 0 end Credit_Limit                   \r\n                from FOT_RelatedUnit Rel left join View_RecAcc on View_RecAcc.SheetLocID=Rel.LocID and View_RecAcc.RelID=Rel.RelID where Rel.RelID='" + master["RelID"].ToString() + "'";
                DataTable dt = da.DataSetLoad(ClientSys.User.HostName, "Credit_Limit", selSql).Tables[0];
                // A RelID with no matching unit returns no rows, so the credit prompt is skipped.
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Credit_Limit"].ToString() == "1")
                    {
                        // The empty OK branch lets the checks continue; Cancel returns false.
                        if (MessageBox.Show("      是否确定过账,\r\n此客户已超最大欠款额度!", "注意！",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)
                            == DialogResult.OK)
                        {
                        }
                        else
                        { return false; }
                    }
                }
                #endregion
            }
            // -1 for the store and 0 for the related unit are the values these checks treat as
            // "not chosen".
            if (master["StoID"].ToString() == "-1")
            {
                MessageBox.Show("仓库不能为空");
                return false;
            }
            if (master["RelID"].ToString() == "0")
            {
                MessageBox.Show("往来单位不能为空");
                return false;
            }
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            // Restricts the filter to the current sheet and catches unset goods or colour, a
            // non-positive quantity, and a missing or non-positive net price. Only the first
            // offending row's ShowOrder is reported.
            string filterStr = "SheetID = '" + master["SheetID"].ToString() + "' and (GoodsGroupID <= 0 or ColorID <= 0 or Quantity <= 0 or DiscPrice <= 0 or DiscPrice is null)";
            DataRow[] vRow = ds.Tables[DetailTableName].Select(filterStr);
            if (vRow.Length > 0)
            {
                MessageBox.Show("序号为[" + vRow[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n" +
                            "商品（必选）\r\n颜色（必选）\r\n数量（大于零）\r\n净价格（必选）");
                return false;
            }
            #region 权限判断：需要有销售采购价权限
            // Runs only when Permission returns true for SheetCode plus "022". It lists every row
            // whose net price is at or below BuyPrice, joined with 、; for example, rows 2 and 5
            // give [2、5].
            if (PermissionManage.Permission(SheetCode + "022", false))
            {
                filterStr = "SheetID = '" + master["SheetID"].ToString() + "' and (DiscPrice<=BuyPrice)";
                vRow = ds.Tables[DetailTableName].Select(filterStr);
                if (vRow.Length > 0)
                {
                    string msg = "序号为[" + vRow[0]["ShowOrder"];
                    for (int i = 1; i < vRow.Length; i++)
                    {
                        msg = msg + "、" + vRow[i]["ShowOrder"];
                    }
                    msg = msg + "]的条目销售净价格小于等于采购价，是否确定过账？";
                    if (MessageBox.Show(msg, "销售确认",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)
                        == DialogResult.OK)
                    {
                    }
                    else
                    { return false; }
                }
            }
            #endregion

            #region 权限判断：需要有销售成本价权限
            // Same pattern as the purchase-price check, but against BalPrice and gated by the
            // "023" code. Both prompts can appear one after the other.
            if (PermissionManage.Permission(SheetCode + "023", false))
            {
                filterStr = "SheetID = '" + master["SheetID"].ToString() + "' and (DiscPrice<=BalPrice)";
                vRow = ds.Tables[DetailTableName].Select(filterStr);
                if (vRow.Length > 0)
                {
                    string msg = "序号为[" + vRow[0]["ShowOrder"];
                    for (int i = 1; i < vRow.Length; i++)
                    {
                        msg = msg + "、" + vRow[i]["ShowOrder"];
                    }
                    msg = msg + "]的条目销售净价格小于等于成本价，是否确定过账？";
                    if (MessageBox.Show(msg, "销售确认",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)
                        == DialogResult.OK)
                    {
                    }
                    else
                    { return false; }
                }
            }
            #endregion
            return true;
        }
        #endregion

        #region 打包不容许导入失败

        /// <summary>
        /// Clears every table in ds, master included, then reports the 1-based row number where the
        /// import stopped.
        /// </summary>
        void BatchRollBacks(int rows)
        {
            ds.Clear();
            MessageBox.Show("系统导入第" + rows.ToString() + "行的时候,导入失败！");
        }

        /// <summary>
        /// Undoes only the pending changes of the detail table and keeps the master row, then
        /// reports the failing row number.
        /// </summary>
        void RollBack(int rows)
        {
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows.ToString() + "行的时候,导入失败！");
        }
        #endregion

        #region 支付
        private void txt_BankAccName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Pay();
        }

        /// <summary>
        /// Any key press opens the payment dialog, since the key is not examined.
        /// </summary>
        private void txt_BankAccName_KeyDown(object sender, KeyEventArgs e)
        {
            Pay();
        }

        /// <summary>
        /// Works only on sheets whose StatusID is 0. Totals are re-summed first so that Amount is
        /// current; the amount due is Amount + OtherCost − ReduMoney, for example 1000 + 50 − 30 =
        /// 1020. The three fields must hold non-null decimals for the casts.
        /// </summary>
        void Pay()
        {
            DataRowView master = (DataRowView)bsMain.Current;

            if (Convert.ToInt32(master["StatusID"].ToString()) != 0) return;

            SumToParent(ds, bsMain, MainTableName, SheetSumFieldFormat);

            decimal amount = (decimal)master["Amount"] + (decimal)master["OtherCost"] - (decimal)master["ReduMoney"];

            // Reloads the payment methods when the table is missing, empty, or cached for a
            // different PosID. Clearing before Merge stops rows for the old PosID from staying
            // alongside the new ones.
            if (dsPos.Tables["Payment"] == null || (dsPos.Tables["Payment"].Rows.Count == 0 || (int)dsPos.Tables["Payment"].Rows[0]["PosID"] != PosID))
            {
                string strSql = "SELECT * FROM FOT_PosPayment where PosID=" + PosID + " and IsDeleted = 0 and IsUse=1 order by PaymentCode";
                if (dsPos.Tables["Payment"] != null) dsPos.Tables["Payment"].Clear();
                dsPos.Merge(da.DataSetLoad(ClientSys.User.HostName, "Payment", strSql));
            }

            // These arguments go positionally to the FormPay constructor: the amount due, the POS
            // id, the payment methods and false.
            object[] obj = new object[] { amount, PosID, dsPos.Tables["Payment"], false };
            Form frm = ClientUtility.SheetManage.CreateInstance("HX.PublicModule.dll", "HX.PublicModule.FormPay", obj);
            if (frm.ShowDialog() != DialogResult.OK) return;

            // After OK, the payment summary fields and all existing payment rows of this sheet are
            // reset before the dialog's result is read. If the dialog leaves Tag null, the sheet
            // therefore ends with no payment lines.
            master["BankAccName"] = "";
            master["ExpressRecvAmount"] = 0;
            master["ExpressBankAccName"] = "";
            foreach (DataRow r in ds.Tables[Tables[2]].Select("SheetID=" + master["SheetID"]))
            {
                r.Delete();
            }
            if (frm.Tag == null) return;

            DataSet ds1 = (DataSet)frm.Tag;

            int rowsnumber = 1;
            for (int i = 0; i < ds1.Tables["Payment"].Rows.Count; i++)
            {
                string PayAmount = ds1.Tables["Payment"].Rows[i]["PayAmount"].ToString();
                // Skips lines whose PayAmount text is exactly "0" or empty.
                if (PayAmount != "0" && PayAmount != "")
                {
                    DataRow dr = ds1.Tables["Payment"].Rows[i];
                    DataRow row = ds.Tables[Tables[2]].NewRow();
                    row["DetailID"] = da.GetTableID(ClientSys.User.HostName, DetailTableName);
                    row["SheetID"] = master["SheetID"].ToString();
                    row["PaymentID"] = dr["PaymentID"];
                    row["PaymentCode"] = dr["PaymentCode"];
                    row["PaymentName"] = dr["PaymentName"];
                    row["PayAmount"] = dr["PayAmount"];
                    row["CurrencyAmount"] = dr["CurrencyAmount"];
                    row["NoChangeAmount"] = dr["NoChangeAmount"];
                    row["ChangeAmount"] = dr["ChangeAmount"];
                    row["Points"] = dr["Points"];
                    row["Remark"] = dr["Remark"];
                    row["CardNum"] = dr["CardNum"];
                    row["PaymentType"] = dr["PaymentType"];
                    row["Param1"] = dr["Param1"];
                    row["Param2"] = dr["Param2"];
                    row["ShowOrder"] = rowsnumber;
                    ds.Tables[Tables[2]].Rows.Add(row);

                    // The first kept line fills the master's express and bank account summary
                    // fields.
                    if (rowsnumber == 1)
                    {
                        master["ExpressBankAccName"] = dr["PaymentName"];
                        master["ExpressRecvAmount"] = dr["PayAmount"];
                        master["BankAccName"] = dr["PaymentName"];
                    }

                    rowsnumber++;
                }
            }

            // A count above 2 means at least two lines were kept; for example, cash plus card
            // leaves rowsnumber at 3, so the account shows as 多账户.
            if (rowsnumber > 2)
                master["BankAccName"] = "多账户";

            // Re-sums ThisRecMoney on the master using the payment table's PayAmount as the field
            // mapping.
            SumToParent(ds, bsMain, MainTableName, "ThisRecMoney,BDT_SaleSendSizeSheet_Pay.PayAmount");

            // Moves focus to the OK button once payment entry finishes.
            btn_OK.Focus();
        }
        #endregion
        #region 订单比较


        /// <summary>
        /// Needs a current master row, a passing SheetFieldCheck and a linked order. It then opens
        /// a non-modal comparison of the order's lines against this sheet's quantities.
        /// </summary>
        private void btn_OrderCmp_Click(object sender, EventArgs e)
        {
            if (bsMain.Current == null) return;
            if (!SheetFieldCheck()) return;
            DataRowView master = bsMain.Current as DataRowView;
            // The DBNull test must come first: || short-circuits, and casting DBNull to int would
            // throw.
            if (master["TransSheetID"] == System.DBNull.Value || (int)master["TransSheetID"] <= 0)
            {
                MessageBox.Show("请先关联订单！", "关联订单", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_TransSheet.Focus();
                return;
            }
            // Returns one row per line of the linked order, placing this sheet's quantities in
            // F1T–F20T and each size's remaining quantity in F1S–F20S. The remainder is the
            // ordered quantity minus the sum over other posted send sheets for the same order,
            // excluding this sheet; for example, 10 ordered with 4 already sent gives 6. Order
            // lines missing from this sheet get null in their FxT columns, and LastDate is the
            // newest earlier send date.
            string strSql = string.Format(@"select orderDetail.*,thisDetail.DetailID, thisDetail.SheetID, 
                thisDetail.F1T,thisDetail.F2T,thisDetail.F3T,thisDetail.F4T,thisDetail.F5T,thisDetail.F6T,thisDetail.F7T,
                thisDetail.F8T,thisDetail.F9T,thisDetail.F10T,thisDetail.F11T,thisDetail.F12T,thisDetail.F13T,thisDetail.F14T,
                thisDetail.F15T,thisDetail.F16T,thisDetail.F17T,thisDetail.F18T,thisDetail.F19T,thisDetail.F20T,
                (isnull(orderDetail.F1, 0)-isnull(sendDetail.F1S, 0)) F1S, (isnull(orderDetail.F2, 0)-isnull(sendDetail.F2S, 0)) F2S, 
                (isnull(orderDetail.F3, 0)-isnull(sendDetail.F3S, 0)) F3S, (isnull(orderDetail.F4, 0)-isnull(sendDetail.F4S, 0)) F4S, 
                (isnull(orderDetail.F5, 0)-isnull(sendDetail.F5S, 0)) F5S, (isnull(orderDetail.F6, 0)-isnull(sendDetail.F6S, 0)) F6S, 
                (isnull(orderDetail.F7, 0)-isnull(sendDetail.F7S, 0)) F7S, (isnull(orderDetail.F8, 0)-isnull(sendDetail.F8S, 0)) F8S, 
                (isnull(orderDetail.F9, 0)-isnull(sendDetail.F9S, 0)) F9S, (isnull(orderDetail.F10, 0)-isnull(sendDetail.F10S, 0)) F10S, 
                (isnull(orderDetail.F11, 0)-isnull(sendDetail.F11S, 0)) F11S, (isnull(orderDetail.F12, 0)-isnull(sendDetail.F12S, 0)) F12S, 
                (isnull(orderDetail.F13, 0)-isnull(sendDetail.F13S, 0)) F13S, (isnull(orderDetail.F14, 0)-isnull(sendDetail.F14S, 0)) F14S, 
                (isnull(orderDetail.F15, 0)-isnull(sendDetail.F15S, 0)) F15S, (isnull(orderDetail.F16, 0)-isnull(sendDetail.F16S, 0)) F16S, 
                (isnull(orderDetail.F17, 0)-isnull(sendDetail.F17S, 0)) F17S, (isnull(orderDetail.F18, 0)-isnull(sendDetail.F18S, 0)) F18S, 
                (isnull(orderDetail.F19, 0)-isnull(sendDetail.F19S, 0)) F19S, (isnull(orderDetail.F20, 0)-isnull(sendDetail.F20S, 0)) F20S, 
                GoodsGroup.GoodsGroupName,GoodsGroup.Unit,Color.Name ColorName, sendDetail.LastDate from 
                (
                    select GoodsGroupID,ColorID,SizeGroupID,ShowOrder,F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15, F16, F17, F18, 
                        F19, F20, Price, Discount, Remark from BDT_SaleOrderSizeDetail where SheetID={1}
                ) orderDetail left join 
                (
                    select DetailID, SheetID, GoodsGroupID,ColorID,F1 F1T,F2 F2T,F3 F3T,F4 F4T,F5 F5T,F6 F6T,F7 F7T,F8 F8T,F9 F9T,F10 F10T,F11 F11T,F12 F12T,
                        F13 F13T,F14 F14T,F15 F15T,F16 F16T,F17 F17T,F18 F18T,F19 F19T,F20 F20T from BDT_SaleSendSizeDetail where SheetID={0}
                ) thisDetail on orderDetail.GoodsGroupID=thisDetail.GoodsGroupID and orderDetail.ColorID=thisDetail.ColorID
                left join 
                (
                    select GoodsGroupID,ColorID,SUM(isnull(F1, 0)) F1S,SUM(isnull(F2, 0)) F2S,SUM(isnull(F3, 0)) F3S,SUM(isnull(F4, 0)) F4S,
                        SUM(isnull(F5, 0)) F5S,SUM(isnull(F6, 0)) F6S,SUM(isnull(F7, 0)) F7S,SUM(isnull(F8, 0)) F8S,SUM(isnull(F9, 0)) F9S,
                        SUM(isnull(F10, 0)) F10S,SUM(isnull(F11, 0)) F11S,SUM(isnull(F12, 0)) F12S,SUM(isnull(F13, 0)) F13S,SUM(isnull(F14, 0)) F14S,
                        SUM(isnull(F15, 0)) F15S,SUM(isnull(F16, 0)) F16S,SUM(isnull(F17, 0)) F17S,SUM(isnull(F18, 0)) F18S,
                        SUM(isnull(F19, 0)) F19S,SUM(isnull(F20, 0)) F20S,Max(AccDate) LastDate from BDT_SaleSendSizeDetail 
                    left join BDT_SaleSendSizeSheet on BDT_SaleSendSizeSheet.SheetID=BDT_SaleSendSizeDetail.SheetID
                    where TransSheetID={1} and StatusID=1 and BDT_SaleSendSizeSheet.SheetID<>{0} 
                    group by GoodsGroupID,ColorID
                ) sendDetail on orderDetail.GoodsGroupID=sendDetail.GoodsGroupID and orderDetail.ColorID=sendDetail.ColorID 
                left join FGT_GoodsGroup AS GoodsGroup on orderDetail.GoodsGroupID=GoodsGroup.GoodsGroupID
                left join FGD_GoodsColor AS Color on orderDetail.ColorID=Color.ID", master["SheetID"], master["TransSheetID"]);

            // The FormOrderCompare constructor receives the SQL text and the master's store id as
            // a string.
            object[] obj = new object[2];
            obj[0] = strSql;
            obj[1] = master[StoIDFieldName].ToString();
            FormOrderCompare frm = (FormOrderCompare)ClientUtility.SheetManage.CreateInstance("HX.PublicModule.dll", "HX.PublicModule.PublicForm.FormOrderCompare", obj);
            // Opened as a sibling MDI child. Its orderImportEvent is routed to this form's
            // orderImportEvent method so that rows chosen there can come back to this sheet.
            frm.MdiParent = this.MdiParent;
            frm.orderImportEvent += new FormOrderCompare.OrderImportEvent(orderImportEvent);
            frm.Show();
        }
        #endregion
    }
}
