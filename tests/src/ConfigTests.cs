/*
 * Checks that Utility.Config.FileMainExist keeps a copy of a named file in a Bak folder beside it
 * and brings the file back from that copy. Each test writes a file with a fresh GUID in its name
 * into the startup folder, calls FileMainExist with a type letter, and then looks at the main and
 * Bak paths. A finally block deletes both files whatever an assert did.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ConfigTests
    {
        [Fact]
        public void FileMainExistBacksUpAndRestores()
        {
            string dir = Application.StartupPath;
            // The "N" GUID format is 32 hex digits without hyphens, so each run gets a file name
            // of its own.
            string name = "ConfigTest" + Guid.NewGuid().ToString("N") + ".xml";
            string main = Path.Combine(dir, name);
            string bak = Path.Combine(dir, "Bak", name);
            File.WriteAllText(main, "<Sheets/>");
            try
            {
                Utility.Config config = new Utility.Config();
                // With the main file present the call answers true, and the Bak copy then holds
                // the same text.
                Assert.True(config.FileMainExist(name, "m"));
                Assert.Equal("<Sheets/>", File.ReadAllText(bak));

                File.Delete(main);
                // The main file is gone but the backup is kept: the call still answers true and
                // writes the main file back from Bak.
                Assert.True(config.FileMainExist(name, "m"));
                Assert.Equal("<Sheets/>", File.ReadAllText(main));

                // a main file another holder keeps locked takes the backup path and is answered
                using (new FileStream(main, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    Assert.False(config.FileMainExist(name, "m"));

                File.Delete(main);
                File.Delete(bak);
                // With neither file left, the answer is false.
                Assert.False(config.FileMainExist(name, "m"));
                // A blank name also answers false.
                Assert.False(config.FileMainExist(" ", "m"));
            }
            finally
            {
                File.Delete(main);
                File.Delete(bak);
            }
        }

        [Fact]
        public void FileMainExistUsesTheTypeFolder()
        {
            string dir = Application.StartupPath;
            string name = "ConfigTest" + Guid.NewGuid().ToString("N") + ".xsd";
            // Type "p" works in the PipeXsd subfolder, which has to exist before the write below.
            Directory.CreateDirectory(Path.Combine(dir, "PipeXsd"));
            string main = Path.Combine(dir, "PipeXsd", name);
            string bak = Path.Combine(dir, "Bak", "PipeXsd", name);
            File.WriteAllText(main, "x");
            try
            {
                Assert.True(new Utility.Config().FileMainExist(name, "p"));
                Assert.True(File.Exists(bak));
                // The copy lands under Bak/PipeXsd and not directly under Bak.
                Assert.False(File.Exists(Path.Combine(dir, "Bak", name)));
            }
            finally
            {
                File.Delete(main);
                File.Delete(bak);
            }
        }
    }
}
