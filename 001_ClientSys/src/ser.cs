/*
 * Keeps the client session as static state shared across the process. It holds user, location,
 * organization and storage identity, and cached data sets for sheets, menus, business data,
 * options and reports. It also holds the remoting factory and parent form. The location,
 * organization and storage ID setters ignore an empty string, so those IDs keep their last value
 * or the "-1" default. POS-terminal details sit in a PosLoginUserInfo reached through
 * User.PosLoginUser, and print page settings sit in a UserPagerSetting reached through
 * User.UserPagerSetting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using RemotingUtility;

namespace ClientSys
{
    /// <summary>
    /// Every member is static, so there is one session per process and no instance is needed to
    /// reach it.
    /// </summary>
    public class User
    {

        /// <summary>
        /// Starts as "-1"; unlike the location, organization and storage IDs, its setter accepts
        /// any value, including an empty string or null.
        /// </summary>
        private static string strUserID = "-1";
        private static string strUserCode = "";
        private static string strUserName = "";
        private static string strPassword = "";
        private static string strHostName = "";
        private static string strIPAddress = "";
        private static string strDataBaseName = "";
        private static string strDataBaseRemark = "";

        /// <summary>
        /// Starts as "-1"; because LocationID's setter skips empty strings, once set it can only be
        /// replaced by another non-empty value or by null.
        /// </summary>
        private static string strLocationID = "-1";
        private static string strLocationCode = "";
        private static string strLocationName = "";
        private static string locationShortName = "";

        /// <summary>
        /// Same "-1" default and empty-string rule, through OrganizationID.
        /// </summary>
        private static string strOrganizationID = "-1";
        private static string strOrganizationCode = "";
        private static string strOrganizationName = "";
        private static bool organizationType = false;

        /// <summary>
        /// Same "-1" default and empty-string rule, through StorageID.
        /// </summary>
        private static string strStorageID = "-1";
        private static string strStorageName = "";
        private static string strStorageCode = "";

        /// <summary>
        /// Returned by reference through ReportList, so changes made through the getter act on this
        /// same list.
        /// </summary>
        private static SortedList reportList = new SortedList();

        /// <summary>
        /// Both start null and are filled only through SheetDataSet and MenuDataSet, so readers
        /// must allow for null before assignment.
        /// </summary>
        private static DataSet dsSheet = null;
        private static DataSet dsMenu = null;
        /// <summary>
        /// Exposed only by a getter, so this instance is never replaced; callers add and remove
        /// entries on the one list created at class load.
        /// </summary>
        private static SortedList slSheets = new SortedList();
        /// <summary>
        /// Starts as an empty sorted list but, unlike slSheets, can be replaced through
        /// XmlAssembly.
        /// </summary>
        private static SortedList xmlAssembly = new SortedList();
        /// <summary>
        /// Null until assigned; anything reaching remote services through RemotingFactory depends
        /// on it being set first.
        /// </summary>
        private static IRemotingFactory remotingFactory = null;
        private static Form parentForm = null;
        /// <summary>
        /// BusDataSet and SysOptionDataSet have no setter, so these two data sets last for the
        /// whole process and are filled in place.
        /// </summary>
        private static DataSet dsBusiness = new DataSet();
        private static DataSet dsSysOption = new DataSet();
        /// <summary>
        /// These start empty like the two above but can be swapped out through their setters.
        /// </summary>
        private static DataSet dsReportTemplate = new DataSet();
        private static DataSet dsCustomReport = new DataSet();
        /// <summary>
        /// Null until assigned; reading a margin or the printer through it before then throws a
        /// NullReferenceException.
        /// </summary>
        public static UserPagerSetting UserPagerSetting = null;
        public static int LockDay = 10;
        /// <summary>
        /// Public fields, not properties: any code can overwrite these defaults, and no range is
        /// checked, so a PageSize of 0 is stored as is.
        /// </summary>
        public static int PageSize = 20;
        public static int InitPageSize = 100;
        public static bool IsLogout = false;
        public static int SocketPort = 8888;
        public static bool IsSyncData = false;
        /// <summary>
        /// No initialiser, so this stays null until a PosLoginUserInfo is assigned.
        /// </summary>
        public static PosLoginUserInfo PosLoginUser;
        public static int PosFontSize = 8;
        public static string LoadPosCode = "";
        public static string FamilyName = "宋体";
        public static string XML3PLFile = "C:\\XML";//供应链物流外部对接接口XML生成本地地址
        /// <summary>
        /// Separate from Version.DBVerNo, which starts at "1.0"; nothing here keeps the two values
        /// in step.
        /// </summary>
        public static string DBVerNo = "2.60";

        /// <summary>
        /// The string and DateTime forms are unlinked: setting Date does not change DDate, so
        /// callers keep them consistent; the strings start null and the dates at DateTime.MinValue.
        /// </summary>
        private static string strDate;
        private static string strDate7ago;
        private static DateTime dDate;
        private static DateTime dDate7ago;

        /// <summary>
        /// Both flags default to false until assigned.
        /// </summary>
        private static bool issys;
        private static bool isManager;

        public static string Date
        {
            get { return strDate; }
            set { strDate = value; }
        }
        public static string Date7ago
        {
            get { return strDate7ago; }
            set { strDate7ago = value; }
        }
        public static DateTime DDate
        {
            get { return dDate; }
            set { dDate = value; }
        }
        public static DateTime DDate7ago
        {
            get { return dDate7ago; }
            set { dDate7ago = value; }
        }
        public static bool IsSys
        {
            get
            {
                return issys;
            }
            set
            {
                issys = value;
            }
        }

        public static bool IsManager
        {
            get
            {
                return isManager;
            }
            set
            {
                isManager = value;
            }
        }
        public static string UserID
        {
            get { return strUserID ; }
            set { strUserID = value; }
        }
        public static string UserCode
        {
            get { return strUserCode; }
            set { strUserCode = value; }
        }
        public static string UserName
        {
            get { return strUserName; }
            set { strUserName = value; }
        }
        public static string Password
        {
            get { return strPassword; }
            set { strPassword = value; }
        }
        public static string HostName
        {
            get { return strHostName; }
            set { strHostName = value; }
        }
        public static string IPAddress
        {
            get { return strIPAddress; }
            set { strIPAddress = value; }
        }
        public static string DataBaseName
        {
            get { return strDataBaseName; }
            set { strDataBaseName = value; }
        }
        public static string DataBaseRemark
        {
            get { return strDataBaseRemark; }
            set { strDataBaseRemark = value; }
        }
        public static string LocationID
        {
            get { return strLocationID; }
            set
            {
                string s = value as string;
                // The as-cast on a string changes nothing; only an empty string is rejected, while
                // null passes the check and is stored. Example: setting "" after "12" leaves "12".
                if (s != "")
                {
                    strLocationID = s;
                }
            }
        }
        public static string LocationCode
        {
            get { return strLocationCode; }
            set { strLocationCode = value; }
        }
        public static string LocationName
        {
            get { return strLocationName; }
            set { strLocationName = value; }
        }
        public static string LocationShortName
        {
            get { return locationShortName; }
            set { locationShortName = value; }
        }

        public static string OrganizationID
        {
            get { return strOrganizationID; }
            set
            {
                string s = value as string;
                // Same rule as LocationID: an empty string is ignored, and null is stored.
                if (s != "")
                {
                    strOrganizationID = s;
                }
            }
        }
        public static string OrganizationCode
        {
            get { return strOrganizationCode; }
            set { strOrganizationCode = value; }
        }
        public static string OrganizationName
        {
            get { return strOrganizationName; }
            set { strOrganizationName = value; }
        }

        public static bool OrganizationType
        {
            get { return organizationType; }
            set { organizationType = value; }
        }

        public static string StorageID
        {
            get { return strStorageID; }
            set
            {
                string s = value as string;
                // Same empty-string rule as LocationID.
                if (s != "")
                {
                    strStorageID = s;
                }
            }
        }
        public static string StorageName
        {
            get { return strStorageName; }
            set { strStorageName = value; }
        }
        public static string StorageCode
        {
            get { return strStorageCode; }
            set { strStorageCode = value; }
        }

        /// <summary>
        /// The setter swaps the whole list, so code holding the old reference from the getter keeps
        /// working on a list User no longer returns.
        /// </summary>
        public static SortedList ReportList
        {
            get { return reportList; }
            set { reportList = value; }
        }

        public static DataSet SheetDataSet
        {
            get { return dsSheet; }
            set { dsSheet = value; }
        }

        public static DataSet MenuDataSet
        {
            get { return dsMenu; }
            set { dsMenu = value; }
        }

        public static SortedList Sheets
        {
            get { return slSheets; }
        }

        public static SortedList XmlAssembly
        {
            get { return xmlAssembly; }
            set { xmlAssembly = value; }
        }

        public static IRemotingFactory RemotingFactory
        {
            get { return remotingFactory; }
            set { remotingFactory = value; }
        }
        public static Form ParentForm
        {
            get { return parentForm; }
            set { parentForm = value; }
        }

        public static DataSet BusDataSet
        {
            get { return dsBusiness; }
        }

        public static DataSet SysOptionDataSet
        {
            get { return dsSysOption; }
        }

        public static DataSet DSReportTemplate {
            get {
                return dsReportTemplate;
            } set {
                dsReportTemplate = value;
            }
        }

        public static DataSet DsCustomReport {
            get {
                return dsCustomReport;
            } set {
                dsCustomReport = value;
    }
        }

    }


    /// <summary>
    /// Holds one POS terminal's session data: terminal, team, weather, store, receipt header and
    /// footer text, printer, cashiers and a data set. Each instance has its own fields.
    /// </summary>
    public class PosLoginUserInfo {
        private DateTime nowDate;//窗体显示当前时间
        /// <summary>
        /// Fields without an initialiser start null, while posCode, posName, posWorkID, the header,
        /// footer and printer start as empty strings.
        /// </summary>
        private string posid;//POS机ID
        private string posCode ="";//POS机CODE
        private string posName ="";//POS机名称
        private string teamid;//班组号
        private string teamName;//班组名称
        private string weatherid;//天气
        private string posWorkID ="";//POS机正职ID
        /// <summary>
        /// Store ID is numeric with 0 as the unset value, unlike the string IDs in User that use
        /// "-1".
        /// </summary>
        private int stoid = 0;//门店ID
        private string stocode;//门店CODE
        private string stoname;//门店名称
        private string posBillHeader ="";//小票头信息
        private string posBillBottom ="";//小票尾信息
        private string posPrinter = "";//打印机
        /// <summary>
        /// Created empty for each instance; the setter can replace it, and code still holding the
        /// old table will not see the new one.
        /// </summary>
        private DataTable dtPosUser =new DataTable();//pos机收银员
        /// <summary>
        /// Same replace-through-setter behaviour as DtPosUser.
        /// </summary>
        private DataSet ds = new DataSet();//存储pos机收银员，和pos机挂单小票，部分初始化时数据，pos机购销结算的财务参考资料
   
        public DateTime NowDate {
            get {
                return nowDate;
            }
            set {
                nowDate = value;
            }
        }
        public string PosID {
            get {
                return posid;
            }
            set {
                posid =value;
            }
        }
        public string PosCode {
            get {
                return posCode;
            }
            set {
                posCode = value;
            }
        }
        public string PosName {
            get {
                return posName;
            }
            set {
                posName = value;
            }
        }
        public string PosWorkID {
            get {
                return posWorkID;
            }
            set {
                posWorkID = value;
            }
        }
        public string TeamID {
            get {
                return teamid;
            }
            set {
                teamid=value;
            }
        }
        public string TeamName {
            get {
                return teamName;
            }
            set {
                teamName=value;
            }
        }
        public string WeatherID {
            get {
                return weatherid;
            }
            set {
                weatherid=value;
            }
        }
        public int StoID {
            get {
                return stoid;
            }
            set {
                stoid=value;
            }
        }
        public string StoCode {
            get {
                return stocode;
            }
            set {
                stocode=value;
            }
        }
        public string StoName {
            get {
                return stoname;
            }
            set {
                stoname=value;
            }
        }

        public string PosBillHeader {
            get {
                return posBillHeader;
            }
            set {
                posBillHeader = value;
            }
        }
        public string PosBillBottom {
            get {
                return posBillBottom;
            }
            set {
                posBillBottom = value;
            }
        }
        public string PosPrinter {
            get {
                return posPrinter;
            }
            set {
                posPrinter =value;
            }
        }
        public DataTable DtPosUser {
            get {
                return dtPosUser;
            }
            set {
                dtPosUser=value;
            }
        }
        public DataSet DS {
            get {
                return ds;
            }
            set {
                ds =value;
            }
        }
    }

    /// <summary>
    /// Per-user print layout values; the int fields default to 0, fontSize to null and
    /// activePrinter to an empty string, and no setter checks units or ranges.
    /// </summary>
    public class UserPagerSetting
    {
        private string fontSize;
        private string activePrinter = "";
        private int pagerSize;
        private int orientation;
        private int topMargin;
        private int bottomMargin;
        private int leftMargin;
        private int rightMargin;

        /// <summary>
        /// Font size is kept as a string, not a number, and is null until set.
        /// </summary>
        public string FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }
        //打印机的定义
        public string ActivePrinter
        {
            get { return activePrinter; }
            set { activePrinter = value; }
        }

        /// <summary>
        /// Stored as plain ints with no validation, so the meaning of each number rests with the
        /// code that reads it.
        /// </summary>
        public int PagerSize
        {
            get { return pagerSize; }
            set { pagerSize = value; }
        }
        public int Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }
        /// <summary>
        /// Margins are unchecked ints defaulting to 0; negative values are stored as given.
        /// </summary>
        public int TopMargin
        {
            get { return topMargin; }
            set { topMargin = value; }
        }
        public int BottomMargin
        {
            get { return bottomMargin; }
            set { bottomMargin = value; }
        }
        public int LeftMargin
        {
            get { return leftMargin; }
            set { leftMargin = value; }
        }
        public int RightMargin
        {
            get { return rightMargin; }
            set { rightMargin = value; }
        }
    }
}
