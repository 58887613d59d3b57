/*
 * Polls the local message box every 30 seconds, reports how many messages are neither finished nor
 * fetched through a caller-supplied callback, and shows a pop-up form when a higher message ID
 * appears. Three fetch methods each turn one message into a local document. Each takes a row lock
 * keyed on the message ID, reads the source sheet and its details from the head-office database or
 * from the sending unit's own database, and builds header and detail Hashtables keyed by column
 * name. It then inserts them in a local transaction that also stamps the message as fetched, and
 * marks the source outbox row as fetched. Before inserting, the receive fetch copies missing goods
 * master data from head office through FetchMissingData and aligns goods and code IDs through
 * Sync. Static fields carry state between calls: the highest message ID seen, the timer, the
 * callback, the current pop-up and the form used as owner when a created sheet is opened.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using ClientUtility;
using System.IO;
using DBUtil;
using System.Collections;

namespace ParticipateUtil
{
    /// <summary>
    /// web与rm加盟商通讯类
    /// </summary>
    public class ParticipateUtil
    {
        /// <summary>
        /// Highest pending message ID seen so far. It starts at -1, so the first tick that finds
        /// any pending message with a non-negative ID shows the pop-up. It only ever grows.
        /// </summary>
        private static int lastmid = -1;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so timer_Tick can show message boxes
        /// and forms directly.
        /// </summary>
        private static System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Set by StartCheckMsg and called on every tick. Until StartCheckMsg has run it is null,
        /// and a tick would throw inside timer_Tick's try and show the error box.
        /// </summary>
        private static Action<int> callBack = null;

        private static List<int> ids = new List<int>();
        private static BlockingCollection<int> _queue = new BlockingCollection<int>();

        /// <summary>
        /// 提示框是否弹出
        /// </summary>
        private static bool hasPop = false;

        /// <summary>
        /// 消息提示窗体
        /// </summary>
        private static PopMessageForm messageFrm = null;

        /// <summary>
        /// 设置自定义角标图标的窗体
        /// </summary>
        public static Form MainForm = null;
        /// <summary>
        /// 开始消息检测
        /// </summary>
        /// <param name="mainFrm"></param>
        public static void StartCheckMsg(Form mainFrm, Action<int> _callBack)
        {
            // Store the callback first: the immediate tick at the end of this method already calls
            // it.
            callBack = _callBack;
            // Poll every 30 seconds (the interval is in milliseconds).
            timer.Interval = 30 * 1000;
            timer.Enabled = true;
            // Removing the handler before adding it keeps exactly one subscription when
            // StartCheckMsg is called more than once. Otherwise every call would add another
            // handler and each tick would query the database several times.
            timer.Tick -= new EventHandler(timer_Tick);
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
            // Run one check right away instead of waiting for the first 30-second tick.
            timer_Tick(null, null);
               
        }

        /// <summary>
        /// 计时器tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void timer_Tick(object sender, EventArgs e)
        {


            try
            {
                // A message is pending while both FinishTime and FetchTime are null. The fetch
                // methods set FetchTime, which removes a message from this count on the next tick.
                var iDb = DBHelper.GetIDb(null);
                
                iDb.IsKeepConnect = true;
                DateTime topTime = DateTime.MinValue;

                //在消息服务器读取未完成的消息及完成时间
                var dt = iDb.GetDataTable("select ID from BDT_MessageBox where FinishTime is null and FetchTime is null order by id desc");
                // The connection is released before the callback and any pop-up, so UI work does
                // not keep it open.
                DBHelper.CloseIDbs(iDb);
                
                // The pending count is reported on every tick, zero included, so the receiver can
                // clear its display when nothing is left.
                callBack(dt.Rows.Count);

                // Only a non-empty result can raise the pop-up. An empty table leaves lastmid
                // unchanged.
                if (dt.Rows.Count > 0)
                {
                    // Rows are ordered by ID descending, so row 0 holds the newest pending
                    // message.
                    int newid = int.Parse(dt.Rows[0][0].ToString());
                    // The pop-up appears only when a newer message arrives, not on every tick
                    // while messages remain. For example, with lastmid 40 and pending IDs 45 and
                    // 41, the pop-up shows and lastmid becomes 45. The next tick with the same
                    // rows shows nothing. A new message whose ID is below 45 would not trigger it
                    // either.
                    if (newid > lastmid)
                    {
                        // Record the new high-water mark before showing the form, so a repeat tick
                        // compares against it.
                        lastmid = newid;

                        //如果有新的消息，弹出提醒
                        ShowMsg();
                    }
                }
            }
            catch (Exception e1)
            {
                // Any database or callback exception ends in a generic box. The timer keeps
                // running, so a lasting failure shows the box again every 30 seconds.
                MessageBox.Show("消息异常!" );
            }
        }

        /// <summary>
        /// 提取总部派货单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static string Fetch2BuyReceiveSize(int id,int stoid, string gradName)
        {
            // The lock key is "fetch_" plus the message ID, tried up to 3 times one second apart.
            // This early return comes before any connection opens and before the try, so the
            // finally block (which releases the lock) does not run, and no lock is held here.
            if (!GetLock("fetch_" + id, 3))
            {
                MessageBox.Show("已被锁定,请稍后再试!");

                return null;
            }
            // Two connections are used: the local database, where the new receive sheet is
            // written, and the head-office database from GetTopIDb, where the source sheet and the
            // goods master data are read. Both are handed to CloseIDbs in the finally block.
            IDbAccess iDb = DBHelper.GetIDb(null);
            iDb.IsKeepConnect = true;
            var topIDb = DBHelper.GetTopIDb();
            topIDb.IsKeepConnect = true;
            try
            {
                // Only a message that is not finished can be fetched. An empty result returns
                // null, and the finally block still releases the lock.
                DataTable msgDataTable = iDb.GetDataTable("select * from BDT_MessageBox where id='" + id + "' and FinishTime is null");
                //消息框的SheetId

                if (msgDataTable.Rows.Count == 0) return null;
                // FromSheetId is the head-office sheet the message refers to. A non-integer value
                // throws and lands in the outer catch.
                int sheetID = int.Parse(msgDataTable.Rows[0]["FromSheetId"].ToString());
                string frmsheetCode = msgDataTable.Rows[0]["FromSheetCode"].ToString();
                string messageType = msgDataTable.Rows[0]["MessageType"].ToString();
                // Only messages of type "发货通知" (shipment notice) are handled here. Any other type
                // returns null.
                if (messageType == "发货通知")
                {
                    // A message counts as already fetched when a local receive sheet carries it in
                    // FromTopTriggerMsgID, the same value written at 206. The count comes back as
                    // text and is compared with "0".
                    var isfetchd = iDb.GetFirstColumnString("select count(1) from BBT_BuyReceiveSizeSheet where FromTopTriggerMsgID='" + id + "'", false);
                    if (isfetchd != "0")
                    {
                        MessageBox.Show("不能重复提取!");

                        return null;
                    }
                    // The header and detail rows of the head-office send sheet are read by its
                    // SheetID.
                    DataTable sheetTable = topIDb.GetDataTable("select * from BDT_SaleSendSizeSheet where SheetID='" + sheetID + "'");
                    DataTable detailDataTable = topIDb.GetDataTable("select * from BDT_SaleSendSizeDetail where SheetID='" + sheetID + "'");

                    // Exactly one header row and at least one detail row are required. Otherwise
                    // null is returned and nothing is written.
                    if (sheetTable.Rows.Count != 1 || detailDataTable.Rows.Count == 0) return null;

                    var row = sheetTable.Rows[0];
                    // The header row is built as a Hashtable whose keys are local column names,
                    // later passed to AddData.
                    Hashtable hashTable = new Hashtable();
                    var Quantity = row["Quantity"].ToString();

                    var Amount = row["Amount"].ToString();
                    var Remark = row["Remark"].ToString();
                    hashTable.Add("Remark", Remark == null ? "" : Remark);
                    // ReduMoney is copied into RemoveCoin only when it is not blank. A DBNull
                    // value gives an empty string, so the key is left out entirely.
                    var RemoveCoin = row["ReduMoney"].ToString();

                    if (!string.IsNullOrWhiteSpace(RemoveCoin))
                    {
                        hashTable.Add("RemoveCoin", RemoveCoin);
                    }
                    // CreateSheetCode yields the new local SheetID at index 0 and the SheetCode at
                    // index 1. Both go into the header, and the ID also goes into every detail
                    // row.
                    var sheetno = CreateSheetCode("BBT_BuyReceiveSizeSheet");
                    var sheetID2 = sheetno[0];
                    hashTable.Add("SheetID",sheetID2);
                    var sheetCode = sheetno[1];
                    hashTable.Add("SheetCode", sheetCode);
                    // Sheet date and period date both come from the logged-in user's business
                    // date; AccDate is stored as DBNull.
                    var SheetDate = ClientSys.User.DDate;
                    hashTable.Add("SheetDate", SheetDate);
                    var AccDate = DBNull.Value;
                    hashTable.Add("AccDate", AccDate);
                    var PeriodDate = ClientSys.User.DDate;
                    hashTable.Add("PeriodDate", PeriodDate);
                    var MakerID = ClientSys.User.UserID;
                    hashTable.Add("MakerID", MakerID);
                    // The fields from here to the totals get fixed starting values for a new
                    // sheet: AuditorID -1, status 0, logistics and sale type 0, not confirmed or
                    // complete, RelID 1, transfer fields -1, amounts 0.
                    var AuditorID = -1;
                    hashTable.Add("AuditorID", AuditorID);
                    var SheetLocID = ClientSys.User.LocationID;
                    hashTable.Add("SheetLocID", SheetLocID);
                    var StatusID = 0;
                    hashTable.Add("StatusID", StatusID);
                    var LogisticsStatusID = 0;
                    hashTable.Add("LogisticsStatusID", LogisticsStatusID);
                    var SaleTypeID = 0;
                    hashTable.Add("SaleTypeID", SaleTypeID);
                    var IsConfirm = false;
                    hashTable.Add("IsConfirm", IsConfirm);
                    var IsComplete = false;
                    hashTable.Add("IsComplete", IsComplete);
                    var RelID = 1;
                    hashTable.Add("RelID", RelID);
                    var TransLocID = -1;
                    hashTable.Add("TransLocID", TransLocID);
                    var TransSheetTypeID = -1;
                    hashTable.Add("TransSheetTypeID", TransSheetTypeID);
                    var TransSheetID = -1;
                    hashTable.Add("TransSheetID", TransSheetID);
                    var InvAmount = 0;
                    hashTable.Add("InvAmount", InvAmount);
                    var CancelAmount = 0;
                    hashTable.Add("CancelAmount", CancelAmount);
                    // Header quantity and amount are copied as text from the head-office sheet,
                    // not recomputed from the details.
                    var sheetTableQuantity = row["Quantity"].ToString();
                    hashTable.Add("Quantity", sheetTableQuantity);
                    var sheetTableAmount = row["Amount"].ToString();
                    hashTable.Add("Amount", sheetTableAmount);
                    var PrintCount = 0;
                    hashTable.Add("PrintCount", PrintCount);//打印次数
                    // The warehouse passed by the caller is stored on the sheet and also used for
                    // every stock lookup in GetCurrentGoodsInfo below.
                    var StoID = stoid;
                    hashTable.Add("StoID", StoID);
                    var RelTypeID = 4;
                    hashTable.Add("RelTypeID", RelTypeID);
                    var GradeName = gradName;
                    hashTable.Add("GradeName", GradeName);
                    // These three fields link the local sheet back to the head-office sheet and to
                    // the message. FromTopTriggerMsgID is what the duplicate check above searches.
                    hashTable.Add("FromTopSheetCode", row["SheetCode"]);
                    hashTable.Add("FromTopSheetID", row["SheetID"]);
                    hashTable.Add("FromTopTriggerMsgID", id);

                    // detailHashTables holds one row per source detail. list_GoodsGroupID and
                    // colorIDs gather distinct group and color IDs. list_Goods holds one (group,
                    // color, tag price, buy price) tuple per detail row and may contain repeated
                    // pairs.
                    List<Hashtable> detailHashTables = new List<Hashtable>();
                    List<int> list_GoodsGroupID = new List<int>();

                    List<int> colorIDs = new List<int>();
                    List<Tuple<int, int, double, double>> list_Goods = new List<Tuple<int, int, double, double>>();
                    for (int i = 0; i < detailDataTable.Rows.Count; i++)
                    {
                        Hashtable detailhashTable = new Hashtable();
                        detailHashTables.Add(detailhashTable);
                        string SheetID2 = sheetID2;
                        detailhashTable.Add("SheetID", SheetID2);
                        // DetailID and ShowOrder are renumbered from 1 in source order.
                        int DetailID = i + 1;
                        detailhashTable.Add("DetailID", DetailID);
                        int ShowOrder = i + 1;
                        detailhashTable.Add("ShowOrder", ShowOrder);
                        var discount = double.Parse(detailDataTable.Rows[i]["Discount"].ToString());
                        double BuyPrice = double.Parse(detailDataTable.Rows[i]["Price"].ToString());
                        // The source discount is a percentage applied to the price, and
                        // BuyDiscount is then stored as 100 so the discount is not applied twice.
                        // For example, Price 200 with Discount 60 gives BuyPrice 120.
                        BuyPrice = BuyPrice * discount / 100;
                        detailhashTable.Add("BuyPrice", BuyPrice);
                        var BuyDiscount = 100;
                        detailhashTable.Add("BuyDiscount", BuyDiscount);

                        string GoodsGroupID = detailDataTable.Rows[i]["GoodsGroupID"].ToString();
                        detailhashTable.Add("GoodsGroupID", GoodsGroupID);//导入数据有问题
                        // The distinct group list starts with every group on the sheet. Groups
                        // already present locally are removed from it after the loop.
                        if (!list_GoodsGroupID.Contains(int.Parse(GoodsGroupID)))
                        {
                            list_GoodsGroupID.Add(int.Parse(GoodsGroupID));
                        }
                        string ColorID = detailDataTable.Rows[i]["ColorID"].ToString();
                        detailhashTable.Add("ColorID", ColorID);
                        if (!colorIDs.Contains(int.Parse(ColorID)))
                        {
                            colorIDs.Add(int.Parse(ColorID));
                        }
                        // The tuple starts with zero prices and is rebuilt below once the tag
                        // price is known.
                        var tt1 = new Tuple<int, int,double, double> (int.Parse(GoodsGroupID), int.Parse(ColorID), 0, 0);

                        string SizeGroupID = detailDataTable.Rows[i]["SizeGroupID"].ToString();
                        detailhashTable.Add("SizeGroupID", SizeGroupID);
                        int f = 1;
                        // Columns F1 to F20 are copied only when non-blank, so blank ones are left
                        // out of the insert. The source table must have all twenty columns, or the
                        // indexer throws into the outer catch.
                        while (f <= 20)
                        {
                            var F = detailDataTable.Rows[i]["F" + f].ToString();
                            if (!string.IsNullOrWhiteSpace(F))
                            {
                                detailhashTable.Add("F" + f, F);
                            }
                            f++;
                        }

                        string Quantity1 = detailDataTable.Rows[i]["Quantity"].ToString();
                        detailhashTable.Add("Quantity", Quantity1);
                        // Reference, invoice and balance counters start at fixed defaults: -1 for
                        // IDs, empty code, 0 for counts.
                        int RefSheetID = -1;
                        detailhashTable.Add("RefSheetID", RefSheetID);
                        int RefDetailID = -1;
                        detailhashTable.Add("RefDetailID", RefDetailID);
                        int RefSheetTypeID = -1;
                        detailhashTable.Add("RefSheetTypeID", RefSheetTypeID);
                        string RefSheetCode = "";
                        detailhashTable.Add("RefSheetCode", RefSheetCode);
                        int RefCount = 0;
                        detailhashTable.Add("RefCount", RefCount);
                        int RefQuantity = 0;
                        detailhashTable.Add("RefQuantity", RefQuantity);
                        int InvQuantity = 0;
                        detailhashTable.Add("InvQuantity", InvQuantity);
                        int RelID1 = 1;
                        detailhashTable.Add("RelID", RelID1);
                        // Looks up the local tag price and stock for this group and color in the
                        // chosen warehouse. Null means neither a local goods row nor a group price
                        // with a non-negative value exists.
                        var goodsInfos = GetCurrentGoodsInfo(iDb, stoid, int.Parse(GoodsGroupID), int.Parse(ColorID));
                        // No local data: the head-office AdvisePrice becomes the tag price (blank
                        // is treated as "0") and all balances are 0. The tuple also takes this
                        // price, which FetchMissingData later uses as the price of a newly copied
                        // group.
                        if (goodsInfos == null)
                        {
                            string Price = detailDataTable.Rows[i]["AdvisePrice"].ToString();
                            if (string.IsNullOrWhiteSpace(Price)) Price = "0";
                            tt1 = new Tuple<int,int, double, double>(tt1.Item1,tt1.Item2,double.Parse(Price), BuyPrice);
                            detailhashTable.Add("Price", Price);
                            detailhashTable.Add("BalQuantity", 0);
                            detailhashTable.Add("BalCostPrice", 0);
                            detailhashTable.Add("BalCostQuantity", 0);
                            detailhashTable.Add("BalCostAmount", 0);
                        }
                        else
                        {
                            // A local price exists: it is used as the tag price. Stock quantity,
                            // cost price and cost amount come from the warehouse summary.
                            // BalQuantity and BalCostQuantity both take the same quantity.
                            var Price = goodsInfos.Item1;
                            detailhashTable.Add("Price", Price);
                            tt1 = new Tuple<int, int, double, double>(tt1.Item1, tt1.Item2, Price, BuyPrice);
                            detailhashTable.Add("BalQuantity", goodsInfos.Item3);
                            detailhashTable.Add("BalCostPrice", goodsInfos.Item2);
                            detailhashTable.Add("BalCostQuantity", goodsInfos.Item3);
                            detailhashTable.Add("BalCostAmount", goodsInfos.Item4);


                        }

                        int DoMainID = 0;
                        detailhashTable.Add("DoMainID", DoMainID);
                        // One tuple per detail row, added after its prices are filled in.
                        list_Goods.Add(tt1);

                    }
                    // The same group query is run against both databases. Locally it finds which
                    // groups already exist, so they can be dropped from list_GoodsGroupID. At head
                    // office it maps every group on the sheet to its color group.
                    string sql = string.Format("select GoodsGroupID,ColorGroupID from FGT_GoodsGroup where GoodsGroupID in({0})", string.Join(",", list_GoodsGroupID));
                    var table2 = iDb.GetDataTable(sql);


                    for (int i = 0; i < table2.Rows.Count; i++)
                    {
                        var goodsGroupId = int.Parse(table2.Rows[i][0].ToString());

                        // After this loop list_GoodsGroupID holds only groups missing locally. For
                        // example, sheet groups {10, 11, 12} with 10 and 12 present locally leave
                        // {11}.
                        if (list_GoodsGroupID.Contains(goodsGroupId))
                            list_GoodsGroupID.Remove(goodsGroupId);
                    }
                    // The query text is still the unfiltered group list built above, so table3
                    // covers every group on the sheet, not only the missing ones.
                    var table3 = topIDb.GetDataTable(sql);

                    // These (group, color group) pairs serve the color-group map lookup further
                    // down.
                    var colorgroupidandgroupids = new List<Tuple<int, int>>();
                    for (int i = 0; i < table3.Rows.Count; i++)
                    {
                        var goodsGroupId = int.Parse(table3.Rows[i][0].ToString());
                        var colorgroupid = int.Parse(table3.Rows[i][1].ToString());
                        colorgroupidandgroupids.Add(new Tuple<int,int>(goodsGroupId,colorgroupid ));
                    }
                    List<int> list_ColorGroupID1 = new List<int>();
                    List<int> mapids1 = new List<int>();
                    List<int> list_ColorGroupID2 = new List<int>();
                    List<int> ColorIDs4 = new List<int>();//颜色
                    // For groups missing locally, their head-office color groups are collected,
                    // those already present locally are dropped, and the rest are copied.
                    if (list_GoodsGroupID.Count > 0)
                    {
                        sql = string.Format("select ColorGroupID from FGT_GoodsGroup where GoodsGroupID in ({0})", string.Join(",", list_GoodsGroupID));
                        var table = topIDb.GetDataTable(sql);
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            int colorGroupID = int.Parse(table.Rows[i][0].ToString());
                            if (!list_ColorGroupID1.Contains(colorGroupID))
                                list_ColorGroupID1.Add(colorGroupID);
                        }

                        sql = string.Format("select ColorGroupID from FGD_GoodsColorGroup where ColorGroupID in ({0})", string.Join(",", list_ColorGroupID1));
                        var table1 = iDb.GetDataTable(sql);
                        for (int i = 0; i < table1.Rows.Count; i++)
                        {
                            int colorGroupID = int.Parse(table1.Rows[i][0].ToString());
                            if (list_ColorGroupID1.Contains(colorGroupID))
                                list_ColorGroupID1.Remove(colorGroupID);
                        }



                        if (list_ColorGroupID1.Count > 0)
                        {
                            // The head-office map rows for the missing color groups yield their
                            // map IDs and colors. mapids1 remembers the copied map IDs so the
                            // later map pass does not copy them again.
                            sql = string.Format("select ID,ColorID from FGD_GoodsColorGroupMap where ColorGroupID in ({0})", string.Join(",", list_ColorGroupID1));
                            var table2_ = topIDb.GetDataTable(sql);
                            for (int i = 0; i < table2_.Rows.Count; i++)
                            {
                                int goodsColorID = int.Parse(table2_.Rows[i][0].ToString());
                                int colorID = int.Parse(table2_.Rows[i][1].ToString());
                                if (!mapids1.Contains(goodsColorID)) mapids1.Add(goodsColorID);
                                if (!ColorIDs4.Contains(colorID)) ColorIDs4.Add(colorID);
                            }
                            // Color groups are copied first, then colors, then the map rows that
                            // refer to both.
                            FetchMissingData(topIDb, iDb, "FGD_GoodsColorGroup", "ColorGroupID", list_ColorGroupID1);
                            FetchMissingData(topIDb, iDb, "FGD_GoodsColor", "ID", ColorIDs4);
                            FetchMissingData(topIDb, iDb, "FGD_GoodsColorGroupMap", "ID", mapids1);
                        }

                    }
                    // Copies any color on the sheet that the local color table lacks. ColorIDs2 is
                    // a working copy, so colorIDs keeps every sheet color for the next step.
                    if (colorIDs.Count > 0)
                    {
                        sql = string.Format("select ID from FGD_GoodsColor where ID in({0})", string.Join(",", colorIDs));
                        var _table = iDb.GetDataTable(sql);
                        List<int> ColorIDs2 = new List<int>();
                        ColorIDs2.AddRange(colorIDs);
                        for (int i = 0; i < _table.Rows.Count; i++)
                        {
                            int colorID = int.Parse(_table.Rows[i][0].ToString());

                            if (ColorIDs2.Contains(colorID)) ColorIDs2.Remove(colorID);
                        }

                        FetchMissingData(topIDb, iDb, "FGD_GoodsColor", "ID", ColorIDs2);
                    }


                    // Each sheet color is paired with the head-office color group of every detail
                    // group that uses it. The map rows for those pairs must exist locally before
                    // the sheet can refer to them.
                    if (colorIDs.Count > 0)
                    {
                        var listcolorandcolorgroup = new List<Tuple<int, int>>();
                        colorIDs.ForEach(i =>
                        {
                            var goods = list_Goods.Where(j => j.Item2 == i).ToList();

                            goods.ForEach(g =>
                            {
                                // Every detail group must appear in the head-office group table.
                                // Otherwise FirstOrDefault yields null, .Item2 throws, and the
                                // whole fetch ends in the outer catch.
                                var tt = colorgroupidandgroupids.FirstOrDefault(j => j.Item1 == g.Item1).Item2;

                                listcolorandcolorgroup.Add(new Tuple<int, int>(i, tt));

                            });//每个goodsgroup的color    
                        });

                        list_ColorGroupID1.Clear();
                        string filter = "";
                        // Builds an OR filter over the pairs. For example, (5, 2) and (7, 2) give
                        // "where (ColorID='5' and ColorGroupID='2') or (ColorID='7' and
                        // ColorGroupID='2')". A repeated pair just repeats a clause.
                        listcolorandcolorgroup.ForEach(tu =>
                        {
                            if (filter == "")
                            {
                                filter += string.Format("where (ColorID='{0}' and ColorGroupID='{1}')", tu.Item1, tu.Item2);
                            }
                            else
                            {
                                filter += string.Format(" or (ColorID='{0}' and ColorGroupID='{1}')", tu.Item1, tu.Item2);
                            }
                        });

                        sql = string.Format("select ID from FGD_GoodsColorGroupMap {0}", filter);
                        var table3_ = topIDb.GetDataTable(sql);

                        var mapids = new List<int>();

                        for (int i = 0; i < table3_.Rows.Count; i++)
                        {
                            mapids.Add(int.Parse(table3_.Rows[i][0].ToString()));
                        }

                        // Map rows already copied with the missing color groups are removed, and
                        // the rest go through FetchMissingData, which adds or updates them by ID.
                        mapids1.ForEach(i => mapids.Remove(i));

                        FetchMissingData(topIDb,iDb, "FGD_GoodsColorGroupMap", "ID",mapids);
                    }
                    // Only tuples of groups missing locally are passed on. FetchMissingData takes
                    // the new group's Price and CostPrice from the tuple with the highest tag
                    // price.
                    var goodsGroupHashTable = list_Goods.Where(i => list_GoodsGroupID.Contains(i.Item1)).ToList();
                    if (list_GoodsGroupID.Count > 0)
                    {
                        // Missing groups are inserted, then whatever goods rows the local database
                        // holds for those groups go to Sync, which rewrites their IDs and codes to
                        // match head office.
                        FetchMissingData(topIDb,iDb, "FGT_GoodsGroup", "GoodsGroupID",list_GoodsGroupID,goodsGroupHashTable);

                        sql = string.Format("select GoodsID from FGT_Goods where GoodsGroupID in ({0})", string.Join(",", list_GoodsGroupID));
                        var dt1 = iDb.GetDataTable(sql);
                        var goodIds1 = new List<int>();
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            goodIds1.Add(int.Parse(dt1.Rows[i][0].ToString()));
                        }
                        Sync(topIDb, iDb, goodIds1);
                    }
                    // Removes the first tuple of each newly copied group. If such a group appears
                    // on several detail rows, its other tuples stay in list_Goods and are matched
                    // again below.
                    list_GoodsGroupID.ForEach(i =>
                    {
                        var el = list_Goods.First(j => j.Item1 == i);
                        list_Goods.Remove(el);

                    });

                    
                    
                    // Remaining group/color pairs are matched against local goods, and the
                    // matching goods are synced with head office the same way.
                    if (list_Goods.Count > 0)
                    {
                        sql = "select GoodsID,GoodsGroupID,ColorID from FGT_Goods";
                        string filters = "";
                        list_Goods.ForEach(good =>
                        {
                            if (filters == "")
                            {
                                filters = " where ";
                            }
                            else
                            {
                                filters += " or ";
                            }
                            filters += "(GoodsGroupID='" + good.Item1 + "' and ColorID='" + good.Item2 + "')";
                        });

                        sql += filters;
                        DataTable checkDataTable = iDb.GetDataTable(sql);
                        List<int> GoodsIDs = new List<int>();
                        for (int i = 0; i < checkDataTable.Rows.Count; i++)
                        {

                            int _GoodsGroupID = int.Parse(checkDataTable.Rows[i]["GoodsGroupID"].ToString());
                            int _ColorID = int.Parse(checkDataTable.Rows[i]["ColorID"].ToString());
                            int GoodsID = int.Parse(checkDataTable.Rows[i]["GoodsID"].ToString());
                            GoodsIDs.Add(GoodsID);
                        }
                        Sync(topIDb,iDb, GoodsIDs);
                    }


                    // The local transaction covers the sheet insert, the detail inserts and the
                    // message update. The head-office outbox update runs on its own connection
                    // before Commit and is not part of this transaction.
                    try
                    {
                        iDb.BeginTrans();
                        iDb.AddData("BBT_BuyReceiveSizeSheet", hashTable);
                        detailHashTables.ForEach(ht => iDb.AddData("BBT_BuyReceiveSizeDetail", ht));
                        // One timestamp with milliseconds is shared by the local message and the
                        // head-office outbox row.
                        var time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        // Setting FetchTime removes the message from the timer's pending query.
                        // SheetCode records which local sheet it produced.
                        iDb.ExecuteSql("update BDT_MessageBox set FetchTime='" + time + "',FetchUserID='" + ClientSys.User.UserID + "',SheetCode='" + sheetCode + "' where ID='" + id + "'");
                        // The newest head-office outbox row of this sheet and message type is
                        // marked "已提取" (fetched).
                        var s = topIDb.GetFirstColumnString("select ID from BDT_MessageBox_Out where SheetId='" + sheetID + "' and MessageType='发货通知' order by ID desc", false);
                        topIDb.ExecuteSql("update BDT_MessageBox_Out set MessageState='已提取', MessageStateTime='" + time + "' where ID='" + SqlText(s) + "'");
                        iDb.Commit();
                        // Returns the new local SheetID as text, which can be passed to
                        // OpenBBT_BuyReceiveSizeSheet.
                        return sheetID2;
                    }
                    catch (Exception e)
                    {
                        // A write failure rolls back the local changes and returns null without a
                        // message box.
                        iDb.Rollback();
                        return null;
                    }

                }//end if == 发货通知
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any other failure shows the message and stack trace, then appends them with a
                // timestamp to a log file named after today's date. A failure to write the log is
                // ignored.
                MessageBox.Show("总部的派货提取异常:" + ex.Message + "&" + ex.StackTrace);
                StringBuilder sb = new StringBuilder();
                sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                sb.AppendLine(ex.Message);
                sb.AppendLine(ex.StackTrace);
                // The error is appended to a dated log file on drive D, where there is one.
                try { File.AppendAllText("d:\\\\" + DateTime.Now.ToString("yyyyMMdd") + ".log", sb.ToString()); } catch { }
                return null;
            }
            finally
            {
                // Runs on every exit after the try starts, including the early null returns, so
                // both connections are handed back and the lock is always released.
                DBHelper.CloseIDbs(iDb, topIDb);
                ReleaseLock("fetch_" + id);
            }
        }//end fetch =>BBT_BuyReceiveSizeSheet
        /// <summary>
        /// 提取加盟商退货单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static string Fetch2SaleReturnSize(int id, int stoid,string gradName)
        {
            // Same lock scheme as the receive fetch: key "fetch_" plus message ID, up to 3 tries.
            if (!GetLock("fetch_" + id, 3))
            {
                MessageBox.Show("已被锁定,请稍后再试!");

                return null;
            }
            //消息框
            IDbAccess iDb = DBHelper.GetIDb(null);
            iDb.IsKeepConnect = true;
            // The message is read before the try block, so the early exits below close the
            // connection and release the lock themselves.
            DataTable msgDataTable = iDb.GetDataTable("select * from BDT_MessageBox where id='" + id + "' and FinishTime is null");

            if (msgDataTable.Rows.Count == 0) { DBHelper.CloseIDbs(iDb); ReleaseLock("fetch_" + id); return null; }
            int sheetID = int.Parse(msgDataTable.Rows[0]["FromSheetId"].ToString());
            string frmsheetCode = msgDataTable.Rows[0]["FromSheetCode"].ToString();
            // FromRelID names the sending related unit. Its DBConn value in FOT_RelatedUnit is the
            // connection string of the database that holds the source sheet.
            string frmRelID = msgDataTable.Rows[0]["FromRelID"].ToString();
            string messageType = msgDataTable.Rows[0]["MessageType"].ToString();

            string conn = iDb.GetFirstColumnString("select DBConn from FOT_RelatedUnit where RelID='" + SqlText(frmRelID) + "'",false);

            // A unit with no stored connection cannot be read, so the method stops here.
            if (string.IsNullOrWhiteSpace(conn)) { DBHelper.CloseIDbs(iDb); ReleaseLock("fetch_" + id); return null; }
            // iDb4 is the sending unit's database; the new sale return sheet is written locally.
            var iDb4 = DBHelper.GetIDb(conn);
            iDb4.IsKeepConnect = true;
            try
            {
                // Only messages of type "退货通知" (return notice) are handled; anything else returns
                // null.
                if (messageType == "退货通知")
                {
                    // Already fetched means a local sale return sheet carries both this message ID
                    // and this unit's RelID, the pair written at 630 and 631.
                    var isfetchd = iDb.GetFirstColumnString("select count(1) from BDT_SaleReturnSizeSheet where FromPartTriggerMsgID='" + id + "' and FromRelID='" + SqlText(frmRelID) + "'", false);
                    if (isfetchd != "0")
                    {
                        MessageBox.Show("不能重复提取!");

                        return null;
                    }
                    // The unit's buy return sheet and details are read by SheetID. Exactly one
                    // header and at least one detail are required.
                    DataTable sheetTable = iDb4.GetDataTable("select * from BBT_BuyReturnSizeSheet where SheetID='" + sheetID + "'");
                    DataTable detailDataTable = iDb4.GetDataTable("select * from BBT_BuyReturnSizeDetail where  SheetID='" + sheetID + "'");
                    if (sheetTable.Rows.Count != 1 || detailDataTable.Rows.Count == 0) return null;

                    var row = sheetTable.Rows[0];
                    Hashtable hashTable = new Hashtable();
                    var Remark = row["Remark"].ToString();
                    hashTable.Add("Remark", Remark == null ? "" : Remark);

                    // The new local SheetID and SheetCode come from index 0 and 1 of the serial
                    // number.
                    var sheetno = CreateSheetCode("BDT_SaleReturnSizeSheet");
                    var sheetID2 = sheetno[0];
                    hashTable.Add("SheetID", sheetID2);

                    var sheetCode = sheetno[1];
                    hashTable.Add("SheetCode", sheetCode);
                    var SheetDate = ClientSys.User.DDate;
                    hashTable.Add("SheetDate", SheetDate);
                    var AccDate = DBNull.Value;
                    hashTable.Add("AccDate", AccDate);
                    var PeriodDate = ClientSys.User.DDate;
                    hashTable.Add("PeriodDate", PeriodDate);
                    var MakerID = ClientSys.User.UserID;
                    hashTable.Add("MakerID", MakerID);
                    var AuditorID = -1;
                    hashTable.Add("AuditorID", AuditorID);
                    var SheetLocID = ClientSys.User.LocationID;
                    hashTable.Add("SheetLocID", SheetLocID);
                    var StatusID = 0;
                    hashTable.Add("StatusID", StatusID);
                    // The sheet is stored with SaleTypeID 2 and the sending unit as RelID.
                    var SaleTypeID = 2;
                    hashTable.Add("SaleTypeID", SaleTypeID);
                    var LogisticsStatusID = 0;
                    hashTable.Add("LogisticsStatusID", LogisticsStatusID);
                    hashTable.Add("RelID", frmRelID);
                    // Address and contact are the first values found in the local tables for this
                    // unit. An empty result stores an empty string or null, whatever
                    // GetFirstColumnString returns.
                    var AddressName = iDb.GetFirstColumnString("select AddressName from FOT_RelatedUnitAddress where RelID='" + SqlText(frmRelID) + "'",false);
                    hashTable.Add("AddressName", AddressName);
                    var ContactName = iDb.GetFirstColumnString("select ContactName from FOT_RelatedUnitContact where RelID='" + SqlText(frmRelID) + "'", false);
                    hashTable.Add("ContactName", ContactName);
                    hashTable.Add("IsConfirm", 0);
                    hashTable.Add("IsComplete", 0);
                    hashTable.Add("TransLocID",-1);
                    hashTable.Add("TransSheetTypeID", -1);
                    hashTable.Add("TransSheetID", -1);
                    hashTable.Add("InvAmount", 0);
                    hashTable.Add("CancelAmount", 0);
                    var sheetTableQuantity = row["Quantity"].ToString();
                    hashTable.Add("Quantity", sheetTableQuantity);
                    var sheetTableAmount = row["Amount"].ToString();
                    hashTable.Add("Amount", sheetTableAmount);
                    var PrintCount = 0;
                    hashTable.Add("PrintCount", PrintCount);//打印次数
                    hashTable.Add("RelTypeID", 1);
                    hashTable.Add("ConfirmRemark","");
                    hashTable.Add("SheetPropertyID", 0);
                    hashTable.Add("StoID", stoid);
                    // The unit's receivable balance is read before the return, and the balance
                    // after is that amount minus the sheet amount. For example, 5000 and 1200 give
                    // 3800. A missing or blank balance makes double.Parse throw, which ends in the
                    // outer catch.
                    var BeforRecAmount = iDb.GetFirstColumnString("select Amount from View_RecAcc where RelID='" + SqlText(frmRelID) + "'", false);
                    hashTable.Add("BeforRecAmount", BeforRecAmount);
                    hashTable.Add("AfterRecAmount", double.Parse(BeforRecAmount) - double.Parse(sheetTableAmount ));
                    hashTable.Add("RelAccTypeID", 0);
                    hashTable.Add("AccCourseID", 0);
                    hashTable.Add("ThisRecMoney", 0);
                    hashTable.Add("ReduMoney", 0);
                    hashTable.Add("OtherCost", 0);
                    hashTable.Add("FromPartSheetCode", frmsheetCode);
                    hashTable.Add("FromPartSheetID", sheetID);
                    hashTable.Add("FromPartTriggerMsgID", id);
                    hashTable.Add("FromRelID", frmRelID);

                    //==========================
                    List<Hashtable> detailHashTables = new List<Hashtable>();
                    for (int i = 0; i < detailDataTable.Rows.Count; i++)
                    {
                        Hashtable detailhashTable = new Hashtable();
                        detailHashTables.Add(detailhashTable);
                        string SheetID2 = sheetID2;
                        detailhashTable.Add("SheetID", SheetID2);
                        int DetailID = i + 1;
                        detailhashTable.Add("DetailID", DetailID);
                        // The net price is BuyPrice times BuyDisCount / 100, stored as Price with
                        // DisCount 100. For example, 150 at 80 gives 120.
                        var discount = double.Parse(detailDataTable.Rows[i]["BuyDisCount"].ToString());
                        double SaleDisCount = double.Parse(detailDataTable.Rows[i]["BuyPrice"].ToString());
                        SaleDisCount = SaleDisCount * discount / 100;
                        detailhashTable.Add("Price", SaleDisCount);
                        int DisCount = 100;

                        detailhashTable.Add("DisCount", DisCount);
                        detailhashTable.Add("GoodsGroupID", detailDataTable.Rows[i]["GoodsGroupID"].ToString());
                        detailhashTable.Add("ColorID", detailDataTable.Rows[i]["ColorID"].ToString());
                        detailhashTable.Add("SizeGroupID", detailDataTable.Rows[i]["SizeGroupID"].ToString());

                        int f = 1;
                        while(f<=20)
                        {
                            var F = detailDataTable.Rows[i]["F" + f].ToString();
                            if (!string.IsNullOrWhiteSpace(F))
                            {
                                detailhashTable.Add("F" + f, F);
                            }
                            f++;
                        }
                        detailhashTable.Add("Quantity", detailDataTable.Rows[i]["Quantity"].ToString());
                 
                        detailhashTable.Add("CostPrice", 0);
                        // ShowOrder is copied from the source, while DetailID is renumbered from
                        // 1.
                        detailhashTable.Add("ShowOrder", detailDataTable.Rows[i]["ShowOrder"].ToString());
                        detailhashTable.Add("RefSheetID", -1);
                        detailhashTable.Add("RefDetailID", -1);
                        detailhashTable.Add("RefSheetTypeID", -1);
                        detailhashTable.Add("RefCount", 0);
                        detailhashTable.Add("RefQuantity", 0);
                        detailhashTable.Add("InvQuantity", 0);

                        // Only stock balances are taken from the local lookup here; the price
                        // stays the one computed from the source. Missing data gives zero
                        // balances.
                        var goodsInfos = GetCurrentGoodsInfo(iDb, stoid, int.Parse(detailDataTable.Rows[i]["GoodsGroupID"].ToString()),int.Parse(detailDataTable.Rows[i]["ColorID"].ToString()));
                        if (goodsInfos != null)
                        {
                            detailhashTable.Add("BalQuantity", goodsInfos.Item3);
                            detailhashTable.Add("BalCostPrice", goodsInfos.Item2);
                            detailhashTable.Add("BalCostQuantity", goodsInfos.Item3);
                            detailhashTable.Add("BalCostAmount", goodsInfos.Item4);
                        }
                        else
                        {
                            detailhashTable.Add("BalQuantity", 0);
                            detailhashTable.Add("BalCostPrice", 0);
                            detailhashTable.Add("BalCostQuantity", 0);
                            detailhashTable.Add("BalCostAmount", 0);
                        }
                        detailhashTable.Add("Remark", "");
                        detailhashTable.Add("UseQuantity", 0);
                    }

                    try
                    {
                        // Sheet, details and the message update are committed together. The outbox
                        // update on the unit's database is separate and runs before Commit.
                        iDb.BeginTrans();
                        iDb.AddData("BDT_SaleReturnSizeSheet", hashTable);
                        detailHashTables.ForEach(ht => iDb.AddData("BDT_SaleReturnSizeDetail", ht));
                      
                        var time = (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        iDb.ExecuteSql(string.Format("update BDT_MessageBox set FetchTime='{0}',FetchUserID='{1}',SheetCode='"+sheetCode+"' where id='{2}'", time, ClientSys.User.UserID, id));

                        // The newest outbox row for the source sheet is chosen by SheetID alone,
                        // with no message-type filter.
                        var s = iDb4.GetFirstColumnString("select ID from BDT_MessageBox_Out where SheetID='" + sheetID + "' order by ID desc", false);
                        iDb4.ExecuteSql("update BDT_MessageBox_Out set MessageState='已提取', MessageStateTime='" + time + "' where ID='" + SqlText(s) + "'");
                        iDb.Commit();
                        return sheetID2;
                    }
                    catch (Exception e)
                    {
                        // A write failure rolls back the local inserts and the message update and
                        // returns null.
                        iDb.Rollback();
                        return null;
                    }
                    finally
                    {
                        DBHelper.CloseIDbs(iDb, iDb4);
                    }
                     

                }
                else
                {
                    return null;

                }
            }
            catch (Exception e)
            {
                // Any other failure shows a generic box and returns null; the outer finally still
                // releases the lock.
                MessageBox.Show("加盟商的退货提取异常!");
                return null;
            }
            finally
            {
                DBHelper.CloseIDbs(iDb, iDb4);
                ReleaseLock("fetch_" + id);
            }


        }//end fetch => BDT_SaleReturnSizeSheet
        /// <summary>
        /// 提取总部的退货单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static string Fetch2BuyReturnSize(int id, int stoid, string gradName)
        {
            // Same lock scheme as the other fetches. A failed lock returns before any connection
            // is opened.
            if (!GetLock("fetch_" + id, 3))
            {
                MessageBox.Show("已被锁定,请稍后再试!");

                return null;
            }
            //消息框
            IDbAccess iDb = DBHelper.GetIDb(null);
            iDb.IsKeepConnect = true;

            // The message is read before the try; an empty result cleans up itself because the
            // finally block is not yet in effect.
            DataTable msgDataTable = iDb.GetDataTable("select * from BDT_MessageBox where id='" + id + "' and FinishTime is null");

            if (msgDataTable.Rows.Count == 0) { DBHelper.CloseIDbs(iDb); ReleaseLock("fetch_" + id); return null; }
            int sheetID = int.Parse(msgDataTable.Rows[0]["FromSheetId"].ToString());
            string frmsheetCode = msgDataTable.Rows[0]["FromSheetCode"].ToString();
            string frmRelID = msgDataTable.Rows[0]["FromRelID"].ToString();
            string messageType = msgDataTable.Rows[0]["MessageType"].ToString();

            // The source here is the head-office sale return sheet, read through the top
            // connection.
            var iDb4 = DBHelper.GetTopIDb();
            iDb4.IsKeepConnect = true;
            try
            {
                if (messageType == "退货通知")
                {
                    // Already fetched means a local buy return sheet carries this message ID in
                    // FromPartTriggerMsgID, the value written at 838.
                    var isfetchd = iDb.GetFirstColumnString("select count(1) from BBT_BuyReturnSizeSheet where FromPartTriggerMsgID='" + id + "'", false);
                    if (isfetchd != "0")
                    {
                        MessageBox.Show("不能重复提取!");

                        return null;
                    }


                    // Exactly one head-office header and at least one detail row are required.
                    DataTable sheetTable = iDb4.GetDataTable("select * from BDT_SaleReturnSizeSheet where SheetID='" + sheetID + "'");
                    DataTable detailDataTable = iDb4.GetDataTable("select * from BDT_SaleReturnSizeDetail where  SheetID='" + sheetID + "'");
                    if (sheetTable.Rows.Count != 1 || detailDataTable.Rows.Count == 0) return null;

                    var row = sheetTable.Rows[0];
                    Hashtable hashTable = new Hashtable();
                    var Remark = row["Remark"].ToString();
                    hashTable.Add("Remark", Remark == null ? "" : Remark);

                    var sheetno = CreateSheetCode("BBT_BuyReturnSizeSheet");
                    var sheetID2 = sheetno[0];
                    hashTable.Add("SheetID", sheetID2);

                    var sheetCode = sheetno[1];
                    hashTable.Add("SheetCode", sheetCode);
                    var SheetDate = ClientSys.User.DDate;
                    hashTable.Add("SheetDate", SheetDate);
                    var AccDate = DBNull.Value;
                    hashTable.Add("AccDate", AccDate);
                    var PeriodDate = ClientSys.User.DDate;
                    hashTable.Add("PeriodDate", PeriodDate);
                    var MakerID = ClientSys.User.UserID;
                    hashTable.Add("MakerID", MakerID);
                    var AuditorID = -1;
                    hashTable.Add("AuditorID", AuditorID);
                    var SheetLocID = ClientSys.User.LocationID;
                    hashTable.Add("SheetLocID", SheetLocID);
                    var StatusID = 0;
                    hashTable.Add("StatusID", StatusID);
                    var SaleTypeID = 2;
                    hashTable.Add("SaleTypeID", SaleTypeID);
                    var LogisticsStatusID = 0;
                    hashTable.Add("LogisticsStatusID", LogisticsStatusID);
                    // MonthID is copied from the source header as text.
                    var MonthID = row["MonthID"].ToString();
                    hashTable.Add("MonthID", MonthID);

                    // Contact and address are looked up for related unit 1, the same RelID the
                    // header is given below.
                    var ContactPerson = iDb.GetFirstColumnString("select ContactName from FOT_RelatedUnitContact where RelID='1'", false);
                    hashTable.Add("ContactPerson", ContactPerson);
                    hashTable.Add("IsConfirm", 0);
                    hashTable.Add("IsComplete", 0);
                    hashTable.Add("RelID", 1);
                    var AddressName = iDb.GetFirstColumnString("select AddressName from FOT_RelatedUnitAddress where RelID='1'", false);
                    hashTable.Add("Address", AddressName);
                    hashTable.Add("TransSheetTypeID", -1);
                    hashTable.Add("TransSheetID", -1);
                    hashTable.Add("InvAmount", 0);
                    hashTable.Add("CancelAmount", 0);
                    var sheetTableQuantity = row["Quantity"].ToString();
                    hashTable.Add("Quantity", sheetTableQuantity);
                    var sheetTableAmount = row["Amount"].ToString();
                    hashTable.Add("Amount", sheetTableAmount);
                    var PrintCount = 0;
                    hashTable.Add("PrintCount", PrintCount);//打印次数
                    hashTable.Add("ConfirmRemark", "");
              
                    hashTable.Add("StoID", stoid);
                    hashTable.Add("RelTypeID", 4);
                    hashTable.Add("FromPartSheetCode", frmsheetCode);
                    hashTable.Add("FromPartSheetID", sheetID);
                    hashTable.Add("FromPartTriggerMsgID", id);

                    //==========================
                    List<Hashtable> detailHashTables = new List<Hashtable>();
                    for (int i = 0; i < detailDataTable.Rows.Count; i++)
                    {
                        Hashtable detailhashTable = new Hashtable();
                        detailHashTables.Add(detailhashTable);
                        string SheetID2 = sheetID2;
                        detailhashTable.Add("SheetID", SheetID2);
                        int DetailID = i + 1;
                        detailhashTable.Add("DetailID", DetailID);
                        // The net buy price is Price times DisCount / 100, stored with BuyDisCount
                        // 100. For example, 80 at 50 gives 40.
                        var discount = double.Parse(detailDataTable.Rows[i]["DisCount"].ToString());
                        double BuyDisCount = double.Parse(detailDataTable.Rows[i]["Price"].ToString());
                        BuyDisCount = BuyDisCount * discount / 100;
                        detailhashTable.Add("BuyPrice", BuyDisCount);
                        int FromBuyDisCount = 100;

                        detailhashTable.Add("BuyDisCount", FromBuyDisCount);
                        detailhashTable.Add("GoodsGroupID", detailDataTable.Rows[i]["GoodsGroupID"].ToString());
                        detailhashTable.Add("ColorID", detailDataTable.Rows[i]["ColorID"].ToString());
                        detailhashTable.Add("SizeGroupID", detailDataTable.Rows[i]["SizeGroupID"].ToString());

                        int f = 1;
                        while(f<=20)
                        {
                            var F = detailDataTable.Rows[i]["F" + f].ToString();
                            if (!string.IsNullOrWhiteSpace(F))
                            {
                                detailhashTable.Add("F" + f, F);
                            }
                            f++;
                        }
                        detailhashTable.Add("Quantity", detailDataTable.Rows[i]["Quantity"].ToString());
                   
                        detailhashTable.Add("ShowOrder", detailDataTable.Rows[i]["ShowOrder"].ToString());
                        detailhashTable.Add("RefSheetID", -1);
                        detailhashTable.Add("RefDetailID", -1);
                        detailhashTable.Add("RefSheetTypeID", -1);
                        detailhashTable.Add("RefCount", 0);
                        detailhashTable.Add("RefQuantity", 0);
                        detailhashTable.Add("InvQuantity", 0);

                        // Price and balances both come from the local lookup for the chosen
                        // warehouse; without local data they are all 0.
                        var goodsInfos = GetCurrentGoodsInfo(iDb, stoid, int.Parse(detailDataTable.Rows[i]["GoodsGroupID"].ToString()), int.Parse(detailDataTable.Rows[i]["ColorID"].ToString()));
                        if (goodsInfos != null)
                        {
                            detailhashTable.Add("Price", goodsInfos.Item1);
                            detailhashTable.Add("BalQuantity", goodsInfos.Item3);
                            var tt = goodsInfos.Item2;
                            detailhashTable.Add("BalCostPrice", tt);
                            var ttt = goodsInfos.Item3;
                            detailhashTable.Add("BalCostQuantity", ttt);
                            var tttt = tt * ttt;
                            detailhashTable.Add("BalCostAmount", goodsInfos.Item4);
                        }
                        else
                        {
                            detailhashTable.Add("Price", 0);
                            detailhashTable.Add("BalQuantity", 0);
                            detailhashTable.Add("BalCostPrice", 0);
                            detailhashTable.Add("BalCostQuantity", 0);
                            detailhashTable.Add("BalCostAmount", 0);
                        }
                     
                        // Every detail row is tagged with RelID 1, matching the header.
                        detailhashTable.Add("RelID", 1);

                    }

                    try
                    {
                        // Unlike the other two fetches, the local Commit runs before the
                        // head-office outbox is touched. The local sheet and message update are
                        // already committed when that update runs.
                        iDb.BeginTrans();
                        iDb.AddData("BBT_BuyReturnSizeSheet", hashTable);
                        detailHashTables.ForEach(ht => iDb.AddData("BBT_BuyReturnSizeDetail", ht));
                        iDb.ExecuteSql(string.Format("update BDT_MessageBox set FetchTime='{0}',FetchUserID='{1}',SheetCode='"+sheetCode+"' where id='{2}'", (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), ClientSys.User.UserID, id));

                       
                        iDb.Commit();

                        // The newest head-office outbox row for this sheet is chosen by SheetId
                        // alone and marked "已提取" (fetched) with a millisecond timestamp.
                        var s = iDb4.GetFirstColumnString("select ID from BDT_MessageBox_Out where SheetId='" + sheetID + "' order by ID desc", false);
                        iDb4.ExecuteSql("update BDT_MessageBox_Out set MessageState='已提取',MessageStateTime='" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")) + "' where ID='" + SqlText(s) + "'");
                        return sheetID2;
                    }
                    catch (Exception e)
                    {
                        iDb.Rollback();
                        return null;
                    }
                    finally
                    {
                        DBHelper.CloseIDbs(iDb, iDb4);
                    }
                }
                else
                {
                    return null;

                }
            }
            catch
            {
                // The bare catch shows a generic box and returns null; the lock is released in
                // finally.
                MessageBox.Show("总部的退货提取异常!");
                return null;
            }
            finally
            {
                DBHelper.CloseIDbs(iDb, iDb4);
                ReleaseLock("fetch_" + id);
            }

        }
        /// <summary>
        /// 获取单个商品A数,价格等信息
        /// </summary>
        /// <param name="iDb"></param>
        /// <param name="stoID"></param>
        /// <param name="GCodeID"></param>
        /// <returns></returns>
        private static Tuple<double, double,double> GetCurrentGoodsInfo(IDbAccess iDb, int stoID, int GCodeID)
        {
            //先是获取当前 仓库、商品A库存
            string sql = string.Format("select * from BP_JXC_New where StoID='{0}' and GCodeID='{1}'", stoID, GCodeID);
            // Reads the stock summary row for one warehouse and one key. The caller at 1026 passes
            // a GoodsID as the GCodeID value.
            DataTable dt = iDb.GetDataTable(sql);

            // No summary row means no stock record, and null tells the caller to use zeros.
            if (dt.Rows.Count == 0) return null;
            //单个商品(A款)的进销存汇总数据
            double BalPrice = double.Parse(dt.Rows[0]["BalPrice"].ToString());
            // Returns (BalPrice, BalQuantity, BalAmount) from the first matching row. A blank
            // value makes double.Parse throw.
            double BalQuantity = double.Parse(dt.Rows[0]["BalQuantity"].ToString());
            double BalAmount = double.Parse(dt.Rows[0]["BalAmount"].ToString());

            var  tuple = new Tuple<double, double, double>(BalPrice, BalQuantity, BalAmount);

            return tuple;

        }

        /// <summary>
        /// 获取单个商品具体码数的库存信息（现货，A库成本单价，最新吊牌价）
        /// </summary>
        /// <param name="iDb">远程数据访问对象</param>
        /// <param name="stoID">仓库</param>
        /// <param name="GroupID">商品组</param>
        /// <param name="ColorID">颜色</param>
        /// <returns></returns>
        private static Tuple<double, double, double, double> GetCurrentGoodsInfo(IDbAccess iDb, int stoID, int GroupID, int ColorID)
        {
            // -1 marks "no price found". A negative result returns null, while a price of 0 is
            // accepted.
            double Price = -1;

            string sql = string.Format("select GoodsID,Price from FGT_Goods where GoodsGroupID='{0}' and ColorID='{1}'", GroupID, ColorID);
            // Looks for the goods row of this group and color to get its GoodsID and list price.
            DataTable dt = iDb.GetDataTable(sql);
            
            string goodsID = null;
            // No goods row: fall back to the group's price. A blank group price leaves -1, and the
            // method returns null.
            if (dt.Rows.Count == 0)
            {
                sql = string.Format("select Price from FGT_GoodsGroup where GoodsGroupID='{0}'", GroupID);
                var price = iDb.GetFirstColumnString(sql, false);
                if (!string.IsNullOrWhiteSpace(price))
                {
                    Price= double.Parse(price);
                }
            }
            else
            {
                var price2 = dt.Rows[0]["Price"].ToString();
                goodsID = dt.Rows[0]["GoodsID"].ToString();
                // A goods row exists: the warehouse-specific price from View_GoodsColorInfo wins
                // when it is not blank; otherwise the goods row's own price is used.
                sql = string.Format("select Price from View_GoodsColorInfo where GoodsID='{0}' and StoID='{1}'", goodsID, stoID);
                var price = iDb.GetFirstColumnString(sql, false);
                if (string.IsNullOrWhiteSpace(price))
                {
                    Price = double.Parse(price2);
                }
                else
                {
                    Price = double.Parse(price);
                }
            }
            if (Price < 0)
            {
                return null;
            }

            // Without a goods row there is no stock to read, so the result is the price with zero
            // cost price, quantity and amount.
            if(string.IsNullOrWhiteSpace(goodsID))
            {
                return new Tuple<double, double, double, double>(Price,0,0,0);
            }
          
         


            // The stock summary is keyed by the GoodsID here. A missing summary becomes zeros.
            var tuple1 = GetCurrentGoodsInfo(iDb, stoID, int.Parse(goodsID));

            if (tuple1 == null) tuple1 = new Tuple<double, double, double>(0, 0, 0);
            // The result is (tag price, balance price, balance quantity, balance amount). Callers
            // map Item2 to BalCostPrice, Item3 to both quantity fields and Item4 to BalCostAmount.
            // For example, price 99 with summary (50, 3, 150) returns (99, 50, 3, 150).
            return new Tuple<double, double, double, double>(Price, tuple1.Item1, tuple1.Item2, tuple1.Item3);

        }

        /// <summary>
        /// 服务器数据同步
        /// </summary>
        /// <param name="topIDb"></param>
        /// <param name="iDb"></param>
        /// <param name="tablename"></param>
        /// <param name="cols"></param>
        /// <param name="keys"></param>
        /// <param name="list_Goods"></param>
        private static void FetchMissingData(IDbAccess topIDb, IDbAccess iDb, string tablename, string cols, List<int> keys, List<Tuple<int, int, double,double>> list_Goods = null)
        {

            // Nothing is copied for a null or empty key list.
            if (keys == null || keys.Count == 0) return;
            string sql = string.Format("select * from {0}", tablename);
            string filter = "";
            // A cols value containing a comma gets no filter, so the whole table is read from head
            // office.
            if (cols.Contains(","))
            {
               
            }
            else
            {
                // Keys are joined as unquoted numbers. For example, cols "ID" with keys [3, 8]
                // gives " where (ID=3) or (ID=8)".
                keys.ForEach(key =>
                {
                    if (filter == "")
                    {
                        filter = " where (" + cols + "=" + key + ")";
                    }
                    else
                    {
                        filter = filter + " or (" + cols + "=" + key + ")";
                    }
                });
            }
            sql = sql + filter;
            // Rows are read from head office and written one by one to the local database.
            var infos = topIDb.GetDataTable(sql);
            for (int j = 0; j < infos.Rows.Count; j++)
            {
                Hashtable ht = new Hashtable();//传过来的数据
             
                // Every value is carried as text. Blank values of non-string columns are left out
                // so the local column takes its default, while string columns are kept even when
                // empty.
                for (int c = 0; c < infos.Columns.Count; c++)
                {
                    var columnValue = infos.Rows[j][c].ToString();

                    if (string.IsNullOrWhiteSpace(columnValue) && infos.Columns[c].DataType!=typeof(string)) continue;
                    ht.Add(infos.Columns[c].ColumnName, infos.Rows[j][c].ToString());
                }
                
                // Each row has its own try, and any failure is swallowed, so one bad row is
                // skipped silently and the rest are still copied.
                try
                {
                    // New goods groups are inserted with local values replacing some head-office
                    // fields: RelID 1, a DecadeID computed from the current year, the current time
                    // as OnLineDate, and prices from the sheet.
                    if (tablename == "FGT_GoodsGroup")//如果是组表是将关联单位，吊牌价，进货价添加，因为rm的进销存需从总部的商品组表中获取(*仅限于更新时间在对接数据之后的)
                    {
                        var goodGroupID = ht["GoodsGroupID"].ToString();

                        if (ht.Contains("RelID")) ht.Remove("RelID");
                        ht["RelID"] =  1 ;

                        // For example, the year 2025 gives 2025 - 2020 + 7 = 12.
                        var decadeID = DateTime.Now.Year - 2020 + 7;
                        if (ht.Contains("DecadeID")) ht.Remove("DecadeID");
                        ht.Add("DecadeID", decadeID);

                        if (ht.Contains("OnLineDate")) ht.Remove("OnLineDate");
                        ht.Add("OnLineDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));


                        // Picks the sheet tuple of this group with the highest tag price: Price
                        // and CostType take its tag price, and CostPrice takes its buy price, with
                        // Discount 100. If list_Goods is null, Where throws and the row is skipped
                        // by the catch below, so callers copying FGT_GoodsGroup must pass the
                        // list.
                        var maxP = list_Goods.Where(item => item.Item1.ToString() == goodGroupID).OrderByDescending(item => item.Item3).FirstOrDefault();
                        if (maxP != null)
                        {
                            if (ht.Contains("Price")) ht.Remove("Price");
                            ht.Add("Price", maxP.Item3);
                            if (ht.Contains("CostPrice")) ht.Remove("CostPrice");
                            ht.Add("CostPrice", maxP.Item4);

                            if (ht.Contains("Discount")) ht.Remove("Discount");
                            ht.Add("Discount", 100);
                            if (ht.Contains("CostType")) ht.Remove("CostType");
                            ht.Add("CostType", maxP.Item3);
                        }
                      
                        // The five preset prices, VIP price, special price and rebate are zeroed,
                        // and BackCycle is dropped so the local default applies.
                        if (ht.Contains("PresetPrice1")) ht.Remove("PresetPrice1");
                        ht.Add("PresetPrice1", 0);

                        if (ht.Contains("PresetPrice2")) ht.Remove("PresetPrice2");
                        ht.Add("PresetPrice2", 0);

                        if (ht.Contains("PresetPrice3")) ht.Remove("PresetPrice3");
                        ht.Add("PresetPrice3", 0);

                        if (ht.Contains("PresetPrice4")) ht.Remove("PresetPrice4");
                        ht.Add("PresetPrice4", 0);

                        if (ht.Contains("PresetPrice5")) ht.Remove("PresetPrice5");
                        ht.Add("PresetPrice5", 0);

                        if (ht.Contains("VIPPrice")) ht.Remove("VIPPrice");
                        ht.Add("VIPPrice", 0);

                        if (ht.Contains("SpecialPrice")) ht.Remove("SpecialPrice");
                        ht.Add("SpecialPrice", 0);

                        if (ht.Contains("BackCycle")) ht.Remove("BackCycle");

                        if (ht.Contains("RebatesPercen")) ht.Remove("RebatesPercen");
                        ht.Add("RebatesPercen", 0);


                        // Groups are inserted, not upserted. The receive fetch calls this only for
                        // groups it found missing locally.
                        iDb.AddData(tablename, ht);
                    }
                    else if (tablename == "FGT_Goods" || tablename=="FGT_GoodsCode")
                    {
                        // Goods and goods-code rows are never copied here; Sync aligns those
                        // tables instead.
                        continue;
                    }
                    else
                    {
                        // Other tables are added or updated by their key column, so cols must be a
                        // column of the table. The key value passes through SqlText because it is
                        // quoted.
                        var goodOneValue = ht[cols].ToString();
                        iDb.UpdateOrAdd(tablename, ht, " and "+cols+"='" + SqlText(goodOneValue) + "'");
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// 服务器间数据更新
        /// </summary>
        /// <param name="topIDb"></param>
        /// <param name="iDb"></param>
        /// <param name="GoodsIDs"></param>
        private static void Sync(IDbAccess topIDb, IDbAccess iDb, List<int> GoodsIDs )
        {
            // Nothing to align for a null or empty list.
            if (GoodsIDs == null || GoodsIDs.Count == 0) return;
            // Collects the local (group, color, local GoodsID) triples for the given goods.
            string sql = string.Format("select GoodsGroupID, GoodsID,ColorID from FGT_Goods where GoodsID in ({0})",string.Join(",",GoodsIDs));

            var table = iDb.GetDataTable(sql);
            var listgoods = new List<Tuple<int, int, int>>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                var GoodsGroupID = int.Parse(table.Rows[i]["GoodsGroupID"].ToString());
                var GoodsID = int.Parse(table.Rows[i]["GoodsID"].ToString());
                var ColorID = int.Parse(table.Rows[i]["ColorID"].ToString());
                listgoods.Add(new Tuple<int, int, int>(GoodsGroupID, ColorID, GoodsID));
            }
            // Finds the head-office goods with the same group/color pairs together with their
            // GoodsID and GoodsCode. Each head-office row matches some local triple because the
            // filter is built from them.
            sql = "select GoodsID,GoodsGroupID,ColorID,GoodsCode from FGT_Goods";
            string filters = "";
            listgoods.ForEach(good =>
            {
                if (filters == "")
                {
                    filters = " where ";
                }
                else
                {
                    filters += " or ";
                }
                filters += "(GoodsGroupID='" + good.Item1 + "' and ColorID='" + good.Item2 + "')";
            });
            sql += filters;
            DataTable table4 = topIDb.GetDataTable(sql);
            //更新服务器code表
            var listgoods2 = new List<Tuple<int, int, int,string>>();
            for (int i = 0; i < table4.Rows.Count; i++)
            {
                var GoodsGroupID = int.Parse(table4.Rows[i]["GoodsGroupID"].ToString());
                var ColorID = int.Parse(table4.Rows[i]["ColorID"].ToString());
                var GoodsID = int.Parse(table4.Rows[i]["GoodsID"].ToString());
                string GoodsCode = table4.Rows[i]["GoodsCode"].ToString();
                listgoods2.Add(new Tuple<int, int, int,string>(GoodsGroupID, ColorID, GoodsID,GoodsCode));

            }


            // Head-office code rows for those goods are read as (head-office GoodsID, size,
            // GCodeID, code, barcode).
            var list5 = new List<int>();

            listgoods2.ForEach(i => list5.Add(i.Item3));
            sql = string.Format("select GCodeID,GoodsID,GSizeID,GCodeCode,BarCode from FGT_GoodsCode where GoodsID in ({0})", string.Join(",", list5));

            var barCodes = new List<Tuple<int, int, int,string,string>>();

            var dt = topIDb.GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var gCodeID = int.Parse(dt.Rows[i]["GCodeID"].ToString());
                var goodsID = int.Parse(dt.Rows[i]["GoodsID"].ToString());
                var gSizeID = int.Parse(dt.Rows[i]["GSizeID"].ToString());
                var GCodeCode = dt.Rows[i]["GCodeCode"].ToString();
                var BarCode = dt.Rows[i]["BarCode"].ToString();
                barCodes.Add(new Tuple<int, int, int,string,string>(goodsID, gSizeID, gCodeID, GCodeCode, BarCode));
            }

            //由goodsid 划分
            var list6 = new List<int>();
            listgoods.ForEach(i => list6.Add(i.Item3));
            sql = string.Format("select GCodeID,GoodsID,GSizeID from FGT_GoodsCode where GoodsID in ({0})", string.Join(",", list6));

            var barCodes2 = new List<Tuple<int, int, int>>();

            var dt1 = iDb.GetDataTable(sql);
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                var gCodeID = int.Parse(dt1.Rows[i]["GCodeID"].ToString());
                var goodsID = int.Parse(dt1.Rows[i]["GoodsID"].ToString());
                var gSizeID = int.Parse(dt1.Rows[i]["GSizeID"].ToString());
                barCodes2.Add(new Tuple<int, int, int>(goodsID, gSizeID, gCodeID));
            }


            var listgoodsidmap = new List<Tuple<int, int>>();
            // Maps each head-office GoodsID to the local GoodsID of the same group and color. The
            // local row's GoodsID and GoodsCode are rewritten to the head-office values only when
            // the IDs differ. If several local rows share a pair, the first one is taken.
            listgoods2.ForEach(goods =>
            {
                //========================将goods在总部的id,更新为rm的
                sql = string.Format("update FGT_Goods set GoodsID ='{0}',GoodsCode='{3}' where GoodsGroupID='{1}' and ColorID='{2}'", goods.Item3, goods.Item1, goods.Item2,SqlText(goods.Item4));
               
                var currentGoods = listgoods.First(se => se.Item1 == goods.Item1 && se.Item2 == goods.Item2);

                listgoodsidmap.Add(new Tuple<int, int>(goods.Item3, currentGoods.Item3));

                var newGoods = listgoods.FirstOrDefault(i => i.Item1 == goods.Item1 && i.Item2 == goods.Item2);
                if(newGoods.Item3 == goods.Item3)
                {

                }
                else
                {
                    iDb.ExecuteSql(sql);
                }



            });

            // Codes are matched by the old local GoodsID and the size, then rewritten to the
            // head-office GCodeID, GoodsID, code and barcode. For example, head-office goods 900
            // mapped to local 45 turns the code row (45, size 3) into GCodeID 7001 and GoodsID
            // 900. This relies on the goods loop above running first to build the ID map.
            barCodes.ForEach(code =>
            {
                //将码hash表里服务器上goodsid,转换为本地的
                var goodsid = code.Item1;
                var sizeID = code.Item2;
                var gcodeID = code.Item3;

                var newGoodsId = listgoodsidmap.First(tuple => tuple.Item1 == goodsid).Item2;

                sql = string.Format("update FGT_GoodsCode set GCodeID ='{0}',GoodsID='{3}',GCodeCode='{4}',BarCode='{5}' where GoodsID='{1}' and GSizeID='{2}'", code.Item3, newGoodsId, sizeID,goodsid,SqlText(code.Item4),SqlText(code.Item5));
                iDb.ExecuteSql(sql);
            });
            // colorGroupIds holds the distinct GoodsGroupIDs of the synced goods. Those groups are
            // stamped with the current user as maker and auditor and the current time as audit
            // date.
            var colorGroupIds = listgoods.Select(i => i.Item1).GroupBy(i => i).Select(tuple => tuple.Key).ToList();
            iDb.ExecuteSql(string.Format("update FGT_GoodsGroup set MakerID='{0}',AuditorID='{1}',AuditorDate='{2}' where GoodsGroupID in({3})", ClientSys.User.UserID, ClientSys.User.UserID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), string.Join(",",colorGroupIds)));
        }

        /// <summary>
        /// 显示消息提示框
        /// </summary>
        public static void ShowMsg()
        {
            // Any earlier pop-up is closed and disposed first, so only one is open at a time.
            // Errors from a form the user already closed are ignored.
            if (messageFrm != null)
            {
                try
                {
                    messageFrm.Close();
                    messageFrm.Dispose();
                }
                catch
                {
                }
            }

            try
            {
                //窗体已经被关闭掉了
                messageFrm = (PopMessageForm)ClientUtility.SheetManage.CreateInstance("ParticipateUtil.dll", "ParticipateUtil.PopMessageForm", null);
                if (messageFrm == null) return;
                messageFrm.Show();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 创建新单据编号，目的是获取单据编号和单据ID
        /// </summary>
        /// <param name="tablename">单据头的表名</param>
        /// <returns>单据编号</returns>
        public static string[] CreateSheetCode(string tablename)
        {
            //获得一个远程的数据访问对象

            RemotingUtility.IRDataAccess remoteData = ClientSys.User.RemotingFactory.CreatePDataAccess();
            //获得流水号返回给新的单据
            string str = remoteData.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), tablename).ToString();
            // The serial number text is split on commas; callers read index 0 as the new SheetID
            // and index 1 as the SheetCode.
            string[] strs = str.Split(',');
            return strs;
        }


        /// <summary>
        /// 消息记录列表
        /// </summary>
        public static void ShowMsgList()
        {
            // The message list window is created the same way as the pop-up and shown modeless.
            PopMessageList dlg = (PopMessageList)ClientUtility.SheetManage.CreateInstance("ParticipateUtil.dll", "ParticipateUtil.PopMessageList", null);
            dlg.Show();
        }
        /// <summary>
        /// 打开创建的单据
        /// </summary>
        /// <param name="sheetID"></param>
        public static void OpenBBT_BuyReturnSizeSheet(string sheetID)
        {

            // Each Open method passes its own fixed application ID and the sheet ID to OpenSheet.
            OpenSheet("40140", sheetID);
        }

        public static void OpenBDT_SaleReturnSizeSheet(string sheetID)
        {
            OpenSheet("35130", sheetID);
        }
        public static void OpenBDT_SaleSendSizeSheet(string sheetID)
        {
            OpenSheet("35120", sheetID);

        }
        public static void OpenBBT_BuyReceiveSizeSheet(string sheetID)
        {
            OpenSheet("40120", sheetID);
        }
        private static void OpenSheet(string appID, string sheetID)
        {
            // A blank ID, such as the null a failed fetch returns, opens nothing, so fetch results
            // can be passed in directly.
            if (string.IsNullOrWhiteSpace(sheetID)) return;
            object[] param = new object[] { sheetID };
            // MainForm is passed to SheetManage.Open together with the sheet ID.
            SheetManage.Open(appID, param, MainForm);
        }

        /// <summary>
        /// The lock is a row in db_lock. Any failure of the insert, such as a row that already
        /// exists, counts as "held": it waits one second and tries again. Zero or negative counts
        /// become 1. With 3, up to three inserts are tried, with a one-second sleep after each
        /// failure, about three seconds before false is returned.
        /// </summary>
        private static bool GetLock(string lock_str,long trycount)
        {
            if (trycount <= 0) trycount = 1;
            var iDb = DBHelper.GetIDb();
            for (int i = 0; i < trycount; i++)
            {
                try
                {
                    iDb.ExecuteSql("insert into db_lock(lock_str,lock_userid) values('" + lock_str + "','" + ClientSys.User.UserID + "')");
                    return true;
                }
                catch (Exception e)
                {
                    Thread.Sleep(1000);
                    continue;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes only the row owned by the current user, so another user's lock with the same key
        /// stays in place. Errors are ignored.
        /// </summary>
        private static void ReleaseLock(string lock_str)
        {
            try
            {
                var iDb = DBHelper.GetIDb();
                iDb.ExecuteSql("delete from db_lock where lock_str='" + lock_str + "' and lock_userid='" + ClientSys.User.UserID + "'");
            }
            catch { }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null passes
        /// through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
