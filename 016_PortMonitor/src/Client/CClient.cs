/*
 * Sends one text command to a host over a new TCP connection and can read back one reply.
 * BeginSend builds the endpoint from the given IP and ClientSys.User.SocketPort, frames SendInfo
 * through SocketSR, and stores the reply in ReturnMsg. ReturnMsg is empty on any failure or when
 * no reply is wanted, so callers set SendInfo and IsReceipt before the call and read ReturnMsg
 * after it.
 */
using PortMonitor;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Client
{
    public class CClient
    {
        private SocketSR ssr = new SocketSR();
        public string ReturnMsg = "";
        private Socket socket;
        public string SendInfo = "";
        public bool IsReceipt = true;

        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="ip"></param>
        public void BeginSend(string ip)
        {
            try
            {
                string portStr = ClientSys.User.SocketPort.ToString();
                IPAddress ipAddress = IPAddress.Parse(ip);
                int port = Convert.ToInt32(portStr);
                IPEndPoint iPEndPoint = new IPEndPoint(ipAddress, port);
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(iPEndPoint);
                byte[] bytemsg = Encoding.Default.GetBytes(SendInfo);
                int roe = ssr.Send(socket, bytemsg);
                // A reply is read only when IsReceipt is set and Send reported bytes written,
                // since SocketSR.Send returns 0 on error.
                if (IsReceipt && roe > 0)
                    ReturnMsg = ssr.Receive(socket);
                else
                    ReturnMsg = "";
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();
            }
            catch
            {
                ReturnMsg = "";
            }
        }

        /// <summary>
        /// 获取客户端IP
        /// </summary>
        /// <returns></returns>
        static public IPAddress GetServerIP()
        {
            IPHostEntry IpEntry = Dns.GetHostByName(Dns.GetHostName());
            return IpEntry.AddressList[0];
        }
    }
}
