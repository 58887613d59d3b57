/*
 * Exercises the Driver payment and messaging calls against the session's database and checks what
 * they record. The first test runs the Swiftpass, Fuioupass and Allinpay payments while
 * PaymentService.Paid is false, expects empty results, and reads the row each call writes to its
 * trade-serial table. It then sets Paid to true for one Swiftpass call and checks that row's
 * Status. The second test seeds an SMS template, a VIP and a card, sends message 100201, and
 * searches the text Recorded reads from DeviceDriver.log for the filled SMS and WeChat lines. Both
 * tests call Driver.Init before anything else.
 */
using System;
using System.Data;
using System.IO;
using ClientSys;
using DeviceDriver;
using RemotingUtility;
using Xunit;

namespace Tests
{
    public class DriverTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every fact calls Session.Start once
        /// through this initializer.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        public DriverTests()
        {
            // CallAllinpay logs through Log.WriteLog (WriteLog=Y here), whose folder must exist.
            Directory.CreateDirectory(Path.Combine(System.Windows.Forms.Application.StartupPath, "log"));
        }

        private static string Recorded()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDriver.log");
            // An absent log file yields an empty string, so the Contains assertions fail as
            // assertions rather than throwing on a missing file.
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        [Fact]
        public void UnpaidPaymentsReturnNothingAndLogTheirRows()
        {
            Driver.Init();
            string id = "";
            // Unpaid calls return an empty id; Fuioupass also reports its status text through
            // show.
            Assert.Equal("", Driver.PaySwiftpass(12.5m, "6200001"));
            Assert.Equal("", Driver.PayFuioupass("POS1", 20m, "6200002", "admin", out string show));
            Assert.Equal("未支付", show);
            Assert.Equal("", Driver.CallAllinpay(3, 30m, AllinpayTransType.Consume, "6200003"));

            // Rows[0] is the first row the query returns, so this assumes the unpaid 12.5 call's
            // row comes first in the Swiftpass table.
            DataRow swift = da.DataSetLoad(User.HostName, "T", "select * from BP_PayTradeSerial_Swiftpass").Tables["T"].Rows[0];
            Assert.Equal(12.5m, swift["Amount"]);
            Assert.Equal("False", swift["Status"]);
            Assert.Equal("未支付", swift["Error"]);
            Assert.Equal("False", da.GetFieldValue(User.HostName, "select Status from BP_PayTradeSerial_Fuioupass"));
            DataRow allin = da.DataSetLoad(User.HostName, "T", "select * from BP_AllInPayTradeSerial").Tables["T"].Rows[0];
            Assert.Equal("05", allin["RejCode"]);
            // PosID 3 is the first argument given to CallAllinpay; only the date of TradeTime is
            // compared, so the time of day does not matter.
            Assert.Equal(3, allin["PosID"]);
            Assert.Equal(DateTime.Today, ((DateTime)allin["TradeTime"]).Date);

            // Paid is static; the finally resets it even when the call throws, so later payments
            // are not left paid.
            PaymentService.Paid = true;
            try
            {
                id = Driver.PaySwiftpass(8m, "6200004");
            }
            finally
            {
                PaymentService.Paid = false;
            }
            // The table already holds the unpaid 12.5 row, so the returned id is what picks out
            // the paid row.
            Assert.Equal("True", da.GetFieldValue(User.HostName, "select Status from BP_PayTradeSerial_Swiftpass where ID=" + id));
        }

        [Fact]
        public void SendMsgFillsTheTemplateFromCardAndRow()
        {
            Driver.Init();
            // The expected SMS shows how the template fills: {Title} and {Shop} come out empty,
            // the bracketed "，积分{Point}" part is dropped, and PaymentAmount 1200 becomes
            // "1,200.00".
            da.ExecuteSQL(User.HostName,
                "insert into BD_SMSTemplate(SheetCode,IsSMSUse,IsWxUse,SMSContent) values('100201',1,1,N'{VIPName}您好{Title}{Shop}，卡{CardCode}充值{PaymentAmount}元[，积分{Point}]。') " +
                "insert into FCT_VIP(VIPID,VIPName,Mobile,WXOpenId,interfaceID) values(701,N'王五','13900000007','wx701','if1') " +
                "insert into FCT_Card(CardID,CardCode,CardNum,VIPID) values(701,'C701','N701',701)");
            DataTable sheet = new DataTable("VC_RechargeSheet");
            sheet.Columns.Add("PaymentAmount", typeof(decimal));
            sheet.Columns.Add("CardNum", typeof(string));
            sheet.Columns.Add("Balance", typeof(decimal));
            // CardNum N701 is the number the WeChat message shows, and VIP 701 is passed
            // separately as SendMsg's second argument.
            DataRow row = sheet.Rows.Add(1200m, "N701", 1500m);

            Assert.True(Driver.SendMsg("100201", "701", row, new DataTable()));
            string sent = Recorded();
            Assert.Contains("SendSMSMsg\t13900000007\t王五您好，卡C701充值1,200.00元。", sent);
            Assert.Contains("SendWxRechargeMsg\tif1\twx701\t充值卡号\tN701\t充值成功\t+1,200.00", sent);
            // No template is seeded for sheet code 999999, and SendMsg returns false.
            Assert.False(Driver.SendMsg("999999", "701", row, new DataTable()));
        }
    }
}
