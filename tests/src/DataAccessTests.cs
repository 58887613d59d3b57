/*
 * Runs each IRDataAccess call against sample tables: loading one or several result sets, reading
 * one value, executing batches with and without a transaction, saving DataSet changes back by key,
 * paging, table ids and serial numbers, and stored procedures. Every call passes User.HostName as
 * its first argument. Each test writes rows in its own ID range, so the tests do not read each
 * other's data.
 */
using System;
using System.Collections;
using System.Data;
using ClientSys;
using RemotingUtility;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Every IRDataAccess member, through the program's data access and the SQL Server stand-in,
    /// with the T-SQL forms the code writes.
    /// </summary>
    public class DataAccessTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets the object from its own
        /// Session.Start call.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();
        private readonly string host = User.HostName;

        [Fact]
        public void LoadsWithTSqlForms()
        {
            // The query mixes bracketed names, N'' literals, isnull, + concatenation, getdate()
            // and "1and" with no space. The expected "admin-无" means UserPhone of user 1 is null.
            DataSet ds = da.DataSetLoad(host, "FOT_User",
                "select top 1 [UserCode] + N'-' + isnull(UserPhone, N'无') as Label, UserCode + UserName as Name, getdate() as Now from FOT_User where UserID=1and IsDeleted=0 order by UserID");
            Assert.Equal("admin-无", ds.Tables["FOT_User"].Rows[0]["Label"]);
            Assert.Equal("admin系统管理员", ds.Tables["FOT_User"].Rows[0]["Name"]);

            // Table names pair with queries by position: "L" gets the rows of the first query and
            // "S" those of the second.
            ds = da.DataSetLoad(host, new[] { "L", "S" }, new[] { "select * from FOT_Location", "select * from FOT_Storage" });
            Assert.Equal("001", ds.Tables["L"].Rows[0]["LocCode"]);
            Assert.Equal("总仓", ds.Tables["S"].Rows[0]["StoName"]);

            Assert.Equal("总店", da.GetFieldValue(host, "select LocName from FOT_Location where LocID=1"));
            // A query that finds no row gives null.
            Assert.Null(da.GetFieldValue(host, "select LocName from FOT_Location where LocID=-5"));
        }

        [Fact]
        public void ExecutesBatchesAndRollsBackOnError()
        {
            // Two inserts in one string, split by CRLF, run as a single call.
            Assert.True(da.ExecuteSQL(host, "insert into FCD_CardType(ID,Name) values(901,N'金卡')\r\ninsert into FCD_CardType(ID,Name) values(902,N'银卡')"));
            // count(*) may come back as any integer type, so it is compared as a long.
            Assert.Equal(2L, Convert.ToInt64(da.GetFieldValue(host, "select count(*) from FCD_CardType where ID in (901,902)")));

            // The duplicate 902 makes this batch fail. The check on 901 below shows that the
            // earlier update in the same call was undone as well.
            Assert.ThrowsAny<Exception>(() => da.ExecuteSQL(host, "update FCD_CardType set Name=N'改' where ID=901 insert into FCD_CardType(ID,Name) values(902,N'重复')"));
            Assert.Equal("金卡", da.GetFieldValue(host, "select Name from FCD_CardType where ID=901"));

            // This call runs without a transaction, and the row is gone right after it.
            Assert.True(da.ExecNoTranSQL(host, "delete from FCD_CardType where ID=902"));
            Assert.Null(da.GetFieldValue(host, "select Name from FCD_CardType where ID=902"));
        }

        [Fact]
        public void SavesAddedChangedAndDeletedRowsByKey()
        {
            da.ExecuteSQL(host, "insert into FCD_CardType(ID,Name) values(911,N'A') insert into FCD_CardType(ID,Name) values(912,N'B')");
            // The extra Display column is not in FCD_CardType, and the save must still work with
            // it in the DataSet.
            DataSet ds = da.DataSetLoad(host, "FCD_CardType", "select FCD_CardType.*, N'x' as Display from FCD_CardType where ID in (911,912) order by ID");
            DataTable t = ds.Tables["FCD_CardType"];
            // This changes the key of a loaded row, so the save has to find the row by its
            // original ID 911 to turn it into 913.
            t.Rows[0]["ID"] = 913;
            t.Rows[0]["Name"] = "A2";
            t.Rows[1].Delete();
            // Values go in column order: ID, Name, Display.
            t.Rows.Add(914, "D", "y");

            Assert.True(da.DataSetSave(host, ds, new[] { "FCD_CardType" }));
            DataTable back = da.DataSetLoad(host, "T", "select ID, Name from FCD_CardType where ID between 911 and 914 order by ID").Tables["T"];
            // After the save, 913 (updated from 911) and 914 (added) are left, and 912 is deleted.
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal(913, back.Rows[0]["ID"]);
            Assert.Equal("A2", back.Rows[0]["Name"]);
            Assert.Equal("D", back.Rows[1]["Name"]);

            // Of the two rows 913 and 914, only 914 is expected, so here the fourth argument skips
            // one row.
            DataSet page = da.DataSetLoadByPage(host, "P", "select ID from FCD_CardType where ID between 911 and 914 order by ID", 1, 5);
            Assert.Single(page.Tables["P"].Rows);
            Assert.Equal(914, page.Tables["P"].Rows[0]["ID"]);
        }

        [Fact]
        public void IdsAndSerialNumbersRisePerTableAndLocation()
        {
            // Adds a second location, used below by the serial numbers for location 2.
            da.ExecuteSQL(host, "insert into FOT_Location(LocID,LocCode,LocName,OrgID) values(2,'002',N'分店',1)");
            long id1 = Convert.ToInt64(da.GetTableID(host, "TestIDs"));
            // Each call for the same table name gives the next number.
            Assert.Equal(id1 + 1, Convert.ToInt64(da.GetTableID(host, "TestIDs")));

            string[] first = da.GetSerialNumber(host, 1, "TestSheet").ToString().Split(',');
            string[] second = da.GetSerialNumber(host, 1, "TestSheet").ToString().Split(',');
            string[] other = da.GetSerialNumber(host, 2, "TestSheet").ToString().Split(',');
            string[] otherTable = da.GetSerialNumber(host, 1, "TestSheet2").ToString().Split(',');
            // Each result has two comma-separated parts. The first keeps counting per table across
            // both locations (3 for location 2). The second restarts for a new location or a new
            // table.
            Assert.Equal(new[] { "1", "001000001" }, first);
            Assert.Equal(new[] { "2", "001000002" }, second);
            Assert.Equal(new[] { "3", "002000001" }, other);
            Assert.Equal(new[] { "1", "001000001" }, otherTable);
        }

        [Fact]
        public void CallsProcedures()
        {
            ArrayList names = new ArrayList { "@UserCode" };
            ArrayList values = new ArrayList { "admin" };
            // Parameter names and values are passed as two parallel ArrayLists, matched by index.
            Assert.Equal("总店", da.LoadDS(host, "GetLoginUser", names, values).Tables[0].Rows[0]["LocName"]);
            // The procedure name may be bracketed, and the returned table takes the name given as
            // the second argument.
            DataTable user = da.LoadSP(host, "FOT_User", "[GetLoginUser]", names, values);
            Assert.Equal("FOT_User", user.TableName);
            Assert.Equal(1, user.Rows[0]["UserID"]);

            Assert.True(da.ExecuteSP(host, "GetTableID", "@TableName", "TestSP"));
            // Parameter names go as one comma-joined string and the values as trailing arguments
            // in the same order. The result has the same form as GetSerialNumber gives for a fresh
            // table.
            DataSet serial = da.ExecuteSPByOutput(host, "GetSerialNumber", "@LocID,@TableName", 1, "TestSP2");
            Assert.Equal("1,001000001", serial.Tables[0].Rows[0][0]);

            // Created with in/inout parameter syntax. LoadSPValue returns the value of the
            // parameter named last: 3 x 100 = 300.
            da.ExecNoTranSQL(host, "create procedure TestCredit(in LocID int, inout AmountCredit decimal(18,4)) begin set AmountCredit = LocID * 100; end");
            object credit = da.LoadSPValue(host, "TestCredit", new ArrayList { "@LocID", "@AmountCredit" }, new ArrayList { 3, 0 }, "@AmountCredit");
            Assert.Equal(300m, Convert.ToDecimal(credit));
        }
    }
}
