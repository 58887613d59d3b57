/*
 * A tab that shows the location's export log in a read-only grid. LoadControl binds the grid
 * through a BindingSource to the FOD_3PLXMLLog table of the shared data set, ShowControl calls
 * Search, and Search queries the log through da and replaces the table's rows. Search needs the
 * constructor that takes da, because the parameterless one leaves da null.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using HX.PublicModule;
using RemotingUtility;

namespace P095.M025
{
    /// <summary>
    /// Tab "导出日志": the XML files the export wrote for the location (FOD_3PLXMLLog, one row a
    /// file: sheet, file, computer, time), newest first; Search reloads it.
    /// </summary>
    public class F001C004 : ModuleControl
    {
        private IRDataAccess da = null;
        private BindingSource bs = new BindingSource();
        private DevExpress.XtraGrid.GridControl gc_Log;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Log;

        public F001C004()
        {
            InitializeComponent();
        }

        public F001C004(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bs.DataSource = ds;
            bs.DataMember = "FOD_3PLXMLLog";
            gc_Log.DataSource = bs;
            GridViewObjs = new object[] { gv_Log };
        }

        public override void ShowControl()
        {
            Search();
        }

        public override void Search()
        {
            int locID;
            // If User.LocationID is not a number, TryParse leaves locID at 0 and the query runs
            // with LocID 0.
            int.TryParse(User.LocationID, out locID);
            DataSet log = da.LoadDS(User.HostName, "Search_95025004", new ArrayList { "@LocID" }, new ArrayList { locID });
            // The table is cleared before the merge, so rows that are no longer returned
            // disappear; Merge alone would keep them.
            ds.Tables["FOD_3PLXMLLog"].Clear();
            ds.Merge(log);
        }

        private void InitializeComponent()
        {
            this.gc_Log = new DevExpress.XtraGrid.GridControl();
            this.gv_Log = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.gc_Log.Dock = DockStyle.Fill;
            this.gc_Log.MainView = this.gv_Log;
            this.gc_Log.Name = "gc_Log";
            this.gc_Log.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_Log });
            this.gv_Log.GridControl = this.gc_Log;
            this.gv_Log.Name = "gv_Log";
            this.gv_Log.OptionsView.ShowGroupPanel = false;
            string[,] columns = { { "SheetTypeID", "单据类型" }, { "SheetCode", "单据编号" }, { "XmlFile", "XML文件" },
                { "HostName", "计算机名及IP" }, { "CreateDate", "导出时间" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = columns[i, 0];
                col.Caption = columns[i, 1];
                col.Name = "col" + columns[i, 0];
                col.OptionsColumn.ReadOnly = true;
                col.Visible = true;
                col.VisibleIndex = i;
                this.gv_Log.Columns.Add(col);
            }
            this.Controls.Add(this.gc_Log);
            this.Name = "F001C004";
            this.Size = new System.Drawing.Size(895, 446);
            this.ResumeLayout(false);
        }
    }
}
