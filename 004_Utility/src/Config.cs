/*
 * Keeps a set of application files under the startup folder paired with copies in a Bak folder
 * tree, restoring whichever side is missing or cannot be opened. The two batch methods call
 * FileMainExist for fixed file names with type "m", which leaves the file in the startup folder
 * itself. FileMainExist builds the Bak, Bak\Xml, Bak\Image and Bak\PipeXsd folders, probes the
 * main file, and hands the Bak root to FileBakExist. FileBakExist then copies main to backup or
 * backup to main, based on whether each side opened.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Utility
{
    public class Config
    {
        #region 获取目录VB

        /// <summary>
        /// 获取应用程序文件目录VB
        /// </summary>
        public bool TransferFileMainExistServer()
        {
            // Type "m" matches no case in the switch, so each of these files is checked directly
            // in the startup folder against a copy in Bak.
            FileMainExist("licenses.licx", "m");
            FileMainExist("Account.xsd", "m");
            FileMainExist("Account.xml", "m");
            FileMainExist("BusinessDatabase.sql", "m");
            FileMainExist("Version.txt", "m");
            FileMainExist("AH.txt", "m");
            FileMainExist("StartLoad.txt", "m");
            FileMainExist("sa.txt", "m");
            // The result of each check is discarded, so this returns true even when a file could
            // be neither found nor restored.
            return true;
        }

        /// <summary>
        /// Same process as the server list, with a different fixed set of files; it also returns
        /// true whatever the checks report.
        /// </summary>
        public bool TransferFileMainExistClient()
        {
            FileMainExist("licenses.licx", "m");
            FileMainExist("StartLoad.txt", "m");
            FileMainExist("ReportDef.xml", "m");
            FileMainExist("SheetsDef.xml", "m");
            FileMainExist("SheetsDef.xsd", "m");
            return true;
        }
        /// <summary>
        /// 检验存放路径中文件
        /// </summary>
        public  bool FileMainExist(string sFileName, string sFileType)
        {
            string sBakLoad;
            string sCurrentLoad;
            string sFileLoad;
            if (sFileName == null || sFileName.Trim().Length == 0) return false;
            sFileLoad = "";
            // Every main and backup path below is built from this folder.
            sCurrentLoad = System.Windows.Forms.Application.StartupPath;
            try
            {
                if (sCurrentLoad.Length == 0 || sCurrentLoad == null)
                    return false;
                // sFileLoad keeps the Bak root for FileBakExist, which appends the same subfolder
                // as the switch below; only the Bak folders are created here, not the main Xml,
                // Image or PipeXsd folders.
                sFileLoad = sCurrentLoad + "\\Bak";
                if (!Directory.Exists(sFileLoad))
                {
                    Directory.CreateDirectory(sFileLoad);
                }
                sBakLoad = sCurrentLoad + "\\Bak\\Xml";
                if (!Directory.Exists(sBakLoad))
                {
                    Directory.CreateDirectory(sBakLoad);
                }
                sBakLoad = sCurrentLoad + "\\Bak\\Image";
                if (!Directory.Exists(sBakLoad))
                {
                    Directory.CreateDirectory(sBakLoad);
                }
                sBakLoad = sCurrentLoad + "\\Bak\\PipeXsd";
                if (!Directory.Exists(sBakLoad))
                {
                    Directory.CreateDirectory(sBakLoad);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("文件" + sFileName + "出错： " + e.Message,
                                "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // For example, ("a.xml", "x") checks <startup>\Xml\a.xml, and FileBakExist later pairs
            // it with <startup>\Bak\Xml\a.xml; any other type keeps the startup folder.
            switch (sFileType)
            {
                case "x":
                    //xml目录
                    sCurrentLoad = sCurrentLoad + "\\Xml";
                    break;
                case "b":
                    //image目录
                    sCurrentLoad = sCurrentLoad + "\\Image";
                    break;
                case "p":
                    sCurrentLoad = sCurrentLoad + "\\PipeXsd";
                    break;
            }

            // Only an open probe; a file that cannot be opened goes down the same path as a
            // missing one, so it may be restored from its backup.
            if (File.Exists(sCurrentLoad + "\\" + sFileName))
            {
                try
                {
                    //文件存在，判断文件是否被打开
                    StreamReader sr = new StreamReader(new FileStream(sCurrentLoad + "\\" + sFileName,
                                                             FileMode.Open));
                    sr.Close();
                    // True tells FileBakExist that the main file is usable and may serve as the
                    // copy source.
                    if (FileBakExist(sCurrentLoad, sFileLoad, sFileName, true, sFileType))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    //备份文件判断
                    if (FileBakExist(sCurrentLoad, sFileLoad, sFileName, false, sFileType))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                if (FileBakExist(sCurrentLoad, sFileLoad, sFileName, false, sFileType))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// 备份文件是否存在
        /// </summary>
        /// <param name="sCurrentLoad">主目录</param>
        /// <param name="sBakLoad">备份目录</param>
        /// <param name="sBakFile">备份文件</param>
        /// <param name="bExist">主文件是否存在</param>
        private bool FileBakExist(string sCurrentLoad, string sBakLoad, string sBakFile, bool bExist, string sFileType)
        {
            // bCurrenet records that the backup file exists, and bBakOpened that it could also be
            // opened; an existing backup that fails to open leaves true then false.
            bool bCurrenet = false;
            bool bBakOpened = false;
            // This must match the switch in FileMainExist, or main and backup paths would point at
            // different subfolders.
            switch (sFileType)
            {
                case "x":
                    //xml目录
                    sBakLoad = sBakLoad + "\\Xml";
                    break;
                case "b":
                    //image目录
                    sBakLoad = sBakLoad + "\\Image";
                    break;
                case "p":
                    sBakLoad = sBakLoad + "\\PipeXsd";
                    break;
            }

            try
            {
                if (File.Exists(sBakLoad + "\\" + sBakFile))
                {
                    bCurrenet = true;
                    StreamReader sr = new StreamReader(new FileStream(sBakLoad + "\\" + sBakFile,
                                                             FileMode.Open));
                    sr.Close();
                    bBakOpened = true;
                }
                else
                {
                    bCurrenet = false;
                }
            }
            catch (Exception)
            {
                bBakOpened = false;
            }

            try
            {
                // Main usable: return true, writing main over backup first when the backup is
                // absent or won't open. Main unusable: restore only from a backup that opened,
                // otherwise false.
                if (bExist)
                {
                    //主文件存在
                    if (bCurrenet)
                    {
                        //备份文件存在
                        if (!bBakOpened)
                        {
                            // An unopenable backup is overwritten from the good main file; if the
                            // lock persists the copy throws and the catch returns false.
                            File.Copy(sCurrentLoad + "\\" + sBakFile, sBakLoad + "\\" + sBakFile, true);
                        }
                        return true;
                    }
                    else
                    {
                        File.Copy(sCurrentLoad + "\\" + sBakFile, sBakLoad + "\\" + sBakFile, true);
                        return true;
                    }

                }
                else
                {
                    //主文件不存在
                    if (bCurrenet)
                    {
                        //备份文件存在
                        if (bBakOpened)
                        {
                            // A main file that existed but would not open is overwritten, so the
                            // copy can still fail for the same reason and return false.
                            File.Copy(sBakLoad + "\\" + sBakFile, sCurrentLoad + "\\" + sBakFile, true);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                // Any failed copy turns into false rather than an exception for the caller.
                return false;
            }
        }


        #endregion


    }
}
