/*
 * Checks that Log.WriteLog appends to the day's file log\yyyyMMdd.txt under the startup path, with
 * each line starting with the bracketed category and ending with the message, in call order.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ClientSys;
using Xunit;

namespace Tests
{
    public class LogTests
    {
        [Fact]
        public void WriteLogAppendsToTheDaysFile()
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "log"));
            string file = Path.Combine(Application.StartupPath, "log", DateTime.Now.ToString("yyyyMMdd") + ".txt");
            // The day's file can hold lines from other runs, so a fresh Guid tells this run's two
            // lines apart.
            string mark = Guid.NewGuid().ToString("N");

            Log.WriteLog("Test", "first " + mark);
            Log.WriteLog("Test", "second " + mark);

            string[] lines = File.ReadAllLines(file, Encoding.Default);
            int first = Array.FindIndex(lines, l => l.EndsWith("first " + mark));
            int second = Array.FindIndex(lines, l => l.EndsWith("second " + mark));
            Assert.StartsWith("[Test]", lines[first]);
            // A missing line gives index -1, which also fails this check.
            Assert.True(first >= 0 && second > first);
        }
    }
}
