/*
 * Shows sale-to-purchase transfer rows in a grid and lets the user accept some or all of them.
 * LoadControl binds the "BP_SheetlTrans" table of the shared DataSet through bsSheetlTrans and
 * reads the auto-receive flag, and ShowControl runs Search, which builds a filter from
 * F001.Query_Arr and reloads the table. The two accept buttons walk the binding source and call
 * AcceptSheet, which writes a new purchase sheet ID and code into rows that lack one.
 * SendMethodEvent then runs and Search refreshes the grid. The grid's ellipsis buttons open the
 * linked sale or purchase sheet for the current row.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RemotingUtility;
using HX.PublicModule;
using ClientSys;

namespace P095.M010
{
    public partial class F001C004 : ModuleControl
    {
        /// <summary>
        /// Only the two-argument constructor sets this, and Search, AcceptSheet and the checkbox
        /// handler all pass it on.
        /// </summary>
        private IRDataAccess da = null;
        /// <summary>
        /// Its Current row follows the grid's focused row and is what the ellipsis buttons and the
        /// accept loops read.
        /// </summary>
        private BindingSource bsSheetlTrans = new BindingSource();

        #region 初始化以及布标
        public F001C004()
        {
            InitializeComponent();
        }

        public F001C004(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;

            // The ellipsis handlers are attached here and not in the designer, so a control built
            // with the parameterless constructor has buttons that do nothing.
            btn_Easy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_Easy_ButtonClick);
            btn_newEasy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_newEasy_ButtonClick);
        }

        /// <summary>
        /// 打开新建销售，
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_newEasy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (bsSheetlTrans.Current != null)
            {
                DataRowView drv = (DataRowView)bsSheetlTrans.Current;

                string sid = drv["SouSheetID"].ToString();

                // A sale sheet ID of "-1" opens nothing.
                if (sid != "-1")
                {
                    Form f;

                    object[] param = new object[] { sid };

                    // Loads the form by assembly and type name and passes the ID as its only
                    // parameter; a null result opens nothing.
                    f = ClientUtility.SheetManage.CreateInstance("P035.dll", "P035.M020.F001", param);

                    if (f != null)
                    {
                        f.MdiParent = User.ParentForm;

                        f.Show();
                    }
                }
            }
        }

        private void IsAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the new state under "SaleSendTransform". On failure the full exception
                // text is shown, but the checkbox keeps its new value.
                F001.UpdateIsAutomatic("SaleSendTransform", IsAutomatic.Checked, da);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 打开采购收货单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (bsSheetlTrans.Current != null)
            {
                DataRowView drv = (DataRowView)bsSheetlTrans.Current;

                string pid = drv["PurSheetID"].ToString();

                // A purchase sheet ID of "-1" marks a row with no receipt yet, so nothing opens.
                if (pid != "-1")
                {
                    Form f;

                    object[] param = new object[] { pid };

                    f = ClientUtility.SheetManage.CreateInstance("P040.dll", "P040.M020.F001", param);

                    if (f != null)
                    {
                        f.MdiParent = User.ParentForm;

                        f.Show();
                    }
                }
            }

            
        }

        public override void LoadControl()
        {
            bsSheetlTrans.DataSource = ds;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";

            gc.DataSource = bsSheetlTrans;

            try
            {
                // The handler is attached only after the first value is set, so loading the value
                // does not write it back. If the rule table, its first row or a boolean value is
                // missing, the cast throws. The error is swallowed and the handler is never
                // attached, so later toggles are not saved.
                IsAutomatic.Checked = (bool)ds.Tables["BP_SheetlTransRule"].Rows[0]["SaleSendTransform"];
                IsAutomatic.CheckedChanged += new EventHandler(IsAutomatic_CheckedChanged);
            }
            catch (System.Exception)
            {
            }
        }

        public override void ShowControl()
        {
            // The query runs again each time the control is shown.
            Search();
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            if (bsSheetlTrans.Current != null)
            {
                // Commits the check box being edited so its IsSelect value is in the row before
                // the loop reads it.
                gv.CloseEditor();

                // The loop index only counts rows, while MoveNext advances Current through each
                // row in order.
                bsSheetlTrans.MoveFirst();

                //修改是否接收状态=1的数据
                for (int i = 0; i < bsSheetlTrans.Count; i++)
                {
                    DataRowView drv = (DataRowView)bsSheetlTrans.Current;

                    if ((bool)drv["IsSelect"])
                    {
                        AcceptSheet(drv);
                    }
                    bsSheetlTrans.MoveNext();
                }

                //执行转换
                if (SendMethodEvent != null)
                {
                    // Conversion and refresh happen only when a handler is subscribed. Otherwise
                    // the edited rows stay in the DataSet and the grid is not reloaded.
                    SendMethodEvent();
                    Search();
                }
            }
        }

        private void btn_All_Click(object sender, EventArgs e)
        {
            //修改是否接收状态=-1的数据
            if (bsSheetlTrans.Count > 0)
            {
                // Every row is passed to AcceptSheet whatever its IsSelect value. AcceptSheet
                // itself skips rows that already have a purchase sheet.
                bsSheetlTrans.MoveFirst();

                for (int i = 0; i < bsSheetlTrans.Count; i++)
                {
                    DataRowView drv = (DataRowView)bsSheetlTrans.Current;

                    AcceptSheet(drv);
                    bsSheetlTrans.MoveNext();
                }

                //执行转换
                if (SendMethodEvent != null)
                {
                    SendMethodEvent();
                    Search();
                }
            }
        }

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Index 0 is the location name, 1 the sheet code, 2 the start date, 3 the end date and
            // 4 the receive state. Index 1 is compared with an empty string and the others with
            // null.
            ArrayList conn = F001.Query_Arr;
            string strWhere = "and PurLocID = '" + User.LocationID + "' and SouSheetTypeID = '35020'";
            if (conn[0] != null)
            {
                // Single quotes are doubled so the value stays inside the SQL literal; for example
                // A'B becomes A''B.
                strWhere += " and SouLocName='" + conn[0].ToString().Replace("'", "''") + "'";
            }
            if (conn[1].ToString() != "")
            {
                strWhere += " and SouSheetCode='" + conn[1].ToString().Replace("'", "''") + "'";
            }
            if (conn[2] != null)
            {
                strWhere += " and SouDate>='" + conn[2].ToString().Replace("'", "''") + "'";
            }
            if (conn[3] != null)
            {
                // One day is added to the end date so the whole last day is included. For example,
                // an end of the 5th gives the filter SouDate < the 6th at midnight.
                strWhere += " and SouDate<'" + DateTime.Parse(conn[3].ToString()).AddDays(1).ToString() + "'";
            }
            // "0" keeps rows with no purchase sheet, "1" keeps rows that have one, and any other
            // value adds no filter.
            if (conn[4].ToString() == "0")
            {
                strWhere += " and PurSheetID = '-1'";
            }
            else if (conn[4].ToString() == "1")
            {
                strWhere += " and PurSheetID <> '-1'";
            }
            gc.DataSource = null;
            /* 由于bsSheetlTrans数据源指向ds,因此需要重写并重新绑定ds,否则会报错 */
            F001.LoadData(strWhere, ds, da);
            bsSheetlTrans.DataSource = ds;
            gc.DataSource = bsSheetlTrans;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";
        }
        #endregion

        /// <summary>
        /// 检查单据中该供应商的公司编码是否已经生成，若没有，则生成;
        /// </summary>
        /// <param name="drv">待接收的单据行</param>
        private void AcceptSheet(DataRowView drv)
        {
            // This stays -1 when no rule row matches, which leads to the message below.
            int Corporation = -1;

            //不存在该供应商的本方公司编码时，再创建采购单
            if (System.Convert.ToInt32(drv["PurSheetID"].ToString()) < 0)
            {
                //各分公司地点设置的供应商往来单位
                DataRow[] drFirmID = ds.Tables["BP_SheetlTransRule"].Select("ReceiveLocID = '" + drv["SouLocID"] + "'");
                if (drFirmID.Length > 0)
                {
                    // If several rule rows match the sale location, the first one supplies the
                    // supplier.
                    Corporation = System.Convert.ToInt32(drFirmID[0]["SupplierID"].ToString());
                }

                //该公司是否设置了往来单位
                if (Corporation > 0)
                {
                    // The row is found again by ID in the table and written there; dr[0] assumes
                    // that ID exists.
                    DataRow[] dr = ds.Tables["BP_SheetlTrans"].Select("ID = '" + drv["ID"] + "'");

                    //得到采购订单地点单据长度
                    string tableCode = da.GetSerialNumber(User.HostName, System.Convert.ToInt32(User.LocationID), "BBT_BuyReceiveSheet").ToString();

                    //生成采购订单
                    string[] tables = tableCode.Split(',');

                    // The serial-number string is split on commas: part 0 becomes PurSheetID and
                    // part 1 PurSheetCode, so "123,ABC" gives ID 123 and code ABC. Once the ID is
                    // set to a value that is not negative, a later accept skips the row.
                    dr[0]["PurSheetTypeID"] = "40020";
                    dr[0]["PurSheetID"] = tables[0];
                    dr[0]["PurSheetCode"] = tables[1];
                    dr[0]["PurUserID"] = User.UserID;
                    dr[0]["PurUserName"] = User.UserName;
                    dr[0]["PurDate"] = User.DDate;
                }
                else
                {
                    // This appears once for each such row, so accepting all rows can show it many
                    // times.
                    MessageBox.Show("未设置该地点对应的供应商");
                }
            }
        }
    }
}
