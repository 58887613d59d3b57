/*
 * Opening-balance entry for the chart of accounts at the current location. InitData binds the tree
 * list to the FAD_AccountingCourse table through bsAC, and LoadForm fills the shared dataset ds
 * with accounts, assist-account balances and assist-account settings. An account's Balance can be
 * typed directly only when it has no assist settings (Project is 0); otherwise it is entered in
 * the F002 dialog and summed back on double-click. CalcBalance checks every account against its
 * assist sums and its child accounts, and btn_Start_Click requires that check to pass before it
 * sets option 1016 to Y and makes the grid read-only.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ClientSys;
using ClientUtility;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Controls;

using HX;
using HX.PublicModule;
using RemotingUtility;
namespace P110.M030
{
    public partial class F001 : HX.PublicModule.FormBase
    {
        public F001()
        {
            // InitData binds tl_AC, so it must run after InitializeComponent has created the
            // controls.
            InitializeComponent();
            InitData();
        }

        #region 变量

        //数据连接源
        BindingSource bsAC = new BindingSource();

        #endregion

        #region 系统流程

        //初始化数据
        public override void InitData()
        {
            SheetName = "110030、期初余额录入";
            Name = "F001";
            FormCheckOut = true;
            Tables = new string[] 
            { 
                "FAD_AccountingCourse", "FAT_AssistAccountBalance"
            };
            //连接数据操作组件
            da = User.RemotingFactory.CreatePDataAccess();

            //创建数据集
            ds = new DSF001();

            //设置数据连接源
            bsAC.DataSource = ds;
            // The tree list builds its hierarchy from these rows through ParentFieldName
            // "ParentId", which is set in the designer.
            bsAC.DataMember = "FAD_AccountingCourse";
            tl_AC.DataSource = bsAC;

            // Once option 1016 holds "y" in any letter case, the grid opens read-only.
            // btn_Start_Click sets that option.
            if (SysOptionManage.GetStringOption("1016").ToLower() == "y")
                tl_AC.OptionsBehavior.Editable = false;
        }
        //装载数据
        public override void LoadForm()
        {
            // Detaching before attaching keeps a single subscription when LoadForm runs again, for
            // example from btn_Balance_Click.
            ds.Tables["FAD_AccountingCourse"].ColumnChanged -= new DataColumnChangeEventHandler(GridColumnChanged);
            ds.Tables["FAD_AccountingCourse"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);

            #region 装载数据
            //装载数据
            string[] sSql = 
            {
                string.Format("Select *, CASe isnull(C, 0) when 0 then 0 else 1 end Project \n" +
                              "from FAD_AccountingCourse left join\n" +
                              "(\n" +
                              "select CourseID, COUNT(*) C from FAT_AssistAccountSet group by CourseID\n" +
                              ") AAS on FAD_AccountingCourse.ID=AAS.CourseID \n" +
                              "where FAD_AccountingCourse.LocID={0} and FAD_AccountingCourse.IsDeleted = 0"
                        , User.LocationID),
                string.Format("select \n" + 
                              "\tFAT_AssistAccountBalance.ID, FAT_AssistAccountBalance.CourseID, \n" +
                              "\tFAT_AssistAccountBalance.AssistAccountType,\n" +
                              "\tFAT_AssistAccountSet.AssistAccountName, FAT_AssistAccountBalance.AssistAccountItemID, \n" +
                              "\tAssistAccount.Code, AssistAccount.Name, FAT_AssistAccountBalance.Balance \n" +
                              "from FAT_AssistAccountBalance \n" + 
                              "left join \n" +
                              "(\n" +
                              "\tselect 0 AssistAccountType, RelID AssistAccountItemID, RelCode Code, RelName Name from FOT_RelatedUnit \n" +
                              "\tunion select 1 AssistAccountType, DepartID AssistAccountItemID, DepartCode Code, DepartName Name from FOT_Depart \n" +
                              "\tunion select 2 AssistAccountType, UserID AssistAccountItemID, UserCode Code, UserName Name from FOT_User \n" +
                              "\tunion select 3 AssistAccountType, ID AssistAccountItemID, Code, Name from FGD_Brand \n" +
                              ") AssistAccount on AssistAccount.AssistAccountType=FAT_AssistAccountBalance.AssistAccountType \n" +
                              "\tand AssistAccount.AssistAccountItemID=FAT_AssistAccountBalance.AssistAccountItemID\n" +
                              "left join FAT_AssistAccountSet \n" +
                              "on FAT_AssistAccountSet.AssistAccountType=FAT_AssistAccountBalance.AssistAccountType \n" +
                              "\tand FAT_AssistAccountSet.CourseID=FAT_AssistAccountBalance.CourseID\n" +
                              "where FAT_AssistAccountBalance.CourseID in (select ID CourseID from FAD_AccountingCourse where LocID={0})"
                            , User.LocationID),
                string.Format("select * from FAT_AssistAccountSet where CourseID in \n(select ID CourseID from FAD_AccountingCourse where LocID={0} and FAD_AccountingCourse.IsDeleted = 0)"
                            , User.LocationID)
            };
            // The three table names pair with the three queries by position. The first query gives
            // Project as 0 when an account has no FAT_AssistAccountSet rows and 1 otherwise, so an
            // account with three settings gets 1. The second query resolves each balance row's
            // item code and name through a union keyed by AssistAccountType 0 to 3.
            ds.Merge(da.DataSetLoad(User.HostName, new string[] { "FAD_AccountingCourse", "FAT_AssistAccountBalance", "FAT_AssistAccountSet" }, sSql));
            #endregion

            // The guard skips expanding the focused node when no accounts were loaded.
            if (bsAC.Count > 0)
            {
                tl_AC.FocusedNode.ExpandAll();
            }

            //装载空间数据
            GridViewObjs = new Object[] { tl_AC };
            BindingSourceObjs = new Object[] { bsAC };
            SetBarTool();

            riteBalance.DecimalType = "1002";

            // The same detach-then-attach pattern keeps one KeyDown handler each. The handler is
            // also hooked on riteBalance so that Enter pressed inside the balance editor is
            // handled.
            tl_AC.KeyDown -= new KeyEventHandler(tl_AC_KeyDown);
            tl_AC.KeyDown += new KeyEventHandler(tl_AC_KeyDown);
            riteBalance.KeyDown -= new KeyEventHandler(tl_AC_KeyDown);
            riteBalance.KeyDown += new KeyEventHandler(tl_AC_KeyDown);

            tl_AC.ExpandAll();
            tl_AC.MoveFirst();
        }

        #region 控件事件
        //单元格的键盘事件
        private void tl_AC_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // In the Balance column, Enter moves to the next node; in any other column, it
                // jumps to Balance on the same node. Any exception here is ignored, so the key
                // press then has no extra effect.
                if (e.KeyCode == Keys.Return)
                {
                    if (tl_AC.FocusedColumn.FieldName == "Balance")
                        tl_AC.MoveNext();
                    else
                        tl_AC.FocusedColumn = tl_AC.Columns["Balance"];
                }
            }
            catch { }
        }

        #endregion

        #region 条格和菜单
        //窗体的条格和菜单的设置
        public override void SetBarTool()
        {
            base.SetButton("Save,Help,Table,Exit");
        }
        #endregion

        #region 保存
        //结束编辑
        public override void EndEditGridView()
        {
            // Closing the editor commits a value still being typed into the dataset before it is
            // saved.
            tl_AC.CloseEditor();
        }
        public override bool Save()
        {
            // The bool overload reports success only when Save(false) returns 0.
            return Save(false) == 0;
        }
        #endregion
        #endregion

        private void tl_AC_DoubleClick(object sender, System.EventArgs e)
        {
            // Only a double-click on the Project column of a focused node opens the assist dialog.
            if (tl_AC.FocusedNode == null || tl_AC.FocusedColumn.FieldName != "Project")
                return;

            DataRowView drv = (DataRowView)bsAC.Current;
            if ((int)drv["Project"] == 0)
                return;

            // F002 receives the account row, the data access object and the same dataset, so the
            // sums computed below read whatever the dialog left in ds after it closes.
            F002 child = new F002(drv, da, ds);
            child.ShowDialog();
            //达到自动平衡的效果
            try
            {
                // dan has room for five sums, one per assist setting of the account, in the order
                // returned by Select.
                decimal[] dan = new decimal[5];
                int i = 0;
                bool result = true;
                DataRow[] dra = ds.Tables["FAT_AssistAccountSet"].Select(string.Concat("CourseID=", drv["ID"]));
                foreach (DataRow dr in dra)
                {
                    // Compute returns DBNull when no balance row of this type and account has a
                    // non-null Balance, and that case counts as 0.
                    object o = ds.Tables["FAT_AssistAccountBalance"].Compute("Sum([Balance])",
                        string.Format("Balance is not null and AssistAccountType={0} and CourseID={1}",
                        dr["AssistAccountType"], drv["ID"])
                        );
                    if (o == DBNull.Value)
                        dan[i] = 0;
                    else
                        dan[i] = Convert.ToDecimal(o);

                    // Each new sum is compared with all earlier ones, so the last pass alone
                    // decides result. For example, sums 100, 100, 100 set Balance to 100, while
                    // 100, 80 clear it to null. With no settings the loop never runs and Balance
                    // becomes 0.
                    bool bAllEqual = true;
                    for (int j = 0; j < i; j++)
                    {
                        if (dan[j] != dan[i])
                        {
                            bAllEqual = false;
                            break;
                        }
                    }

                    result = bAllEqual;
                    i++;
                }
                if (result)
                    drv["Balance"] = dan[0];
                else
                    drv["Balance"] = DBNull.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tl_AC_FocusedColumnChanged(object sender, DevExpress.XtraTreeList.FocusedColumnChangedEventArgs e)
        {
            if (tl_AC.FocusedColumn == null || bsAC.Current == null)
                return;

            //控制辅助列表的先期余额的单元格不能编辑；只能从辅助项目中进行编辑。
            if (tl_AC.FocusedColumn.FieldName != "Balance")
                return;
            // AllowEdit belongs to the whole column, so it is reset on every focus change. Balance
            // stays editable only for rows whose Project is 0.
            tl_AC.FocusedColumn.OptionsColumn.AllowEdit = true;
            DataRowView drv = (DataRowView)bsAC.Current;
            if ((int)drv["Project"] == 0)
                return;
            tl_AC.FocusedColumn.OptionsColumn.AllowEdit = false;
        }

        private void tl_AC_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (tl_AC.FocusedColumn == null || bsAC.Current == null)
                return;

            //控制辅助列表的先期余额的单元格不能编辑；只能从辅助项目中进行编辑。
            if (tl_AC.FocusedColumn.FieldName != "Balance")
                return;
            // The same rule is applied on node change, because moving between rows in the Balance
            // column does not raise FocusedColumnChanged.
            tl_AC.FocusedColumn.OptionsColumn.AllowEdit = true;
            DataRowView drv = (DataRowView)bsAC.Current;
            if ((int)drv["Project"] == 0)
                return;
            tl_AC.FocusedColumn.OptionsColumn.AllowEdit = false;
        }

        private bool CalcBalance()
        {
            //将空余额转换为0
            DataRow[] drs = ds.Tables["FAD_AccountingCourse"].Select("Balance is null");
            // Null balances become 0 so the later (decimal) casts succeed and the child sums
            // include these rows.
            foreach (DataRow dr in drs)
            {
                dr["Balance"] = 0;
            }

            // The names are indexed by AssistAccountType and are used only in the mismatch
            // message.
            string[] su = new string[] { "往来单位", "部门", "员工", "品牌", "项目" };
            foreach (DataRow dr in ds.Tables["FAD_AccountingCourse"].Rows)
            {
                drs = ds.Tables["FAT_AssistAccountSet"].Select(string.Concat("CourseID=", dr["ID"]));
                bool bZero = true;
                foreach (DataRow drAss in drs)
                {
                    //科目余额是不是为0
                    object o = ds.Tables["FAT_AssistAccountBalance"].Compute("Sum([Balance])",
                        string.Format("Balance is not null and AssistAccountType={0} and CourseID={1}",
                        drAss["AssistAccountType"], dr["ID"])
                        );
                    // bZero stays true only when no assist type of this account has any non-null
                    // balance.
                    if (o != DBNull.Value)
                        bZero = false;
                    //有余额才进行试算
                    if (o != DBNull.Value && Convert.ToDecimal(o) != (decimal)dr["Balance"])
                    {
                        MessageBox.Show(string.Format("科目：{0} {1}与辅助核算项目：{2}不平衡！", dr["Code"], dr["Name"], su[(int)drAss["AssistAccountType"]]));
                        return false;
                    }
                }

                // An account with assist settings but no assist balances at all also fails.
                if (bZero && (int)dr["Project"] > 0)
                {
                    MessageBox.Show(string.Format("科目：{0} {1}辅助核算不平衡！", dr["Code"], dr["Name"]));
                    return false;
                }

                //合计与下级科目的差是否为0
                object obj = ds.Tables["FAD_AccountingCourse"].Compute("sum(Balance)", "ParentID=" + dr["ID"]);
                if (obj == DBNull.Value)
                {

                }
                else if ((decimal)dr["Balance"] != Convert.ToDecimal(obj))
                {
                    MessageBox.Show(string.Format("科目：{0} {1}与其子科目不平衡！", dr["Code"], dr["Name"]));
                    return false;
                }

            }

            // The first failure returns false after a single message, so each run reports at most
            // one problem.
            return true;
        }

        private void btn_CalcBalance_Click(object sender, EventArgs e)
        {
            if (CalcBalance())
                MessageBox.Show("试算平衡！");
        }

        private void btn_Balance_Click(object sender, EventArgs e)
        {
            //调用存储过程自动生成余额核算
            try
            {
                //生成余额
                da.ExecuteSP(User.HostName, "FAT_AssistAccountBalance_Build", "");
                //重新装载数据
                ds.Clear();
                // LoadForm detaches the ColumnChanged and KeyDown handlers before attaching them,
                // so each reload keeps a single copy of them.
                LoadForm();
            }
            catch (Exception ex)
            {
                // A failure in the procedure or the reload is only shown as a message, and the
                // data stays as loaded.
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            // The trial balance must pass before the user is asked to confirm.
            if (!CalcBalance())
                return;

            if (MessageBox.Show("启用财务后，科目和期初余额都不能再修改，确定要现在启用吗？", "启用确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;
            // The parameter is written for this location only. SetOption then updates the
            // in-memory value that InitData reads, and the current grid is locked at once.
            string sql = string.Format("update FOD_Parameter set DefaultValue='Y' where LocID={0} and ParaCode='1016'", User.LocationID);
            da.ExecuteSQL(User.HostName, sql);

            SysOptionManage.SetOption("1016", "Y");
            tl_AC.OptionsBehavior.Editable = false;
            
        }
    }
}
