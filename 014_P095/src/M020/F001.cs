/*
 * Hosts a four-tab form where each tab gets a child ModuleControl, built the first time that tab
 * is shown. InitData runs from the constructor. It sets the table list, creates the remote data
 * access object and creates the shared DSF001 dataset that every child receives. SelectPage maps
 * the selected tab to its child and stores it in mc, and the Add, Delete, Print, Search and Save
 * overrides forward to that child. Children on tabs two to four can raise SendMethodEvent, which
 * makes the form run its own save without calling the child's Save.
 */
using System.Collections.Generic;
using RemotingUtility;
using HX.PublicModule;
using ClientSys;

namespace P095.M020
{
    public class F001 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// These eight names make up the Tables array that InitData gives to the base form.
        /// </summary>
        private const string tbl_BDT_SaleSendSheet = "BDT_SaleSendSheet";
        private const string tbl_BDT_SaleReturnSheet = "BDT_SaleReturnSheet";
        private const string tbl_BBT_BuyReceiveSheet = "BBT_BuyReceiveSheet";
        private const string tbl_BBT_BuyReturnSheet= "BBT_BuyReturnSheet";
        private const string tbl_BMT_MoveReceiveSheet = "BMT_MoveReceiveSheet";
        private const string tbl_BMT_MoveSendSheet = "BMT_MoveSendSheet";
        private const string tbl_BMT_OtherInSheet = "BMT_OtherInSheet";
        private const string tbl_BMT_OtherOutSheet = "BMT_OtherOutSheet";

        private DevExpress.XtraTab.XtraTabPage PF001C004;
        private DevExpress.XtraTab.XtraTabPage PF001C003;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;

        /// <summary>
        /// Child of the tab shown last. Every toolbar override calls through it, so it is null
        /// until SelectPage has run once.
        /// </summary>
        private ModuleControl mc = null;
        private F001C001 c1 = null;
        private F001C002 c2 = null;
        private F001C003 c3 = null;
        private F001C004 c4 = null;

        private System.ComponentModel.IContainer components = null;

        public F001()
        {
            InitializeComponent();
            InitData();         
        }

        public override void InitData()
        {
            SheetName = "95020、3PL物流收发货确认";
            base.Name = "F001";
            FormCheckOut = false;

            Tables = new string[] 
            {
                tbl_BDT_SaleSendSheet, 
                tbl_BDT_SaleReturnSheet, 
                tbl_BBT_BuyReceiveSheet, 
                tbl_BBT_BuyReturnSheet, 
                tbl_BMT_MoveReceiveSheet, 
                tbl_BMT_MoveSendSheet,
                tbl_BMT_OtherInSheet,
                tbl_BMT_OtherOutSheet
            };

            // da and ds are created once here and passed to every child, so all tabs read and
            // write the same dataset.
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();

        }




        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {

        }

        public override void LoadForm()
        {
            // The designer already selects this page, so setting it again may raise no
            // SelectedPageChanged. SelectPage is therefore called directly.
            xtraTabControl.SelectedTabPage = PF001C001;
            SelectPage();
            SetBarTool();
        }

        public override void SetBarTool()
        {
            SetButton("Search,Help,Table,Exit");
        }

        /// <summary>
        /// Pages are matched by Name. A child is built and added to its page only on the first
        /// visit, and later visits reuse it, so its state survives tab switches. For example,
        /// opening tab two twice creates one F001C002 and subscribes SaveChild once.
        /// </summary>
        private void SelectPage()
        {
            if (xtraTabControl.SelectedTabPage.Name == PF001C001.Name)
            {
                if (c1 == null)
                {
                    // Unlike the other three children, the first tab's child gets no
                    // SendMethodEvent handler.
                    c1 = new F001C001(da, ds);

                    xtraTabControl.SelectedTabPage.Controls.Add(c1);

                }

                mc = c1;
            }
            else
            {
                if (xtraTabControl.SelectedTabPage.Name == PF001C002.Name)
                {
                    if (c2 == null)
                    {
                        c2 = new F001C002(da, ds);

                        xtraTabControl.SelectedTabPage.Controls.Add(c2);

                        c2.SendMethodEvent += new ModuleControl.SendMethod(SaveChild);
                    }

                    mc = c2;
                }
                else
                {
                    if (xtraTabControl.SelectedTabPage.Name == PF001C003.Name)
                    {
                        if (c3 == null)
                        {
                            c3 = new F001C003(da, ds);

                            xtraTabControl.SelectedTabPage.Controls.Add(c3);

                            c3.SendMethodEvent += new ModuleControl.SendMethod(SaveChild);
                        }

                        mc = c3;
                    }
                    else
                    {
                        if (xtraTabControl.SelectedTabPage.Name == PF001C004.Name)
                        {
                            if (c4 == null)
                            {
                                c4 = new F001C004(da, ds);

                                xtraTabControl.SelectedTabPage.Controls.Add(c4);

                                c4.SendMethodEvent += new ModuleControl.SendMethod(SaveChild);
                            }

                            mc = c4;
                        }
                    }
                }
            }
            // Runs on every selection, including repeat visits, so ShowControl is called each time
            // a tab is shown.
            mc.ShowControl();
        }

        /// <summary>
        /// Handles the children's SendMethodEvent by calling the base Save(bool) overload, and
        /// discards its result.
        /// </summary>
        private void SaveChild()
        {
            Save(false);
        }

        //新增、删除、打印、查询、保存
        public override void Add()
        {
            mc.Add(); 
        }

        public override void Delete()
        {
            mc.Delete(); 
        }

        public override void Print()
        {
            mc.Print();
        }

        public override void Search()
        {
            mc.Search(); 
        }

        public override bool Save()
        {
            // The && skips the form-level Save(false) when the child's Save fails. The result is
            // true only when the child returns true and Save(false) returns 0.
            if (mc.Save() && Save(false) == 0)
            {
                return true;
            }

            return false;
        }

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
        /// Builds the pages in display order, selects the first one and wires both page events.
        /// SelectPage depends on the page Name values set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.PF001C004 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C003 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C002 = new DevExpress.XtraTab.XtraTabPage();
            this.PF001C001 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // PF001C004
            // 
            this.PF001C004.Name = "PF001C004";
            this.PF001C004.Size = new System.Drawing.Size(895, 446);
            this.PF001C004.Text = "调拨出入库单";
            // 
            // PF001C003
            // 
            this.PF001C003.Name = "PF001C003";
            this.PF001C003.Size = new System.Drawing.Size(895, 446);
            this.PF001C003.Text = "采购收货/退货单";
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(895, 446);
            this.PF001C002.Text = "销售发货/退货单";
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
            this.PF001C004});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(904, 478);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
