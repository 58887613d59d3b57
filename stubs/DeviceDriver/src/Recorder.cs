// Stand-in for the device and service drivers (DeviceDriver): no card reader, payment, SMS or
// WeChat service can be reached here. What is sent is recorded, one line a call, in the file
// that AppSettings "DeviceDriverLog" names (default DeviceDriver.log beside the program).
using System;
using System.Configuration;
using System.IO;

namespace DeviceDriver
{
    internal static class Recorder
    {
        internal static string FileName
        {
            get
            {
                string name = ConfigurationManager.AppSettings["DeviceDriverLog"];
                if (string.IsNullOrEmpty(name)) name = "DeviceDriver.log";
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            }
        }

        internal static void Write(string call, params object[] values)
        {
            lock (typeof(Recorder))
            {
                File.AppendAllText(FileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + call + "\t"
                    + string.Join("\t", values) + Environment.NewLine);
            }
        }
    }
}
