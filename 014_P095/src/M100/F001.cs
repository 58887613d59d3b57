/*
 * Lists online order sheets for the current user's location in a read-only grid, filtered by
 * refund status, order number and pay date. InitData creates the data-access object and the typed
 * dataset, binds it through bsMain to the grid, and defaults both dates to today. Search builds a
 * SQL string from the filter controls, clears the dataset and merges in the rows the data-access
 * object returns. Dictionary joins in that query supply the display names shown in the grid's name
 * columns. LoadForm depends on ds, so InitData must have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Mask;

namespace P095.M100
{
    public class F001:HX.PublicModule.FormBase
    {

        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtOrderNO;
        /// <summary>
        /// Status filter whose item values are -1 for all and 10 to 15 for single refund states;
        /// Search switches on this value.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit refundidstatic;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Main;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessId;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberId;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTotalPrice;
        /// <summary>
        /// Shared by the goods total and discount price columns; the carriage and amount columns
        /// each have their own editor.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colCarriage;
        private P001.M080.RepositoryItemTextEditDecimal rite_Carriage;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountType;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTotalPrice;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayWayName;
        private DevExpress.XtraGrid.Columns.GridColumn colPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderAbstract;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryWayName;
        private DevExpress.XtraGrid.Columns.GridColumn colPickUser;
        private DevExpress.XtraGrid.Columns.GridColumn colPickPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colPickNo;
        private DevExpress.XtraGrid.Columns.GridColumn colExpressFlagName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colphone;
        private DevExpress.XtraGrid.Columns.GridColumn colExpressCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colExpressNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colGuideCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGuideName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyRefundTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRefundStaticName;  
        /// <summary>
        /// Sits between ds and the grid; InitData points it at the main table so the grid shows
        /// only those rows.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come first because InitData writes to the editors and the grid
        /// it creates.
        /// </summary>
        public F001()
        {
            InitializeComponent();

            InitData();
        }

        public override void InitData()
        {
            this.SheetName = "95100、退款单";
            this.Name = "F001";
            this.MainTableName = "ITF_OnlineOrderSheet";
            this.Tables = new string[] { "ITF_OnlineOrderSheet" };
            this.BindingSourceObjs = new object[] { bsMain };

            // Search calls this object to load rows, so it must be set before any search.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();

            //创建数据集
            ds = new DSF001();

            //绑定数据
            bsMain.DataSource = ds;
            // Must match the table name that Search loads and merges, or the grid would show no
            // rows.
            bsMain.DataMember = this.MainTableName;
            gc.DataSource = bsMain;

            // Replaces the empty DecimalType each editor gets in InitializeComponent with its own
            // code.
            rite_Carriage.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";

            // Both dates start at today, so a search run without changes returns only orders paid
            // today.
            de_StartDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            de_EndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Subscribes GridColumnChanged to the main table; each further call would add another
        /// subscription.
        /// </summary>
        public override void LoadForm()
        {
            ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
        }

        /// <summary>
        /// 搜索功能
        /// </summary>
        public override void Search()
        {
            try
            {
                // Each BD_Dict alias is narrowed by its own TypeCode so one table supplies six
                // lookups; order type joins on ID while the rest join on Code, and left joins keep
                // orders whose code has no entry, with a null name. Every clause after WHERE ends
                // in " and ", so some later clause must close the chain.
                string strSQL = "select ITF_OnlineOrderSheet.*,ordertype.Name as TypeName,orderstatus.Name as OrderStatus,payway.Name as PayWayName,deliveryway.Name as DeliveryWayName,expressflag.Name as ExpressFlagName,refundstatic.Name as RefundStaticName from ITF_OnlineOrderSheet   "
                                + "left join BD_Dict as ordertype on ITF_OnlineOrderSheet.OrderType = ordertype.ID and ordertype.TypeCode='95091002'  "
                                + "left join BD_Dict as orderstatus on ITF_OnlineOrderSheet.OrderState=orderstatus.code and orderstatus.TypeCode='95091001'  "
                                + "left join BD_Dict as deliveryway on ITF_OnlineOrderSheet.DeliveryWay=deliveryway.Code and deliveryway.TypeCode='95091005'  "
                                + "left join BD_Dict as payway on  ITF_OnlineOrderSheet.PayWay=payway.Code and payway.TypeCode='95091003'  "
                                + "left join BD_Dict as expressflag on ITF_OnlineOrderSheet.ExpressFlag=expressflag.Code and expressflag.TypeCode='95091004'  "
                                + "left join BD_Dict as refundstatic on ITF_OnlineOrderSheet.RefundStatic=refundstatic.Code and refundstatic.TypeCode='95091008'  "
                                + "where LocID='" + ClientSys.User.LocationID + "' and ";
                // A blank order number adds no filter; single quotes in the value are doubled so
                // it stays inside the SQL literal.
                if (txtOrderNO.Text.Trim() != "")
                {
                  strSQL=  strSQL +" ITF_OnlineOrderSheet.OrderNo = '" + txtOrderNO.Text.Trim().Replace("'", "''")+"' and ";
                }
                // A null EditValue converts to 0, which falls to the default case and adds no
                // status filter.
                int requestState = Convert.ToInt32(refundidstatic.EditValue);
                switch (requestState)
                {
                    case 10://买家申请退款
                    case 11://买家取消退款
                    case 12://商家同意退款
                    case 13://商家拒绝退款
                    case 14://退款成功
                    case 15://退款失败
                        strSQL = strSQL + @" ITF_OnlineOrderSheet.RefundStatic = "+requestState+" and ";
                        break;
                    // The "all" option still limits rows to refund states 10 to 15, so orders with
                    // no refund state never appear.
                    case -1://-1为查询全部
                        // "All" (-1) matches codes 10 through 15.
                        strSQL = strSQL + " (ITF_OnlineOrderSheet.RefundStatic ='10' or ITF_OnlineOrderSheet.RefundStatic ='11' or ITF_OnlineOrderSheet.RefundStatic ='12' or  ITF_OnlineOrderSheet.RefundStatic ='13' or ITF_OnlineOrderSheet.RefundStatic ='14' or ITF_OnlineOrderSheet.RefundStatic ='15' ) and ";
                        break;
                    default:
                        break;
                }
                // CONVERT style 120 cut to 10 characters gives the pay date as yyyy-MM-dd, so
                // string comparison against the picked day includes all times on that day.
                if (de_StartDate.EditValue != null)
                {
                   strSQL=  strSQL+" CONVERT(varchar(10) , ITF_OnlineOrderSheet.PayDate, 120 ) >='" + Convert.ToDateTime(de_StartDate.EditValue).ToString("yyyy-MM-dd") + "' and ";
                } 
                // The end date, or 1=1 when it is empty, closes the " and " chain; with every
                // filter empty the WHERE reduces to the location test and 1=1.
                if (de_EndDate.EditValue != null)
                {
                    strSQL = strSQL + " CONVERT(varchar(10) , ITF_OnlineOrderSheet.PayDate, 120 ) <='" + Convert.ToDateTime(de_EndDate.EditValue).ToString("yyyy-MM-dd") + "'";
                }
                else
                {
                    strSQL = strSQL + " 1=1";
                }
                strSQL = strSQL + " order by ITF_OnlineOrderSheet.OrderNO desc";
                // Clearing first stops Merge from combining new rows with the previous result.
                ds.Clear();
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "ITF_OnlineOrderSheet", strSQL));
            }
            catch (Exception ex)
            {
                // The SQL and load errors are shown but not rethrown; a load failure after Clear
                // leaves the grid empty.
                MessageBox.Show(ex.Message);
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

        /// <summary>
        /// Builds the filter panel docked on top and the grid filling the rest. Every column is
        /// read-only, columns without Visible set stay hidden, and the apply-refund time and refund
        /// status columns are placed at indices 4 and 5, before the money columns. Goods total,
        /// carriage and amount show sums in the footer; dsEvent and dsImport come from the base
        /// form and are initialized here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderNO = new DevExpress.XtraEditors.TextEdit();
            this.refundidstatic = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colCarriage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Carriage = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colPayWayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderAbstract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryWayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPickUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPickPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPickNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpressFlagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpressCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpressNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuideCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuideName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyRefundTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefundStaticName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refundidstatic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Carriage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.de_StartDate);
            this.pc_Main.Controls.Add(this.de_EndDate);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.txtOrderNO);
            this.pc_Main.Controls.Add(this.refundidstatic);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1003, 43);
            this.pc_Main.TabIndex = 6;
            this.pc_Main.Text = "panelControl1";
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(347, 17);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(187, 21);
            this.de_StartDate.TabIndex = 89;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(556, 16);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(187, 21);
            this.de_EndDate.TabIndex = 88;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(536, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 14);
            this.labelControl3.TabIndex = 87;
            this.labelControl3.Text = "----";
            // 
            // txtOrderNO
            // 
            this.txtOrderNO.Location = new System.Drawing.Point(75, 16);
            this.txtOrderNO.Name = "txtOrderNO";
            this.txtOrderNO.Size = new System.Drawing.Size(178, 21);
            this.txtOrderNO.TabIndex = 86;
            // 
            // refundidstatic
            // 
            this.refundidstatic.EditValue = 10;
            this.refundidstatic.Location = new System.Drawing.Point(813, 16);
            this.refundidstatic.Name = "refundidstatic";
            this.refundidstatic.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.refundidstatic.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.refundidstatic.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.refundidstatic.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.refundidstatic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.refundidstatic.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("买家申请退款", 10, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("买家取消退款", 11, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("商家同意退款", 12, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("商家拒绝退款", 13, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("退款成功",14, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("退款失败",15, -1)});
            this.refundidstatic.Size = new System.Drawing.Size(187, 21);
            this.refundidstatic.TabIndex = 85;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(771, 19);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 84;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(312, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 83;
            this.labelControl2.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 82;
            this.labelControl1.Text = "订单号：";
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 43);
            this.gc.MainView = this.gv_Main;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Carriage});
            this.gc.Size = new System.Drawing.Size(1003, 360);
            this.gc.TabIndex = 14;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Main});
            // 
            // gv_Main
            // 
            this.gv_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Main.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderNo,
            this.colTypeName,
            this.colOrderStatus,
            this.colCreateDate,
            this.colCreateUser,
            this.colBusinessId,
            this.colMemberId,
            this.colRemark,
            this.colGoodsTotalPrice,
            this.colCarriage,
            this.colDiscountType,
            this.colDiscountPrice,
            this.colOrderTotalPrice,
            this.colPayWayName,
            this.colPayDate,
            this.colOrderAbstract,
            this.colDeliveryTime,
            this.colDeliveryWayName,
            this.colPickUser,
            this.colPickPhone,
            this.colPickNo,
            this.colExpressFlagName,
            this.colAddress,
            this.colPerson,
            this.colphone,
            this.colExpressCompany,
            this.colExpressNumber,
            this.colGuideCode,
            this.colGuideName,
            this.colComplateTime,
            this.colApplyRefundTime,
            this.colRefundStaticName});
            this.gv_Main.GridControl = this.gc;
            this.gv_Main.Name = "gv_Main";
            this.gv_Main.OptionsSelection.InvertSelection = true;
            this.gv_Main.OptionsView.ColumnAutoWidth = false;
            this.gv_Main.OptionsView.ShowDetailButtons = false;
            this.gv_Main.OptionsView.ShowFooter = true;
            this.gv_Main.OptionsView.ShowGroupPanel = false;
            this.gv_Main.OptionsView.ShowIndicator = false;
            this.gv_Main.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单编号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.AllowEdit = false;
            this.colOrderNo.OptionsColumn.AllowSize = false;
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 0;
            this.colOrderNo.Width = 140;
            // 
            // colTypeName
            // 
            this.colTypeName.Caption = "订单类型";
            this.colTypeName.FieldName = "TypeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.OptionsColumn.AllowEdit = false;
            this.colTypeName.OptionsColumn.ReadOnly = true;
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 1;
            this.colTypeName.Width = 80;
            // 
            // colOrderStatus
            // 
            this.colOrderStatus.Caption = "订单状态";
            this.colOrderStatus.FieldName = "OrderStatus";
            this.colOrderStatus.Name = "colOrderStatus";
            this.colOrderStatus.OptionsColumn.AllowEdit = false;
            this.colOrderStatus.OptionsColumn.ReadOnly = true;
            this.colOrderStatus.Visible = true;
            this.colOrderStatus.VisibleIndex = 2;
            this.colOrderStatus.Width = 80;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "接单日期";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 3;
            this.colCreateDate.Width = 80;
            // 
            // colCreateUser
            // 
            this.colCreateUser.Caption = "买家";
            this.colCreateUser.FieldName = "CreateUser";
            this.colCreateUser.Name = "colCreateUser";
            this.colCreateUser.OptionsColumn.AllowEdit = false;
            this.colCreateUser.OptionsColumn.ReadOnly = true;
            this.colCreateUser.Width = 103;
            // 
            // colBusinessId
            // 
            this.colBusinessId.Caption = "所属商家用户";
            this.colBusinessId.FieldName = "BusinessId";
            this.colBusinessId.Name = "colBusinessId";
            this.colBusinessId.OptionsColumn.AllowEdit = false;
            this.colBusinessId.OptionsColumn.ReadOnly = true;
            this.colBusinessId.Width = 117;
            // 
            // colMemberId
            // 
            this.colMemberId.Caption = "所属会员用户";
            this.colMemberId.DisplayFormat.FormatString = "d";
            this.colMemberId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMemberId.FieldName = "MemberId";
            this.colMemberId.Name = "colMemberId";
            this.colMemberId.OptionsColumn.AllowEdit = false;
            this.colMemberId.OptionsColumn.ReadOnly = true;
            this.colMemberId.Width = 121;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "买家留言";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowEdit = false;
            this.colRemark.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsTotalPrice
            // 
            this.colGoodsTotalPrice.Caption = "商品总价";
            this.colGoodsTotalPrice.ColumnEdit = this.rite_Price;
            this.colGoodsTotalPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colGoodsTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGoodsTotalPrice.FieldName = "GoodsTotalPrice";
            this.colGoodsTotalPrice.Name = "colGoodsTotalPrice";
            this.colGoodsTotalPrice.OptionsColumn.AllowEdit = false;
            this.colGoodsTotalPrice.OptionsColumn.ReadOnly = true;
            this.colGoodsTotalPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colGoodsTotalPrice.Visible = true;
            this.colGoodsTotalPrice.VisibleIndex = 6;
            this.colGoodsTotalPrice.Width = 70;
            // 
            // rite_Price
            // 
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colCarriage
            // 
            this.colCarriage.Caption = "运费";
            this.colCarriage.ColumnEdit = this.rite_Carriage;
            this.colCarriage.DisplayFormat.FormatString = "{0:N2}";
            this.colCarriage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCarriage.FieldName = "Carriage";
            this.colCarriage.Name = "colCarriage";
            this.colCarriage.OptionsColumn.AllowEdit = false;
            this.colCarriage.OptionsColumn.ReadOnly = true;
            this.colCarriage.SummaryItem.DisplayFormat = "{0:N2}";
            this.colCarriage.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCarriage.Visible = true;
            this.colCarriage.VisibleIndex = 7;
            this.colCarriage.Width = 60;
            // 
            // rite_Carriage
            // 
            this.rite_Carriage.DecimalType = "";
            this.rite_Carriage.Dot = -1;
            this.rite_Carriage.Mask.EditMask = "f2";
            this.rite_Carriage.MaskType = "f";
            this.rite_Carriage.Name = "rite_Carriage";
            this.rite_Carriage.Rounding = "A";
            // 
            // colDiscountType
            // 
            this.colDiscountType.Caption = "优惠类型";
            this.colDiscountType.FieldName = "DiscountType";
            this.colDiscountType.Name = "colDiscountType";
            this.colDiscountType.OptionsColumn.AllowEdit = false;
            this.colDiscountType.OptionsColumn.ReadOnly = true;
            // 
            // colDiscountPrice
            // 
            this.colDiscountPrice.Caption = "优惠价格";
            this.colDiscountPrice.ColumnEdit = this.rite_Price;
            this.colDiscountPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colDiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountPrice.FieldName = "DiscountPrice";
            this.colDiscountPrice.Name = "colDiscountPrice";
            this.colDiscountPrice.OptionsColumn.AllowEdit = false;
            this.colDiscountPrice.OptionsColumn.ReadOnly = true;
            this.colDiscountPrice.Visible = true;
            this.colDiscountPrice.VisibleIndex = 8;
            this.colDiscountPrice.Width = 70;
            // 
            // colOrderTotalPrice
            // 
            this.colOrderTotalPrice.Caption = "实付金额";
            this.colOrderTotalPrice.ColumnEdit = this.rite_Amount;
            this.colOrderTotalPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colOrderTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderTotalPrice.FieldName = "OrderTotalPrice";
            this.colOrderTotalPrice.Name = "colOrderTotalPrice";
            this.colOrderTotalPrice.OptionsColumn.AllowEdit = false;
            this.colOrderTotalPrice.OptionsColumn.ReadOnly = true;
            this.colOrderTotalPrice.SummaryItem.DisplayFormat = "{0:N2}";
            this.colOrderTotalPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderTotalPrice.Visible = true;
            this.colOrderTotalPrice.VisibleIndex = 9;
            this.colOrderTotalPrice.Width = 70;
            // 
            // rite_Amount
            // 
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colPayWayName
            // 
            this.colPayWayName.Caption = "支付方式";
            this.colPayWayName.FieldName = "PayWayName";
            this.colPayWayName.Name = "colPayWayName";
            this.colPayWayName.OptionsColumn.AllowEdit = false;
            this.colPayWayName.OptionsColumn.ReadOnly = true;
            this.colPayWayName.Visible = true;
            this.colPayWayName.VisibleIndex = 10;
            // 
            // colPayDate
            // 
            this.colPayDate.Caption = "付款时间";
            this.colPayDate.FieldName = "PayDate";
            this.colPayDate.Name = "colPayDate";
            this.colPayDate.OptionsColumn.AllowEdit = false;
            this.colPayDate.OptionsColumn.ReadOnly = true;
            this.colPayDate.Visible = true;
            this.colPayDate.VisibleIndex = 11;
            // 
            // colOrderAbstract
            // 
            this.colOrderAbstract.Caption = "订单摘要";
            this.colOrderAbstract.FieldName = "OrderAbstract";
            this.colOrderAbstract.Name = "colOrderAbstract";
            this.colOrderAbstract.OptionsColumn.AllowEdit = false;
            this.colOrderAbstract.OptionsColumn.ReadOnly = true;
            this.colOrderAbstract.Visible = true;
            this.colOrderAbstract.VisibleIndex = 12;
            // 
            // colDeliveryTime
            // 
            this.colDeliveryTime.Caption = "发货时间";
            this.colDeliveryTime.FieldName = "DeliveryTime";
            this.colDeliveryTime.Name = "colDeliveryTime";
            this.colDeliveryTime.OptionsColumn.AllowEdit = false;
            this.colDeliveryTime.OptionsColumn.ReadOnly = true;
            this.colDeliveryTime.Visible = true;
            this.colDeliveryTime.VisibleIndex = 13;
            // 
            // colDeliveryWayName
            // 
            this.colDeliveryWayName.Caption = "配货方式";
            this.colDeliveryWayName.FieldName = "DeliveryWayName";
            this.colDeliveryWayName.Name = "colDeliveryWayName";
            this.colDeliveryWayName.OptionsColumn.AllowEdit = false;
            this.colDeliveryWayName.OptionsColumn.ReadOnly = true;
            this.colDeliveryWayName.Visible = true;
            this.colDeliveryWayName.VisibleIndex = 14;
            // 
            // colPickUser
            // 
            this.colPickUser.Caption = "提货人";
            this.colPickUser.FieldName = "PickUser";
            this.colPickUser.Name = "colPickUser";
            this.colPickUser.OptionsColumn.AllowEdit = false;
            this.colPickUser.OptionsColumn.ReadOnly = true;
            // 
            // colPickPhone
            // 
            this.colPickPhone.Caption = "提货电话";
            this.colPickPhone.FieldName = "PickPhone";
            this.colPickPhone.Name = "colPickPhone";
            this.colPickPhone.OptionsColumn.AllowEdit = false;
            this.colPickPhone.OptionsColumn.ReadOnly = true;
            // 
            // colPickNo
            // 
            this.colPickNo.Caption = "提货号";
            this.colPickNo.FieldName = "PickNo";
            this.colPickNo.Name = "colPickNo";
            this.colPickNo.OptionsColumn.AllowEdit = false;
            this.colPickNo.OptionsColumn.ReadOnly = true;
            // 
            // colExpressFlagName
            // 
            this.colExpressFlagName.Caption = "发货方式";
            this.colExpressFlagName.FieldName = "ExpressFlagName";
            this.colExpressFlagName.Name = "colExpressFlagName";
            this.colExpressFlagName.OptionsColumn.AllowEdit = false;
            this.colExpressFlagName.OptionsColumn.ReadOnly = true;
            this.colExpressFlagName.Visible = true;
            this.colExpressFlagName.VisibleIndex = 15;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "收货地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.AllowEdit = false;
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 16;
            this.colAddress.Width = 120;
            // 
            // colPerson
            // 
            this.colPerson.Caption = "收货人";
            this.colPerson.FieldName = "Person";
            this.colPerson.Name = "colPerson";
            this.colPerson.OptionsColumn.AllowEdit = false;
            this.colPerson.OptionsColumn.ReadOnly = true;
            this.colPerson.Visible = true;
            this.colPerson.VisibleIndex = 17;
            // 
            // colphone
            // 
            this.colphone.Caption = "收货人联系方式";
            this.colphone.FieldName = "phone";
            this.colphone.Name = "colphone";
            this.colphone.OptionsColumn.AllowEdit = false;
            this.colphone.OptionsColumn.ReadOnly = true;
            this.colphone.Visible = true;
            this.colphone.VisibleIndex = 18;
            // 
            // colExpressCompany
            // 
            this.colExpressCompany.Caption = "快递公司";
            this.colExpressCompany.FieldName = "ExpressCompany";
            this.colExpressCompany.Name = "colExpressCompany";
            this.colExpressCompany.OptionsColumn.AllowEdit = false;
            this.colExpressCompany.OptionsColumn.ReadOnly = true;
            this.colExpressCompany.Visible = true;
            this.colExpressCompany.VisibleIndex = 19;
            // 
            // colExpressNumber
            // 
            this.colExpressNumber.Caption = "快递单号";
            this.colExpressNumber.FieldName = "ExpressNumber";
            this.colExpressNumber.Name = "colExpressNumber";
            this.colExpressNumber.OptionsColumn.AllowEdit = false;
            this.colExpressNumber.OptionsColumn.ReadOnly = true;
            this.colExpressNumber.Visible = true;
            this.colExpressNumber.VisibleIndex = 20;
            this.colExpressNumber.Width = 100;
            // 
            // colGuideCode
            // 
            this.colGuideCode.Caption = "导购员code";
            this.colGuideCode.FieldName = "GuideCode";
            this.colGuideCode.Name = "colGuideCode";
            this.colGuideCode.OptionsColumn.AllowEdit = false;
            this.colGuideCode.OptionsColumn.ReadOnly = true;
            // 
            // colGuideName
            // 
            this.colGuideName.Caption = "导购员名字";
            this.colGuideName.FieldName = "GuideName";
            this.colGuideName.Name = "colGuideName";
            this.colGuideName.OptionsColumn.AllowEdit = false;
            this.colGuideName.OptionsColumn.ReadOnly = true;
            // 
            // colComplateTime
            // 
            this.colComplateTime.Caption = "交易完成时间";
            this.colComplateTime.FieldName = "ComplateTime";
            this.colComplateTime.Name = "colComplateTime";
            this.colComplateTime.OptionsColumn.AllowEdit = false;
            this.colComplateTime.OptionsColumn.ReadOnly = true;
            this.colComplateTime.Visible = true;
            this.colComplateTime.VisibleIndex = 21;
            this.colComplateTime.Width = 85;
            // 
            // colApplyRefundTime
            // 
            this.colApplyRefundTime.Caption = "申请退款时间";
            this.colApplyRefundTime.FieldName = "ApplyRefundTime";
            this.colApplyRefundTime.Name = "colApplyRefundTime";
            this.colApplyRefundTime.OptionsColumn.AllowEdit = false;
            this.colApplyRefundTime.OptionsColumn.ReadOnly = true;
            this.colApplyRefundTime.Visible = true;
            this.colApplyRefundTime.VisibleIndex = 4;
            this.colApplyRefundTime.Width = 100;
            // 
            // colRefundStaticName
            // 
            this.colRefundStaticName.Caption = "退款单状态";
            this.colRefundStaticName.FieldName = "RefundStaticName";
            this.colRefundStaticName.Name = "colRefundStaticName";
            this.colRefundStaticName.OptionsColumn.AllowEdit = false;
            this.colRefundStaticName.OptionsColumn.ReadOnly = true;
            this.colRefundStaticName.Visible = true;
            this.colRefundStaticName.VisibleIndex = 5;
            this.colRefundStaticName.Width = 100;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1003, 403);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.pc_Main);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refundidstatic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Carriage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
