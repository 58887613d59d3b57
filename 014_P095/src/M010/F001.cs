/*
 * Hosts a tabbed form whose seven pages are separate module controls that share the one data
 * access object and the one DataSet created in InitData. SelectPage builds a page's control the
 * first time its tab is shown and points mc at it. Add, Delete, Print and the edit-ending methods
 * go straight to mc, while Save and Search do extra work around it. Switching tabs first saves the
 * current page and stays put if that fails. The static LoadData and UpdateIsAutomatic helpers read
 * and write the transfer tables through whatever access object they are given.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using HX.PublicModule;
using RemotingUtility;
using ClientUtility;
using P001.M010;

namespace P095.M010
{
    /// <summary>
    /// 单据远程转换规则
    /// </summary>
    public partial class F001 : FormBase
    {
        /// <summary>
        /// Static, so one list is shared by every F001 instance; whichever instance last ran
        /// InitData or Search decides the conditions it holds.
        /// </summary>
        private static System.Collections.ArrayList query_arr;
        /// <summary>
        /// Page control of the selected tab that the forwarded toolbar actions use; it stays null
        /// until the first SelectPage call.
        /// </summary>
        private ModuleControl mc = null;
        /// <summary>
        /// One lazily created control per tab, kept for the life of the form so switching back to a
        /// tab reuses the same instance and its state.
        /// </summary>
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        private F001C004 c4 = null;
        private F001C005 c5 = null;
        private F001C006 c6 = null;
        private F001C007 c7 = null;
        private int currLocID = -1;
        private string currLocName = "";

        public F001()
        {
            // The controls must exist before InitData, which reads and writes them.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 重本类的模块作用号和程序集写入initData方法中
        /// </summary>
        public override void InitData()
        {
            SheetName = "95010、公司间单据转换管理";
            this.Name = "F001";
            FormCheckOut = true;
            this.Tables = new string[] { "BP_SheetlTransRule", "BP_SheetlTrans" };
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // The single DataSet handed to all seven page controls, so rows edited on any page sit
            // in the same set that the base save persists.
            ds = new DSF001();

            //地点选择控件初始化
            pceb_Location.DataMember = "LocName";
            pceb_Location.FieldsList = new Fields[3] {
                                            new Fields("LocID", "LocID"),
                                            new Fields("LocCode", "LocCode"),
                                            new Fields("LocName", "LocName")
                                    };
            // Replaces the Grid style set in InitializeComponent.
            pceb_Location.PopupTypeStyle = P001.M010.PopupType.TreeAndGridCombine; //地点控件选择为树列表调用方式

            // Selects the first radio item, 未接收, as the default condition.
            radioGroup1.SelectedIndex = 0;
            // Both dates default to the user's DDate, so the first range covers that one day.
            de_StartDate.EditValue = ClientSys.User.DDate;
            de_EndDate.EditValue = ClientSys.User.DDate;

            //把条件赋给传递类，进行数据刷新。
            Query_Arr = new System.Collections.ArrayList();
            // Entries are positional: location value, description text, start date, end date,
            // radio index. Search builds the same five in the same order, so change both places
            // together.
            Query_Arr.Add(this.pceb_Location.EditValue);
            Query_Arr.Add(this.txt_Description.Text);
            Query_Arr.Add(this.de_StartDate.EditValue);
            Query_Arr.Add(this.de_EndDate.EditValue);
            Query_Arr.Add(this.radioGroup1.SelectedIndex);
        }

        /// <summary>
        /// tab页改变
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();
        }

        /// <summary>
        /// Tab页正在改变（保存刚才一页数据）
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Save runs the current page's save and then the base save; returning false cancels
            // the switch, so the user stays on the page whose data failed to save.
            if (!Save())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 载入
        /// </summary>
        public override void LoadForm()
        {
            //监听单据更改。判断是否修改。
            ds.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            // Subscribed on each LoadForm call, so calling LoadForm again would attach a second
            // handler to both tables.
            ds.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);

            xtraTabControl.SelectedTabPage = PF001C001;
            // Called directly so the first page's control is built even when the selection itself
            // does not change.
            SelectPage();
            SetBarTool();
        }

        /// <summary>
        /// 设置按钮状态
        /// </summary>
        public override void SetBarTool()
        {
            SetButton("Save,Add,Delete,Search,Print,Help,Table,Exit");
        }

        /// <summary>
        /// 根据页面选择，新增页面
        /// </summary>
        private void SelectPage()
        {
            //每个页面操作均不相同，在保存每页刷新时，会调用不同页面的操作。这样可以节省内存。

            if (xtraTabControl.SelectedTabPage.Name == PF001C001.Name)//设置帐号地点匹配规则
            {
                // Built on the first visit only, and added to the page selected at that moment,
                // which is the page this branch matched.
                if (this.c1 == null)
                {
                    this.c1 = new F001C001(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c1);
                }
                this.mc = this.c1;
            }
            else if (xtraTabControl.SelectedTabPage.Name == PF001C002.Name)//收到的采购订单
            {
                if (this.c2 == null)
                {
                    this.c2 = new F001C002(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c2);
                    // Only the three received-document pages get this hook, and only once since it
                    // sits inside the null check; raising SendMethodEvent makes the form run its
                    // base Save(false).
                    c2.SendMethodEvent += new ModuleControl.SendMethod(SaveChild); //控制子页面数据提交
                }
                this.mc = this.c2;
            }
            else if (xtraTabControl.SelectedTabPage.Name == PF001C003.Name)//收到的采购退货单
            {
                if (this.c3 == null)
                {
                    this.c3 = new F001C003(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c3);
                    c3.SendMethodEvent += new ModuleControl.SendMethod(SaveChild); //控制子页面数据提交
                }
                this.mc = this.c3;
            }
            else if (xtraTabControl.SelectedTabPage.Name == PF001C004.Name)//收到的销售单
            {
                if (this.c4 == null)
                {
                    this.c4 = new F001C004(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c4);
                    c4.SendMethodEvent += new ModuleControl.SendMethod(SaveChild); //控制子页面数据提交
                }
                this.mc = this.c4;
            }
            else if (xtraTabControl.SelectedTabPage.Name == PF001C005.Name)//发出的采购订单
            {
                if (this.c5 == null)
                {
                    this.c5 = new F001C005(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c5);
                }
                this.mc = this.c5;
            }
            else if (xtraTabControl.SelectedTabPage.Name == PF001C006.Name)//发出的采购退货单
            {
                if (this.c6 == null)
                {
                    this.c6 = new F001C006(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c6);
                }
                this.mc = this.c6;
            }
            else if (xtraTabControl.SelectedTabPage.Name == PF001C007.Name)//发出的销售单
            {
                if (this.c7 == null)
                {
                    this.c7 = new F001C007(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(this.c7);
                }
                this.mc = this.c7;
            }

            // If no tab name matched, mc keeps the previous page's control.
            mc.ShowControl();
            SetBarTool();
        }

        /// <summary>
        /// 保存子页面明细
        /// </summary>
        private void SaveChild()
        {
            // The int result of the base save is dropped, so the child page is not told whether it
            // succeeded.
            Save(false);
        }

        /// <summary>
        /// 新增行
        /// </summary>
        public override void Add()
        {
            mc.Add();
        }

        /// <summary>
        /// 删除行
        /// </summary>
        public override void Delete()
        {
            mc.Delete();
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override void Print()
        {
            mc.Print();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override bool Save()
        {
            // Short-circuit: when the page's own save returns false the base Save(false) is
            // skipped, and the base result counts as success only when it is 0.
            if (mc.Save() && Save(false) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override int BaseFormClosing()
        {
            int Flag = 0;

            // Returns 1 when the page save fails, otherwise the result of the base Save(true);
            // Save and SaveChild pass false instead.
            if (mc.Save())
            {
                Flag = this.Save(true);
            }
            else
                Flag = 1;

            return Flag;
        }

        /// <summary>
        /// 该窗体BindingSource对象编辑行末尾
        /// </summary>
        public override void EndEditBindingSource()
        {
            mc.EndEditBindingSource();
        }

        /// <summary>
        /// 该窗体GridView对象编辑行末尾
        /// </summary>
        public override void EndEditGridView()
        {
            mc.EndEditGridView();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Before the first SelectPage, mc is null and Search does nothing, leaving Query_Arr
            // untouched.
            if (this.mc != null)
            {
                //把条件赋给传递类，进行数据刷新。
                Query_Arr = new System.Collections.ArrayList();
                // A new list replaces the old one, so any reference held to the previous list
                // keeps the earlier conditions.
                Query_Arr.Add(this.pceb_Location.EditValue);
                Query_Arr.Add(this.txt_Description.Text);
                Query_Arr.Add(this.de_StartDate.EditValue);
                Query_Arr.Add(this.de_EndDate.EditValue);
                Query_Arr.Add(this.radioGroup1.SelectedIndex);

                mc.Search();
            }
        }

        /// <summary>
        /// 查询数组
        /// </summary>
        public static System.Collections.ArrayList Query_Arr
        {
            get
            {
                return F001.query_arr;
            }
            set
            {
                F001.query_arr = value;
            }
        }

        /// <summary>
        /// 加载数据集
        /// </summary>
        public static void LoadData(System.String Query_sql, System.Data.DataSet ds, IRDataAccess da)
        {
            try
            {
                // Two aliases each of FOT_Location and FOT_User resolve the source-side and
                // purchase-side names, and IsSelect is a constant false bit column. The trailing
                // where 1=1 lets Query_sql be empty or a run of " and ..." clauses.
                string str = "Select BP_SheetlTrans.*, A.LocName AS SouLocName," +
                         "B.LocName AS PurLocName, C.UserName AS SouUserName ," +
                         "S.UserName AS PurUserName, convert (bit,0) as IsSelect " +
                          " From BP_SheetlTrans Left Join FOT_Location as A On BP_SheetlTrans.SouLocID = A.LocID " +
                          " Left Join FOT_Location as B On BP_SheetlTrans.PurLocID = B.LocID " +
                          " Left Join FOT_User as C On C.UserID = BP_SheetlTrans.SouUserID " +
                          " Left Join FOT_User as S On S.UserID = BP_SheetlTrans.PurUserID where 1=1 ";

                // Cleared before merging because Merge keeps rows that are absent from the new
                // result; if the load throws after this point, the table is left empty.
                ds.Tables["BP_SheetlTrans"].Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BP_SheetlTrans", str + Query_sql));
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so callers cannot tell a failed load from an
                // empty result.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 更新列是否自动处理
        /// </summary>
        /// <param name="LineName">列名</param>
        /// <param name="Automatic_bl">列表达式</param>
        /// <param name="da">数据类</param>
        public static void UpdateIsAutomatic(string LineName, bool Automatic_bl, IRDataAccess da)
        {
            // Single quotes are doubled so the location id stays inside its string literal.
            string locID = Convert.ToString(ClientSys.User.LocationID).Replace("'", "''");
            // The bool is concatenated as True or False; for example, true with location 12 gives
            // set LineName = 'True' where SendLocID = '12'. LineName goes in as a column name
            // without quoting, and every rule row for the user's location is updated.
            da.ExecuteSQL(ClientSys.User.HostName, "update BP_SheetlTransRule set " + LineName + " = '" + Automatic_bl + "' where SendLocID = '" + locID + "'");
        }
    }
}
