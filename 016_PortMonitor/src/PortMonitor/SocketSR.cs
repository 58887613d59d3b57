/*
 * Frames messages over TCP with a 4-byte length prefix so the receiver knows where each message
 * ends. Send prepends BitConverter's bytes for the payload length, in machine byte order, and
 * writes the header and payload in one call. It returns the byte count, or 0 on error. Receive
 * loops until the 4 header bytes and then exactly that many payload bytes have arrived, and
 * decodes them with Encoding.Default.
 */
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
                // For a 3-byte payload the packet is 7 bytes: bytes 0-3 hold the length 3 and
                // bytes 4-6 the payload. An empty payload yields only the 4-byte header.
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
                byte[] intbytes = new byte[4];
                byte[] retByteMessage = null;
                int received = 0;
                // Socket.Receive may return fewer bytes than asked for, so each read continues at
                // offset received. A return of 0 means the peer closed, which gives an empty
                // result.
                while (received < 4)
                {
                    int n = socket.Receive(intbytes, received, 4 - received, SocketFlags.None);
                    if (n <= 0)
                    {
                        return "";
                    }
                    received += n;
                }
                int retByteMessageLength = 0;
                retByteMessageLength = BitConverter.ToInt32(intbytes, 0);
                // A zero or negative length yields an empty string, so an empty message and a
                // failure look the same to callers.
                if (retByteMessageLength <= 0)
                {
                    return "";
                }
                else
                {
                    retByteMessage = new byte[retByteMessageLength];
                    received = 0;
                    while (received < retByteMessageLength)
                    {
                        int n = socket.Receive(retByteMessage, received, retByteMessageLength - received, SocketFlags.None);
                        if (n <= 0)
                        {
                            return "";
                        }
                        received += n;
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
