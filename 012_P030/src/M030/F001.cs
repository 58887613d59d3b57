/*
 * Hosts a two-page tab form for editing which related units each discount book grants, and routes
 * the toolbar Save to whichever page is showing. Each page's control is built on its first visit.
 * Both controls share the form's data access object and dataset, so edits made on one page are
 * held in the same tables the other reads. Switching pages runs Save first, and a failed save
 * cancels the switch.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;

namespace P030.M030
{
    public class F001 : FormBase
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage PF001;
        private DevExpress.XtraTab.XtraTabPage PF002;
        /// <summary>
        /// The control on the page last shown. Save delegates to it, and the constructor sets it,
        /// so it is null only during construction.
        /// </summary>
        ModuleControl mc = null;
        F001C001 c1 = null;
        F001C002 c2 = null;

        private System.ComponentModel.IContainer components = null;

        public F001()
        {
            InitializeComponent();
            this.SheetName = "30030、营销折扣权限";
            this.Name = "F001";
            this.FormCheckOut = true;
            this.Tables = new string[] { "BKR_DisBookRelUnit" };//关联的Table，必须有
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();

            // InitializeComponent selects PF001 before it attaches the handlers, so no change
            // event fires; this call builds and shows the first page's control. It must follow the
            // da and ds assignments because the page control is built from them.
            xtraTabControl1_SelectedPageChanged(null, null);
        }
        public override void LoadForm()
        {
            SetBarTool();
        }

        public override void SetBarTool()
        {
            base.SetButton("Save,Help,Table,Exit");
        }

        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // A failed save, including one where Save caught an exception, keeps the current page
            // so its pending edits stay on screen.
            if (!this.Save())
                e.Cancel = true;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage.Name == "PF001")
            {
                // Each page control is created only once and then reused, so its loaded data and
                // pending edits survive tab switches.
                if (c1 == null)
                {
                    c1 = new F001C001(this.da, this.ds);
                    xtraTabControl1.SelectedTabPage.Controls.Add(c1);
                }
                mc = c1;
            }
            if (xtraTabControl1.SelectedTabPage.Name == "PF002")
            {
                if (c2 == null)
                {
                    c2 = new F001C002(this.da, this.ds);
                    xtraTabControl1.SelectedTabPage.Controls.Add(c2);
                }
                mc = c2;
            }
            mc.ShowControl();
            this.SetBarTool();
        }

        public override bool Save()
        {
            try
            {
                if (mc != null)
                {
                    if (mc.Save())
                    {
                        // Page edits are first written into the shared dataset by mc.Save. Then
                        // the base Save(false) runs, and only a result of 0 counts as success.
                        if (this.Save(false) == 0)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                // With no page control there is nothing to save, and this is reported as failure.
                return false;
            }
            catch
            {
                return false;
            }
        }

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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.PF001 = new DevExpress.XtraTab.XtraTabPage();
            this.PF002 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.PF001;
            this.xtraTabControl1.Size = new System.Drawing.Size(603, 451);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF001,
            this.PF002});
            this.xtraTabControl1.Text = "xtraTabControl1";
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            //
            // PF001
            //
            this.PF001.Name = "PF001";
            this.PF001.Size = new System.Drawing.Size(599, 426);
            this.PF001.Text = "营销折扣/客户";
            //
            // PF002
            //
            this.PF002.Name = "PF002";
            this.PF002.Size = new System.Drawing.Size(599, 426);
            this.PF002.Text = "客户/营销折扣";
            // 
            // F001
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 451);
            this.Controls.Add(this.xtraTabControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            this.Text = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
