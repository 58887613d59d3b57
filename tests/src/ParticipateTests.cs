/*
 * Checks the message exchange between head office and the franchisee JM001 by driving the
 * program's own forms through reflection, answering every modal box with OK. Post35120 posts a
 * sheet at head office and returns its code, and Fetch then opens the message list and fetches the
 * message with that code. AsFranchisee swaps the Business connection string so that a fetch runs
 * against the franchisee database, and restores it afterwards. Return-notice tests seed their rows
 * directly in both databases. Each test then checks the sheets that were made, the message states
 * and the db_lock table.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using HX.PublicModule;
using RemotingUtility;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// The head office / franchisee messages: a 35120 sheet posted to the franchisee customer JM001
    /// (35120) at head office, its dispatch notice fetched in the franchisee's program (the same
    /// program on its second config), and the fetch lock.
    /// </summary>
    public class ParticipateTests
    {
        /// <summary>
        /// Comes from Session.Start, which logs in only once per run but sets the zh-CN culture
        /// each time a test class is constructed.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        /// <summary>
        /// Runs action in the franchisee's program: Business is the franchisee database (DBConn of
        /// JM001), TopBusiness stays the head office's.
        /// </summary>
        private static void AsFranchisee(Action action)
        {
            ConnectionStringSettings business = ConfigurationManager.ConnectionStrings["Business"];
            string own = business.ConnectionString;
            // Loaded connection string settings are read-only, so clearing the private readOnly
            // flag is what lets the next line assign a new ConnectionString.
            typeof(ConfigurationElement).GetField("readOnly", Private).SetValue(business, false);
            // The franchisee's connection string is read from row 35120 of FOT_RelatedUnit before
            // Business is switched to it.
            business.ConnectionString = DBHelper.GetIDb(null).GetFirstColumnString("select DBConn from FOT_RelatedUnit where RelID=35120");
            // The finally block restores head office even when an assertion in action throws, so
            // later steps and tests run against head office again.
            try { action(); }
            finally { business.ConnectionString = own; }
        }

        /// <summary>消息 → 消息列表, the message of sheet code chosen, 提取: the message boxes shown.</summary>
        private static List<string> Fetch(string messageType, string sheetCode)
        {
            ParticipateUtil.ParticipateUtil.ShowMsgList();
            // Last picks the list just opened, even if an earlier list is still open.
            Form list = Application.OpenForms.Cast<Form>().Last(f => f is ParticipateUtil.PopMessageList);
            DataGridView grid = Field<DataGridView>(list, "grid");
            // The row is matched on both MessageType and FromSheetCode; First throws if no row
            // matches, which fails the test.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["MessageType"].ToString() == messageType
                && ((DataRowView)r.DataBoundItem)["FromSheetCode"].ToString() == sheetCode).Cells[0];
            // The first test finds the receipt by GradeName='A', so this grade is what gets stored
            // on it.
            Field<TextBox>(list, "txt_Grade").Text = "A";
            List<string> boxes = Session.Answering(DialogResult.OK, () => Click(list, "btn_Fetch_Click"));
            // Disposing the list keeps the next Fetch's Last lookup from finding a stale list.
            list.Dispose();
            return boxes;
        }

        private static string Post35120(params string[] barcodes)
        {
            // Opening an empty 35120 sheet must show no message box.
            Assert.Empty(Session.Answering(DialogResult.OK, () => SheetManage.Open("35120", null, null)));
            FormBillEdit form = Application.OpenForms.OfType<FormBillEdit>().Last();
            DataRow sheet = form.ds.Tables[form.MainTableName].Rows[0];
            sheet["StoID"] = 1;
            sheet["RelID"] = 35120;
            DevExpress.XtraEditors.TextEdit scan = Field<DevExpress.XtraEditors.TextEdit>(form, "txt_BarCode");
            foreach (string barcode in barcodes)
            {
                scan.Text = barcode;
                // Invokes the private Enter key handler, as if the barcode had been scanned; a
                // barcode passed twice is scanned twice.
                Session.Answering(DialogResult.OK, () => typeof(FormBillEdit).GetMethod("BarCode_KeyDown", Private)
                    .Invoke(form, new object[] { scan, new KeyEventArgs(Keys.Enter) }));
            }
            Session.Answering(DialogResult.OK, () => ((Button)typeof(FormBillSheetEdit).GetField("btn_OK", Private).GetValue(form)).PerformClick());
            // The row is read from the table again after posting before its status and code are
            // checked.
            sheet = form.ds.Tables[form.MainTableName].Rows[0];
            Assert.Equal(4, sheet["StatusID"]);
            string code = sheet["SheetCode"].ToString();
            form.Dispose();
            return code;
        }

        [Fact]
        public void DispatchNoticeFetchedAtTheFranchiseeBecomesAReceiptWithTheSheetsLines()
        {
            // 6935120011 is scanned twice, so its quantity on the sheet depends on how repeat
            // scans are merged.
            string code = Post35120("6935120011", "6935120011", "6935120023");
            object id = da.GetFieldValue(User.HostName, "select SheetID from BDT_SaleSendSizeSheet where SheetCode='" + code + "'");
            // The last column is the net price, for example Price 100 at Discount 90 gives 90,
            // which lines up with the receipt's BuyPrice.
            DataTable sent = da.DataSetLoad(User.HostName, "T", "select GoodsGroupID,ColorID,F1,F2,F3,Quantity,Price*Discount/100 from BDT_SaleSendSizeDetail where SheetID=" + id + " order by DetailID").Tables["T"];

            DataTable received = null;
            List<string> boxes = null;
            AsFranchisee(() =>
            {
                boxes = Fetch("发货通知", code);
                received = DBHelper.GetIDb(null).GetDataTable("select d.GoodsGroupID,d.ColorID,d.F1,d.F2,d.F3,d.Quantity,d.BuyPrice from BBT_BuyReceiveSizeDetail d"
                    + " join BBT_BuyReceiveSizeSheet s on s.SheetID=d.SheetID where s.FromTopSheetCode='" + code + "' and s.GradeName='A' order by d.DetailID");
            });
            // the receipt 40120 is made, and its form is not in the tree
            Assert.Equal("提示", boxes.Single());
            // Each row is joined as doubles so that decimal and integer columns from the two
            // databases compare alike, for example 90m and 90 both give "90".
            Assert.Equal(sent.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToDouble))),
                received.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToDouble))));
            // Read after AsFranchisee has returned, so this is the head office outbox row.
            Assert.Equal("已提取", da.GetFieldValue(User.HostName, "select MessageState from BDT_MessageBox_Out where MessageType='发货通知' and SheetID=" + id));
        }

        [Fact]
        public void SecondFetchOfAMessageIsRefusedAndLeavesNoLock()
        {
            string code = Post35120("6935120022");
            AsFranchisee(() =>
            {
                Fetch("发货通知", code);
                // The refused second fetch shows one box whose caption is empty.
                Assert.Equal(new[] { "" }, Fetch("发货通知", code));  // 不能重复提取!
                DBUtil.IDbAccess db = DBHelper.GetIDb(null);
                Assert.Equal("1", db.GetFirstColumnString("select count(*) from BBT_BuyReceiveSizeSheet where FromTopSheetCode='" + code + "'"));
                // db_lock is counted in the franchisee database, where the fetch ran.
                Assert.Equal("0", db.GetFirstColumnString("select count(*) from db_lock"));
            });
        }

        /// <summary>
        /// A purchase return 351301 (1 black S at 90) of the franchisee as its post (40140, not in
        /// the tree) leaves it: the sheet and its outbox row there, the return notice at head office.
        /// </summary>
        private string EnterFranchiseeReturn(int id, string finished)
        {
            // Opens the franchisee database directly, without swapping Business.
            DBUtil.IDbAccess franchisee = DBHelper.GetParticipateIDb(35120);
            franchisee.ExecuteSql("insert into BBT_BuyReturnSizeSheet(SheetID,SheetCode,SheetLocID,StatusID,RelID,StoID,Quantity,Amount) values(" + id + ",'R" + id + "',1,4,1,1,1,90)");
            // BuyPrice 100 at BuyDiscount 90 gives the 90 that the sales return's Price is
            // expected to carry.
            franchisee.ExecuteSql("insert into BBT_BuyReturnSizeDetail(SheetID,DetailID,GoodsGroupID,ColorID,SizeGroupID,F1,Quantity,BuyPrice,BuyDiscount,ShowOrder) values(" + id + ",1,35120,351201,35120,1,1,100,90,1)");
            franchisee.ExecuteSql("insert into BDT_MessageBox_Out(ID,RelID,SheetID,SheetCode,MessageType,MessageState) values(" + id + ",1," + id + ",'R" + id + "','退货通知','已发出')");
            // finished is spliced in as SQL text: "null" leaves the message open, and "now()"
            // marks it finished.
            da.ExecuteSQL(User.HostName, "insert into BDT_MessageBox(ID,FromRelID,FromSheetId,FromSheetCode,MessageType,CreateTime,FinishTime) values(" + id + ",35120," + id + ",'R" + id + "','退货通知',now()," + finished + ")");
            return "R" + id;
        }

        [Fact]
        public void FranchiseeReturnNoticeFetchedAtHeadOfficeBecomesASalesReturn()
        {
            da.ExecuteSQL(User.HostName, "insert into BDT_SaleSendSizeSheet(SheetID,SheetCode,SheetLocID,RelID,StatusID,Amount) values(351300,'S351300',1,35120,1,500)");
            string code = EnterFranchiseeReturn(351301, "null");
            // This fetch runs at head office and shows no box, and it leaves the sales return form
            // open for the checks below.
            Assert.Empty(Fetch("退货通知", code));
            FormBillEdit form = Application.OpenForms.OfType<FormBillEdit>().Last();
            DataRow sheet = form.ds.Tables["BDT_SaleReturnSizeSheet"].Rows[0];
            // The sales return points back to return 351301, is dated User.DDate, and is priced
            // 90m.
            Assert.Equal(new object[] { 351301, User.DDate, 90m }, new[] { sheet["FromPartSheetID"], sheet["PeriodDate"], form.ds.Tables["BDT_SaleReturnSizeDetail"].Rows[0]["Price"] });
            form.Dispose();
            // The fetch marks the outbox row in the franchisee database as fetched.
            Assert.Equal("已提取", DBHelper.GetParticipateIDb(35120).GetFirstColumnString("select MessageState from BDT_MessageBox_Out where ID=351301"));
        }

        [Fact]
        public void FetchOfAFinishedMessageLeavesNoLock()
        {
            string code = EnterFranchiseeReturn(351302, "now()");
            Assert.Empty(Fetch("退货通知", code));
            Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from db_lock")));
            // A finished message yields no sales return at all.
            Assert.Equal(0L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BDT_SaleReturnSizeSheet where FromPartSheetID=351302")));
        }

        [Fact]
        public void PollerTellsTheUnfetchedCountOnceATickHoweverOftenItIsStarted()
        {
            List<int> counts = new List<int>();
            ParticipateUtil.ParticipateUtil.StartCheckMsg(null, counts.Add);
            // Started twice so the test can show that the second start adds no second callback.
            ParticipateUtil.ParticipateUtil.StartCheckMsg(null, counts.Add);
            Timer timer = (Timer)typeof(ParticipateUtil.ParticipateUtil).GetField("timer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            // The timer is stopped so that only the manual ticks below report counts; the counts
            // from the starts are cleared next.
            timer.Stop();
            counts.Clear();
            Call(timer, "OnTick", EventArgs.Empty);
            // The ticks may open pop-up forms, which are closed here so they do not linger for
            // later tests.
            foreach (Form pop in Application.OpenForms.OfType<ParticipateUtil.PopMessageForm>().ToList()) pop.Dispose();
            // Exactly one count per tick, equal to the number of messages neither finished nor
            // fetched.
            Assert.Equal(new[] { Convert.ToInt32(da.GetFieldValue(User.HostName, "select count(*) from BDT_MessageBox where FinishTime is null and FetchTime is null")) }, counts);

            // ticks leave no connection open behind them
            Func<int> connected = () => Convert.ToInt32(da.GetFieldValue(User.HostName, "select VARIABLE_VALUE from information_schema.GLOBAL_STATUS where VARIABLE_NAME='THREADS_CONNECTED'"));
            int before = connected();
            for (int i = 0; i < 5; i++) Call(timer, "OnTick", EventArgs.Empty);
            // Five ticks must raise the server's connected-thread count by fewer than five.
            Assert.True(connected() < before + 5);
        }
    }
}
