namespace P110.M010
{
    partial class F003
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F003));
            this.panelRelatedUnit = new DevExpress.XtraEditors.PanelControl();
            this.txt_RelatedUnit = new DevExpress.XtraEditors.TextEdit();
            this.pcbe_RelatedUnit = new P001.M010.PopupContainerEditBase();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.panelDepart = new DevExpress.XtraEditors.PanelControl();
            this.txt_Depart = new DevExpress.XtraEditors.TextEdit();
            this.pcbe_Depart = new P001.M010.PopupContainerEditBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelStaff = new DevExpress.XtraEditors.PanelControl();
            this.txt_Staff = new DevExpress.XtraEditors.TextEdit();
            this.pcbe_Staff = new P001.M010.PopupContainerEditBase();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelBrand = new DevExpress.XtraEditors.PanelControl();
            this.txt_Brand = new DevExpress.XtraEditors.TextEdit();
            this.pcbe_Brand = new P001.M010.PopupContainerEditBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelProject = new DevExpress.XtraEditors.PanelControl();
            this.txt_Project = new DevExpress.XtraEditors.TextEdit();
            this.pcbe_Project = new P001.M010.PopupContainerEditBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelRelatedUnit)).BeginInit();
            this.panelRelatedUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelatedUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_RelatedUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDepart)).BeginInit();
            this.panelDepart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Depart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Depart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStaff)).BeginInit();
            this.panelStaff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Staff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Staff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBrand)).BeginInit();
            this.panelBrand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProject)).BeginInit();
            this.panelProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Project.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Project.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRelatedUnit
            // 
            this.panelRelatedUnit.Controls.Add(this.txt_RelatedUnit);
            this.panelRelatedUnit.Controls.Add(this.pcbe_RelatedUnit);
            this.panelRelatedUnit.Controls.Add(this.labelControl10);
            this.panelRelatedUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRelatedUnit.Location = new System.Drawing.Point(0, 0);
            this.panelRelatedUnit.Name = "panelRelatedUnit";
            this.panelRelatedUnit.Size = new System.Drawing.Size(282, 47);
            this.panelRelatedUnit.TabIndex = 0;
            this.panelRelatedUnit.Text = "panelControl1";
            this.panelRelatedUnit.Visible = false;
            // 
            // txt_RelatedUnit
            // 
            this.txt_RelatedUnit.Location = new System.Drawing.Point(163, 12);
            this.txt_RelatedUnit.Name = "txt_RelatedUnit";
            this.txt_RelatedUnit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_RelatedUnit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_RelatedUnit.Properties.ReadOnly = true;
            this.txt_RelatedUnit.Size = new System.Drawing.Size(96, 21);
            this.txt_RelatedUnit.TabIndex = 27;
            // 
            // pcbe_RelatedUnit
            // 
            this.pcbe_RelatedUnit.DataMember = "";
            this.pcbe_RelatedUnit.DataSource = null;
            this.pcbe_RelatedUnit.FieldsList = null;
            this.pcbe_RelatedUnit.FilterString = "";
            this.pcbe_RelatedUnit.InitDataSet = null;
            this.pcbe_RelatedUnit.Location = new System.Drawing.Point(62, 12);
            this.pcbe_RelatedUnit.Name = "pcbe_RelatedUnit";
            this.pcbe_RelatedUnit.PopupTypeStyle = P001.M010.PopupType.General;
            this.pcbe_RelatedUnit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_RelatedUnit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_RelatedUnit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_RelatedUnit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_RelatedUnit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_RelatedUnit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_RelatedUnit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_RelatedUnit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_RelatedUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_RelatedUnit.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_RelatedUnit.Properties.PopupSizeable = false;
            this.pcbe_RelatedUnit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pcbe_RelatedUnit.Properties.ShowPopupCloseButton = false;
            this.pcbe_RelatedUnit.Properties.ShowPopupShadow = false;
            this.pcbe_RelatedUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_RelatedUnit.Size = new System.Drawing.Size(95, 21);
            this.pcbe_RelatedUnit.TabIndex = 26;
            this.pcbe_RelatedUnit.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_RelatedUnit.ValueList")));
            this.pcbe_RelatedUnit.WhereString = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 16);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 25;
            this.labelControl10.Text = "往来：";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(106, 238);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelDepart
            // 
            this.panelDepart.Controls.Add(this.txt_Depart);
            this.panelDepart.Controls.Add(this.pcbe_Depart);
            this.panelDepart.Controls.Add(this.labelControl1);
            this.panelDepart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDepart.Location = new System.Drawing.Point(0, 47);
            this.panelDepart.Name = "panelDepart";
            this.panelDepart.Size = new System.Drawing.Size(282, 47);
            this.panelDepart.TabIndex = 2;
            this.panelDepart.Text = "panelControl2";
            this.panelDepart.Visible = false;
            // 
            // txt_Depart
            // 
            this.txt_Depart.Location = new System.Drawing.Point(163, 10);
            this.txt_Depart.Name = "txt_Depart";
            this.txt_Depart.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Depart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Depart.Properties.ReadOnly = true;
            this.txt_Depart.Size = new System.Drawing.Size(96, 21);
            this.txt_Depart.TabIndex = 27;
            // 
            // pcbe_Depart
            // 
            this.pcbe_Depart.DataMember = "";
            this.pcbe_Depart.DataSource = null;
            this.pcbe_Depart.FieldsList = null;
            this.pcbe_Depart.FilterString = "";
            this.pcbe_Depart.InitDataSet = null;
            this.pcbe_Depart.Location = new System.Drawing.Point(62, 10);
            this.pcbe_Depart.Name = "pcbe_Depart";
            this.pcbe_Depart.PopupTypeStyle = P001.M010.PopupType.General;
            this.pcbe_Depart.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_Depart.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Depart.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_Depart.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_Depart.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_Depart.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Depart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_Depart.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_Depart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_Depart.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_Depart.Properties.PopupSizeable = false;
            this.pcbe_Depart.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pcbe_Depart.Properties.ShowPopupCloseButton = false;
            this.pcbe_Depart.Properties.ShowPopupShadow = false;
            this.pcbe_Depart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Depart.Size = new System.Drawing.Size(95, 21);
            this.pcbe_Depart.TabIndex = 26;
            this.pcbe_Depart.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Depart.ValueList")));
            this.pcbe_Depart.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "部门：";
            // 
            // panelStaff
            // 
            this.panelStaff.Controls.Add(this.txt_Staff);
            this.panelStaff.Controls.Add(this.pcbe_Staff);
            this.panelStaff.Controls.Add(this.labelControl2);
            this.panelStaff.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStaff.Location = new System.Drawing.Point(0, 94);
            this.panelStaff.Name = "panelStaff";
            this.panelStaff.Size = new System.Drawing.Size(282, 47);
            this.panelStaff.TabIndex = 3;
            this.panelStaff.Text = "panelControl3";
            this.panelStaff.Visible = false;
            // 
            // txt_Staff
            // 
            this.txt_Staff.Location = new System.Drawing.Point(163, 10);
            this.txt_Staff.Name = "txt_Staff";
            this.txt_Staff.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Staff.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Staff.Properties.ReadOnly = true;
            this.txt_Staff.Size = new System.Drawing.Size(96, 21);
            this.txt_Staff.TabIndex = 27;
            // 
            // pcbe_Staff
            // 
            this.pcbe_Staff.DataMember = "";
            this.pcbe_Staff.DataSource = null;
            this.pcbe_Staff.FieldsList = null;
            this.pcbe_Staff.FilterString = "";
            this.pcbe_Staff.InitDataSet = null;
            this.pcbe_Staff.Location = new System.Drawing.Point(62, 10);
            this.pcbe_Staff.Name = "pcbe_Staff";
            this.pcbe_Staff.PopupTypeStyle = P001.M010.PopupType.General;
            this.pcbe_Staff.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_Staff.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Staff.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_Staff.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_Staff.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_Staff.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Staff.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_Staff.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_Staff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_Staff.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_Staff.Properties.PopupSizeable = false;
            this.pcbe_Staff.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pcbe_Staff.Properties.ShowPopupCloseButton = false;
            this.pcbe_Staff.Properties.ShowPopupShadow = false;
            this.pcbe_Staff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Staff.Size = new System.Drawing.Size(95, 21);
            this.pcbe_Staff.TabIndex = 26;
            this.pcbe_Staff.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Staff.ValueList")));
            this.pcbe_Staff.WhereString = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "员工：";
            // 
            // panelBrand
            // 
            this.panelBrand.Controls.Add(this.txt_Brand);
            this.panelBrand.Controls.Add(this.pcbe_Brand);
            this.panelBrand.Controls.Add(this.labelControl3);
            this.panelBrand.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBrand.Location = new System.Drawing.Point(0, 141);
            this.panelBrand.Name = "panelBrand";
            this.panelBrand.Size = new System.Drawing.Size(282, 47);
            this.panelBrand.TabIndex = 4;
            this.panelBrand.Text = "panelControl4";
            this.panelBrand.Visible = false;
            // 
            // txt_Brand
            // 
            this.txt_Brand.Location = new System.Drawing.Point(163, 10);
            this.txt_Brand.Name = "txt_Brand";
            this.txt_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Brand.Properties.ReadOnly = true;
            this.txt_Brand.Size = new System.Drawing.Size(96, 21);
            this.txt_Brand.TabIndex = 27;
            // 
            // pcbe_Brand
            // 
            this.pcbe_Brand.DataMember = "";
            this.pcbe_Brand.DataSource = null;
            this.pcbe_Brand.FieldsList = null;
            this.pcbe_Brand.FilterString = "";
            this.pcbe_Brand.InitDataSet = null;
            this.pcbe_Brand.Location = new System.Drawing.Point(62, 10);
            this.pcbe_Brand.Name = "pcbe_Brand";
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.General;
            this.pcbe_Brand.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_Brand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_Brand.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_Brand.Properties.PopupSizeable = false;
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand.Properties.ShowPopupShadow = false;
            this.pcbe_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Brand.Size = new System.Drawing.Size(95, 21);
            this.pcbe_Brand.TabIndex = 26;
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "品牌：";
            // 
            // panelProject
            // 
            this.panelProject.Controls.Add(this.txt_Project);
            this.panelProject.Controls.Add(this.pcbe_Project);
            this.panelProject.Controls.Add(this.labelControl4);
            this.panelProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProject.Location = new System.Drawing.Point(0, 188);
            this.panelProject.Name = "panelProject";
            this.panelProject.Size = new System.Drawing.Size(282, 47);
            this.panelProject.TabIndex = 5;
            this.panelProject.Text = "panelControl4";
            this.panelProject.Visible = false;
            // 
            // txt_Project
            // 
            this.txt_Project.Location = new System.Drawing.Point(163, 10);
            this.txt_Project.Name = "txt_Project";
            this.txt_Project.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Project.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Project.Properties.ReadOnly = true;
            this.txt_Project.Size = new System.Drawing.Size(96, 21);
            this.txt_Project.TabIndex = 27;
            // 
            // pcbe_Project
            // 
            this.pcbe_Project.DataMember = "";
            this.pcbe_Project.DataSource = null;
            this.pcbe_Project.FieldsList = null;
            this.pcbe_Project.FilterString = "";
            this.pcbe_Project.InitDataSet = null;
            this.pcbe_Project.Location = new System.Drawing.Point(62, 10);
            this.pcbe_Project.Name = "pcbe_Project";
            this.pcbe_Project.PopupTypeStyle = P001.M010.PopupType.General;
            this.pcbe_Project.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_Project.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Project.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_Project.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_Project.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_Project.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Project.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_Project.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_Project.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_Project.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_Project.Properties.PopupSizeable = false;
            this.pcbe_Project.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pcbe_Project.Properties.ShowPopupCloseButton = false;
            this.pcbe_Project.Properties.ShowPopupShadow = false;
            this.pcbe_Project.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Project.Size = new System.Drawing.Size(95, 21);
            this.pcbe_Project.TabIndex = 26;
            this.pcbe_Project.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Project.ValueList")));
            this.pcbe_Project.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "项目：";
            // 
            // F003
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(282, 273);
            this.Controls.Add(this.panelProject);
            this.Controls.Add(this.panelBrand);
            this.Controls.Add(this.panelStaff);
            this.Controls.Add(this.panelDepart);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelRelatedUnit);
            this.Name = "F003";
            this.Text = "辅助核算项目录入";
            this.Load += new System.EventHandler(this.F003_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelRelatedUnit)).EndInit();
            this.panelRelatedUnit.ResumeLayout(false);
            this.panelRelatedUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RelatedUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_RelatedUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDepart)).EndInit();
            this.panelDepart.ResumeLayout(false);
            this.panelDepart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Depart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Depart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStaff)).EndInit();
            this.panelStaff.ResumeLayout(false);
            this.panelStaff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Staff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Staff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBrand)).EndInit();
            this.panelBrand.ResumeLayout(false);
            this.panelBrand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProject)).EndInit();
            this.panelProject.ResumeLayout(false);
            this.panelProject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Project.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Project.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelRelatedUnit;
        private DevExpress.XtraEditors.TextEdit txt_RelatedUnit;
        private P001.M010.PopupContainerEditBase pcbe_RelatedUnit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.PanelControl panelDepart;
        private DevExpress.XtraEditors.TextEdit txt_Depart;
        private P001.M010.PopupContainerEditBase pcbe_Depart;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelStaff;
        private DevExpress.XtraEditors.TextEdit txt_Staff;
        private P001.M010.PopupContainerEditBase pcbe_Staff;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelBrand;
        private DevExpress.XtraEditors.TextEdit txt_Brand;
        private P001.M010.PopupContainerEditBase pcbe_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelProject;
        private DevExpress.XtraEditors.TextEdit txt_Project;
        private P001.M010.PopupContainerEditBase pcbe_Project;
        private DevExpress.XtraEditors.LabelControl labelControl4;

    }
}
