/*
 * Hosts five tab pages, each filled on its first visit by a page control built from the shared
 * data access object and dataset that InitData creates, which the constructor runs right after
 * InitializeComponent. SelectPage records the shown page's control in mc, and the form's Print,
 * Search, Save and end-edit commands are all forwarded to mc. Because mc stays null until
 * SelectPage first runs, LoadForm or a tab change must come before any of those commands. The
 * toolbar buttons are rebuilt on each page switch, since the settings page shows Save only to
 * users who hold a permission.
 */
#pragma warning disable 1591

using ClientSys;
using DevExpress.XtraTab;
using System.Windows.Forms;
using HX.PublicModule;
using ClientUtility;

namespace P095.M025
{
    public partial class F001 : FormBase
    {
        //当前动态加载控件
        private ModuleControl mc = null;
        //动态加载控件[仓库列表]
        private F001C001 c1 = null;
        //动态加载控件[已导出数据]
        private F001C002 c2 = null;
        //动态加载控件[未导出数据]
        private F001C003 c3 = null;
        //动态加载控件[导出日志]
        private F001C004 c4 = null;
        //动态加载控件[设置]
        private F001C005 c5 = null;

        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "95025、物流XML文件导出接口";
            this.Name = "F001";
            this.FormCheckOut = false;
            this.Tables = new string[] { "FOD_Parameter" };
            // One remote data access object, made here, is handed to all five page controls.
            da = User.RemotingFactory.CreatePDataAccess();
            // The same DSF001 instance is shared by pages 1, 3, 4 and 5, so rows one page merges
            // in are visible to the others; page 2 receives only the data access object.
            ds = new DSF001();
        }

        /// <summary>
        /// 选择标签页触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            SelectPage();
        }

        /// <summary>
        /// 选择标签页变更-事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
        }

        /// <summary>
        /// 窗体初始化工作
        /// </summary>
        public override void LoadForm()
        {
            // The designer already selects PF001C001, so assigning it again is no change;
            // SelectPage is called directly so the first page's control is built and shown.
            this.xtraTabControl.SelectedTabPage = PF001C001;
            SelectPage();
            this.SetBarTool();
        }

        /// <summary>
        /// 设置快捷工具栏
        /// </summary>
        public override void SetBarTool()
        {
            // Every page except PF001C005 gets the search toolbar; on PF001C005 the result is
            // "Save,Help,Table,Exit" when permission 95025003 is granted, otherwise
            // "Help,Table,Exit".
            string buttons = "Search,Help,Table,Exit";
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C005")
            {
                buttons = "Help,Table,Exit";
                if (ClientUtility.PermissionManage.Permission("95025003", false))
                {
                    buttons = "Save,Help,Table,Exit";
                }
                else
                {
                    buttons = "Help,Table,Exit";
                }
            }
            this.SetButton(buttons);
        }

        /// <summary>
        /// 选择页签事件
        /// </summary>
        private void SelectPage()
        {
            // Pages are matched by their designer Name; a non-null field means the control was
            // built and added on an earlier visit, which keeps a revisit from adding a second copy
            // to the tab.
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                if (c1 == null)
                {
                    c1 = new F001C001(da, ds);
                    // The control is added to the page selected at this moment, so it appears on
                    // that tab.
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c1);
                }
                mc = c1;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                if (c2 == null)
                {
                    c2 = new F001C002(da);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }
                mc = c2;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C003")
            {
                if (c3 == null)
                {
                    c3 = new F001C003(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c3);
                }
                mc = c3;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C004")
            {
                if (c4 == null)
                {
                    c4 = new F001C004(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c4);
                }
                mc = c4;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C005")
            {
                if (c5 == null)
                {
                    c5 = new F001C005(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c5);
                }
                mc = c5;
            }
            // ShowControl runs on every visit, whether the control is new or reused.
            mc.ShowControl();
            // The toolbar depends on which page is now shown.
            SetBarTool();
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override void Print()
        {
            mc.Print();
        }

        /// <summary>
        /// 查看
        /// </summary>
        public override void Search()
        {
            mc.Search();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override bool Save()
        {
            // The page's own Save runs first; because of short-circuiting, the base Save(false) is
            // reached only if it succeeds, and the result counts as success only when that call
            // returns 0.
            if (mc.Save() && Save(false) == 0)
            {
                if (mc == c5)
                {
                    // After the settings page saves, the system options are reloaded so the saved
                    // values take effect.
                    ClientUtility.SysOptionManage.LoadSysOption();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 结束编辑BindingSource
        /// </summary>
        public override void EndEditBindingSource()
        {
            // Forwarded so pending edits on the shown page are committed before the form goes on.
            mc.EndEditBindingSource();
        }

        /// <summary>
        /// 结束编辑网格视图
        /// </summary>
        public override void EndEditGridView()
        {
            mc.EndEditGridView();
        }

    }
}

#pragma warning restore 1591
