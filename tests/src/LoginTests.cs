using System.Net;
using Client;
using ClientSys;
using RemotingUtility;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginFillsTheSessionAndRefusesWrongInput()
        {
            User.RemotingFactory = new RemotingFactory();
            User.HostName = Dns.GetHostName();
            Assert.Equal("请输入用户编号。", LoginForm.CheckLogin(" ", "admin"));
            Assert.Equal("用户编号或密码错误。", LoginForm.CheckLogin("admin", "wrong"));
            Assert.Equal("用户编号或密码错误。", LoginForm.CheckLogin("nobody", "admin"));

            Assert.Null(LoginForm.CheckLogin("admin", "admin"));
            Assert.Equal("1", User.UserID);
            Assert.Equal("系统管理员", User.UserName);
            Assert.Equal("001", User.LocationCode);
            Assert.Equal("1", User.OrganizationID);
            Assert.True(User.OrganizationType);
            Assert.Equal("总仓", User.StorageName);
            Assert.True(User.IsSys);
        }

        [Fact]
        public void SheetRegistryLoadsWithItsKey()
        {
            var sheets = Program.LoadSheets().Tables["Sheet"];
            Assert.Equal("P016.M010.F001", sheets.Rows.Find("16010")["Class"]);
        }
    }
}
