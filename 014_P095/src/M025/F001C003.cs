/*
 * Lists the unexported 3PL sheets of the user's location, filtered by date and sheet type, loads
 * their detail rows, lets the user tick sheets, and writes the ticked sheets and details to XML.
 * After a successful write it sets LogisticsStatusID to 3 on each exported source sheet. The main
 * and detail grids share the base class's DataSet `ds` through two chained BindingSources. The
 * two-argument constructor must be the one used, because `da` and the sheet-type SQL map that
 * Search and export need are set only there.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using RemotingUtility;

namespace P095.M025
{
    public partial class F001C003 : HX.PublicModule.ModuleControl
    {
        /// <summary> 远程数据操作接口 </summary>
        IRDataAccess da = null;
        /// <summary> 主表 </summary>
        BindingSource bsMain = new BindingSource();
        /// <summary> 从表 </summary>
        BindingSource bsDetail = new BindingSource();

        /// <summary>
        /// Maps a SheetTypeID, as a string, to an update template whose {0} takes the SheetID. Its
        /// keys are the eight type codes of the sheet-type combo. At export a type with no entry
        /// gives null here, and the following ToString throws, which ends in the failure message.
        /// </summary>
        SortedList sl = null;

        /// <summary>
        /// Used only for timed export; manual export calls the static Create3PLXML instead.
        /// </summary>
        XML3PL xml3PL = new XML3PL();

        /* 方法函数 */
        public F001C003()
        { InitializeComponent(); }
        public F001C003(IRDataAccess da, DataSet ds) : base(ds)
        {
            InitializeComponent();
            this.da = da;
            sl = new SortedList();
            // For example, type 35020 with SheetID 12 yields "update BDT_SaleSendSheet set
            // LogisticsStatusID=3 where SheetID=12".
            sl.Add("35020", "update BDT_SaleSendSheet set LogisticsStatusID=3 where SheetID={0}");
            sl.Add("35030", "update BDT_SaleReturnSheet set LogisticsStatusID=3 where SheetID={0}");
            sl.Add("25020", "update BMT_OtherInSheet set LogisticsStatusID=3 where SheetID={0}");
            sl.Add("25010", "update BMT_OtherOutSheet set LogisticsStatusID=3 where SheetID={0}");
            sl.Add("40020", "update BBT_BuyReceiveSheet set LogisticsStatusID=3 where SheetID={0}");
            sl.Add("40040", "update BBT_BuyReturnSheet set LogisticsStatusID=3 where SheetID={0}");
            sl.Add("25040", "update BMT_MoveSendSheet set LogisticsStatusID=3 where SheetID={0}");
            sl.Add("25050", "update BMT_MoveReceiveSheet set LogisticsStatusID=3 where SheetID={0}");
        }
        public override void LoadControl()
        {
            bsMain.DataSource = ds;
            bsMain.DataMember = "FOD_3PLXMLSheet";
            // Binding the detail source to the main source through the relation name makes the
            // detail grid show only the details of the current sheet; that relation must already
            // exist in `ds`.
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "FOD_3PLXMLSheet_FOD_3PLXMLDetail";

            gcMain.DataSource = bsMain;
            gcDetail.DataSource = bsDetail;

            // Each cell editor and its footer sum are given the same code, so the summed totals
            // are formatted like the cells.
            this.rite_Price.DecimalType = "1002";
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Amount.DecimalType = "1003";
            this.colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            this.colNetPriceBrow.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");

            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            gvMain.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gvMain_CustomDrawRowIndicator);
            // Both grids share one indicator drawer, so each numbers its own rows.
            gvDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gvMain_CustomDrawRowIndicator);

            // Only the main grid's checkbox is hooked, so ticking a sheet also ticks or unticks
            // all of its detail rows.
            rick_Selected.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(rick_Selected_QueryValueByCheckState);
            // Index 0 is "全部" with value -1, which Search treats as no type filter.
            this.icbeSheetTypeID.SelectedIndex = 0;

            // Both dates start at the user's date, so the first search covers a single day.
            de_StartDate.Text = User.Date;
            de_EndDate.Text = User.Date;

            // Without the matching permission, the manual export button or the timed export
            // checkbox is disabled.
            bool b = PermissionManage.Permission("95025002", false);
            if (!b) { this.btnExport.Enabled = false; }
            b = PermissionManage.Permission("95025004", false);
            if (!b) { this.ce_TimeExport.Enabled = false; }
        }

        void rick_Selected_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                // For an enum, GetHashCode returns its integer value, so only Checked gives true;
                // Unchecked and Indeterminate both clear the details.
                bool isSelect = (e.CheckState.GetHashCode() == (int)CheckState.Checked);
                // Takes the focused row as the one being clicked; any error, such as no focused
                // row, is swallowed and nothing changes.
                string sheetID = gvMain.GetDataRow(gvMain.FocusedRowHandle)["SheetID"].ToString();

                DataRow[] drs = ds.Tables["FOD_3PLXMLDetail"].Select("SheetID=" + sheetID);
                foreach (DataRow dr in drs)
                {
                    dr["IsSelected"] = isSelect;
                }
            }
            catch { }
        }

        void gvMain_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles are 0-based, so handle 0 shows "1"; negative handles keep their default
            // text.
            int rowIndex = e.RowHandle;
            if (rowIndex >= 0)
            {
                rowIndex++;
                e.Info.DisplayText = rowIndex.ToString();
            }
            // Clearing the image index drops the indicator's default glyph.
            e.Info.ImageIndex = -1;
        }

        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
        }

        public override void Search()
        {
            try
            {
                // Clears the main table before merging, so rows from an earlier search do not pile
                // up.
                ds.Tables["FOD_3PLXMLSheet"].Clear();
                string sql = @"select FOD_3PLXMLSheet.*,
                FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName,
                FOT_Storage.StoCode,FOT_Storage.StoName,
                FOD_Region.Name RegionName,FOT_Organization.OrgCode,
                FOT_RelatedUnitAddress.AddressCode+'#'+FOT_RelatedUnitAddress.AddressName AddressName,
                FOT_RelatedUnitAddress.Phone,PrefixText+FOT_Location.LocCode+FOD_3PLXMLSheet.SheetCode VBELN,
                BusinessType,FOT_RelatedUnitContact.Remark ContactRemark
                from dbo.FOD_3PLXMLSheet
                left join FOT_Storage on FOT_Storage.StoID=FOD_3PLXMLSheet.StoID
                left join FOT_RelatedUnit on FOT_RelatedUnit.RelID=FOD_3PLXMLSheet.RelID
                left join FOT_Location on FOT_Location.LocID=FOD_3PLXMLSheet.SheetLocID
                left join FOT_Organization on FOT_Organization.OrgID=FOT_Location.OrgID
                left join FOD_Region on FOD_Region.ID=FOT_RelatedUnit.RegionID
                left join FOT_RelatedUnitAddress on FOT_RelatedUnitAddress.RelID=FOT_RelatedUnit.RelID
                and FOT_RelatedUnitAddress.IsDefault=1
                left join FOT_RelatedUnitContact on FOT_RelatedUnitContact.RelID=FOT_RelatedUnit.RelID
                and FOT_RelatedUnitContact.IsDefault=1
                where FOD_3PLXMLSheet.IsExport=0
                and FOD_3PLXMLSheet.LocID=" + User.LocationID;
                string tag = "SheetDate";
                // Radio value "1" filters on CreateDate; any other value filters on SheetDate.
                if (rdoDate.EditValue.ToString() == "1")
                {
                    tag = "CreateDate";
                }
                if (de_StartDate.Text != "")
                {
                    // The start bound is the chosen date as yyyy-MM-dd, inclusive.
                    sql = sql + " and " + tag + ">='" + DateTime.Parse(de_StartDate.Text).ToString("yyyy-MM-dd") + "'";
                }
                if (de_EndDate.Text != "")
                {
                    if (tag == "CreateDate")
                    {
                        // CreateDate carries a time, so the end bound is "earlier than the next
                        // day" and includes the whole end day. The date is written in the current
                        // culture's default format.
                        sql = sql + " and " + tag + "<'" + DateTime.Parse(de_EndDate.Text).AddDays(1) + "'";
                    }
                    else {
                        sql = sql + " and " + tag + "<='" + DateTime.Parse(de_EndDate.Text).ToString("yyyy-MM-dd") + "'";
                    }
                    
                }
                // The value -1 means all types, so no type condition is added.
                if (icbeSheetTypeID.EditValue.ToString() != "-1")
                {
                    sql = sql + " and SheetTypeID=" + icbeSheetTypeID.EditValue;
                }              

                ds.Merge(da.DataSetLoad(User.HostName, "FOD_3PLXMLSheet", sql));

                // Joins the sheet IDs with commas, for example IDs 5 and 7 give "5,7". With no
                // rows the string stays empty and the detail procedure is skipped.
                string sheetIDs = "";
                //组合子表所需sheetID过滤条件
                foreach (DataRow dr in ds.Tables["FOD_3PLXMLSheet"].Rows)
                {
                    sheetIDs = sheetIDs + dr["ID"] + ",";
                }
                sheetIDs = sheetIDs.Trim(',');
                if (sheetIDs != "")
                {
                    ArrayList parameters = new ArrayList();
                    parameters.Add("@SheetID");
                    ArrayList values = new ArrayList();
                    values.Add(sheetIDs);
                    // Detaches the detail grid while the procedure runs with `ds` and the ID list
                    // as @SheetID; the finally block reattaches it even after an error.
                    gcDetail.DataSource = null;
                    DataManage.DataExport(ds, "[Search_95025002]", parameters, values);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                gcDetail.DataSource = bsDetail;
            }
        }

        private void cb_ALL_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the flag straight into every main row and its detail rows, without going
                // through the grid's check editor; any error is swallowed.
                bool isSelect = Convert.ToBoolean(cb_ALL.EditValue);
                if (ds.Tables["FOD_3PLXMLSheet"].Rows.Count == 0) { return; }
                //处理主表
                for (int i = 0; i < ds.Tables["FOD_3PLXMLSheet"].Rows.Count; i++)
                {
                    ds.Tables["FOD_3PLXMLSheet"].Rows[i]["IsSelected"] = isSelect;
                    //处理子表
                    DataRow[] drs = ds.Tables["FOD_3PLXMLDetail"].Select("SheetID=" + ds.Tables["FOD_3PLXMLSheet"].Rows[i]["SheetID"]);
                    foreach (DataRow dr2 in drs)
                    {
                        dr2["IsSelected"] = isSelect;
                    }
                }
            }
            catch { }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("您确定导出吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                try
                {
                    // Closing editors and committing the current row puts the user's latest ticks
                    // into the rows before they are selected.
                    gvMain.CloseEditor();
                    gvMain.UpdateCurrentRow();
                    gvDetail.CloseEditor();
                    DataRow[] drs = ds.Tables["FOD_3PLXMLSheet"].Select("IsSelected = true");
                    DataRow[] drd = ds.Tables["FOD_3PLXMLDetail"].Select("IsSelected = true");
                    DataSet temDs = new DataSet();
                    // Merging the ticked rows builds a separate DataSet with only the chosen
                    // sheets and details for the XML writer.
                    temDs.Merge(drs);
                    temDs.Merge(drd);

                    // With no ticked sheets the method returns without any message.
                    if (drs.Length == 0) { return; };
                    if (XML3PL.Create3PLXML(temDs))
                    {
                        string sql = "";
                        for (int i = 0; i < drs.Length; i++)
                        {
                            DataRow row = drs[i];
                            // Builds one batch of update statements, one per exported sheet,
                            // separated by CRLF.
                            sql = sql + string.Format(sl[row["SheetTypeID"].ToString()].ToString(), row["SheetID"].ToString()) + "\r\n";
                            // Delete marks the row as deleted in `ds`, so it leaves the grid; the
                            // deletion is neither accepted nor saved here.
                            row.Delete();

                        }
                        // The whole batch is sent in a single ExecuteSQL call.
                        if (da.ExecuteSQL(User.HostName, sql))
                        {
                            MessageBox.Show("导出成功", "系统提示");
                        }
                        else
                        {
                            MessageBox.Show("导出失败", "系统提示");
                        }

                    }
                    else
                    {
                        MessageBox.Show("导出失败", "系统提示");
                    }
                }
                catch
                {
                    MessageBox.Show("导出失败", "系统提示");
                }
            }
        }

        private void ce_TimeExport_CheckStateChanged(object sender, EventArgs e)
        {
            // Ticking starts the timed export on the shared instance; unticking stops its timer.
            if (ce_TimeExport.Checked)
            {
                xml3PL.Create3PLXMLByTime();
            }
            else
            {
                xml3PL.TimerStop();
            }
        }
    }
}
