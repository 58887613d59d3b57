/*
 * Appends module-tagged, timestamped lines to a per-day text file in the log folder under the
 * startup directory, only when the WriteLog setting is "Y"; a lock on the type keeps writers from
 * overlapping.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.IO;

namespace ClientSys
{
    public class Log
    {
        // 主动构造函数
        public Log()
        {
        }
        /// <summary>
        /// Read once at class initialisation; a missing key yields null, which compares unequal to
        /// "Y" and so disables logging.
        /// </summary>
        protected static bool isWriteLog = ConfigurationManager.AppSettings["WriteLog"] == "Y";

        public static void WriteLog(string sModel, string sLog)
        {
            if (isWriteLog == false)
                return;
            lock (typeof(Log))
            {
                string sMyPath = System.Windows.Forms.Application.StartupPath;
                sMyPath += @"\log\" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                StreamWriter sw = new StreamWriter(sMyPath, true, System.Text.Encoding.Default);
                sw.Write("[" + sModel + "]");
                sw.Write(DateTime.Now.ToString() + "  ");
                sw.Write(sLog);
                sw.Write("\r\n");
                sw.Close();
            }
        }
    }
}
