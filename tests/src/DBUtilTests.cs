/*
 * Exercises the DBUtil access object from DBHelper against the FCT_VIP and FCD_CardType tables. It
 * covers inserts and insert-or-update from Hashtables of column values, single-value and table
 * reads, and a transaction that is rolled back and then committed.
 */
using System;
using System.Collections;
using DBUtil;
using Xunit;

namespace Tests
{
    public class DBUtilTests
    {
        [Fact]
        public void AddsUpdatesAndReadsRows()
        {
            IDbAccess db = DBHelper.GetIDb(null);
            Assert.True(db.AddData("FCT_VIP", new Hashtable { { "VIPID", 801 }, { "VIPName", "张三" }, { "Mobile", "13800000001" } }));
            // Row 801 already exists, so this call only changes its name and keeps Mobile. Row 802
            // does not exist, so the same call adds it. The condition is written with a leading "
            // and ".
            Assert.True(db.UpdateOrAdd("FCT_VIP", new Hashtable { { "VIPID", 801 }, { "VIPName", "张三丰" } }, " and VIPID='801'"));
            Assert.True(db.UpdateOrAdd("FCT_VIP", new Hashtable { { "VIPID", 802 }, { "VIPName", "李四" } }, " and VIPID='802'"));

            Assert.Equal("张三丰", db.GetFirstColumnString("select VIPName from FCT_VIP where VIPID=801", false));
            Assert.Equal("13800000001", DBHelper.GetTopIDb().GetFirstColumnString("select Mobile from FCT_VIP where VIPID=801"));
            // A query that finds no row gives "" rather than null.
            Assert.Equal("", db.GetFirstColumnString("select VIPName from FCT_VIP where VIPID=-1", false));
            Assert.Equal(2, db.GetDataTable("select * from FCT_VIP where VIPID in (801,802)").Rows.Count);
            // Adding VIPID 802 a second time is expected to throw.
            Assert.ThrowsAny<Exception>(() => db.AddData("FCT_VIP", new Hashtable { { "VIPID", 802 }, { "VIPName", "重复" } }));
        }

        [Fact]
        public void RollsBackATransaction()
        {
            IDbAccess db = DBHelper.GetIDb();
            // Set before BeginTrans. The reads below go through this same object, so they see the
            // uncommitted insert.
            db.IsKeepConnect = true;
            db.BeginTrans();
            db.ExecuteSql("insert into FCD_CardType(ID,Name) values(821,N'回滚')");
            Assert.Equal("回滚", db.GetFirstColumnString("select Name from FCD_CardType where ID=821"));
            db.Rollback();
            Assert.Equal("", db.GetFirstColumnString("select Name from FCD_CardType where ID=821"));

            db.BeginTrans();
            db.ExecuteSql("insert into FCD_CardType(ID,Name) values(822,N'提交')");
            db.Commit();
            // The commit is checked through a new object after this one is closed, so row 822 has
            // to be stored and not only visible to this connection.
            DBHelper.CloseIDbs(db, null);
            Assert.Equal("提交", DBHelper.GetIDb().GetFirstColumnString("select Name from FCD_CardType where ID=822"));
        }
    }
}
