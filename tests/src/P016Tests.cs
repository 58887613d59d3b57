using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The P016 sheets as the main menu opens them.
    /// </summary>
    public class P016Tests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly IRDataAccess da = Session.Start();

        private static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void OpeningBalanceSavesTwoLinesAndPostingSendsIt()
        {
            da.ExecuteSQL(User.HostName, "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(12,'012',N'东店',1),(13,'013',N'西店',1)");
            Form form = SheetManage.CreateInstance("P016.dll", "P016.M010.F001");
            form.Show();
            DataSet ds = (DataSet)form.GetType().GetField("ds").GetValue(form);
            DataTable detail = ds.Tables["BLT_PayBeginDetail"];
            detail.Rows.Clear();
            form.GetType().GetMethod("Add").Invoke(form, null);
            form.GetType().GetMethod("Add").Invoke(form, null);
            detail.Rows[0]["LocID"] = 12;
            detail.Rows[0]["DebitAmount"] = 100m;
            detail.Rows[1]["LocID"] = 13;
            detail.Rows[1]["CreditAmount"] = 40m;

            Session.Answering(DialogResult.OK, () => Click(form, "btn_OK_Click"));

            DataRow sheet = da.DataSetLoad(User.HostName, "T", "select * from BLT_PayBeginSheet").Tables["T"].Rows[0];
            Assert.Equal(4, sheet["StatusID"]);
            Assert.Equal(100m, sheet["DebitAmount"]);
            Assert.Equal(40m, sheet["CreditAmount"]);
            Assert.Equal(2L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from BLT_PayBeginDetail where SheetID=" + sheet["SheetID"])));
            Assert.Equal(1L, Convert.ToInt64(da.GetFieldValue(User.HostName,
                "select count(*) from BP_SheetEvent where SheetTypeID='16010' and EventType=2 and SheetID=" + sheet["SheetID"])));
            form.Dispose();
        }
    }
}
