using System;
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
    /// XML files to the folder User.XML3PLFile.
    /// </summary>
    public static class XML3PL
    {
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
        /// Writes one XML file per sheet of FOD_3PLXMLSheet (with its lines of FOD_3PLXMLDetail)
        /// to User.XML3PLFile; true when all were written.
        /// </summary>
        public static bool Create3PLXML(DataSet ds)
        {
            try
            {
                DataTable sheets = ds.Tables["FOD_3PLXMLSheet"];
                if (sheets == null) return false;
                DataTable details = ds.Tables["FOD_3PLXMLDetail"];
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
                        if (details.Columns.Contains("SheetID") && sheets.Columns.Contains("SheetID"))
                        {
                            foreach (DataRow d in details.Rows)
                            {
                                if (Convert.ToString(d["SheetID"]) == Convert.ToString(sheet["SheetID"])) lines.ImportRow(d);
                            }
                        }
                        file.Tables.Add(lines);
                    }
                    string name = Convert.ToString(sheets.Columns.Contains("SheetTypeID") ? sheet["SheetTypeID"] : "3PL") + "_"
                        + Convert.ToString(sheets.Columns.Contains("SheetCode") ? sheet["SheetCode"] : sheet[0]) + "_" + stamp + ".xml";
                    foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
                    file.WriteXml(Path.Combine(User.XML3PLFile, name), XmlWriteMode.WriteSchema);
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
