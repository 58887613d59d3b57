/*
 * Searches FGT_Goods records by code prefix, name prefix and a date, loads them a page at a time
 * into a typed dataset bound to the grid, and lets the user tick rows to delete them or
 * bulk-update them. The constructor runs InitData, which wires the dataset, grid, pager and key
 * handlers. Search clears the table and loads the first page plus a row count. The pager's
 * PaginationEvent calls GetPage, which merges later pages into the same table. The IsSelect column
 * holds the tick state that select-all, Delete and btnOk_Click all read or write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using HX.PublicModule;
using P001.M080;
using RemotingUtility;
using System.Text;

namespace P095.M070
{
    public partial class F001 : FormBase
    {
        private BindingSource bsMain = new BindingSource();

        public F001()
        {
            InitializeComponent();
            // InitData must run after InitializeComponent because it configures de_Date, gc_Goods
            // and mydn, which are only created there.
            InitData();
        }

        public override void InitData()
        {
            SheetName = "95070、商品档案维护";
            this.Name = "F001";
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            de_Date.Text = ClientSys.User.Date;
            // The grid is bound to the FGT_Goods table of ds itself, so Search and GetPage only
            // have to merge rows into that table for the grid to show them.
            gc_Goods.DataSource = ds;
            gc_Goods.DataMember = "FGT_Goods";
            ds.Tables["FGT_Goods"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            txtgoodscode.KeyDown += new KeyEventHandler(txtgoodscode_KeyDown);
            // Both filter boxes share one handler, so pressing Enter in either runs Search.
            txtgoodsname.KeyDown += new KeyEventHandler(txtgoodscode_KeyDown);

            mydn.TotalRows = 0;
            // The user's page size replaces the value of 20 set in the designer.
            mydn.MaxRow = ClientSys.User.PageSize;
            mydn.MaxRows = ClientSys.User.PageSize;
            mydn.DispalyText(1);
            mydn.GridView = gv_Goods;
            mydn.PaginationEvent += new MyDataNavigator.PagerEvent(PaginationEvent);
            gv_Goods.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_Goods_FocusedRowChanged);
        }

        public override void LoadForm()
        {
            SetBarTool();
        }

        public override void SetBarTool()
        {
            SetButton("Delete,Search,Help,Exit");
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <returns></returns>
        private DataTable PaginationEvent()
        {
            return GetPage();
        }

        /// <summary>
        /// 分页行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Goods_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // FocusedRowHandle is zero-based, so the first row (handle 0) is shown as row 1.
            mydn.DispalyText(e.FocusedRowHandle + 1);
        }

        private void txtgoodscode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search();
            }
        }

        #region 查询与新建
        /// <summary>
        /// 获取SQL
        /// </summary>
        /// <param name="flag">true:取首页,false:取数量</param>
        /// <returns></returns>
        private string GetSql(bool flag)
        {
            // Both queries apply the same filters, so the count returned for flag false matches
            // the rows returned for flag true. For example, code "AB" with option "1" and a date
            // gives "... IsDeleted = 0 and FGT_Goods.goodscode like 'AB%'  and ImportData =
            // '<date>'".
            string sql = "";
            string sql_where;
            if (flag)
            {
                sql = @"Select FGT_Goods.* From FGT_Goods " +
                      "where FGT_Goods.IsDeleted = 0";
            }
            else
            {
                sql = @"Select count(*) From FGT_Goods " +
                      "where FGT_Goods.IsDeleted = 0";
            }

            // Each single quote is doubled so typed text stays inside the SQL string literal. An
            // empty date adds no date condition.
            sql_where = de_Date.Text.ToString().Replace("'", "''");
            if (txtgoodscode.Text.Trim() != "")
            {
                sql += " and FGT_Goods.goodscode like '" + txtgoodscode.Text.Trim().Replace("'", "''") + "%' ";

            }
            if (txtgoodsname.Text.Trim() != "")
            {
                sql += " and FGT_Goods.goodsname like '" + txtgoodsname.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (sql_where != "")
            {
                // Option "0" (manual entry) filters on AddDate; any other value filters on
                // ImportData.
                if (rdoGroup.EditValue.ToString() == "0")
                {
                    sql += " and AddDate = '" + sql_where + "'";
                }
                else
                {
                    sql += " and ImportData = '" + sql_where + "'";
                }
            }

            return sql;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            try
            {
                // The table is cleared so a new search replaces the earlier rows instead of adding
                // to them. The first page always starts at row 0 and holds InitPageSize rows.
                ds.Clear();
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_Goods",
                                              GetSql(true), 0, ClientSys.User.InitPageSize));
                // The count query sets TotalRows on the navigator, and the displayed position is
                // reset to row 1.
                mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, GetSql(false)));
                mydn.DispalyText(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示");
            }
        }
        #endregion

        #region 分页
        /// <summary>
        /// 分页
        /// </summary>
        /// <returns></returns>
        private DataTable GetPage()
        {
            try
            {
                // Unlike Search, this step does not clear the table, so each new page is merged
                // into the rows already loaded. Any exception is ignored, and the table is
                // returned unchanged.
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_Goods", GetSql(true),
                                              mydn.StartRow, mydn.MaxRows));
            }
            catch
            {
            }
            // The whole table is returned, not just the newly fetched page.
            return ds.Tables["FGT_Goods"];
        }
        #endregion

        #region 全选与全不选
        private void ce_All_CheckedChanged(object sender, EventArgs e)
        {
            bool IsCheck = ce_All.Checked;
            // Only rows already loaded are ticked or unticked. Rows on pages not yet fetched are
            // not affected.
            for (int i = 0; i < ds.Tables["FGT_Goods"].Rows.Count; i++)
            {
                ds.Tables["FGT_Goods"].Rows[i]["IsSelect"] = IsCheck;
            }
        }
        #endregion

        #region 删除
        public override void Delete()
        {
            try
            {
                //询问是否删除
                DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示",
                                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                if (dr == DialogResult.OK)
                {
                    // Closing the editor commits a checkbox that is still being edited, so Select
                    // below sees its value.
                    gv_Goods.CloseEditor();
                    bsGoods.EndEdit();

                    string strGoodsIDList = "";
                    DataRow[] drArr = ds.Tables["FGT_Goods"].Select("IsSelect=true");
                    foreach (DataRow dr1 in drArr)
                    {
                        // The selected IDs are joined into a list, for example 5 and 9 give "5,9,"
                        // and then "5,9" after the trim. Rows are removed locally first; if an
                        // exception occurs, RejectChanges restores them.
                        strGoodsIDList += dr1["GoodsID"] + ",";
                        dr1.Delete();
                    }

                    strGoodsIDList = strGoodsIDList.Trim(',');
                    // When no row is ticked, the stored procedure is not called.
                    if (strGoodsIDList != "")
                    {
                        if (da.ExecuteSP(ClientSys.User.HostName, "FGT_Goods_DELSECOND", "@GoodsID", strGoodsIDList))
                        {
                            MessageBox.Show("操作成功", "系统提示");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ds.Tables["FGT_Goods"].RejectChanges();
                MessageBox.Show(ex.Message, "系统提示");
            }


        }
        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow[] drArr = ds.Tables["FGT_Goods"].Select("IsSelect=true");
                // When no row is ticked, the method returns without opening F002.
                if (drArr.Length == 0) return;

                F002 f2 = new F002();
                // The update goes ahead only when F002 closes with Yes and supplies non-empty
                // SqlText.
                if (f2.ShowDialog() == DialogResult.Yes)
                {
                    if (f2.SqlText != "")
                    {
                        string strGoodsIDList = "";
                        foreach (DataRow dr1 in drArr)
                        {
                            strGoodsIDList += dr1["GoodsID"] + ",";
                        }

                        strGoodsIDList = strGoodsIDList.Trim(',');
                        if (strGoodsIDList != "")
                        {
                            // SqlText is inserted straight after SET, giving for example "Update
                            // FGT_Goods set <SqlText> where GoodsID in(5,9)". The grid rows are
                            // not reloaded afterwards.
                            StringBuilder sbsql = new StringBuilder("Update FGT_Goods set ");
                            sbsql.Append(f2.SqlText);
                            sbsql.Append(" where GoodsID in(" + strGoodsIDList + ")");
                            bool state = da.ExecuteSQL(ClientSys.User.HostName, sbsql.ToString());
                            if (state)
                            {
                                MessageBox.Show("修改成功", "系统提示");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("修改失败：" + ex.Message);
            }
        }
    }
}
