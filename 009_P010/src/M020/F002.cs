/*
 * Lists sheets from the main table in a grid and lets the user open them. InitData binds a
 * BindingSource over a DSF001 dataset to the grid and sets the default filters. Search collects
 * the filter editors into parallel name and value lists, runs the remote query "Search_10021" and
 * merges the result into that same dataset. OK passes the dataset and binding source to sheet
 * "10020".
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ClientSys;
using DevExpress.XtraGrid.Columns;

namespace P010.M020
{
    public partial class F002 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// Grid source for the main table of ds.
        /// </summary>
        BindingSource bsMain = new BindingSource();

        public F002()
        {
            InitializeComponent();
            InitData();
        }

        public F002(DSF001 ds, BindingSource bs) 
        {
            InitializeComponent();
            InitData();
            // Must come after InitData, which replaces ds with a new empty DSF001; merging any
            // earlier would be discarded.
            this.ds.Merge(ds);
            dsTemp = ds;
            bsTemp = bs;
        }

        private DSF001 dsTemp;
        private BindingSource bsTemp;

        public override void InitData()
        {
            SheetName = "10021、应收调整浏览";
            this.Name = "F002";
            this.MainTableName = "BVT_RecAdjustSheet";
            this.DetailTableName = "BVT_RecAdjustDetail";
            this.da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();

            // bsMain is bound to this instance, so Search refills it in place rather than
            // replacing it, which keeps the grid binding intact.
            bsMain.DataSource = this.ds;
            bsMain.DataMember = this.MainTableName;
            gc.DataSource = bsMain;

            // Both date filters start at today's date in the current culture's short format.
            de_StartDate.Text = System.DateTime.Now.ToShortDateString();
            de_EndDate.Text = System.DateTime.Now.ToShortDateString();

            gridView1.IndicatorWidth = 30;
            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);

            // Index 0 is the "all" item with value -1, which Search turns into an empty status
            // parameter.
            icbe_Status.SelectedIndex = 0;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // RowHandle is zero-based, so handle 0 is shown as "1"; negative handles keep their
            // default text.
            int i = e.RowHandle;
            if (i >= 0)
            {
                i = i + 1;
                e.Info.DisplayText = i.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        public override void LoadForm()
        {
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            btn_Copy.Click += new EventHandler(btn_Copy_Click);
            btn_CopyHeader.Click += new EventHandler(btn_CopyHeader_Click);
            btn_Report.Click += new EventHandler(btn_Report_Click);
        }

        public override void Search()
        {
            try
            {
                // list1 holds parameter names and list2 their values at the same index. Every
                // filter adds its name exactly once, with an empty string when unset, so the pairs
                // stay aligned (status -1 gives "@Status" with "").
                ArrayList list1 = new ArrayList();
                ArrayList list2 = new ArrayList();
                if (txtSheetID.Text.Trim() != "")
                {
                    list1.Add("@SheetID");
                    list2.Add(this.txtSheetID.Text.Trim());
                }
                else
                {
                    list1.Add("@SheetID");
                    list2.Add(string.Empty);
                }
                if (Convert.ToInt32(icbe_Status.EditValue) >= 0)
                {
                    list1.Add("@Status");
                    list2.Add((icbe_Status.EditValue).ToString());
                }
                else
                {
                    list1.Add("@Status");
                    list2.Add(string.Empty);
                }

                if (de_StartDate.EditValue != null)
                {
                    list1.Add("@StartDate");
                    // Dates are sent as display text, not DateTime values.
                    list2.Add(de_StartDate.Text);
                }
                else
                {
                    list1.Add("@StartDate");
                    list2.Add(string.Empty);
                }
                if (de_EndDate.EditValue != null)
                {
                    list1.Add("@EndDate");
                    list2.Add(de_EndDate.Text);
                }
                else
                {
                    list1.Add("@EndDate");
                    list2.Add(string.Empty);
                }

                list1.Add("@LocationID");
                list2.Add(User.LocationID);

                // If LoadDS throws, the dataset has already been cleared, so the grid is left
                // empty and the message is shown.
                ds.Clear();
                ds.Merge(da.LoadDS(User.HostName, "Search_10021", list1, list2));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Opens only when rows are loaded; passing bsMain gives the opened sheet the grid's
            // current row position.
            if (ds.Tables[MainTableName].Rows.Count > 0)
            {
                object[] objs = new object[] { this.ds, bsMain };
                ClientUtility.SheetManage.Open("10020", objs ,MdiParent);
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
    }
}
