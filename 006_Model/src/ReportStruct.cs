/*
 * Pairs a sheet name with a report name. No parameterless constructor exists, so every instance
 * must be built with both values.
 */
namespace Model
{
    public class ReportStruct
    {
        private string sheetName;
        private string rptName;

        public ReportStruct(string strSheetName, string strRptName)
        {
            sheetName = strSheetName;
            rptName = strRptName;
        }

        public string SheetName
        {
            get { return sheetName; }
            set { sheetName = value; }
        }
        public string RptName
        {
            get { return rptName; }
            set { rptName = value; }
        }
    }
}
