/*
 * Starts the program's listener on a free loopback port and checks, through CClient, its replies
 * to Check and POS, and that Kill sets ShowMsg only when it names this host.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Client;
using ClientSys;
using PortMonitor;
using Xunit;

namespace Tests
{
    public class PortMonitorTests
    {
        private static string Send(string command)
        {
            CClient client = new CClient { SendInfo = command, IsReceipt = true };
            client.BeginSend("127.0.0.1");
            return client.ReturnMsg;
        }

        [Fact]
        public void ListenerAnswersCheckAndPosAndTakesKill()
        {
            // Binding to port 0 lets the OS choose a free port; the probe stops so CServer can
            // bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            User.SocketPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            User.IPAddress = "127.0.0.1";
            User.HostName = "SHOP-01";

            CServer server = new CServer();
            server.StartThread();
            try
            {
                string answer = "";
                // Retries up to 50 times, 100 ms apart, because the server thread may not be
                // listening yet; an empty reply counts as no answer.
                for (int i = 0; i < 50 && answer == ""; i++)
                {
                    Thread.Sleep(100);
                    answer = Send("Check");
                }
                Assert.Equal("SHOP-01", answer);
                Assert.Equal("POS", Send("POS"));
                Assert.Equal("", Send("Kill(OTHER)"));
                Assert.Equal("", server.ShowMsg);
                Send("Kill(SHOP-01)");
                Assert.Equal("您被管理员踢出,请与管理员联系！", server.ShowMsg);
            }
            finally
            {
                server.CloseServer();
            }
        }
    }
}
