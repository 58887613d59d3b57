/*
 * Checks the messages LoginForm.CheckLogin gives for blank input, a wrong password and an unknown
 * user, and the User session fields it fills on success. It then opens one sheet through the main
 * window's menu.
 */
using System.Linq;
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
            // The login test sets up User.RemotingFactory and HostName itself instead of calling
            // Session.Start.
            User.RemotingFactory = new RemotingFactory();
            User.HostName = Dns.GetHostName();
            // A user code of only spaces gets the prompt for a user code, not the wrong-password
            // message.
            Assert.Equal("请输入用户编号。", LoginForm.CheckLogin(" ", "admin"));
            Assert.Equal("用户编号或密码错误。", LoginForm.CheckLogin("admin", "wrong"));
            Assert.Equal("用户编号或密码错误。", LoginForm.CheckLogin("nobody", "admin"));

            // A null return means the login succeeded; the User fields below are what it filled.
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
        public void MenuOpensARegistrySheetWithItsArgument()
        {
            Session.Start();
            using (MainForm main = new MainForm(new PortMonitor.CServer()))
            {
                main.Show();
                var items = main.MainMenuStrip.Items.Cast<System.Windows.Forms.ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>());
                items.Single(i => i.Text == "110042 其他支出单").PerformClick();
                // The menu item shows code and name separated by a space, and the opened sheet's
                // SheetName joins them with "、".
                Assert.Equal("110042、其他支出单", ((HX.PublicModule.FormBase)main.MdiChildren.Single()).SheetName);
            }
        }
    }
}
