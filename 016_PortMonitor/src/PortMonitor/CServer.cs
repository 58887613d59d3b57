/*
 * Runs a blocking TCP command listener on a background thread and answers one framed command per
 * connection. StartThread launches BeginListen, which binds to User.IPAddress and User.SocketPort.
 * It then accepts clients one at a time, reads a command through SocketSR, and either replies or
 * sets ShowMsg. CloseServer closes the listening socket, which makes the pending Accept throw so
 * BeginListen returns through its outer catch, and then aborts the thread.
 */
using ClientSys;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PortMonitor
{
    public class CServer
    {
        /// <summary>
        /// Written by the listener thread and never cleared in this class, so a reader on another
        /// thread should expect it to change at any time.
        /// </summary>
        public string ShowMsg = "";
        private SocketSR ssr = new SocketSR();
        private Thread mythread;
        private Socket socket;

        /// <summary>
        /// 启动线程
        /// </summary>
        public void StartThread()
        {
            mythread = new System.Threading.Thread(new System.Threading.ThreadStart(BeginListen));
            mythread.Name = "SocketThread";
            mythread.Start();
        }

        /// <summary>
        /// 关闭线程
        /// </summary>
        public void AbortThread()
        {
            mythread.Abort();
        }


        /// <summary>
        /// 获取服务端IP
        /// </summary>
        /// <returns></returns>
        static public IPAddress GetServerIP()
        {
            IPHostEntry IpEntry = Dns.GetHostByName(Dns.GetHostName());
            return IpEntry.AddressList[0];
        }

        /// <summary>
        /// 关闭服务器
        /// </summary>
        public void CloseServer()
        {
            try
            {
                socket.Close();
                mythread.Abort();
            }
            catch { }
        }

        /// <summary>
        /// Socket监听连接
        /// </summary>
        public void BeginListen()
        {
            try
            {
                string ipStr = User.IPAddress;
                IPAddress ipAddress = IPAddress.Parse(ipStr);
                IPEndPoint iPEndPoint = new IPEndPoint(ipAddress, User.SocketPort);
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Bind(iPEndPoint);
                while (true)
                {
                    socket.Listen(5);
                    Socket clientSocket = socket.Accept();
                    try
                    {
                    string strOrder = ssr.Receive(clientSocket);//receive order
                    string returnStr = "";
                    byte[] byteMsg;
                    // "POS" is echoed back and "Check" is answered with User.HostName. A
                    // "Kill(...)" that names this host only sets ShowMsg and sends nothing. Any
                    // other command gets no reply, including the empty string that Receive returns
                    // on failure.
                    if (strOrder == "POS")
                    {
                        returnStr = "POS";
                    }
                    else if (strOrder == "Kill(" + User.HostName + ")")
                    {
                        ShowMsg = "您被管理员踢出,请与管理员联系！";
                    }
                    else if (strOrder == "Check")
                    {
                        returnStr = User.HostName;
                    }
                    if (returnStr != "")
                    {
                        byteMsg = Encoding.Default.GetBytes(returnStr);//send 
                        ssr.Send(clientSocket, byteMsg);
                    }
                    }
                    catch { }
                    // Each connection is closed after one command, even when handling it threw, so
                    // a client must reconnect for every command.
                    clientSocket.Close();
                }
            }
            catch
            {
                return;
            }
        }
    }
}
