using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Net;
using System.Threading;
using Client;
using ClientSys;
using RemotingUtility;
using Xunit;

// The program keeps one session in static state (ClientSys.User), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Logs in as the seeded admin the way the program's start does, once per test run.
    /// </summary>
    public static class Session
    {
        private static bool started;

        public static IRDataAccess Start()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            if (!started)
            {
                User.RemotingFactory = new RemotingFactory();
                User.HostName = Dns.GetHostName();
                Assert.Null(LoginForm.CheckLogin("admin", "admin"));
                ClientUtility.SysOptionManage.LoadSysOption();
                User.DSReportTemplate = Program.LoadReportTemplate();
                User.SheetDataSet = Program.LoadSheets();
                started = true;
            }
            return User.RemotingFactory.CreatePDataAccess();
        }

        /// <summary>
        /// Runs action, answering every message box it shows with answer; returns the boxes'
        /// captions in order.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> captions = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (!open.Modal) continue;
                        captions.Add(open.Text);
                        open.DialogResult = answer;
                        return;
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}
