#pragma warning disable 1591

namespace P095.M025
{
    partial class F001
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.PF001C004 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C002 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C001 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF001C005 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // PF001C004
            // 
            this.PF001C004.Name = "PF001C004";
            this.PF001C004.Size = new System.Drawing.Size(895, 446);
            this.PF001C004.Text = "导出日志";
            // 
            // PF001C003
            // 
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new System.Drawing.Size(895, 446);
            this.PF001C003.Text = "未导出数据";
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(895, 446);
            this.PF001C002.Text = "已导出数据";
            // 
            // PF001C001
            // 
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new System.Drawing.Size(895, 446);
            this.PF001C001.Text = "仓库列表";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new System.Drawing.Size(904, 478);
            this.xtraTabControl.TabIndex = 6;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF001C001,
            this.PF001C002,
            this.PF001C003,
            this.PF001C004,
            this.PF001C005});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // PF001C005
            // 
            this.PF001C005.Name = "PF001C005";
            this.PF001C005.Size = new System.Drawing.Size(895, 446);
            this.PF001C005.Text = "设置";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(904, 478);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraTab.XtraTabPage PF001C004;
        private DevExpress.XtraTab.XtraTabPage PF001C003;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C005;
    }
}
#pragma warning restore 1591
