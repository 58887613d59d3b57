/*
 * Builds an untyped data set by adding tables with fixed column names and types: storages keyed by
 * StoID, the queued sheets and their lines with their relation through the static AddSheets, the
 * export log keyed by ID, and the parameters keyed by LocID and ParaCode. AddSheets is static and
 * takes any DataSet, so DSF002 gets the same two tables and relation. A merge into these tables
 * matches incoming rows to existing ones by the primary keys set here.
 */
using System;
using System.Data;

namespace P095.M025
{
    /// <summary>
    /// Data set of 95025 物流XML文件导出接口: the 3PL storages of the location, the queued sheets
    /// (FOD_3PLXMLSheet, with the names the lists join) and their lines (FOD_3PLXMLDetail, related
    /// through the queue row XMLSheetID), the export log and the settings (FOD_Parameter 1008).
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable storage = Tables.Add("FOT_Storage");
            storage.Columns.Add("StoID", typeof(int));
            storage.Columns.Add("StoCode", typeof(string));
            storage.Columns.Add("StoName", typeof(string));
            // Keyed by StoID, so a merged storage with an existing StoID updates that row instead
            // of adding a second one, and Rows.Find can look it up.
            storage.PrimaryKey = new[] { storage.Columns["StoID"] };

            // Called between the storage and log tables, so the tables come in this order:
            // storage, sheet, detail, log, parameter.
            AddSheets(this);

            DataTable log = Tables.Add("FOD_3PLXMLLog");
            log.Columns.Add("ID", typeof(int));
            log.Columns.Add("XMLSheetID", typeof(int));
            log.Columns.Add("LocID", typeof(int));
            log.Columns.Add("SheetTypeID", typeof(int));
            log.Columns.Add("SheetCode", typeof(string));
            log.Columns.Add("XmlFile", typeof(string));
            log.Columns.Add("HostName", typeof(string));
            log.Columns.Add("CreateDate", typeof(DateTime));
            // A merged log row whose ID already exists updates that row, and adding a second row
            // with the same ID throws ConstraintException.
            log.PrimaryKey = new[] { log.Columns["ID"] };

            DataTable parameter = Tables.Add("FOD_Parameter");
            parameter.Columns.Add("LocID", typeof(int));
            parameter.Columns.Add("ParaCode", typeof(string));
            parameter.Columns.Add("ParaDescribe", typeof(string));
            parameter.Columns.Add("IsUse", typeof(bool));
            parameter.Columns.Add("DefaultValue", typeof(string));
            // The key has two parts, so there is one row per ParaCode and location: rows (5,
            // "1008") and (6, "1008") can both exist, but a second (5, "1008") is rejected.
            parameter.PrimaryKey = new[] { parameter.Columns["LocID"], parameter.Columns["ParaCode"] };
        }

        /// <summary>Adds the queued sheets, their lines and the relation between them to ds.</summary>
        internal static void AddSheets(DataSet ds)
        {
            // AddSheets works only once per data set, because on a second call FOD_3PLXMLSheet is
            // already present and Tables.Add throws DuplicateNameException.
            DataTable sheet = ds.Tables.Add("FOD_3PLXMLSheet");
            sheet.Columns.Add("ID", typeof(int));
            // The six integer ids are added in the order of the array, which is also the column
            // order in the table.
            foreach (string name in new[] { "SheetID", "SheetTypeID", "SheetLocID", "LocID", "StoID", "RelID" })
            {
                sheet.Columns.Add(name, typeof(int));
            }
            sheet.Columns.Add("SheetDate", typeof(DateTime));
            sheet.Columns.Add("IsExport", typeof(bool));
            sheet.Columns.Add("CreateDate", typeof(DateTime));
            sheet.Columns.Add("XmlCreateDate", typeof(DateTime));
            // Fifteen text columns, added in the order listed, for the sheet's codes, file and
            // host, and its unit, storage and contact details.
            foreach (string name in new[] { "SheetCode", "PrefixText", "BusinessType", "XmlFile", "HostName", "RelCode", "RelName",
                "StoCode", "StoName", "RegionName", "OrgCode", "AddressName", "Phone", "VBELN", "ContactRemark" })
            {
                sheet.Columns.Add(name, typeof(string));
            }
            // A new row starts unticked instead of DBNull, so code that reads the tick as a bool
            // does not get DBNull for rows added here.
            sheet.Columns.Add("IsSelected", typeof(bool)).DefaultValue = false;
            // ID is the key of the queued row, and each detail row refers to it through
            // XMLSheetID.
            sheet.PrimaryKey = new[] { sheet.Columns["ID"] };

            DataTable detail = ds.Tables.Add("FOD_3PLXMLDetail");
            foreach (string name in new[] { "ID", "XMLSheetID", "SheetID", "SheetTypeID", "DetailID" })
            {
                detail.Columns.Add(name, typeof(int));
            }
            foreach (string name in new[] { "GCodeCode", "GoodsCode", "GoodsName", "SizeCode", "SizeName" })
            {
                detail.Columns.Add(name, typeof(string));
            }
            // Quantity and prices are decimal, so amounts keep their exact decimal digits.
            foreach (string name in new[] { "Quantity", "NetPrice", "NetPriceBrow" })
            {
                detail.Columns.Add(name, typeof(decimal));
            }
            detail.Columns.Add("IsSelected", typeof(bool)).DefaultValue = false;
            // Lines are keyed by their own ID, and their XMLSheetID holds the sheet's ID, which
            // the following relation uses to find a sheet's lines.
            detail.PrimaryKey = new[] { detail.Columns["ID"] };

            // without constraints: a search clears the sheets before it reloads their lines
            ds.Relations.Add("FOD_3PLXMLSheet_FOD_3PLXMLDetail", sheet.Columns["ID"], detail.Columns["XMLSheetID"], false);
        }
    }
}
