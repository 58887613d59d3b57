/*
 * Lists sales return sheets that match the filters in the top panel and lets the user open them in
 * another sheet. InitData puts an empty DSF001 into ds and binds the grid to it through bsMain.
 * Search gathers the filter values into paired name and value lists, clears ds and merges in the
 * dataset returned by the remote "Search_35031" call. The OK button hands ds and bsMain to the
 * sheet opened under "35030". ds and bsMain are the state that these steps share, and
 * InitializeComponent must run before InitData because InitData configures controls it creates.
 */
using System;
using System.Collections.Generic;

                 
using System.ComponentModel;
using System.Drawing;
                
using System.Windows.Forms;
using System.Data.SqlClient;   
    
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils; 

using ClientUtility;
using ClientSys;
using RemotingUtility;

namespace P035.M030
{
    /// <summary>
    /// 销售退货单浏览
    /// </summary>
    public class F002 : HX.PublicModule.FormBase
    {

        #region 窗体变量定义           
        /// <summary>
        /// 窗体传入数据集对象
        /// </summary>
        DSF001 dsTemp;

        /// <summary>
        /// 窗体传入数据集绑定源
        /// </summary>
        System.Windows.Forms.BindingSource bsTemp;
            
        #endregion

        /// <summary>
        /// 窗体主表数据集绑定源
        /// </summary>
        System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();//窗体默认的空数据集绑定源
       
        #region Window 窗体设计
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        /// <summary>
        /// Shows the integer StatusID values 0 to 6 as captions in the grid. The icbe_Status filter
        /// uses the same values and adds -1 for "全部", which Search turns into an empty status
        /// parameter.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtSheetID;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        /// <summary>
        /// Holds components such as the context menu, so that Dispose can release them.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private P001.M010.PopupContainerEditSearchBase pceb_RelName;
        private P001.M010.PopupContainerEditSearchBase pceb_SaleTypeName;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private SimpleButton btn_Report;
        private SimpleButton btn_CopyHeader;
        private SimpleButton btn_Copy;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;

        public F002()
        {
           
            
            InitializeComponent();//窗体控件初始化
            InitData();//窗体数据初始化
        }


        /// <summary>
        /// Opens the form already filled from a caller's dataset. InitData runs first and assigns a
        /// new empty DSF001 to ds. Only then are the caller's rows merged in, so the grid shows
        /// them through bsMain.
        /// </summary>
        public F002(DSF001 ds, System.Windows.Forms.BindingSource bs)
        {
            
            
            InitializeComponent();//窗体控件初始化
            InitData();//窗体数据初始化
            // This must follow InitData. Merging earlier would put the rows into a dataset that
            // InitData then replaces. The merge copies rows into this form's dataset, and dsTemp
            // and bsTemp keep the caller's own objects.
            this.ds.Merge(ds);
            this.dsTemp = ds;
            this.bsTemp = bs;
        }



        /// <summary>
        /// 窗体数据初始化方法
        /// </summary>
        public override void InitData()
        {
            //目录名35031
            this.SheetName = "35031、销售退货单浏览";
            this.Name = "F002";

            //窗体数据变量初始化
            this.MainTableName = "BDT_SaleReturnSheet";
            // MainTableName is also the bsMain DataMember and the table btn_OK counts rows in, so
            // it must name a table in DSF001.
            this.DetailTableName = "BDT_SaleReturnDetail";


            //创建中间层调用对象
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();

            //创建空的数据集
            this.ds = new DSF001();

            //设置窗口默认空数据集绑定源    
            this.bsMain.DataSource = this.ds;
            // The grid sees only this one table of ds. Replacing ds later without resetting
            // DataSource would leave bsMain bound to the old dataset.
            this.bsMain.DataMember = this.MainTableName;
            // The grid is bound to bsMain, not to ds, so Search can detach and rebind it while
            // keeping the same binding source.
            this.gc.DataSource = bsMain;

            //设置销售类型编辑器值
            this.pceb_SaleTypeName.DisplayMember = "SaleTypeName";
            // The popup editor is given field pairs and its display member. Search reads this
            // editor's EditValue, not its text.
            this.pceb_SaleTypeName.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("SaleTypeID", "ID"), new P001.M010.Fields("SaleTypeName", "Name") };
            this.pceb_SaleTypeName.PopupTypeStyle = P001.M010.PopupType.Position;

            //设置客户值过滤类型
            this.pceb_RelName.DisplayMember = "RelName";
            // Unlike the sale type editor, Search reads this customer editor's trimmed Text.
            this.pceb_RelName.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("RelID", "RelID"), new P001.M010.Fields("RelName", "RelName") };
            this.pceb_RelName.PopupTypeStyle = P001.M010.PopupType.Rel; 



            //小数设置
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Amount.DecimalType = "1003";

            //初始时间默认到当前日期
            this.de_StartDate.EditValue = ClientSys.User.DDate;
            // Both dates start at the session date ClientSys.User.DDate, so a first search covers
            // that single day.
            this.de_EndDate.EditValue = ClientSys.User.DDate;

