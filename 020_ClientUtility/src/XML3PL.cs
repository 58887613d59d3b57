using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;

namespace ClientUtility
{
    /// <summary>
    /// The 3PL (outside logistics) link: sheets are queued for the logistics company in
    /// FOD_3PLXMLSheet/FOD_3PLXMLDetail, and the queued sheets chosen for export are written as
    /// XML files to the folder User.XML3PLFile, each recorded on its queue row and in FOD_3PLXMLLog.
    /// An instance runs the timed export of the queued sheets.
    /// </summary>
    public class XML3PL
    {
        private Timer timer;

        /// <summary>The folder setting beside the program (column Path of its first row).</summary>
        public static string SettingFile
        {
            get { return Path.Combine(Application.StartupPath, "XML3PLFile.xml"); }
        }

        /// <summary>
        /// Reads the export folder from SettingFile into User.XML3PLFile; when the file is missing
        /// it is written with the current folder, so that the settings tab can change it.
        /// </summary>
        public static void LoadSetting()
        {
            try
            {
                DataSet setting = new DataSet("XML3PLFile");
                if (File.Exists(SettingFile))
                {
                    setting.ReadXml(SettingFile);
                    if (setting.Tables.Count > 0 && setting.Tables[0].Columns.Contains("Path") && setting.Tables[0].Rows.Count > 0
                        && Convert.ToString(setting.Tables[0].Rows[0]["Path"]) != "")
                    {
                        User.XML3PLFile = Convert.ToString(setting.Tables[0].Rows[0]["Path"]);
                        return;
                    }
                    setting = new DataSet("XML3PLFile");
                }
                DataTable table = setting.Tables.Add("Setting");
                table.Columns.Add("Path", typeof(string));
                table.Rows.Add(User.XML3PLFile);
                setting.WriteXml(SettingFile);
            }
            catch (Exception)
            {
                // an unreadable or read-only setting leaves the folder as it is
            }
        }

        /// <summary>
        /// Starts the timed export: every FOD_Parameter 1008 minutes (10 when not set) the queued
        /// sheets of the user's location are exported (ExportQueued).
        /// </summary>
        public void Create3PLXMLByTime()
        {
            TimerStop();
            int minutes;
            if (!int.TryParse(SysOptionManage.GetStringOption("1008"), out minutes) || minutes <= 0) minutes = 10;
            timer = new Timer();
            timer.Interval = minutes * 60000;
            timer.Tick += delegate { ExportQueued(); };
            timer.Start();
        }

        /// <summary>Stops the timed export.</summary>
        public void TimerStop()
        {
            if (timer == null) return;
            timer.Stop();
            timer.Dispose();
            timer = null;
        }

        /// <summary>
        /// Writes the XML files of every sheet of the user's location queued and not yet exported
        /// and moves those sheets to LogisticsStatusID 3; returns how many were exported.
        /// </summary>
        public int ExportQueued()
        {
            IRDataAccess da = User.RemotingFactory.CreatePDataAccess();
            int locID;
            int.TryParse(User.LocationID, out locID);
            DataSet ds = da.LoadDS(User.HostName, "FOD_3PLXMLSheet_Queued", new ArrayList { "@LocID" }, new ArrayList { locID });
            if (!ds.Tables.Contains("FOD_3PLXMLSheet") || ds.Tables["FOD_3PLXMLSheet"].Rows.Count == 0) return 0;
            string ids = "";
            foreach (DataRow row in ds.Tables["FOD_3PLXMLSheet"].Rows) ids += row["ID"] + ",";
            DataManage.DataExport(ds, "Search_95025002", new ArrayList { "@SheetID" }, new ArrayList { ids.Trim(',') });
            if (!Create3PLXML(ds)) return 0;
            foreach (DataRow row in ds.Tables["FOD_3PLXMLSheet"].Rows)
            {
                da.ExecuteSP(User.HostName, "FOD_3PLXMLSheet_Sent", "@ID", row["ID"]);
            }
            return ds.Tables["FOD_3PLXMLSheet"].Rows.Count;
        }

        /// <summary>
        /// Queues the sheet of row for the logistics company: runs the sheet type's 3PL procedure
        /// (e.g. "BDT_SaleSendSheet_3PL") with @SheetID in one transaction and returns the rows it
        /// gives back.
        /// </summary>
        public static DataSet Add3PLXMLSheet_DataSet(IRDataAccess da, DataRowView row, string procedure)
        {
            return da.ExecuteSPByOutput(User.HostName, procedure, "@SheetID", row["SheetID"]);
        }

        /// <summary>
        /// Writes one XML file per queue row of FOD_3PLXMLSheet (with its lines of FOD_3PLXMLDetail,
        /// by XMLSheetID) to User.XML3PLFile and marks the row exported with its file and host;
        /// true when all were written.
        /// </summary>
        public static bool Create3PLXML(DataSet ds)
        {
            try
            {
                DataTable sheets = ds.Tables["FOD_3PLXMLSheet"];
                if (sheets == null) return false;
                DataTable details = ds.Tables["FOD_3PLXMLDetail"];
                IRDataAccess da = User.RemotingFactory.CreatePDataAccess();
                Directory.CreateDirectory(User.XML3PLFile);
                string stamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                foreach (DataRow sheet in sheets.Rows)
                {
                    DataSet file = new DataSet("XML3PL");
                    DataTable head = sheets.Clone();
                    head.TableName = "Sheet";
                    head.ImportRow(sheet);
                    file.Tables.Add(head);
                    if (details != null)
                    {
                        DataTable lines = details.Clone();
                        lines.TableName = "Detail";
                        foreach (DataRow d in details.Rows)
                        {
                            if (Convert.ToString(d["XMLSheetID"]) == Convert.ToString(sheet["ID"])) lines.ImportRow(d);
                        }
                        file.Tables.Add(lines);
                    }
                    string name = Convert.ToString(sheet["SheetTypeID"]) + "_" + Convert.ToString(sheet["SheetCode"]) + "_" + stamp + ".xml";
                    foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
                    string path = Path.Combine(User.XML3PLFile, name);
                    file.WriteXml(path, XmlWriteMode.WriteSchema);
                    da.ExecuteSP(User.HostName, "FOD_3PLXMLSheet_Export", "@ID,@XmlFile,@HostName", sheet["ID"], path, User.HostName);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("3PL文件生成失败：" + ex.Message, "3PL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
