using System;
using System.Net.Sockets;
using System.Text;

namespace PortMonitor
{
    public class SocketSR
    {
        /// <summary>
        /// Socket发送信息
        /// </summary>
        /// <param name="socket"></param>
        /// <param name="byteMessage"></param>
        /// <returns></returns>
        public int Send(Socket socket, byte[] byteMessage)
        {
            try
            {
                byte[] intbytes = new byte[4];
                intbytes = BitConverter.GetBytes(byteMessage.Length);
                int addPackLength = 4 + byteMessage.Length;
                byte[] AddPackage = new byte[addPackLength];
                for (int j = 0; j < 4; j++)
                {
                    AddPackage[j] = intbytes[j];
                }
                for (int j = 0; j < byteMessage.Length; j++)
                {
                    AddPackage[j + 4] = byteMessage[j];
                }
                return socket.Send(AddPackage);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Socket接收信息
        /// </summary>
        /// <param name="socket"></param>
        /// <returns></returns>
        public string Receive(Socket socket)
        {
            try
            {
                byte[] bytemsg = new byte[1024];
                byte[] intbytes = new byte[4];
                byte[] retByteMessage = null;
                int received = socket.Receive(bytemsg, SocketFlags.None);
                for (int i = 0; i < 4; i++)
                {
                    intbytes[i] = bytemsg[i];
                }
                int retByteMessageLength = 0;
                retByteMessageLength = BitConverter.ToInt32(intbytes, 0);
                if (retByteMessageLength <= 0 || retByteMessageLength > received - 4)
                {
                    return "";
                }
                else
                {
                    retByteMessage = new byte[retByteMessageLength];
                    for (int i = 0; i < retByteMessageLength; i++)
                    {
                        retByteMessage[i] = bytemsg[i + 4];
                    }
                }
                return Encoding.Default.GetString(retByteMessage);
            }
            catch
            {
                return "";
            }
        }
    }
}
