/*
 * An edit form for one inter-unit transfer sheet that moves an amount between two sub-account
 * types of a related unit. It runs on the FormBillSheetEdit base. Each constructor runs
 * InitializeComponent and then InitData. Two of them go on to load a record: one merges a passed
 * dataset and copies its position, the other calls ReadHeader with a sheet ID. InitData sets the
 * sheet metadata and header query, creates the dataset, calls base.InitData, then binds the
 * editors to bsMain and configures the pickers. Saving goes through CheckOK, NewSheet seeds a
 * blank row, and SetControlEditStatus toggles which editors are read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientUtility;

namespace P110.M060
{
    /// <summary>
    /// 往来转账单
    /// </summary>
    public class F001 : HX.PublicModule.FormBillSheetEdit
    {
        #region   InitializeComponent
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.TextEdit txt_Amount;
        private DevExpress.XtraEditors.LabelControl lbl_Amount;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl lbl_InSubAccount;
        /// <summary>
        /// The four TextEditEx pickers get InputMember, ShowMember and NextControl in
        /// InitializeComponent, but their SDI only in InitData, so they are inert until InitData
        /// has run.
        /// </summary>
        private HX.PublicModule.TextEditEx txt_OutSubAccountName;
        private HX.PublicModule.TextEditEx txt_InSubAccountName;
        private DevExpress.XtraEditors.LabelControl lbl_RelName;
        private DevExpress.XtraEditors.LabelControl lbl_RelTypeName;
        private DevExpress.XtraEditors.LabelControl lbl_OutSubAccount;
        private HX.PublicModule.TextEditEx txt_RelName;
        private HX.PublicModule.TextEditEx txt_RelTypeName;
        #endregion

        /// <summary>
        /// 往来转账单
        /// </summary>
        public F001()
        {
            this.InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// 往来转账单
        /// </summary>
        /// <param name="ds">数据源，用于返回数据</param>
        /// <param name="bs">绑定数据源，用于定位</param>
        public F001(DSF001 ds, BindingSource bs)
        {
            this.InitializeComponent();
            this.InitData();
            // Clear runs after InitData, so it also discards any blank row that NewSheet may have
            // added there. The merge then leaves only the passed records, and the copied Position
            // selects the same record the caller had.
            this.ds.Clear();
            this.ds.Merge(ds);
            this.bsMain.Position = bs.Position;
        }

        /// <summary>
        /// 调用
        /// </summary>
        /// <param name="SheetID">单据的ID</param>
        public F001(string SheetID)
        {
            this.InitializeComponent();
            this.InitData();
            base.ReadHeader(SheetID);
        }

        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public override void InitData()
        {
            this.SheetCode = "110060";
            this.SheetNameNoCode = "往来转账单";
            this.SheetName = "110060、往来转账单";
            this.SheetListCode = "110061";
            this.Name = "F001";

            //调用单据头时用 行相应作调整
            this.SheetSQLFormat = @"Select FAT_RelatTransferSheet.*, 
 FOT_RelatedUnit.RelCode,FOT_RelatedUnit.RelName,InSub.RelAccTypeName InSubAccountName,OutSub.RelAccTypeName OutSubAccountName,    FOD_UnitType.CSTypeID,FOD_UnitType.UnitTypeID,FOD_UnitType.Name  RelTypeName,FOD_UnitType.Code RelTypeCode,
 Maker.UserName AS MakerName,Auditor.UserName AS AuditorName  from FAT_RelatTransferSheet  left join FOT_User AS Maker on FAT_RelatTransferSheet.MakerID = Maker.UserID 
 left join FOT_User AS Auditor on FAT_RelatTransferSheet.AuditorID = Auditor.UserID 
 left join BD_SheetStatus AS SheetStatus on FAT_RelatTransferSheet.StatusID = SheetStatus.ID 
 left join FOT_RelatedUnit on FAT_RelatTransferSheet.RelID = FOT_RelatedUnit.RelID  
 left join (select FAT_RelAccountType.ID as InSubAccountID ,FAT_RelAccountType.HelpCode as RelAccTypeHelpCode,FAT_RelAccountType.Name as RelAccTypeName from FAT_RelAccountType) InSub on InSub.InSubAccountID =FAT_RelatTransferSheet.InSubAccountID 
    left join (select FAT_RelAccountType.ID as OutSubAccountID ,FAT_RelAccountType.HelpCode as RelAccTypeHelpCode,FAT_RelAccountType.Name as RelAccTypeName from FAT_RelAccountType) OutSub on OutSub.OutSubAccountID =FAT_RelatTransferSheet.OutSubAccountID
	left join FOD_UnitType on FOD_UnitType.ID =  FAT_RelatTransferSheet.RelTypeID 
    where SheetID = '{0}'";

            this.GridFirstEditFieldName = "";
            this.ReportTemplateName = "";
            this.SheetSumFieldFormat = "";
            this.SizeBandShowIndex = -1;

            // Hands the code and status editors to base-class fields.
            this.txt_SheetCodeControl = this.txt_SheetCode;
            this.icbe_StatusControl = this.icbe_StatusID;

            this.FormCheckOut = true;
            // MainTableName must name one of these tables, because NewSheet and CheckOK read the
            // main row through it and bsMain.
            this.Tables = new string[] { "FAT_RelatTransferSheet", "BP_SheetEvent" };
            this.MainTableName = "FAT_RelatTransferSheet";
            // The dataset is created here, before base.InitData. The merge in the second
            // constructor relies on it already existing.
            this.ds = new DSF001();

            base.InitData();

            // Each binding has formatting enabled, so values are converted between the row's
            // column types and the editors' display text.
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "SheetDate", true));
            this.icbe_StatusID.DataBindings.Add(new Binding("EditValue", this.bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", this.bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", this.bsMain, "MakerName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", this.bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", this.bsMain, "SheetCode", true));
            this.txt_Amount.DataBindings.Add(new Binding("Text", this.bsMain, "Amount", true));
            this.txt_RelTypeName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.Single, this.bsMain, "");
            this.txt_RelName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.SingleDynamic, this.bsMain, "");
            // The last array appears to pair popup query columns with row columns, so a choice
            // fills InSubAccountID and InSubAccountName together. The out-account picker below
            // mirrors this with the Out columns.
            this.txt_InSubAccountName.SDI = new HX.PublicModule.SelectDataInfo(new HX.PublicModule.SelectModulesInfo("选择子账类型", "FAT_RelAccountType",
                "Select ID,Name,HelpCode,RelTypeID,IsPayment from FAT_RelAccountType ", "where 1=1", "",
                new string[] { "HelpCode:助记码", "Name:类型名称" },
                new string[] { "ID:InSubAccountID", "Name:InSubAccountName", "HelpCode:HelpCode", "RelTypeID:RelTypeID" }), this.bsMain);
            this.txt_OutSubAccountName.SDI = new HX.PublicModule.SelectDataInfo(new HX.PublicModule.SelectModulesInfo("选择子账类型", "FAT_RelAccountType",
                "Select ID,Name,HelpCode,RelTypeID,IsPayment from FAT_RelAccountType ", "where 1=1", "",
                new string[] { "HelpCode:助记码", "Name:类型名称" },
                new string[] { "ID:OutSubAccountID", "Name:OutSubAccountName", "HelpCode:HelpCode", "RelTypeID:RelTypeID" }), this.bsMain);
            // When the permission check passes, a blank sheet is prepared straight away.
            if (ClientUtility.PermissionManage.Permission("40120999", false))
            {
                this.NewSheet();
            }
        }

        #region ICheckSheetOper 成员
        /// <summary>
        /// 保存时的特别检查
        /// </summary>
        /// <returns></returns>
        protected override bool CheckOK()
        {
            // The checks run in a fixed order and stop at the first failure with a message.
            // RelTypeID is compared as text against "0". The other IDs are cast to int and must
            // not be negative, so the -1 placeholders that NewSheet writes fail until a picker
            // sets them.
            DataRowView curr = (DataRowView)this.bsMain.Current;
            if (curr["RelTypeID"].ToString() == "0")
            {
                MessageBox.Show("单位类型不能为空");
                return false;
            }
            if ((int)curr["RelID"] < 0)
            {
                MessageBox.Show("往来单位不能为空");
                return false;
            }
            if ((int)curr["InSubAccountID"] < 0)
            {
                MessageBox.Show("转入子帐不能为空");
                return false;
            }
            if ((int)curr["OutSubAccountID"] < 0)
            {
                MessageBox.Show("转出子帐不能为空");
                return false;
            }
            // Compared as text, so IDs 5 and 5 match and the save is refused.
            if (curr["OutSubAccountID"].ToString() == curr["InSubAccountID"].ToString())
            {
                MessageBox.Show("转入子帐和转出子帐不能相同");
                return false;
            }
            // A zero amount is rejected before the empty check. A DBNull amount turns into "" and
            // is caught by the next test.
            if (curr["Amount"].ToString() == "0")
            {
                MessageBox.Show("金额不能为0");
                return false;
            }
            if (curr["Amount"].ToString() == "")
            {
                MessageBox.Show("转账金额不能为空");
                return false;
            }

            // Base validation runs only after all form-specific checks have passed.
            return base.CheckOK();
        }
        #endregion

        /// <summary>
        /// 新建
        /// </summary>
        public override bool NewSheet()
        {
            try
            {
                // A row is added only when the main table is empty, so calling this on a loaded
                // sheet changes nothing and still returns true.
                if (this.ds.Tables[this.MainTableName].Rows.Count == 0)
                {
                    //关闭打印按钮
                    this.btn_Print.Enabled = false;

                    // InitDataRow sets the base defaults first, and the assignments that follow
                    // override them. SheetID -1 and the -1 account and auditor IDs act as
                    // placeholders for the new, unsaved sheet.
                    DataRow r = this.ds.Tables[this.MainTableName].NewRow();
                    base.InitDataRow(r);
                    r["SheetID"] = -1;
                    r["SheetDate"] = ClientSys.User.DDate;
                    r["MakerID"] = ClientSys.User.UserID;
                    r["MakerName"] = ClientSys.User.UserName;
                    r["AuditorID"] = -1;
                    r["InSubAccountID"] = -1;
                    r["OutSubAccountID"] = -1;
                    r["SheetLocID"] = ClientSys.User.LocationID;
                    this.ds.Tables[this.MainTableName].Rows.Add(r);
                }
            }
            catch
            {
                // Any exception while building the row is swallowed and reported only as false.
                return false;
            }
            return true;
        }

        //在这里设置控件的编辑状态 CanEdit = true 时控件可以编辑  CanEdit = false 时控件不能编辑

        protected override void SetControlEditStatus(bool canedit)
        {
            // Only the user-entered fields are toggled here. Maker, auditor and status stay
            // disabled from the designer, the sheet code stays read-only from the designer, and
            // everything else is left to the base method.
            this.de_SheetDate.Properties.ReadOnly = !canedit;
            this.txt_Amount.Properties.ReadOnly = !canedit;
            this.txt_InSubAccountName.Properties.ReadOnly = !canedit;
            this.txt_OutSubAccountName.Properties.ReadOnly = !canedit;
            this.txt_RelName.Properties.ReadOnly = !canedit;
            this.txt_RelTypeName.Properties.ReadOnly = !canedit;
            this.txt_Remark.Properties.ReadOnly = !canedit;
            base.SetControlEditStatus(canedit);
        }


        #region 代码
        /// <summary>
        /// Lays out the controls and chains the pickers by NextControl: unit type → unit → in
        /// sub-account → out sub-account → amount. Each picker's InputMember names the column that
        /// typed input is matched against, and ShowMember names the displayed column.
        /// </summary>
        private void InitializeComponent()
        {
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.txt_Amount = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Amount = new DevExpress.XtraEditors.LabelControl();
            this.txt_OutSubAccountName = new HX.PublicModule.TextEditEx();
            this.txt_InSubAccountName = new HX.PublicModule.TextEditEx();
            this.lbl_RelName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_RelTypeName = new DevExpress.XtraEditors.LabelControl();
            this.txt_RelName = new HX.PublicModule.TextEditEx();
            this.txt_RelTypeName = new HX.PublicModule.TextEditEx();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_OutSubAccount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_InSubAccount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutSubAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InSubAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Func.Properties
            // 
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.txt_Amount);
            this.pc_Main.Controls.Add(this.lbl_Amount);
            this.pc_Main.Controls.Add(this.txt_OutSubAccountName);
            this.pc_Main.Controls.Add(this.txt_InSubAccountName);
            this.pc_Main.Controls.Add(this.lbl_RelName);
            this.pc_Main.Controls.Add(this.lbl_RelTypeName);
            this.pc_Main.Controls.Add(this.txt_RelName);
            this.pc_Main.Controls.Add(this.txt_RelTypeName);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_StatusID);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.lbl_OutSubAccount);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.lbl_InSubAccount);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1000, 479);
            this.pc_Main.TabIndex = 25;
            this.pc_Main.Text = "panelControl1";
            // 
            // txt_Amount
            // 
            this.txt_Amount.Location = new System.Drawing.Point(535, 253);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Amount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Amount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Amount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Amount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Amount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Amount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Amount.Size = new System.Drawing.Size(180, 21);
            this.txt_Amount.TabIndex = 6;
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.Location = new System.Drawing.Point(469, 256);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.Size = new System.Drawing.Size(60, 14);
            this.lbl_Amount.TabIndex = 33;
            this.lbl_Amount.Text = "金      额：";
            // 
            // txt_OutSubAccountName
            // 
            this.txt_OutSubAccountName.AllowNull = false;
            this.txt_OutSubAccountName.EnterMoveNextControl = true;
            this.txt_OutSubAccountName.InputMember = "OutSubAccountID";
            this.txt_OutSubAccountName.IsSearch = false;
            this.txt_OutSubAccountName.Location = new System.Drawing.Point(246, 253);
            this.txt_OutSubAccountName.Name = "txt_OutSubAccountName";
            this.txt_OutSubAccountName.NextControl = this.txt_Amount;
            this.txt_OutSubAccountName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_OutSubAccountName.SDI = null;
            this.txt_OutSubAccountName.ShowMember = "OutSubAccountName";
            this.txt_OutSubAccountName.Size = new System.Drawing.Size(180, 21);
            this.txt_OutSubAccountName.TabIndex = 5;
            this.txt_OutSubAccountName.ValueList = null;
            // 
            // txt_InSubAccountName
            // 
            this.txt_InSubAccountName.AllowNull = false;
            this.txt_InSubAccountName.EnterMoveNextControl = true;
            this.txt_InSubAccountName.InputMember = "InSubAccountID";
            this.txt_InSubAccountName.IsSearch = false;
            this.txt_InSubAccountName.Location = new System.Drawing.Point(246, 203);
            this.txt_InSubAccountName.Name = "txt_InSubAccountName";
            this.txt_InSubAccountName.NextControl = this.txt_OutSubAccountName;
            this.txt_InSubAccountName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_InSubAccountName.SDI = null;
            this.txt_InSubAccountName.ShowMember = "InSubAccountName";
            this.txt_InSubAccountName.Size = new System.Drawing.Size(180, 21);
            this.txt_InSubAccountName.TabIndex = 4;
            this.txt_InSubAccountName.ValueList = null;
            // 
            // lbl_RelName
            // 
            this.lbl_RelName.Location = new System.Drawing.Point(180, 158);
            this.lbl_RelName.Name = "lbl_RelName";
            this.lbl_RelName.Size = new System.Drawing.Size(60, 14);
            this.lbl_RelName.TabIndex = 29;
            this.lbl_RelName.Text = "往来单位：";
            // 
            // lbl_RelTypeName
            // 
            this.lbl_RelTypeName.Location = new System.Drawing.Point(180, 110);
            this.lbl_RelTypeName.Name = "lbl_RelTypeName";
            this.lbl_RelTypeName.Size = new System.Drawing.Size(60, 14);
            this.lbl_RelTypeName.TabIndex = 30;
            this.lbl_RelTypeName.Text = "单位类型：";
            // 
            // txt_RelName
            // 
            this.txt_RelName.AllowNull = false;
            this.txt_RelName.EnterMoveNextControl = true;
            this.txt_RelName.InputMember = "RelCode";
            this.txt_RelName.IsSearch = false;
            this.txt_RelName.Location = new System.Drawing.Point(246, 155);
            this.txt_RelName.Name = "txt_RelName";
            this.txt_RelName.NextControl = this.txt_InSubAccountName;
            this.txt_RelName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelName.SDI = null;
            this.txt_RelName.ShowMember = "RelName";
            this.txt_RelName.Size = new System.Drawing.Size(180, 21);
            this.txt_RelName.TabIndex = 3;
            this.txt_RelName.ValueList = null;
            // 
            // txt_RelTypeName
            // 
            this.txt_RelTypeName.AllowNull = false;
            this.txt_RelTypeName.EnterMoveNextControl = true;
            this.txt_RelTypeName.InputMember = "RelTypeCode";
            this.txt_RelTypeName.IsSearch = false;
            this.txt_RelTypeName.Location = new System.Drawing.Point(246, 105);
            this.txt_RelTypeName.Name = "txt_RelTypeName";
            this.txt_RelTypeName.NextControl = this.txt_RelName;
            this.txt_RelTypeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_RelTypeName.SDI = null;
            this.txt_RelTypeName.ShowMember = "RelTypeName";
            this.txt_RelTypeName.Size = new System.Drawing.Size(180, 21);
            this.txt_RelTypeName.TabIndex = 2;
            this.txt_RelTypeName.ValueList = null;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(246, 300);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(470, 21);
            this.txt_Remark.TabIndex = 7;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(535, 155);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 28;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(535, 106);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 28;
            // 
            // icbe_StatusID
            // 
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new System.Drawing.Point(535, 203);
            this.icbe_StatusID.Name = "icbe_StatusID";
            this.icbe_StatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_StatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_StatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Default, null)});
            this.icbe_StatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_StatusID.Size = new System.Drawing.Size(180, 21);
            this.icbe_StatusID.TabIndex = 26;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(535, 57);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DateTime)});
            this.de_SheetDate.Size = new System.Drawing.Size(180, 21);
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(180, 303);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备      注：";
            // 
            // lbl_OutSubAccount
            // 
            this.lbl_OutSubAccount.Location = new System.Drawing.Point(180, 256);
            this.lbl_OutSubAccount.Name = "lbl_OutSubAccount";
            this.lbl_OutSubAccount.Size = new System.Drawing.Size(60, 14);
            this.lbl_OutSubAccount.TabIndex = 1;
            this.lbl_OutSubAccount.Text = "转出子帐：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(473, 158);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审 核 人：";
            // 
            // lbl_InSubAccount
            // 
            this.lbl_InSubAccount.Location = new System.Drawing.Point(180, 208);
            this.lbl_InSubAccount.Name = "lbl_InSubAccount";
            this.lbl_InSubAccount.Size = new System.Drawing.Size(60, 14);
            this.lbl_InSubAccount.TabIndex = 1;
            this.lbl_InSubAccount.Text = "转入子帐：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(473, 109);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制 单 人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(469, 206);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "状      态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(469, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "日      期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(180, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "编      号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(246, 56);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetCode.TabIndex = 0;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1000, 479);
            this.Controls.Add(this.pc_Main);
            this.Name = "F001";
            this.Controls.SetChildIndex(this.pop_Func, 0);
            this.Controls.SetChildIndex(this.pc_Main, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutSubAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InSubAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
