/*
 * Shows a grid of sale-to-purchase transfer rows from the "BP_SheetlTrans" table of the DataSet
 * given to the base class, and lets the user open the slips linked to a row. The two-argument
 * constructor stores the data access object and wires the two ellipsis buttons. LoadControl binds
 * the grid through bsSheetlTrans, and ShowControl runs Search. Search turns the criteria in
 * F001.Query_Arr into a filter string, has F001.LoadData refill the shared DataSet, and rebinds
 * the grid. Each button reads a sheet ID from the current row and opens a form from another
 * assembly as an MDI child of User.ParentForm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ClientSys;
using ClientUtility;
using RemotingUtility;
using HX.PublicModule;
using DevExpress.XtraEditors.Controls;
using DevReport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace P095.M010
{
    /// <summary>
    /// 转销售单/转采购入库单
    /// </summary>
    public class F001C007 : ModuleControl
    {

        #region Designer generated code

        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colSouSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSouUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colSouDate;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risp_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colPurUserID;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
        private DevExpress.XtraGrid.Columns.GridColumn colPurLocID;
        private DevExpress.XtraGrid.Columns.GridColumn colPurSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPurDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Choose;
        private DevExpress.XtraGrid.Columns.GridColumn colnewEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_newEasy;

        #endregion

        public F001C007()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        //数据
        private IRDataAccess da = null;

        //转销售单
        private BindingSource bsSheetlTrans = new BindingSource();

        /// <summary>
        /// Opens the sale slip behind the current row by passing its SouSheetID as the only
        /// argument when creating P035.M020.F001 from P035.dll.
        /// </summary>
        private void btn_newEasy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Current is null when the grid has no rows, so a click then does nothing.
            if (bsSheetlTrans.Current !=null)
            {
                DataRowView drvCurrent = (DataRowView)bsSheetlTrans.Current;
                string m_SheetID = drvCurrent["SouSheetID"].ToString();

                // "-1" marks a row with no linked slip, the same marker Search tests on
                // PurSheetID, so no form is opened for such a row.
                if (m_SheetID != "-1")
                {
                    Object[] _parms = new Object[]{m_SheetID};

                    // The form is shown only when CreateInstance returns one; a null result is
                    // ignored without any message.
                    Form frmF001 = ClientUtility.SheetManage.CreateInstance("P035.dll", "P035.M020.F001", _parms);
                    if (frmF001 != null)
                    {
                        frmF001.MdiParent = User.ParentForm;
                        frmF001.Show();
                    }

                }
            }
        }


        /// <summary>
        /// Same flow as btn_newEasy_ButtonClick, but for the purchase receipt: it reads PurSheetID
        /// and opens P040.M020.F001 from P040.dll.
        /// </summary>
        private void btn_Easy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (bsSheetlTrans.Current != null)
            {
                DataRowView drvCurrent = (DataRowView)bsSheetlTrans.Current;
                string m_SheetID = drvCurrent["PurSheetID"].ToString();

                if (m_SheetID != "-1")
                {
                    Object[] _parms = new Object[] { m_SheetID };
                    Form frmF001 = ClientUtility.SheetManage.CreateInstance("P040.dll", "P040.M020.F001", _parms);
                    if (frmF001 != null)
                    {
                        frmF001.MdiParent = User.ParentForm;
                        frmF001.Show();
                    }

                }
            }

        }
        /// <summary>
        /// Only this constructor sets da and hooks up the button handlers. A control built with the
        /// parameterless constructor has a null da and buttons that do nothing.
        /// </summary>
        public F001C007(IRDataAccess da,DataSet ds) : base(ds)
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            //设置数据库访问对象
            this.da = da;

            btn_Easy.ButtonClick += new ButtonPressedEventHandler(btn_Easy_ButtonClick);
            btn_newEasy.ButtonClick += new ButtonPressedEventHandler(btn_newEasy_ButtonClick);
        }
        /// <summary>
        /// 载入控件
        /// </summary>
        public override void LoadControl()
        {
            bsSheetlTrans.DataSource = ds;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";

            // The grid binds to the BindingSource rather than to the table, so
            // bsSheetlTrans.Current follows the focused grid row that the button handlers read.
            this.gc.DataSource = bsSheetlTrans;
        }
        /// <summary>
        /// 显示控件
        /// </summary>
        public override void ShowControl()
        {
            Search();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Query_Arr holds the criteria by position: 0 customer location, 1 slip code, 2 start
            // date, 3 end date, 4 receipt status. Each term starts with " and ", and LoadData
            // receives the whole chain.
            ArrayList _arr = F001.Query_Arr;
            string filter = "";
            // The store term and the slip type term are always present. User values have each
            // single quote doubled, so a code X'1 becomes SouSheetCode='X''1'.
            filter = "and SouLocID = '" + User.LocationID + "' and SouSheetTypeID = '35020'";

            if (_arr[0] != null)
            {
                //客户地点
                filter = filter + " and PurLocName='" + _arr[0].ToString().Replace("'", "''") + "'";
            }

            if (_arr[1].ToString() != "")
            {
                //单据编号
                filter = filter + " and SouSheetCode='" + _arr[1].ToString().Replace("'", "''") + "'";
            }

            if (_arr[2] != null)
            {
                //日期
                filter = filter + " and SouDate>='" + _arr[2].ToString().Replace("'", "''") + "'";
            }

            if (_arr[3] != null)
            {
                // The upper bound is one day past the selected end date, so slips dated any time
                // on the end date are still included; the value is not quoted-escaped like the
                // other terms.
                filter = filter + " and SouDate<'" + (DateTime.Parse(_arr[3].ToString())).AddDays(1) + "'";
            }


            // A status of "0" keeps only rows whose PurSheetID is '-1', "1" keeps all the others,
            // and any other value adds no status term.
            if (_arr[4].ToString() == "0")
            {
                //未生成入库
                filter = filter + " and PurSheetID = '-1'";
            }
            else if (_arr[4].ToString() == "1")
            {
                //已生成入库
                filter = filter + " and PurSheetID <> '-1'";
            }

            //清空数据
            gc.DataSource = null;

            // The grid stays detached while LoadData refills ds, and is then bound again to the
            // same table.
            F001.LoadData(filter, this.ds, da);
            bsSheetlTrans.DataSource = ds;
            this.gc.DataSource = bsSheetlTrans;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the container's components only when disposing explicitly, then lets the
            // base class finish.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Every data column is read-only. Two 25-pixel ellipsis columns host btn_newEasy after the
        /// sale date and btn_Easy at the far right, and the customer location column is shown
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C007));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSouSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSouUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSouDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnewEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_newEasy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPurUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurLocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.risp_Discount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rice_Choose = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_newEasy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc.EmbeddedNavigator
            // 
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Storage,
            this.popbtn_GCodeCode,
            this.risp_Discount,
            this.repositoryItemSpinEdit1,
            this.rice_Choose,
            this.btn_newEasy});
            this.gc.Size = new System.Drawing.Size(1106, 550);
            this.gc.TabIndex = 4;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSouSheetCode,
            this.colSouUserID,
            this.colSouDate,
            this.colnewEasy,
            this.colPurUserID,
            this.colPurLocID,
            this.colPurSheetCode,
            this.colPurDate,
            this.colEasy});
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowFooter = true;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            // 
            // colSouSheetCode
            // 
            this.colSouSheetCode.Caption = "销售单编号";
            this.colSouSheetCode.FieldName = "SouSheetCode";
            this.colSouSheetCode.Name = "colSouSheetCode";
            this.colSouSheetCode.OptionsColumn.AllowEdit = false;
            this.colSouSheetCode.OptionsColumn.ReadOnly = true;
            this.colSouSheetCode.Visible = true;
            this.colSouSheetCode.VisibleIndex = 1;
            this.colSouSheetCode.Width = 134;
            // 
            // colSouUserID
            // 
            this.colSouUserID.Caption = "销售员";
            this.colSouUserID.FieldName = "SouUserName";
            this.colSouUserID.Name = "colSouUserID";
            this.colSouUserID.OptionsColumn.AllowEdit = false;
            this.colSouUserID.OptionsColumn.ReadOnly = true;
            this.colSouUserID.Visible = true;
            this.colSouUserID.VisibleIndex = 2;
            this.colSouUserID.Width = 134;
            // 
            // colSouDate
            // 
            this.colSouDate.Caption = "确认单据日期";
            this.colSouDate.FieldName = "SouDate";
            this.colSouDate.Name = "colSouDate";
            this.colSouDate.OptionsColumn.AllowEdit = false;
            this.colSouDate.OptionsColumn.ReadOnly = true;
            this.colSouDate.Visible = true;
            this.colSouDate.VisibleIndex = 3;
            this.colSouDate.Width = 145;
            // 
            // colnewEasy
            // 
            this.colnewEasy.ColumnEdit = this.btn_newEasy;
            this.colnewEasy.Name = "colnewEasy";
            this.colnewEasy.Visible = true;
            this.colnewEasy.VisibleIndex = 4;
            this.colnewEasy.Width = 25;
            // 
            // btn_newEasy
            // 
            this.btn_newEasy.AutoHeight = false;
            this.btn_newEasy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btn_newEasy.Name = "btn_newEasy";
            this.btn_newEasy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colPurUserID
            // 
            this.colPurUserID.Caption = "接收人";
            this.colPurUserID.FieldName = "PurUserName";
            this.colPurUserID.Name = "colPurUserID";
            this.colPurUserID.OptionsColumn.AllowEdit = false;
            this.colPurUserID.OptionsColumn.ReadOnly = true;
            this.colPurUserID.Visible = true;
            this.colPurUserID.VisibleIndex = 6;
            this.colPurUserID.Width = 145;
            // 
            // colPurLocID
            // 
            this.colPurLocID.Caption = "客户地点";
            this.colPurLocID.FieldName = "PurLocName";
            this.colPurLocID.Name = "colPurLocID";
            this.colPurLocID.OptionsColumn.AllowEdit = false;
            this.colPurLocID.OptionsColumn.ReadOnly = true;
            this.colPurLocID.SummaryItem.DisplayFormat = "合计：";
            this.colPurLocID.SummaryItem.FieldName = "ShowOrder";
            this.colPurLocID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colPurLocID.Visible = true;
            this.colPurLocID.VisibleIndex = 0;
            this.colPurLocID.Width = 189;
            // 
            // colPurSheetCode
            // 
            this.colPurSheetCode.Caption = "采购入库单编号";
            this.colPurSheetCode.FieldName = "PurSheetCode";
            this.colPurSheetCode.Name = "colPurSheetCode";
            this.colPurSheetCode.OptionsColumn.AllowEdit = false;
            this.colPurSheetCode.OptionsColumn.ReadOnly = true;
            this.colPurSheetCode.Visible = true;
            this.colPurSheetCode.VisibleIndex = 5;
            this.colPurSheetCode.Width = 145;
            // 
            // colPurDate
            // 
            this.colPurDate.Caption = "接收日期";
            this.colPurDate.FieldName = "PurDate";
            this.colPurDate.Name = "colPurDate";
            this.colPurDate.OptionsColumn.AllowEdit = false;
            this.colPurDate.OptionsColumn.ReadOnly = true;
            this.colPurDate.Visible = true;
            this.colPurDate.VisibleIndex = 7;
            this.colPurDate.Width = 160;
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 8;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Storage.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupSizeable = false;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.EDIT;
            this.pceb_Storage.Rollback = true;
            this.pceb_Storage.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.ShowPopupCloseButton = false;
            this.pceb_Storage.ShowPopupShadow = false;
            this.pceb_Storage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.EDIT;
            // 
            // risp_Discount
            // 
            this.risp_Discount.AutoHeight = false;
            this.risp_Discount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.risp_Discount.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.risp_Discount.Name = "risp_Discount";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // rice_Choose
            // 
            this.rice_Choose.AutoHeight = false;
            this.rice_Choose.Name = "rice_Choose";
            // 
            // F001C007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc);
            this.Name = "F001C007";
            this.Size = new System.Drawing.Size(1106, 550);
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_newEasy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion


    }
}
