using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using ClientSys;
using PortMonitor;
using RemotingUtility;

namespace Client
{
    /// <summary>
    /// The program's start: file check, data access, login, then the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // "Client.exe CONFIG" runs the program on a second config, such as a franchisee's (its
            // own database as Business, its head office's as TopBusiness), in a domain of its own.
            if (args.Length == 1 && Path.GetFullPath(args[0]) != AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
            {
                AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.GetFullPath(args[0]) };
                AppDomain.CreateDomain("Client", null, setup).ExecuteAssembly(typeof(Program).Assembly.Location, args);
                return;
            }
            // The code writes dates and numbers in the culture it was made for.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("zh-CN");
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            new Utility.Config().TransferFileMainExistClient();
            User.RemotingFactory = new RemotingFactory();
            User.HostName = Dns.GetHostName();
            User.IPAddress = ConfigurationManager.AppSettings["IPAddress"];

            if (new LoginForm().ShowDialog() != DialogResult.OK) return;
            ClientUtility.SysOptionManage.LoadSysOption();
            ClientUtility.XML3PL.LoadSetting();
            User.DSReportTemplate = LoadReportTemplate();

            User.SheetDataSet = LoadSheets();
            Driver.Init();
            CServer server = new CServer();
            server.StartThread();
            try
            {
                MainForm main = new MainForm(server);
                User.ParentForm = main;
                ParticipateUtil.ParticipateUtil.MainForm = main;
                main.Shown += (s, e) => ParticipateUtil.ParticipateUtil.StartCheckMsg(main, main.ShowMessageCount);
                Application.Run(main);
            }
            finally
            {
                server.CloseServer();
                Driver.Exit();
            }
        }

        /// <summary>
        /// The templates of the session: Tables[0] the report templates (none are kept in the
        /// database), Tables[1] the import templates of BD_ImportTemplate (ID = sheet type,
        /// ENName = field, CHName = its caption in an imported file).
        /// </summary>
        public static DataSet LoadReportTemplate()
        {
            DataSet ds = new DataSet("ReportTemplate");
            ds.Tables.Add("ReportTemplate");
            DataTable import = User.RemotingFactory.CreatePDataAccess().LoadSP(User.HostName, "ImportTemplate", "GetImportTemplate", null, null);
            import.TableName = "ImportTemplate";
            ds.Tables.Add(import.Copy());
            return ds;
        }

        /// <summary>
        /// The sheet registry SheetsDef.xml beside the program.
        /// </summary>
        public static DataSet LoadSheets()
        {
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(Path.Combine(Application.StartupPath, "SheetsDef.xsd"));
            ds.ReadXml(Path.Combine(Application.StartupPath, "SheetsDef.xml"));
            return ds;
        }
    }
}
