/*
 * Lists sale send sheets and sale return sheets of the user's location that are waiting at
 * logistics status 3 (or 3 to 6 when the confirm box is checked), and lets the user mark selected
 * rows with a new logistics status or confirm remark. Search builds matching SQL for both sheet
 * tables, loads the result into "temp_table" and merges it into the "Sale" table, which a
 * BindingSource feeds to the grid. The status buttons and the remark button all work on the rows
 * whose IsSelected column is true. Each sends its UPDATE through the data access object given to
 * the constructor, and LoadControl disables a button when its permission check fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils.Win;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
namespace P095.M020
{
    public partial class F001C002 : HX.PublicModule.ModuleControl
    {
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risp_Discount;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Choose;
        //自定义变量
        RemotingUtility.IRDataAccess da = null;
        /// <summary>
        /// Links the "Sale" table to the grid. Its Filter hides rows after a status change and is
        /// cleared by Search, and cb_ALL walks only the rows it currently exposes.
        /// </summary>
        BindingSource bs = new BindingSource();
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_5;
        private DevExpress.XtraEditors.SimpleButton btn_4;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_SheetCode;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private P001.M010.PopupContainerEditSearchBase pceb_RelCode;
        private DevExpress.XtraEditors.TextEdit txt_RelName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRelCode;
        private DevExpress.XtraGrid.Columns.GridColumn RelName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.CheckEdit cb_ALL;
        private DevExpress.XtraEditors.SimpleButton btn_6;
        private DevExpress.XtraEditors.CheckEdit ce_IsConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn col3PLConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colConfrimRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rice_3PLStatus;
        private DevExpress.XtraEditors.SimpleButton btnModifyRemark;
        public F001C002()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the data access object that every query and update below goes through; the
        /// dataset is passed on to the base class.
        /// </summary>
        public F001C002(RemotingUtility.IRDataAccess da, DataSet ds): base(ds)
        {
            InitializeComponent();
            //加载代码
            this.da = da;
        }
        /// <summary>
        /// LoadControl must run before Search: it binds the grid to the "Sale" table of ds and sets
        /// the default filters.
        /// </summary>
        public override void LoadControl()
        {
            //绑定数据源
            bs.DataSource = ds;
            bs.DataMember = "Sale";
            gc.DataSource = bs;
            //加载单据日期
            de_StartDate.EditValue = ClientSys.User.Date;
            de_EndDate.EditValue = ClientSys.User.Date;

            //往来单位
            this.pceb_RelCode.DisplayMember = "RelCode";
            // The popup shows code and name columns and displays the code; Search applies the code
            // filter only when this editor's ValueList has entries, using its Text.
            this.pceb_RelCode.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("RelCode", "RelCode"), 
                new P001.M010.Fields("RelName", "RelName")
            };
            this.pceb_RelCode.PopupTypeStyle = P001.M010.PopupType.SearchIsQuery;

            //确认已发货
            bool blEnable = ClientUtility.PermissionManage.Permission("95020001", false);
            if (!blEnable)
            {
                this.btn_6.Enabled = false;
            }
            //物流要求修改单据
            blEnable = ClientUtility.PermissionManage.Permission("95020002", false);
            if (!blEnable)
            {
                this.btn_4.Enabled = false;
            }
            //物流发货差异调整
            blEnable = ClientUtility.PermissionManage.Permission("95020003", false);
            if (!blEnable)
            {
                this.btn_5.Enabled = false;
            }
            //修改备注
            blEnable = ClientUtility.PermissionManage.Permission("95020004", false);
            if (!blEnable)
            {
                this.btnModifyRemark.Enabled = false;
            }

        }

        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g.
            // "O'Neil" becomes "O''Neil"; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        //检索
        public override void Search()
        {
            try
            {
                // Both tables are emptied first so rows from an earlier search are not kept
                // alongside the new result.
                this.ds.Tables["Sale"].Clear();
                if (ds.Tables.Contains("temp_table"))
                {
                    ds.Tables["temp_table"].Clear();
                }
                // Two WHERE fragments are built in step, whereStr for the send sheet query and
                // whereStr1 for the return sheet query, because each names its own table.
                string whereStr = "";
                string whereStr1 = "";
                if (this.de_StartDate.Text != "")
                {
                    whereStr = whereStr + " and BDT_SaleSendSheet.SheetDate>='" + SqlText(this.de_StartDate.Text) + "'";
                    whereStr1 = whereStr1 + " and BDT_SaleReturnSheet.SheetDate>='" + SqlText(this.de_StartDate.Text) + "'";
                }
                if (this.de_EndDate.Text != "")
                {
                    whereStr = whereStr + " and BDT_SaleSendSheet.SheetDate<='" + SqlText(this.de_EndDate.Text) + "'";
                    whereStr1 = whereStr1 + " and BDT_SaleReturnSheet.SheetDate<='" + SqlText(this.de_EndDate.Text) + "'";
                }
                if (this.txt_SheetCode.Text.Trim() != "")
                {
                    // The sheet code is a prefix match: "SO12" finds "SO1201" and "SO1299".
                    whereStr = whereStr + " and BDT_SaleSendSheet.SheetCode like '" + SqlText(this.txt_SheetCode.Text.Trim()) + "%'";
                    whereStr1 = whereStr1 + " and BDT_SaleReturnSheet.SheetCode like '" + SqlText(this.txt_SheetCode.Text.Trim()) + "%'";
                }
                if (this.pceb_RelCode.ValueList.Count > 0)
                {
                    whereStr = whereStr + " and FOT_RelatedUnit.RelCode='" + SqlText(this.pceb_RelCode.Text.Trim()) + "'";
                    whereStr1 = whereStr1 + " and FOT_RelatedUnit.RelCode='" + SqlText(this.pceb_RelCode.Text.Trim()) + "'";
                }
                if (this.txt_RelName.Text.Trim() != "")
                {
                    whereStr = whereStr + " and FOT_RelatedUnit.RelName='" + SqlText(this.txt_RelName.Text.Trim()) + "'";
                    whereStr1 = whereStr1 + " and FOT_RelatedUnit.RelName='" + SqlText(this.txt_RelName.Text.Trim()) + "'";
                }
                // Unchecked shows only status 3. Since the buttons set 4, 5 or 6, a handled sheet
                // drops out of this list on the next search.
                if (this.ce_IsConfirm.Checked)
                {
                    whereStr = whereStr + " and BDT_SaleSendSheet.LogisticsStatusID in(3,4,5,6) ";
                    whereStr1 = whereStr1 + " and BDT_SaleReturnSheet.LogisticsStatusID in(3,4,5,6) ";
                }
                else
                {
                    whereStr = whereStr + " and BDT_SaleSendSheet.LogisticsStatusID in(3) ";
                    whereStr1 = whereStr1 + " and BDT_SaleReturnSheet.LogisticsStatusID in(3)";
                }
                // Each query tags its rows with a constant SheetTypeID, 35020 for send sheets and
                // 35030 for return sheets. Set3PL and btnModifyRemark_Click use it to choose the
                // table to update.
                string strSQL1 = @"SELECT BDT_SaleSendSheet.SheetID, BDT_SaleSendSheet.SheetCode,
							BDT_SaleSendSheet.SheetDate, BDT_SaleSendSheet.SheetLocID,
							FOT_RelatedUnit.RelID,FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName,
							BDT_SaleSendSheet.LogisticsStatusID,BDT_SaleSendSheet.Remark,35020 as SheetTypeID,
							'销售销售单' as SheetTypeName,ConfirmRemark
							FROM BDT_SaleSendSheet left Join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BDT_SaleSendSheet.RelID 
							where
							BDT_SaleSendSheet.SheetLocID = " + ClientSys.User.LocationID + whereStr;

                string strSQL2 = @"SELECT BDT_SaleReturnSheet.SheetID, BDT_SaleReturnSheet.SheetCode, BDT_SaleReturnSheet.SheetDate,
							BDT_SaleReturnSheet.SheetLocID, FOT_RelatedUnit.RelID,FOT_RelatedUnit.RelCode,
							FOT_RelatedUnit.RelName,
							BDT_SaleReturnSheet.LogisticsStatusID,BDT_SaleReturnSheet.Remark,35030 as SheetTypeID,
							'销售退货单' as SheetTypeName,ConfirmRemark
							FROM BDT_SaleReturnSheet 
							left Join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BDT_SaleReturnSheet.RelID 
							where
							BDT_SaleReturnSheet.SheetLocID = " + ClientSys.User.LocationID + whereStr1;

                // "-1" in the sheet type box means both types, run as one UNION. "35020" runs only
                // the send query, and any other value runs only the return query.
                if (this.icbe_SheetType.EditValue.ToString() != "-1")
                {
                    string sheettype = this.icbe_SheetType.EditValue.ToString();
                    if (sheettype == "35020")
                    {
                        this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "temp_table", strSQL1));
                    }
                    else
                    {
                        this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "temp_table", strSQL2));
                    }
                }
                else
                {
                    this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "temp_table", strSQL1+" union "+strSQL2 ));
                }
                // The filter left by Set3PL is cleared so all freshly loaded rows are visible.
                this.bs.Filter = "";
                // The loaded rows are copied from "temp_table" into "Sale", the table the grid
                // shows.
                this.ds.Tables["Sale"].Merge(ds.Tables["temp_table"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets IsSelected to the box's value on every row the binding source exposes; rows hidden
        /// by its filter keep their current selection.
        /// </summary>
        private void cb_ALL_EditValueChanged(object sender, EventArgs e)
        {
            bool flag = Convert.ToBoolean(cb_ALL.EditValue);
            for (int i = 0; i < this.bs.Count; i++)
            {
                ((DataRowView)this.bs[i]).Row["IsSelected"] = flag;
            }
        }

        private void btn_6_Click(object sender, EventArgs e)
        {
            //确认已收发货
            DialogResult clickResult = MessageBox.Show("您确认已发货吗", "系统提示",
                MessageBoxButtons.OKCancel);
            if (clickResult == DialogResult.OK)
            {
                // Each confirm button passes its own target status to Set3PL: this one 6, the two
                // below 4 and 5.
                Set3PL(6);
            }
        }

        private void btn_4_Click(object sender, EventArgs e)
        {
            //物流要求修改单据
            DialogResult clickResult = MessageBox.Show("您确认要求修改单据吗", "系统提示",
                MessageBoxButtons.OKCancel);
            if (clickResult == DialogResult.OK)
            {
                Set3PL(4);
            }
        }

        private void btn_5_Click(object sender, EventArgs e)
        {
            //物流发货差异调整
            DialogResult clickResult = MessageBox.Show("您确认发货差异调整吗", "系统提示",
                MessageBoxButtons.OKCancel);
            if (clickResult == DialogResult.OK)
            {
                Set3PL(5);
            }

        }


        /// <summary>
        /// Sets LogisticsStatusID to status3pl on the selected sheets, both in the grid rows and in
        /// the database.
        /// </summary>
        void Set3PL(int status3pl)
        {
            try
            {
                // Closes the active editor so a checkbox being edited is written to IsSelected
                // before the selection is read.
                this.gv.CloseEditor();
                DataRow[] rows = ds.Tables["Sale"].Select("IsSelected = true");
                if (rows.Length == 0)
                {
                    MessageBox.Show("请选择条目", "系统提示");
                    return;
                }
                // A template: {0} receives the table name and {1} a comma list of SheetIDs.
                string sql = @"update {0} set LogisticsStatusID=" + status3pl + " where SheetID in({1})";
                string sale_select_sql = "";
                string salereturn_select_sql = "";
                //过滤不需要修改的单据
                for (int i = 0; i < rows.Length; i++)
                {
                    // Rows already at the target status are skipped so no needless update is sent.
                    if (rows[i]["LogisticsStatusID"].ToString() == status3pl.ToString())
                    {
                        continue;
                    }
                    // Rows are split by sheet type. Example with target 6: send sheet 101 at
                    // status 3 and return sheet 102 at status 3 give the lists "101," and "102,".
                    // Send sheet 103 already at 6 is skipped.
                    if (rows[i]["SheetTypeID"].ToString() == "35020")
                    {
                        rows[i]["LogisticsStatusID"] = status3pl;
                        sale_select_sql = sale_select_sql + rows[i]["SheetID"] + ",";
                    }
                    if (rows[i]["SheetTypeID"].ToString() == "35030")
                    {
                        rows[i]["LogisticsStatusID"] = status3pl;
                        salereturn_select_sql = salereturn_select_sql + rows[i]["SheetID"] + ",";
                    }


                } if (rows.Length > 0)
                {
                    string sale_update_sql = "";
                    string salereturn_update_sql = "";
                    if (sale_select_sql != "")
                    {
                        // The trailing comma is trimmed, so "101," yields "update
                        // BDT_SaleSendSheet set LogisticsStatusID=6 where SheetID in(101)".
                        sale_update_sql = string.Format(sql, "BDT_SaleSendSheet", sale_select_sql.Trim(','));
                    }
                    if (salereturn_select_sql != "")
                    {
                        salereturn_update_sql = string.Format(sql, "BDT_SaleReturnSheet", salereturn_select_sql.Trim(','));
                    }
                    // Both statements go in one ExecuteSQL call; an empty one contributes only
                    // blank text. On success the filter hides rows now at the new status and their
                    // selection is cleared. On failure the local status edits are rolled back.
                    if (sale_select_sql != "" || salereturn_select_sql != "")
                    {
                        //保存到数据库
                        if (da.ExecuteSQL(ClientSys.User.HostName, sale_update_sql + "  " + salereturn_update_sql))
                        {
                            //刷新界面时过滤
                            this.bs.Filter = "LogisticsStatusID<>" + status3pl;
                            foreach (DataRow row in rows) row["IsSelected"] = false;
                        }
                        else
                        {
                            // the update was not made: the rows show the status they still have
                            this.ds.Tables["Sale"].RejectChanges();
                            MessageBox.Show("修改失败", "系统提示");
                        }
                    }
                    // Runs after either outcome and commits the current row values as the table's
                    // new baseline.
                    this.ds.AcceptChanges();

                }


            }
            catch
            {
                // the database refused the update: the rows show the status they still have
                this.ds.Tables["Sale"].RejectChanges();
                // Any exception rolls back the unsaved edits in "Sale", so the grid again shows
                // the stored status.
                MessageBox.Show("修改失败", "系统提示");
            }

        }
        //修改单据备注
        private void btnModifyRemark_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when the table is empty. Otherwise the selected rows are read
                // after the open editor is closed, as in Set3PL.
                if (this.ds.Tables["Sale"].Rows.Count != 0)
                {
                    this.gv.CloseEditor();
                    DataRow[] rows = ds.Tables["Sale"].Select("IsSelected = true");
                    if (rows.Length == 0)
                    {
                        MessageBox.Show("请选择条目", "系统提示");
                        return;
                    }
                    else
                    {
                        // F002 asks for the remark text; only a Yes result leads to an update.
                        F002 f002=new F002();
                        DialogResult dr=f002.ShowDialog();
                        string sql="";
                        if (dr == DialogResult.Yes)
                        {
                            foreach (DataRow row in rows)
                            {

                                string sheetid = row["SheetID"].ToString();
                                // Any SheetTypeID other than 35020 is treated as a return sheet.
                                string sheettype = row["SheetTypeID"].ToString() == "35020" ? "BDT_SaleSendSheet" : "BDT_SaleReturnSheet";
                                // One UPDATE per row, separated by line breaks, sent together in a
                                // single ExecuteSQL call; the remark is escaped with SqlText.
                                sql = sql + "update " + sheettype + " set ConfirmRemark='" + SqlText(f002.Remark) + "' where SheetID=" + sheetid + "\r\n";
                                // The grid row takes the new remark before the database call and
                                // keeps it whatever the call's result.
                                row["ConfirmRemark"] = f002.Remark;
                            }

                            if (da.ExecuteSQL(ClientSys.User.HostName, sql))
                            {
                                MessageBox.Show("保存成功", "系统提示");
                            }
                            else
                            {
                                MessageBox.Show("保存失败", "系统提示");
                            }
                        }

                    }

                }

            }
            catch
            {
                // Any exception raised during the update is shown as a save failure.
                MessageBox.Show("保存失败", "系统提示");
            }
        }


    }
}