            // Widens the row indicator so it can hold the row numbers drawn by the handler below.
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        /// <summary>
        /// Writes 1-based row numbers into the indicator. Data rows have handles from 0 up, so
        /// handle 0 shows "1" and handle 4 shows "5". Rows with negative handles keep their default
        /// text. Setting ImageIndex to -1 removes the indicator image on every row.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {

            int h = e.RowHandle;
            if (h >= 0)
            {
                h++;
                e.Info.DisplayText = h.ToString();
            }
            e.Info.ImageIndex = -1;
        }
        #endregion


        #region Window 数据操作
        /// <summary>
        /// 窗体加载方法
        /// </summary>
        public override void LoadForm()
        {
            // The Copy, CopyHeader and Report handlers do nothing. Of the handlers subscribed
            // here, only OK and Cancel act.
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            this.btn_Copy.Click += new EventHandler(btn_Copy_Click);
            this.btn_CopyHeader.Click += new EventHandler(btn_CopyHeader_Click);
            this.btn_Report.Click += new EventHandler(btn_Report_Click);

            
            
        }


        /// <summary>
        /// 窗体查询(通过查询面板调用该函数)
        /// </summary>
        public override void Search()
        {
            try
            {
                //ParaNames 外接服务器的参数名数组
                //ParaValues 外接服务器的参数值数组
                System.Collections.ArrayList paraNames = new System.Collections.ArrayList();
                System.Collections.ArrayList paraValues = new System.Collections.ArrayList();

                //单据编号
                if (this.txtSheetID.Text.Trim() != "")
                {
                    paraNames.Add("@SheetID");
                    paraValues.Add(this.txtSheetID.Text.Trim());
                }
                else
                {
                    paraNames.Add("@SheetID");
                    paraValues.Add("");
                }

                //单据状态
                if (Convert.ToInt32(this.icbe_Status.EditValue) >= 0)
                {
                    paraNames.Add("@Status");
                    paraValues.Add(this.icbe_Status.EditValue.ToString());
                }
                else
                {
                    paraNames.Add("@Status");
                    paraValues.Add("");
                }

                //销售类型
                if (this.pceb_SaleTypeName.EditValue != null)
                {
                    paraNames.Add("@SaleTypeName");
                    paraValues.Add(this.pceb_SaleTypeName.EditValue.ToString());
                }
                else
                {
                    paraNames.Add("@SaleTypeName");
                    paraValues.Add("");
                }

                //客户
                if (this.pceb_RelName.Text.Trim() != "")
                {
                    paraNames.Add("@RelName");
                    paraValues.Add(this.pceb_RelName.Text.Trim());
                }
                else
                {
                    paraNames.Add("@RelName");
                    paraValues.Add("");
                }


                //开始日期
                if (this.de_StartDate.EditValue != null)
                {
                    paraNames.Add("@StartDate");
                    // Sends the editor's display text rather than the DateTime value, so the
                    // string's format follows the DateEdit display format.
                    paraValues.Add(this.de_StartDate.Text);
                }
                else
                {
                    paraNames.Add("@StartDate");
                    paraValues.Add("");
                }

                //截止日期
                if (this.de_EndDate.EditValue != null)
                {
                    paraNames.Add("@EndDate");
                    paraValues.Add(this.de_EndDate.Text);
                }
                else
                {
                    paraNames.Add("@EndDate");
                    paraValues.Add("");
                }

                //公司内码
                paraNames.Add("@LocationID");
                // The company code from the current session is always sent and limits results to
                // that location.
                paraValues.Add(ClientSys.User.LocationID);


                //执行查询存储过程
                this.gc.DataSource = null;
                this.ds.Clear();

                // LoadDS takes the host name, the procedure name "Search_35031" and the two lists.
                // Its returned dataset is merged into ds, whose main table remains bsMain's
                // DataMember.
                this.ds.Merge(this.da.LoadDS(ClientSys.User.HostName, "Search_35031", paraNames, paraValues));
                this.gc.DataSource = bsMain;
            }
            catch (Exception ex)
            {
                // Rebinds the grid so it is not left without a source. If the failure comes after
                // Clear, the grid shows an empty list.
                this.gc.DataSource = bsMain;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion


        #region Widnow Button Event


        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Nothing is opened when the search returned no main rows.
            if (ds.Tables[MainTableName].Rows.Count > 0)
            {
           
                // Passes this form's own dataset and binding source. bsMain's current position
                // follows the grid row the user selected.
                object[] lst = { ds, bsMain};

                // Opens the sheet registered as "35030" inside the same MDI parent.
                ClientUtility.SheetManage.Open("35030", lst, this.MdiParent);
            }
        }


        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Copy_Click(object sender, EventArgs e)
        {
          
        }

        private void btn_CopyHeader_Click(object sender, EventArgs e)
        {
             
        }

        private void btn_Report_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows and columns of gridView1 under the sheet code "35031".
            this.ExportDetailToExcel(this.gridView1, "35031");
        }

        /// <summary>
        /// 清除表格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }
        #endregion



        #region Windows 窗体设计器布局
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true. The base class then finishes
            // its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pceb_RelName = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_SaleTypeName = new P001.M010.PopupContainerEditSearchBase();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Report = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CopyHeader = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.ContextMenuStrip = this.cms;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 53);
            this.gc.MainView = this.gridView1;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID,
            this.rite_Quantity,
            this.rite_Amount});
            this.gc.Size = new System.Drawing.Size(891, 549);
            this.gc.TabIndex = 12;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(143, 48);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.colSheetDate,
            this.colRelName,
            this.colStatusID,
            this.colMakerName,
            this.colAuditorName,
            this.colQuantity,
            this.colAmount,
            this.colRemark});
            this.gridView1.GridControl = this.gc;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 0;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 1;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "客户";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 2;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.ColumnEdit = this.ricb_StatusID;
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 3;
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 4;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量合计";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额合计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pceb_RelName);
            this.panelControl2.Controls.Add(this.pceb_SaleTypeName);
            this.panelControl2.Controls.Add(this.icbe_Status);
            this.panelControl2.Controls.Add(this.txtSheetID);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(891, 53);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // pceb_RelName
            // 
            this.pceb_RelName.DataMember = "";
            this.pceb_RelName.DisplayMember = "";
            this.pceb_RelName.FieldsList = null;
            this.pceb_RelName.FilterString = "";
            this.pceb_RelName.InitDataSet = null;
            this.pceb_RelName.IsQuery = false;
            this.pceb_RelName.Location = new System.Drawing.Point(507, 5);
            this.pceb_RelName.Name = "pceb_RelName";
            this.pceb_RelName.PopupTypeStyle = P001.M010.PopupType.Default;
            this.pceb_RelName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_RelName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_RelName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_RelName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_RelName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_RelName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_RelName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_RelName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_RelName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_RelName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_RelName.Properties.PopupSizeable = false;
            this.pceb_RelName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_RelName.Properties.ShowPopupCloseButton = false;
            this.pceb_RelName.Properties.ShowPopupShadow = false;
            this.pceb_RelName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_RelName.Size = new System.Drawing.Size(150, 21);
            this.pceb_RelName.TabIndex = 30;
            this.pceb_RelName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RelName.ValueList")));
            this.pceb_RelName.WhereString = "";
            // 
            // pceb_SaleTypeName
            // 
            this.pceb_SaleTypeName.DataMember = "";
            this.pceb_SaleTypeName.DisplayMember = "";
            this.pceb_SaleTypeName.FieldsList = null;
            this.pceb_SaleTypeName.FilterString = "";
            this.pceb_SaleTypeName.InitDataSet = null;
            this.pceb_SaleTypeName.IsQuery = false;
            this.pceb_SaleTypeName.Location = new System.Drawing.Point(293, 5);
            this.pceb_SaleTypeName.Name = "pceb_SaleTypeName";
            this.pceb_SaleTypeName.PopupTypeStyle = P001.M010.PopupType.Default;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SaleTypeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SaleTypeName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SaleTypeName.Properties.PopupSizeable = false;
            this.pceb_SaleTypeName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_SaleTypeName.Properties.ShowPopupCloseButton = false;
            this.pceb_SaleTypeName.Properties.ShowPopupShadow = false;
            this.pceb_SaleTypeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SaleTypeName.Size = new System.Drawing.Size(150, 21);
            this.pceb_SaleTypeName.TabIndex = 30;
            this.pceb_SaleTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SaleTypeName.ValueList")));
            this.pceb_SaleTypeName.WhereString = "";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(733, 5);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(150, 21);
            this.icbe_Status.TabIndex = 27;
            // 
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(67, 5);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(293, 28);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(459, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "客户：";
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(67, 28);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(233, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "销售类型：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(673, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(269, 31);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(43, 31);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(31, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "编号：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Report);
            this.panelControl1.Controls.Add(this.btn_CopyHeader);
            this.panelControl1.Controls.Add(this.btn_Copy);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(891, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(120, 602);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Report
            // 
            this.btn_Report.Location = new System.Drawing.Point(10, 142);
            this.btn_Report.Name = "btn_Report";
            this.btn_Report.Size = new System.Drawing.Size(100, 23);
            this.btn_Report.TabIndex = 17;
            this.btn_Report.Text = "打印报表";
            // 
            // btn_CopyHeader
            // 
            this.btn_CopyHeader.Location = new System.Drawing.Point(10, 113);
            this.btn_CopyHeader.Name = "btn_CopyHeader";
            this.btn_CopyHeader.Size = new System.Drawing.Size(100, 23);
            this.btn_CopyHeader.TabIndex = 17;
            this.btn_CopyHeader.Text = "复制表头";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Location = new System.Drawing.Point(10, 84);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(100, 23);
            this.btn_Copy.TabIndex = 16;
            this.btn_Copy.Text = "整单复制";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(10, 6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 23);
            this.btn_OK.TabIndex = 15;
            this.btn_OK.Text = "确认";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(10, 35);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 15;
            this.btn_Cancel.Text = "取消";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 8;
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 602);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }





        #endregion

        #endregion

    }
}
