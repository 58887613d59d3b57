/*
 * Lists the open sale order sheets of one customer at the user's location, shows that customer's
 * credit, and confirms the ticked sheets for shipping when their total fits within that credit.
 * Search loads the grid from a joined query and reads the credit from the GetCustomerCredit stored
 * procedure into amount. The OK handler then checks the ticked rows against that stored amount,
 * confirms each sheet, saves, and runs Search again. Search must have succeeded before OK means
 * anything, because OK trusts the amount from the last Search.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using P001.M010;
using P001.M080;
using RemotingUtility;

namespace P010.M080
{
    public class F001 : FormBase
    {
        private PanelControl pc_Main;
        private PopupContainerEditSearchBase pecb_AccName;
        private LabelControl labelControl11;
        private GridControl gc;
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private PanelControl panelControl2;
        private TextEditDecimal txt_Amounts;
        private LabelControl labelControl1;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_OK;
        private int customerid = -1;
        /// <summary>
        /// Credit from the last successful Search. It is reset to 0 when Search fails, so a later
        /// OK with anything ticked shows the over-shipping message.
        /// </summary>
        private decimal amount = 0;
        private BindingSource bsMain = new BindingSource();

        /// <summary>
        /// 构造函数
        /// </summary>
        public F001()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it configures pecb_AccName and the buttons
            // that method creates.
            LodeFrom();
        }

        /// <summary>
        /// 初始设置
        /// </summary>
        private void LodeFrom()
        {
            SheetName = "10080、允许发货";
            Name = "F001";
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            pecb_AccName.DisplayMember = "RelName";
            // ValueList is read back by these keys; Search takes the customer id from "RelID".
            pecb_AccName.FieldsList = new Fields[] { new Fields("RelID", "RelID"), new Fields("RelName", "RelName"), new Fields("RelCode", "RelCode") };
            pecb_AccName.PopupTypeStyle = (PopupType.BasicInfo | PopupType.Customer);
            btn_OK.Click += btn_OK_Click;
            btn_Cancel.Click += btn_Cancel_Click;
            SetPermission();
        }

        /// <summary>
        /// 设置权限
        /// </summary>
        private void SetPermission()
        {
            // Without this permission the OK button is disabled, so no sheet can be confirmed from
            // this form.
            if (!(PermissionManage.Permission("10080001", false)))
                btn_OK.Enabled = false;
        }

        /// <summary>
        /// 基本的信息
        /// </summary>
        public override void Search()
        {
            try
            {
                // Throws when no customer is picked or RelID cannot be converted; the catch then
                // resets customerid to -1 and the credit to zero, and leaves the grid as it was.
                customerid = Convert.ToInt32(pecb_AccName.ValueList["RelID"]);
                // Only sheets with StatusID 1 and IsConfirm 0 are loaded, so a sheet confirmed by
                // OK disappears on the next Search. The left joins only add display names.
                string sql = "Select BDT_SaleOrderSheet.*,Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,BD_SaleType.Name AS SaleTypeName,BD_SaleType.Code AS SaleTypeCode,BCT_ContractMonth.MonthName,BCT_ContractMonth.MonthCode,FOT_RelatedUnit.RelName,FOT_RelatedUnit.RelCode from BDT_SaleOrderSheet  left join FOT_User AS Maker on BDT_SaleOrderSheet.MakerID = Maker.UserID  left join FOT_User AS Auditor on BDT_SaleOrderSheet.AuditorID = Auditor.UserID  left join BD_SaleType on BDT_SaleOrderSheet.SaleTypeID = BD_SaleType.ID  left join BCT_ContractMonth on BDT_SaleOrderSheet.MonthID = BCT_ContractMonth.MonthID  left join FOT_RelatedUnit on BDT_SaleOrderSheet.RelID = FOT_RelatedUnit.RelID  where BDT_SaleOrderSheet.StatusID = 1 and BDT_SaleOrderSheet.IsConfirm = 0 and BDT_SaleOrderSheet.SheetLocID = " + User.LocationID + " and BDT_SaleOrderSheet.RelID = " + customerid;
                // Clearing first keeps rows of a previously searched customer from surviving the
                // Merge.
                ds.Tables["BDT_SaleOrderSheet"].Clear();
                ds.Merge(da.DataSetLoad(User.HostName, "BDT_SaleOrderSheet", sql));
                ArrayList list = new ArrayList();
                ArrayList listValue = new ArrayList();
                // Names and values are paired by position; @AmountCredit is seeded with 0 and is
                // the output value returned.
                list.Add("@LocID");
                list.Add("@RelID");
                list.Add("@AmountCredit");
                listValue.Add(User.LocationID);
                listValue.Add(customerid);
                listValue.Add(0);
                object obj = da.LoadSPValue(User.HostName, "GetCustomerCredit", list, listValue, "@AmountCredit");
                // A DBNull result prints as an empty string and counts as zero credit.
                if (obj.ToString() == "")
                {
                    amount = 0;
                }
                else
                {
                    amount = Convert.ToDecimal(obj);
                }
                txt_Amounts.Text = amount.ToString();
                gc.DataSource = ds.Tables["BDT_SaleOrderSheet"];


            }
            catch
            {
                this.customerid = -1;
                amount = 0;
                txt_Amounts.Text = amount.ToString();
                return;
            }
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow[] rows = ds.Tables["BDT_SaleOrderSheet"].Select("IsSelected = true");
                // Compute yields DBNull when nothing is ticked, and the click then does nothing.
                // Example: credit 1000 with ticked amounts 600 and 300 gives 900, which is not
                // above 1000, so both are confirmed. Ticking 600 and 500 gives 1100 and shows the
                // message instead.
                object objAmount = ds.Tables["BDT_SaleOrderSheet"].Compute("sum(Amount)", "IsSelected = true");
                if (objAmount != DBNull.Value)
                {
                    if (amount >= Convert.ToDecimal(objAmount))
                    {
                        // Each sheet is confirmed through the stored procedure one by one. If a
                        // call throws, sheets already processed keep that effect, Save is skipped,
                        // and the catch shows the error.
                        for (int i = 0; i < rows.Length; i++)
                        {
                            rows[i]["IsConfirm"] = true;
                            da.ExecuteSP(User.HostName, "[BDT_SaleOrderSheet_Confirm]", "@SheetID", rows[i]["SheetID"]);
                        }
                        Utility.Save(da, ds, new String[] { "BDT_SaleOrderSheet" }, false);
                        // Reloading drops the confirmed sheets and refreshes the credit for the
                        // same customer.
                        Search();
                    }
                    else
                    {
                        MessageBox.Show("不能过量发货");
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every grid column is read-only except colIsSelected. That checkbox column is the only
        /// way the IsSelected values used by OK get set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.pc_Main = new PanelControl();
            this.pecb_AccName = new PopupContainerEditSearchBase();
            this.labelControl11 = new LabelControl();
            this.gc = new GridControl();
            this.gridView1 = new GridView();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_StatusID = new RepositoryItemImageComboBox();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new RepositoryItemTextEditDecimal();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new PanelControl();
            this.txt_Amounts = new TextEditDecimal();
            this.labelControl1 = new LabelControl();
            this.btn_Cancel = new SimpleButton();
            this.btn_OK = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_AccName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amounts.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.pecb_AccName);
            this.pc_Main.Controls.Add(this.labelControl11);
            this.pc_Main.Dock = DockStyle.Top;
            this.pc_Main.Location = new Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new Size(1012, 36);
            this.pc_Main.TabIndex = 5;
            this.pc_Main.Text = "panelControl1";
            // 
            // pecb_AccName
            // 
            this.pecb_AccName.DataMember = "";
            this.pecb_AccName.DisplayMember = "";
            this.pecb_AccName.FieldsList = null;
            this.pecb_AccName.FilterString = "";
            this.pecb_AccName.InitDataSet = null;
            this.pecb_AccName.Location = new Point(51, 7);
            this.pecb_AccName.Name = "pecb_AccName";
            this.pecb_AccName.PopupTypeStyle = PopupType.Employee;
            this.pecb_AccName.Properties.AppearanceDisabled.BackColor = Color.White;
            this.pecb_AccName.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.pecb_AccName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pecb_AccName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pecb_AccName.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.pecb_AccName.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.pecb_AccName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pecb_AccName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pecb_AccName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.pecb_AccName.Properties.PopupSizeable = false;
            this.pecb_AccName.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pecb_AccName.Properties.ShowPopupCloseButton = false;
            this.pecb_AccName.Properties.ShowPopupShadow = false;
            this.pecb_AccName.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pecb_AccName.Size = new Size(180, 21);
            this.pecb_AccName.TabIndex = 4;
            this.pecb_AccName.ValueList = ((Hashtable)(resources.GetObject("pecb_AccName.ValueList")));
            this.pecb_AccName.WhereString = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new Point(12, 10);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(36, 14);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "客户：";
            // 
            // gc
            // 
            this.gc.Dock = DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new Point(0, 36);
            this.gc.MainView = this.gridView1;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new RepositoryItem[] {
            this.ricb_StatusID,
            this.rite_Quantity,
            this.rite_Amount});
            this.gc.Size = new Size(1012, 479);
            this.gc.TabIndex = 16;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colIsSelected});
            this.gridView1.GridControl = this.gc;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 1;
            this.colSheetCode.Width = 105;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 2;
            this.colSheetDate.Width = 105;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "客户";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 3;
            this.colRelName.Width = 105;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.ColumnEdit = this.ricb_StatusID;
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 8;
            this.colStatusID.Width = 105;
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("活动", 0, -1),
            new ImageComboBoxItem("已过账", 1, -1),
            new ImageComboBoxItem("已取消", 2, -1),
            new ImageComboBoxItem("非活动", 3, -1),
            new ImageComboBoxItem("过帐发出", 4, -1),
            new ImageComboBoxItem("撤消过帐发出", 5, -1),
            new ImageComboBoxItem("过帐失败", 6, -1)});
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
            this.colMakerName.Width = 105;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 5;
            this.colAuditorName.Width = 105;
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
            this.colQuantity.Width = 105;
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
            this.colAmount.Width = 114;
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
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_Amounts);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.btn_Cancel);
            this.panelControl2.Controls.Add(this.btn_OK);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(0, 515);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(1012, 35);
            this.panelControl2.TabIndex = 15;
            this.panelControl2.Text = "panelControl2";
            // 
            // txt_Amounts
            // 
            this.txt_Amounts.DecimalType = "";
            this.txt_Amounts.Dot = -1;
            this.txt_Amounts.EditValue = "0";
            this.txt_Amounts.Location = new Point(95, 6);
            this.txt_Amounts.MaskType = "f";
            this.txt_Amounts.Name = "txt_Amounts";
            this.txt_Amounts.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amounts.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amounts.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_Amounts.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_Amounts.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Amounts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Amounts.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_Amounts.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_Amounts.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amounts.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Amounts.Properties.Mask.EditMask = "f2";
            this.txt_Amounts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amounts.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_Amounts.Rounding = "A";
            this.txt_Amounts.Size = new Size(180, 21);
            this.txt_Amounts.TabIndex = 79;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(23, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(72, 14);
            this.labelControl1.TabIndex = 78;
            this.labelControl1.Text = "可发货总额：";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_Cancel.Location = new Point(925, 6);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.TabIndex = 77;
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_OK.Location = new Point(841, 6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(75, 23);
            this.btn_OK.TabIndex = 76;
            this.btn_OK.Text = "确定";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1012, 550);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pc_Main);
            this.Location = new Point(0, 0);
            this.Name = "F001";
            this.Text = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_AccName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amounts.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
