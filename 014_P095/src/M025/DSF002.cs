using System.Data;

namespace P095.M025
{
    /// <summary>
    /// Data set of the 已导出数据 tab of 95025: the exported sheets (with their file, host and
    /// export time) and their lines.
    /// </summary>
    public class DSF002 : DataSet
    {
        public DSF002()
        {
            DataSetName = "DSF002";
            DSF001.AddSheets(this);
        }
    }
}
