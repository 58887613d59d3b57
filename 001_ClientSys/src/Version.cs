/*
 * Holds process-wide version data in static properties: an application version derived from the
 * product version, plus a database name, database number and report connection string that callers
 * set.
 */
using System;
using System.Windows.Forms;

namespace ClientSys
{
	/// <summary>
	/// 系统版本信息
	/// </summary>
	public class Version
	{
		private static string strdbVerName = "TPos";
		private static string strdbVerNo = "1.0";
        private static string strReportConnString = "";

		public Version()
		{
		}

		public static string Ver
		{
			get
			{
				string ver = Application.ProductVersion;
				string [] versions = ver.Split(new char[]{'.'});
				if (versions.Length >= 4)
					return versions[0]+"."+versions[1]+"."+versions[2]+"."+versions[3];
				else 
					return Application.ProductVersion;
			}
		}

		public static string DBVerName
		{
			get
			{
				return strdbVerName;
			}
			set
			{
				 strdbVerName = value;
			}
		}
        public static string DBVer {
            get; set;
        }
		public static string DBVerNo
		{
			get
			{
				return strdbVerNo;
			}
			set
			{
				strdbVerNo = value;
			}
		}
        public static string ReportConnString {
            get {
                return strReportConnString;
            }
            set {
                strReportConnString = value;
            }
        }

	}
}
