/*
 * Describes one message with its sender, receiver name and address, send time and text. Each is a
 * plain read-write property over a private field, with no validation.
 */
using System;

namespace Model
{
    [Serializable]
    public class MessageInfo
    {
        private string sendUser;

        public string SendUser
        {
            get { return sendUser; }
            set { sendUser = value; }
        }
        private string receiveUser;

        public string ReceiveUser
        {
            get { return receiveUser; }
            set { receiveUser = value; }
        }
        private string receiveIP;

        public string ReceiveIP
        {
            get { return receiveIP; }
            set { receiveIP = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset message holds DateTime.MinValue rather than null.
        /// </summary>
        private DateTime sendTime;

        public DateTime SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }

        private string content;

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

    }
}
