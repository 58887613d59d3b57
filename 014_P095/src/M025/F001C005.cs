/*
 * Shows the FOD_Parameter table of the DataSet passed to the constructor in a grid and lets the
 * user choose a folder for exported files. LoadControl binds the grid to that table through bs.
 * ShowControl enables the path box by permission, fills it from the user's stored path, and loads
 * parameter 1008 for the user's location when the table has no rows. Picking a folder saves it
 * into XML3PLFile.xml beside the executable and into the user's setting.
 */
using System.Windows.Forms;
using System.Data;
using RemotingUtility;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace P095.M025
{
    public partial class F001C005 : HX.PublicModule.ModuleControl
    {
        #region 变量定义
        private IRDataAccess da = null;
        private BindingSource bs = new BindingSource();
        #endregion 变量定义

        #region 构造函数
        public F001C005()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入控件特配表格
        /// </summary>
        public F001C005(IRDataAccess da, DataSet ds) : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }
        #endregion 构造函数

        #region 初始化
        /// <summary>
        /// 载入数据
        /// </summary>            
        public override void LoadControl()
        {
            bs.DataSource = ds;
            bs.DataMember = "FOD_Parameter";
            gc_Sto.DataSource = bs;
            BindingSourceObjs = new object[] { bs };
            GridViewObjs = new object[] { gv_Sto };
        }

        /// <summary>
        /// 用户登录成功后，根据用户权限加载模块控件
        /// </summary>
        public override void ShowControl()
        {
            try
            {
                beFilePath.Enabled = ClientUtility.PermissionManage.Permission("95025003", false);
                beFilePath.Text = ClientSys.User.XML3PLFile;
                // Rows are loaded only while the table is empty, so later calls keep the existing
                // rows instead of merging the same ones again.
                if (ds.Tables["FOD_Parameter"].Rows.Count == 0)
                {
                    string sql = "select * from FOD_Parameter where (ParaCode=1008) and LocID=" + ClientSys.User.LocationID;
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOD_Parameter", sql));
                }
            }
            catch
            { }
        }
        #endregion 初始化

        #region 控件事件
        private void beFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                FolderBrowserDialog FolderDialog = new FolderBrowserDialog();
                FolderDialog.Description = "请选择文件夹路径";
                if (FolderDialog.ShowDialog() == DialogResult.OK)
                {
                    beFilePath.Text = FolderDialog.SelectedPath;
                    // If the file is missing, the box shows the new folder, but nothing is saved
                    // and the user's setting keeps the old path.
                    if (File.Exists(Application.StartupPath + "\\XML3PLFile.xml"))
                    {
                        // This local DataSet hides the control's ds field, so the grid's data is
                        // untouched.
                        DataSet ds = new DataSet();
                        ds.ReadXml(Application.StartupPath + "\\XML3PLFile.xml");
                        // Only the first row of the first table is changed; if the file lacks
                        // either, the catch below puts the previous path back in the box.
                        ds.Tables[0].Rows[0]["Path"] = beFilePath.Text;
                        ds.WriteXml(Application.StartupPath + "\\XML3PLFile.xml");
                        ClientSys.User.XML3PLFile = beFilePath.Text;
                    }
                }
            }
            catch (System.Exception ex)
            {
                beFilePath.Text = ClientSys.User.XML3PLFile;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion 控件事件
    }
}
