namespace P095.M010
{
    partial class F001
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Location = new P001.M010.PopupContainerEditBase();
            this.PF001C001 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF001C002 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C004 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C005 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C006 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C007 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.radioGroup1);
            this.panelControl1.Controls.Add(this.icbe_Status);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_Description);
            this.panelControl1.Controls.Add(this.de_EndDate);
            this.panelControl1.Controls.Add(this.de_StartDate);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pceb_Location);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(904, 55);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Text = "panelControl1";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(580, 27);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "未接收"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "已接收"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "所有")});
            this.radioGroup1.Size = new System.Drawing.Size(238, 23);
            this.radioGroup1.TabIndex = 5;
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(317, 28);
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
            this.icbe_Status.Size = new System.Drawing.Size(197, 21);
            this.icbe_Status.TabIndex = 4;
            this.icbe_Status.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(257, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "单据状态：";
            this.labelControl3.Visible = false;
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(48, 28);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Description.Size = new System.Drawing.Size(197, 21);
            this.txt_Description.TabIndex = 3;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(580, 5);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(197, 21);
            this.de_EndDate.TabIndex = 2;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(317, 5);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(197, 21);
            this.de_StartDate.TabIndex = 1;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(556, 8);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(293, 8);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "从：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "编号：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "地点：";
            // 
            // pceb_Location
            // 
            this.pceb_Location.DataMember = "";
            this.pceb_Location.DataSource = null;
            this.pceb_Location.FieldsList = null;
            this.pceb_Location.FilterString = "";
            this.pceb_Location.Location = new System.Drawing.Point(48, 5);
            this.pceb_Location.Name = "pceb_Location";
            this.pceb_Location.PopupTypeStyle = P001.M010.PopupType.Grid;
            this.pceb_Location.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Location.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Location.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Location.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Location.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Location.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Location.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Location.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Location.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Location.Properties.PopupSizeable = false;
            this.pceb_Location.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Location.Properties.ShowPopupCloseButton = false;
            this.pceb_Location.Properties.ShowPopupShadow = false;
            this.pceb_Location.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Location.Size = new System.Drawing.Size(197, 21);
            this.pceb_Location.TabIndex = 0;
            this.pceb_Location.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Location.ValueList")));
            this.pceb_Location.WhereString = "";
            // 
            // PF001C001
            // 
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new System.Drawing.Size(895, 391);
            this.PF001C001.Text = "设置帐号地点匹配规则";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 55);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new System.Drawing.Size(904, 423);
            this.xtraTabControl.TabIndex = 6;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF001C001,
            this.PF001C002,
            this.PF001C003,
            this.PF001C004,
            this.PF001C005,
            this.PF001C006,
            this.PF001C007});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(895, 391);
            this.PF001C002.Text = "收到的采购订单";
            // 
            // PF001C003
            // 
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new System.Drawing.Size(895, 391);
            this.PF001C003.Text = "收到的采购退货单";
            // 
            // PF001C004
            // 
            this.PF001C004.Name = "PF001C004";
            this.PF001C004.Size = new System.Drawing.Size(895, 391);
            this.PF001C004.Text = "收到的销售单";
            // 
            // PF001C005
            // 
            this.PF001C005.Name = "PF001C005";
            this.PF001C005.Size = new System.Drawing.Size(895, 391);
            this.PF001C005.Text = "发出的采购订单";
            // 
            // PF001C006
            // 
            this.PF001C006.Name = "PF001C006";
            this.PF001C006.Size = new System.Drawing.Size(895, 391);
            this.PF001C006.Text = "发出的采购退货单";
            // 
            // PF001C007
            // 
            this.PF001C007.Name = "PF001C007";
            this.PF001C007.Size = new System.Drawing.Size(895, 391);
            this.PF001C007.Text = "发出的销售单";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(904, 478);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.M010.PopupContainerEditBase pceb_Location;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
        private DevExpress.XtraTab.XtraTabPage PF001C003;
        private DevExpress.XtraTab.XtraTabPage PF001C004;
        private DevExpress.XtraTab.XtraTabPage PF001C005;
        private DevExpress.XtraTab.XtraTabPage PF001C006;
        private DevExpress.XtraTab.XtraTabPage PF001C007;
    }
}
