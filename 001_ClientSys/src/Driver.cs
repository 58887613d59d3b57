/*
 * Holds static entry points for a point-of-sale client: it opens and closes a card reader, runs
 * bar-code payments through several payment interfaces, and sends SMS and Wx notices after card
 * transactions. Init must run before CallAllinpay or any message or coupon helper, because those
 * use the static interface objects that Init creates. Each payment method asks the data access
 * layer for a new row ID, passes that ID to the payment call as the trade reference, writes a log
 * row under the same ID, and returns the ID only on success. The SendMsg overloads load a message
 * template and card data, fill placeholders with SMSFill, strip leftovers with RemoveNullFiled,
 * and then branch on the sheet code into typed Wx messages.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Remoting;
using RemotingUtility;
using DeviceDriver;
using DeviceDriver.CommModule;

namespace ClientSys
{
    public class Driver
    {
        /// <summary>
        /// Shared across the whole client: Init assigns these, and later calls read them without
        /// creating them again, except SendMsg, which recreates wxInterface if it is null.
        /// </summary>
        public static ReadCardLR CardReader;
        public static WxInterface wxInterface;
        public static AllinpayInterface AllinpayInterface;
        public static CommProcessor CommProcessor;

        /// <summary>
        /// Creates the payment and Wx interfaces before the card reader, so they exist even when
        /// the reader fails to start; only the reader's Init result decides the return value.
        /// </summary>
        public static bool Init()
        {
            AllinpayInterface = new AllinpayInterface();
            wxInterface = new WxInterface();
            CardReader = new ReadCardLR();
            return CardReader.Init();
        }

        /// <summary>
        /// Closes the card reader only if Init created one, and reports success either way, so
        /// callers cannot learn whether shutdown worked.
        /// </summary>
        public static bool Exit()
        {
            if (CardReader != null) CardReader.Exit();
            return true;
        }

        /// <summary>
        /// Returns the new trade ID on success and an empty string on failure; callers tell the two
        /// apart by checking for an empty result.
        /// </summary>
        public static string PaySwiftpass(decimal amount, string barCode)
        {
            DateTime start = DateTime.Now;

            string strerror = "";
            // A fresh ID is taken from the log table first so the same value serves as the trade
            // reference sent to the payment call and as the key of the log row written afterwards.
            IRDataAccess access = User.RemotingFactory.CreatePDataAccess();
            object tableId = access.GetTableID(User.HostName, "BP_PayTradeSerial_Swiftpass");


            SwiftpassInterface swf = new SwiftpassInterface();
            // The start time is captured before the ID request and is both passed to Pay and
            // stored as TradeTime, so the logged time is when the attempt began.
            bool success = swf.Pay(amount, tableId.ToString(), barCode, start, out strerror);

            // The log row is written for failed payments too, with Status holding the bool text
            // and Error holding the quote-escaped error message.
            string sqlLog = "insert into BP_PayTradeSerial_Swiftpass([ID],[TradeTime],[Amount],[Status],[Error]) \n                values ('{0}','{1}','{2}','{3}','{4}') ";
            sqlLog = string.Format(sqlLog, tableId, start.ToString("yyyy-MM-dd HH:mm:ss"), amount, success, SqlText(strerror));
            access.ExecuteSQL( User.HostName,sqlLog);

            if (success == false) return "";

            return tableId.ToString();
        }

        /// <summary>
        /// strshow returns the interface's display text whether the payment succeeded or not, and
        /// it is set after the log row is written.
        /// </summary>
        public static string PayFuioupass(string posName, decimal amount, string barCode, string Operator, out string strshow)
        {
            DateTime start = DateTime.Now;
            string strerror = "";
            string strshow1 = "";
            IRDataAccess access = User.RemotingFactory.CreatePDataAccess();
            object tableId = access.GetTableID(User.HostName, "BP_PayTradeSerial_Fuioupass");

            FuioupassInterface fuio = new FuioupassInterface();
            // The (int) cast truncates toward zero, so an amount of 12.99 is sent as 12, while the
            // log row below still records the full decimal 12.99.
            bool success = fuio.Pay(posName, (int)amount, tableId.ToString(), barCode, Operator, out strerror, out strshow1);

            string sqlLog = "insert into BP_PayTradeSerial_Fuioupass([ID],[TradeTime],[Amount],[Status],[Error]) \n                values ('{0}','{1}','{2}','{3}','{4}') ";
            sqlLog = string.Format(sqlLog, tableId, start.ToString("yyyy-MM-dd HH:mm:ss"), amount, success, SqlText(strerror));
            access.ExecuteSQL(User.HostName, sqlLog);

            strshow = strshow1;
            if (success == false) return "";

            return tableId.ToString();
        }

        /// <summary>
        /// Returns the log row ID only when the response code is "00"; any other code, or any
        /// exception, gives an empty string.
        /// </summary>
        public static string CallAllinpay(int PosID, decimal Amount, AllinpayTransType TransName, string barCode)
        {
            string ReCode = "";
            string ReJournal = "";
            string TraceNumber = "";
            string AllinpayTradeID = "";
            string TerminalNumber = "";
            string BatchNumber = "";
            string HostSerialNumber = "";
            try
            {
                Log.WriteLog("通联支付接口", "Amount:" + Amount.ToString() +
                    ", TransName:" + TransName.ToString() +
                    ", BarCode:" + barCode);
                // The out values start as empty strings; they are overwritten by the interface and
                // then stored in the log row, each escaped through SqlText.
                AllinpayInterface.CallInterface(Amount, TransName, barCode, out ReCode, out ReJournal,
                    out TraceNumber, out AllinpayTradeID, out TerminalNumber, out BatchNumber, out HostSerialNumber);
                // The ID is requested only after the interface call returns, so an exception
                // inside CallInterface leaves no row in BP_AllInPayTradeSerial and is recorded
                // only through Log.WriteLog.
                IRDataAccess access = User.RemotingFactory.CreatePDataAccess();
                object tableId = access.GetTableID(User.HostName, "BP_AllInPayTradeSerial");
                string sqlLog = "insert into BP_AllInPayTradeSerial([ID],[TradeTime],[RejCode],[RejCodeExplain],[PosTraceNumber]\n                    ,[TradeID],[Amount],TerminalNumber, BatchNumber, HostSerialNumber, PosID) \n                    values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}', '{10}') ";
                // TradeTime here is DateTime.Now formatted by its default ToString, not the fixed
                // yyyy-MM-dd HH:mm:ss pattern the other payment logs use.
                sqlLog = string.Format(sqlLog, tableId, DateTime.Now, SqlText(ReCode), SqlText(ReJournal), SqlText(TraceNumber), SqlText(AllinpayTradeID),
                    Amount, SqlText(TerminalNumber), SqlText(BatchNumber), SqlText(HostSerialNumber), PosID);
                IRDataAccess AccessLog = User.RemotingFactory.CreatePDataAccess();
                AccessLog.ExecuteSQL(User.HostName, sqlLog);

                // Trimming comes after the log insert, so the stored RejCode keeps any padding; a
                // response such as " 00 " still counts as success.
                ReCode = ReCode.Trim();
                if (ReCode != "00")
                {
                    return "";
                }

                return tableId.ToString();
            }
            catch (Exception err)
            {
                // Exceptions from logging the row end up here as well, so a payment the interface
                // accepted still returns an empty string if the insert throws.
                Log.WriteLog("通联支付接口", string.Format("支付出现异常，Amount:{0}, TransName:{1}, BarCode:{2}，错误：{3}",
                    Amount, TransName, barCode, err.Message));

                return "";
            }
        }

        /// <summary>
        /// 合并卡微信消息发送
        /// </summary>
        public static bool SendMsg(string code, string cardID, DataRowView drv, DataTable detail)
        {
            // Only sheet code 100202 with this particular WxInterfaceType takes the combine path;
            // every other case falls through to the DataRow overload with the row behind the view.
            if (code == "100202" && WxInterface.WxInterfaceType == "卖货通")
            {
                //合并卡充值记录----发微信
                IRDataAccess access = User.RemotingFactory.CreatePDataAccess();
                string posName = drv["PosName"].ToString();
                string strCardSql = string.Format("select FCT_VIP.interfaceID, FCT_VIP.WXOpenId, VC_ValueCard.VCID, VC_ValueCard.CardNum, VC_BalanceCombineDetail.Balance ChangeAmount, VC_ValueCard.Balance from VC_BalanceCombineDetail\n                                            left join VC_ValueCard on VC_BalanceCombineDetail.VCID=VC_ValueCard.VCID \n                                            left join FCT_Card on VC_ValueCard.CardID=FCT_Card.CardID\n                                            left join FCT_VIP on FCT_VIP.VIPID=FCT_Card.VIPID \n                                            where VC_BalanceCombineDetail.SheetID='{0}'", SqlText(drv["SheetID"]));


                DataSet ds = access.DataSetLoad(User.HostName, "Combine", strCardSql);
                // One result row per card in the combine sheet; cards with no interfaceID are
                // skipped, so they get no message.
                foreach (DataRow row in ds.Tables["Combine"].Rows)
                {
                    if (row.IsNull("interfaceID")) continue;
                    var balance = "";
                    // For the main card the change is the total of all other cards' detail
                    // balances: with detail rows for VCID 5 (main), 6 (30.00) and 7 (20.00), the
                    // main card shows "+50.00". Every other card shows its own ChangeAmount with a
                    // minus sign.
                    if ((int)drv["MainVCID"] == (int)row["VCID"])
                    {
                       object getTotalBalance = detail.Compute("sum(Balance)", "VCID<>" + drv["MainVCID"]);
                       decimal totalBalance = Convert.ToDecimal(getTotalBalance);
                       balance = "+" + totalBalance.ToString("N");

                    }
                    else balance = "-" + ((decimal)row["ChangeAmount"]).ToString("N");
                    
                    wxInterface.SendWxRechargeMsg(row["interfaceID"].ToString(), row["WXOpenId"].ToString(), "充值卡号", row["CardNum"].ToString(), "充值成功", balance, "", "", ((decimal)row["Balance"]).ToString("N"), posName, balance, "卡合并");
                }
                // Returns true even when the query finds no rows or every row is skipped.
                return true;
            }
            else
                return SendMsg(code, cardID, drv.Row, detail);

        }

        /// <summary>
        /// 消费，充值，退卡
        /// </summary>
        public static bool SendMsg(string code, string cardID, DataRow row, DataTable detail)
        {
            // An empty WxUserName turns all messaging off, and this returns true so callers treat
            // it as success rather than an error.
            if (WxInterface.WxUserName == "") return true;
            try
            {
                // 1.获取短信模板ID
                //2.获取短信内容
                //3.获取手机受信人
                //4.发送短信息
                string sql = string.Format("select * from BD_SMSTemplate where SheetCode='{0}'", SqlText(code));
                string sqlCard = string.Format("select * from FCT_Card left join FCT_VIP on FCT_VIP.VIPID=FCT_Card.VIPID where FCT_Card.CardID='{0}'", SqlText(cardID));
                IRDataAccess access = User.RemotingFactory.CreatePDataAccess();
                // Both queries run in one DataSetLoad call and come back as two named tables; the
                // template is looked up by sheet code and the card by CardID, joined to its VIP
                // owner.
                DataSet ds = access.DataSetLoad(User.HostName, new string[] { "BD_SMSTemplate", "FCT_Card" }, 
                    new string[] { sql, sqlCard });
                // A missing template or a missing card returns false without showing anything to
                // the operator, unlike the exception path below.
                if (ds.Tables["BD_SMSTemplate"].Rows.Count == 0)
                {
                    return false;
                }
                if (ds.Tables["FCT_Card"].Rows.Count == 0)
                {
                    return false;
                }
                DataRow rowSMS = ds.Tables["BD_SMSTemplate"].Rows[0];
                DataRow rowCard = ds.Tables["FCT_Card"].Rows[0];
                // Content is built only if at least one channel is on; a null flag counts as off,
                // so both flags may be null or false without throwing.
                if ((!rowSMS.IsNull("IsSMSUse") && (bool)rowSMS["IsSMSUse"])
                    || (!rowSMS.IsNull("IsWxUse") && (bool)rowSMS["IsWxUse"]))
                {
                    string smsContent = (string)rowSMS["SMSContent"];
                    // The transaction row is filled before the card row, and a filled placeholder
                    // is gone from the text, so when both rows have a column of the same name the
                    // transaction row's value wins.
                    smsContent = SMSFill(smsContent, row);
                    smsContent = SMSFill(smsContent, rowCard);
                    if (smsContent.IndexOf("{GoodsName}") >= 0)
                        smsContent = smsContent.Replace("{GoodsName}", GetGoodsName(detail));

                    // Passing true removes unknown placeholders, including any bracketed section
                    // that contains one, so unfilled fields never reach the customer.
                    smsContent = RemoveNullFiled(smsContent, true);

                    // The SMS goes only to a non-null Mobile; the Wx branch below checks WXOpenId
                    // in the same way, so a card can receive one channel, both or neither.
                    if (!rowSMS.IsNull("IsSMSUse") && (bool)rowSMS["IsSMSUse"] && !rowCard.IsNull("Mobile"))
                    {
                        //3.获取手机受信人
                        wxInterface.SendSMSMsg(rowCard["Mobile"].ToString(), smsContent);
                    }
                    if (!rowSMS.IsNull("IsWxUse") && (bool)rowSMS["IsWxUse"] && !rowCard.IsNull("WXOpenId"))
                    {
                        string GoodsName = "";
                        string PosName = "";
                        string CurrencyAmount = "";
                        string AccDate = "";
                        string SheetCode = "";

                        // Each known sheet code maps to one Wx message type; an unknown code sends
                        // nothing on Wx but still returns true after any SMS.
                        switch (code)
                        {
                            case "100101":
                                // The goods text is the first goods name, plus a suffix with the
                                // item count when there is more than one line: three lines give
                                // the first name followed by the count 3.
                                if (detail.Rows.Count > 0) GoodsName = detail.Rows[0]["GoodsName"].ToString();
                                if (detail.Rows.Count > 1) GoodsName = GoodsName + "等，共" + detail.Rows.Count + "件商品";
                                // Each optional field is read only if the row has that column and
                                // it is not null, otherwise it stays empty, so rows from different
                                // sources can share this branch.
                                if (row.Table.Columns.Contains("PosName") && !row.IsNull("PosName")) PosName = row["PosName"].ToString();
                                if (row.Table.Columns.Contains("CurrencyAmount") && !row.IsNull("CurrencyAmount")) CurrencyAmount = ((decimal)row["CurrencyAmount"]).ToString("N");
                                if (row.Table.Columns.Contains("AccDate") && !row.IsNull("AccDate")) AccDate = row["AccDate"].ToString();
                                if (row.Table.Columns.Contains("SheetCode") && !row.IsNull("SheetCode")) SheetCode = row["SheetCode"].ToString();

                                // detail.Rows[0] is read here without a row-count check, so this
                                // case expects the detail table to contain at least one row.
                                wxInterface.SendWxTradeMsg(rowCard["interfaceID"].ToString(), rowCard["WXOpenId"].ToString(),
                                    PosName, GoodsName, CurrencyAmount, AccDate, SheetCode, smsContent,
                                    detail.Rows[0]["PSheetID"].ToString(), "", "");
                                break;
                            case "100201":

                                string CardNum = ""; PosName = ""; string SaveAmount = "";
                                string PaymentAmount = ""; string SavelAmount = "";
                                if (row.Table.Columns.Contains("CardNum") && !row.IsNull("CardNum")) CardNum = row["CardNum"].ToString();
                                if (row.Table.Columns.Contains("PosName") && !row.IsNull("PosName")) PosName = row["PosName"].ToString();
                                if (row.Table.Columns.Contains("Balance") && !row.IsNull("Balance")) SaveAmount = ((decimal)row["Balance"]).ToString("N");
                                // Payment and bonus amounts get an explicit "+" and the N format,
                                // so 100 becomes "+100.00"; the new balance is sent without a
                                // sign.
                                if (row.Table.Columns.Contains("PaymentAmount") && !row.IsNull("PaymentAmount")) PaymentAmount = "+" + ((decimal)row["PaymentAmount"]).ToString("N");
                                if (row.Table.Columns.Contains("SavelAmount") && !row.IsNull("SavelAmount")) SavelAmount = "+" + ((decimal)row["SavelAmount"]).ToString("N");
                                wxInterface.SendWxRechargeMsg(rowCard["interfaceID"].ToString(), rowCard["WXOpenId"].ToString(), "充值卡号", CardNum, "充值成功", PaymentAmount, "", smsContent, SaveAmount, PosName, SavelAmount, "充值");
                                break;
                            case "100301":
                                string VIPName = "";
                                string CardCode = "";
                                string PosRetriveAmount = "";
                                string PosTotolAmount = "";
                                if (row.Table.Columns.Contains("VIPName") && !row.IsNull("VIPName")) VIPName = row["VIPName"].ToString();
                                if (row.Table.Columns.Contains("CardCode") && !row.IsNull("CardCode")) CardCode = row["CardCode"].ToString();
                                // Points use the F0 format, which rounds to a whole number (12.6
                                // becomes "13"), and spent points get a minus sign before the
                                // unit.
                                if (row.Table.Columns.Contains("PointsSum") && !row.IsNull("PointsSum")) PosRetriveAmount = "-" + ((decimal)row["PointsSum"]).ToString("F0") + "分";
                                if (row.Table.Columns.Contains("PointsBalance") && !row.IsNull("PointsBalance"))
                                {
                                    decimal price = (decimal)row["PointsBalance"];
                                    PosTotolAmount = price.ToString("F0") + "分";
                                }


                                wxInterface.SendWxScoreTradeMsg(rowCard["interfaceID"].ToString(), rowCard["WXOpenId"].ToString(),
                                    VIPName, CardCode, "", " ", "", smsContent, PosRetriveAmount, PosTotolAmount); ;
                                break;
                            case "100302":
                                CardCode = "";
                                if (row.Table.Columns.Contains("CardCode") && !row.IsNull("CardCode")) CardCode = row["CardCode"].ToString();
                                string Remark = "";
                                string PosTotals = "";
                                string CurrencyPoint = "";
                                if (row.Table.Columns.Contains("Remark") && !row.IsNull("Remark")) Remark = row["Remark"].ToString();
                                if (row.Table.Columns.Contains("NewPoint") && !row.IsNull("NewPoint")) PosTotals = ((decimal)row["NewPoint"]).ToString("F0") + "分";
                                if (row.Table.Columns.Contains("ChangePoint") && !row.IsNull("ChangePoint"))
                                {
                                    decimal price = (decimal)row["ChangePoint"];
                                    CurrencyPoint = price.ToString("F0") + "分";
                                    // Only positive changes get a "+"; negative values already
                                    // carry their own minus from ToString, so -30 becomes "-30"
                                    // with the unit and zero has no sign.
                                    if (price > 0)
                                        CurrencyPoint = "+" + CurrencyPoint;
                                }
                                wxInterface.SendWxScoreChangeMsg(rowCard["interfaceID"].ToString(), rowCard["WXOpenId"].ToString(),
                                    CardCode, Remark, PosTotals, "", smsContent, CurrencyPoint);
                                break;
                        }

                    }
                }

                return true;
            }
            catch (Exception err)
            {
                // Any failure while loading or sending shows a Windows Forms error box and returns
                // false.
                MessageBox.Show("短信发送出错：" + err.Message, "错误", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// 支付带结算信息的微信发送
        /// </summary>
        public static bool SendMsg(string code, string cardID, DataRow[] rows, DataTable detail, int sendcouponNum, int vipcouponNum, string CouponVIPName)
        {
            // rows is expected to hold positional roles: index 0 is the sale, 1 the payment, 2 the
            // value card and 3 an entry carrying Param1; the shop-type branch below reads index 3,
            // so the array needs at least four slots, and null entries are allowed.
            if (WxInterface.WxUserName == "") return true;
            try
            {
                string sql = string.Format("select * from BD_SMSTemplate where SheetCode='{0}'", SqlText(code));
                string sqlCard = string.Format(@"select FCT_VIP.*, FCT_Card.*, FCD_CardType.* ,isnull(View_JF.Point, 0) Point 
                            from FCT_Card left join FCT_VIP on FCT_VIP.VIPID=FCT_Card.VIPID 
                            left join FCD_CardType on FCD_CardType.ID = FCT_Card.CardTypeID
                            left join View_JF on View_JF.CardID=FCT_Card.CardID where FCT_Card.CardID='{0}'", SqlText(cardID));
                IRDataAccess access = User.RemotingFactory.CreatePDataAccess();
                DataSet ds = access.DataSetLoad(User.HostName, new string[] { "BD_SMSTemplate", "FCT_Card" },
                    new string[] { sql, sqlCard });
                if (ds.Tables["BD_SMSTemplate"].Rows.Count == 0)
                {
                    return false;
                }
                if (ds.Tables["FCT_Card"].Rows.Count == 0)
                {
                    return false;
                }
                DataRow rowSMS = ds.Tables["BD_SMSTemplate"].Rows[0];
                DataRow rowCard = ds.Tables["FCT_Card"].Rows[0];
                // Unlike the DataRow overload, the flags here are cast without a null check, so a
                // null IsSMSUse or IsWxUse throws and is reported through the catch block.
                if ((bool)rowSMS["IsSMSUse"]
                    || (bool)rowSMS["IsWxUse"])
                {
                    string smsContent = (string)rowSMS["SMSContent"];
                    // The card row is filled first, so card columns here take priority over
                    // same-named columns in the transaction rows, the reverse of the DataRow
                    // overload; null slots in rows are skipped.
                    smsContent = SMSFill(smsContent, rowCard);
                    foreach (DataRow row in rows)
                    {
                        if (row == null) continue;
                        smsContent = SMSFill(smsContent, row);
                    }

                    if (smsContent.IndexOf("{GoodsName}") >= 0)
                        smsContent = smsContent.Replace("{GoodsName}", GetGoodsName(detail));

                    smsContent = RemoveNullFiled(smsContent, true);
                    String gift = "";
                    String pointGifts = "[";
                    // PSheetID holds two parts split on '.': for "120.3", 120 is the promotion
                    // sheet and 3 the detail line. Mode "9" adds a discount value and a cash-back
                    // amount, and every other mode looks up gift coupons instead.
                    if (detail.Rows[0]["PSheetID"].ToString() != "" && detail.Rows[0]["PModeID"].ToString() == "9")
                    {//整张单据满足促销则显示优惠金额//整张单据满足促销则显示返还金额
                        string sID1 = detail.Rows[0]["PSheetID"].ToString().Split('.')[0];
                        string sID2 = detail.Rows[0]["PSheetID"].ToString().Split('.')[1];

                        string sheetID = detail.Rows[0]["SheetID"].ToString();

                        gift = access.GetFieldValue(User.HostName, "select top 1 Value2 from BRT_PromotionDiscount where SheetID=" + sID1 + "and DetailID=" + sID2).ToString(); //优惠金额
                        // The cash-back amount is inserted just before the template's closing
                        // phrase and formatted to two decimals, so 5 becomes "5.00".
                        Double returnGift = Convert.ToDouble(access.GetFieldValue(User.HostName, "select top 1 AddBalance from VC_ValueCardOfPromotion where SheetID=" + sheetID).ToString());
                        int comeaindex = smsContent.IndexOf("。期待下次光临");
                        smsContent = smsContent.Substring(0, comeaindex) + ",消费返充值金额：" + returnGift.ToString("F2") + "元" + smsContent.Substring(comeaindex, smsContent.Length - comeaindex);
                    }
                    if (detail.Rows[0]["PSheetID"].ToString() != "" && detail.Rows[0]["PModeID"].ToString() != "9")
                    {//整张单据满足促销则显示送积分（积分倍数）
                        string sID1 = detail.Rows[0]["PSheetID"].ToString().Split('.')[0];
                        // Builds a bracketed list of coupon entries: rows (TypeID 5, Quantity 2)
                        // and (TypeID 8, Quantity 1) give
                        // [{'CouponId':'5','Quantity':2},{'CouponId':'8','Quantity':1}], and no
                        // rows give "[]".
                        DataTable dt = access.DataSetLoad(User.HostName, "PromotionGifts", "select TypeID,Quantity from BRT_PromotionGifts where SheetID=" + sID1).Tables["PromotionGifts"];//获取优惠券id

                        foreach (DataRow dtrow in dt.Rows)
                        {
                            pointGifts = pointGifts + "{'CouponId':'" + dtrow["TypeID"] + "','Quantity':" + dtrow["Quantity"] + "},";
                        }
                        // The length check stops the lone opening bracket from being cut when the
                        // loop added no entries; otherwise it removes the trailing comma.
                        if (pointGifts.Length > 1)
                        {
                            pointGifts = pointGifts.Substring(0, pointGifts.Length - 1);
                        }
                        pointGifts = pointGifts + "]";

                        if (dt.Rows.Count > 0)
                            smsContent += "赠送了您几张优惠券，快到会员中心查看吧！";
                    }

                    // Coupon notes go in the same spot before the closing phrase, so when several
                    // apply, later inserts land between earlier ones and that phrase.
                    if (sendcouponNum != 0)//优惠派出优惠券
                    {
                        int comeaindex = smsContent.IndexOf("。期待下次光临");
                        smsContent = smsContent.Substring(0, comeaindex) + "，已派送" + sendcouponNum + "张优惠券" + smsContent.Substring(comeaindex, smsContent.Length - comeaindex);
                    }
                    if (vipcouponNum != 0)//优惠券核销
                    {
                        // A positive count means coupons were redeemed; a negative one, from a
                        // card return, uses the returned-coupons wording; CouponVIPName, when
                        // given, replaces the default possessive wording.
                        if (vipcouponNum > 0)
                        {
                            int comeaindex = smsContent.IndexOf("。期待下次光临");
                            if (CouponVIPName == "")
                                smsContent = smsContent.Substring(0, comeaindex) + "，已核销您的" + vipcouponNum + "张优惠券" + smsContent.Substring(comeaindex, smsContent.Length - comeaindex);
                            else
                                smsContent = smsContent.Substring(0, comeaindex) + "，已核销" + CouponVIPName + vipcouponNum + "张优惠券" + smsContent.Substring(comeaindex, smsContent.Length - comeaindex);
                        }
                        else//退卡时退券
                        {
                            int comeaindex = smsContent.IndexOf("。期待下次光临");
                            if (CouponVIPName == "")
                                smsContent = smsContent.Substring(0, comeaindex) + "，已退回您的" + vipcouponNum + "张优惠券" + smsContent.Substring(comeaindex, smsContent.Length - comeaindex);
                            else
                                smsContent = smsContent.Substring(0, comeaindex) + "，已退回" + CouponVIPName + vipcouponNum + "张优惠券" + smsContent.Substring(comeaindex, smsContent.Length - comeaindex);
                        }
                    }
                    // The SMS is sent with the text as built so far; the Wx trade branch below
                    // edits its own copy further by removing the order number.
                    if ((bool)rowSMS["IsSMSUse"] && !rowCard.IsNull("Mobile"))
                    {
                        //3.获取手机受信人
                        wxInterface.SendSMSMsg(rowCard["Mobile"].ToString(), smsContent);
                    }
                    if ((bool)rowSMS["IsWxUse"] && !rowCard.IsNull("WXOpenId"))
                    {
                        switch (code)
                        {
                            case "100101":
                                string GoodsName = GetGoodsName(detail);

                                // Recreates the shared Wx interface if it is null, so this branch
                                // can send even when Init has not run.
                                if (wxInterface == null)
                                {
                                    wxInterface = new WxInterface();
                                }
                                // Removes the order-number label plus the sheet code from the Wx
                                // text; the label is 6 characters, so with SheetCode "S0012" the
                                // 11 characters starting at the label are cut.
                                int comeaindex = smsContent.IndexOf("，订单号为：");
                                smsContent = smsContent.Substring(0, comeaindex) + smsContent.Substring(comeaindex + rows[0]["SheetCode"].ToString().Length + 6, smsContent.Length - comeaindex - rows[0]["SheetCode"].ToString().Length - 6);

                                wxInterface.SendWxTradeMsg(rowCard["interfaceID"].ToString(), rowCard["WXOpenId"].ToString(),
                                    rows[0]["PosName"].ToString(), GoodsName, rows[0]["CurrencyAmount"].ToString(), DateTime.Now.ToString(),
                                    rows[0]["SheetCode"].ToString(), smsContent, gift, pointGifts, rows[0]["SheetID"].ToString());

                                // Only this WxInterfaceType sends the extra points and value-card
                                // messages that follow.
                                if (WxInterface.WxInterfaceType == "卖货通")
                                {
                                    string PosName = rows[0]["PosName"].ToString();
                                    // PointsSum is cast straight to decimal and so must not be
                                    // null; with VIPPoint 100 and PointsSum 20 the message shows
                                    // "+20" and a total of 120.
                                    decimal IncreasePoint = (decimal)rows[0]["PointsSum"];
                                    if (IncreasePoint > 0)
                                    {
                                        string retriveAmount = "+" + ((decimal)rows[0]["PointsSum"]).ToString("F0") + "分";
                                        string totolAmount = ((decimal)rows[0]["VIPPoint"] + (decimal)rows[0]["PointsSum"]).ToString("F0") + "分";
                                        wxInterface.SendWxScoreChangeMsg(rowCard["interfaceID"].ToString(), rowCard["WXOpenId"].ToString(),
                                            rowCard["CardCode"].ToString(), "", totolAmount, PosName, "", retriveAmount);
                                    }
                                    // Points paid back, read from rows[3].Param1, are subtracted
                                    // from the running total: with the values above and Param1 5,
                                    // it shows "-5" and a total of 115.
                                    if (rows[3] != null && rows[3]["Param1"].ToString() != "")
                                    {
                                        decimal ReturnPoint = Convert.ToDecimal(rows[3]["Param1"].ToString());
                                        string retriveAmount = "-" + ReturnPoint.ToString("F0") + "分";
                                        string totolAmount = ((decimal)rows[0]["VIPPoint"] + IncreasePoint - ReturnPoint).ToString("F0") + "分";
                                        wxInterface.SendWxScoreChangeMsg(rowCard["interfaceID"].ToString(), rowCard["WXOpenId"].ToString(),
                                            rowCard["CardCode"].ToString(), "", totolAmount, PosName, "", retriveAmount);
                                    }


                                    // The value-card message needs both a payment row and a card
                                    // row with a positive CardID; that card's own VIP data is
                                    // reloaded because it may belong to a different member than
                                    // cardID.
                                    if (rows[1] != null)
                                    {
                                        if (!rows[2].IsNull("CardID") && (int)rows[2]["CardID"] > 0)
                                        {
                                            string sqlCard2 = string.Format(@"select FCT_VIP.*, FCT_Card.*, FCD_CardType.* ,isnull(View_JF.Point, 0) Point 
from FCT_Card left join FCT_VIP on FCT_VIP.VIPID=FCT_Card.VIPID 
left join FCD_CardType on FCD_CardType.ID = FCT_Card.CardTypeID
left join View_JF on View_JF.CardID=FCT_Card.CardID where FCT_Card.CardID='{0}'", SqlText(rows[2]["CardID"]));
                                            access = User.RemotingFactory.CreatePDataAccess();
                                            DataSet dsCard = access.DataSetLoad(User.HostName, "FCT_Card", sqlCard2);
                                            if (dsCard.Tables["FCT_Card"].Rows.Count > 0)
                                            {
                                                // rowCard is replaced so the message goes to the
                                                // value card's owner rather than the buyer's card.
                                                rowCard = dsCard.Tables["FCT_Card"].Rows[0];
                                                string CardNum = "";
                                                string SaveAmount = "";
                                                string PaymentAmount = "";
                                                if (rows[2].Table.Columns.Contains("CardNum") && !rows[2].IsNull("CardNum")) CardNum = rows[2]["CardNum"].ToString();
                                                if (rows[2].Table.Columns.Contains("Balance") && !rows[2].IsNull("Balance")) SaveAmount = ((decimal)rows[2]["Balance"]).ToString("N");
                                                if (rows[1].Table.Columns.Contains("PayAmount") && !rows[1].IsNull("PayAmount"))
                                                {
                                                    decimal AmountMoney = (decimal)rows[1]["PayAmount"];
                                                    // A positive PayAmount is money taken from the card
                                                    // and is shown with "-", so 50 becomes "-50.00"; a
                                                    // negative amount is a refund and shows as "+50.00".
                                                    if (AmountMoney > 0)
                                                        PaymentAmount = "-" + AmountMoney.ToString("N");
                                                    else
                                                        PaymentAmount = "+" + Math.Abs(AmountMoney).ToString("N");
                                                }
                                                // PaymentAmount fills both amount slots of the
                                                // recharge message; PosName comes from the sale row
                                                // read above.
                                                wxInterface.SendWxRechargeMsg(rowCard["interfaceID"].ToString(), rowCard["WXOpenId"].ToString(), "充值卡号", CardNum, "充值成功", PaymentAmount, "", smsContent, SaveAmount, PosName, PaymentAmount, "消费");
                                            }

                                        }

                                    }


                                }
                                break;
                        }
                    }
                }

                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show("短信发送出错：" + err.Message, "错误", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling quotes, so O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            if (value == null) return "";
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Replaces both {Column} and {Table.Column} placeholders for every column of the row;
        /// DBNull values become empty text.
        /// </summary>
        protected static string SMSFill(string sms, DataRow row)
        {
            if (row == null) return sms;
            string s = sms;
            foreach (DataColumn col in row.Table.Columns)
            {
                string field1 = string.Format("{{{0}}}", col.ColumnName);
                string field2 = string.Format("{{{0}.{1}}}", col.Table.TableName, col.ColumnName);
                string value = row[col].ToString();
                // Non-null decimals are formatted with two decimals and group separators in the
                // current culture, so 1234.5 becomes "1,234.50".
                if (col.DataType == typeof(decimal) && !row.IsNull(col))
                {
                    value = String.Format("{0:N2}", (decimal)row[col]);
                }
                // String.Replace changes every occurrence, so a placeholder used twice in a
                // template is filled both times.
                s = s.Replace(field1, value);
                s = s.Replace(field2, value);
            }
            return s;
        }

        /// <summary>
        /// Deals with placeholders left after filling. A brace pair that sits inside square
        /// brackets removes the whole bracketed section; otherwise removeBarce decides whether the
        /// bare placeholder is deleted. All remaining brackets are then removed: "Paid[, points
        /// {Point}]!" becomes "Paid!".
        /// </summary>
        public static string RemoveNullFiled(string sms, bool removeBarce)
        {
            string s = sms;
            int i = s.IndexOf('{');
            // The loop runs only while a '{' is found after position 0, so a template that starts
            // with a placeholder skips the loop entirely.
            while (i > 0)
            {
                int j = s.IndexOf('}', i);
                if (j < 0) break;

                // The '[' is the nearest one before the brace and the ']' the nearest one after
                // the closing brace; removing that span takes away the placeholder together with
                // its surrounding optional text.
                int tagL = s.LastIndexOf('[', i);
                int tagR = s.IndexOf(']', j);
                if (tagL >= 0 && tagR >= 0)
                {
                    string start = s.Substring(0, tagL);
                    string end = s.Substring(tagR + 1, s.Length - tagR - 1);
                    s = start + end;
                    j = start.Length;
                }
                else
                {
                    // When removeBarce is false and no brackets surround it, the placeholder is
                    // kept and the search resumes after it, which avoids looping forever on the
                    // same brace.
                    if (removeBarce)
                    {
                        string start = s.Substring(0, i);
                        string end = s.Substring(j + 1, s.Length - j - 1);
                        s = start + end;
                        j = start.Length;
                    }
                }

                // The next search starts at the cut point or after the kept placeholder; once no
                // '{' remains, i becomes 0 and the loop ends.
                if (s.Contains("{"))
                    i = s.IndexOf('{', j);
                else
                    i = 0;
            }


            // Stripping every bracket afterwards unwraps optional sections whose placeholders were
            // all filled, keeping their text.
            s = s.Replace("[", "");
            s = s.Replace("]", "");
            return s;
        }

        /// <summary>
        /// Returns the first goods name, with a suffix when there are more lines; a null table, a
        /// missing GoodsName column or no rows give an empty string.
        /// </summary>
        protected static string GetGoodsName(DataTable detail)
        {
            if (detail == null) return "";
            string s = "";
            if (detail.Columns.Contains("GoodsName") && detail.Rows.Count > 0)
            {
                s = detail.Rows[0]["GoodsName"].ToString();
                if (detail.Rows.Count > 1) s += "等";
            }
            return s;
        }

        /// <summary>
        /// These wrappers turn any exception from the Wx interface into a neutral result (null,
        /// false or empty), so callers cannot tell a failure apart from a negative answer.
        /// </summary>
        public static Coupons GetCoupons(int id)
        {
            try
            {
                return wxInterface.GetCoupons(id);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static bool GetCoupons()
        {
            try
            {
                return wxInterface.GetCoupons();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool CouponsUse(int id, string orderno)
        {
            try
            {
                return wxInterface.CouponsUse(id, orderno);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// On an exception, msg carries its text and an empty card ID is returned; on success, msg
        /// comes from the interface.
        /// </summary>
        public static string GetCardByPayCode(string paycode, out string msg)
        {
            try
            {
                return wxInterface.GetCardByPayCode(paycode, out msg);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return "";
            }
        }


        /// <summary>
        /// Any exception is swallowed and an empty string is returned, the same value callers would
        /// see for an empty result.
        /// </summary>
        public static string ReturnPaymentCode(string payCode, decimal payAmount, string cardId)
        {
            try
            {
                return wxInterface.ReturnPaymentCode(payCode, payAmount, cardId);
            }

            catch (Exception)
            {
                return "";
            }
        }


    }
}
