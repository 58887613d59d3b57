/*
 * Lists storages in a read-only grid that is bound through a BindingSource to the FOT_Storage
 * table of the dataset passed in by the hosting form. LoadControl sets up the binding and then
 * calls Search, which queries the server only while that table is still empty.
 */
using System.Data;
using System.Windows.Forms;
using ClientSys;
using HX.PublicModule;
using RemotingUtility;

namespace P095.M025
{
    public partial class F001C001 : ModuleControl
    {
        private IRDataAccess da = null; //服务器数据访问
        private BindingSource bs = new BindingSource();

        /// <summary>
        /// 默认构造
        /// </summary>
        public F001C001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造，加载控件初始显示数据
        /// </summary>
        public F001C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 加载主控件
        /// </summary>
        public override void LoadControl()
        {
            //主数据集BindingSource
            bs.DataSource = ds;
            bs.DataMember = "FOT_Storage";
            // The grid reads rows through bs, so rows merged into FOT_Storage later show up
            // without rebinding.
            gc_Sto.DataSource = bs;
            Search();
        }

        /// <summary>
        /// 查看
        /// </summary>
        public override void Search()
        {
            try
            {
                // Once the table holds rows, later Search calls reuse them and do not query again.
                if (ds.Tables["FOT_Storage"].Rows.Count == 0)
                {
                    // Fetches only storages with Is3PL=1 that are neither closed nor locked, for
                    // the current user's location.
                    string Sql = @"Select StoID, StoCode,StoName from FOT_Storage 
                    where Is3PL=1 and IsClosed=0 and IsLocked=0 and LocID=" + User.LocationID;
                    ds.Merge(da.DataSetLoad(User.HostName, "FOT_Storage", Sql));
                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown to the user instead of being thrown, so LoadControl still
                // finishes.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
