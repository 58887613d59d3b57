/*
 * Shows a read-only DevExpress grid of rows from the BP_SheetlTrans table of the DataSet shared
 * through ModuleControl. Search turns the entries of F001.Query_Arr into a SQL condition string
 * and has F001.LoadData refill the table. It then rebinds the grid through bsSheetlTrans. Two
 * button columns read an ID from the selected row and open another assembly's sheet form as an MDI
 * child. Only the data-access constructor wires those buttons.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

using HX.PublicModule;
using RemotingUtility;
using ERPInterface;
using ERPInterface.Model;

namespace P095.M010
{
    public class F001C005 : ModuleControl
    {
        /// <summary>
        /// The grid fills the whole control, and gv is its only view. Every data column is
        /// read-only, so the two button columns are the only interactive cells.
        /// </summary>
        DevExpress.XtraGrid.GridControl gc;
        GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colSouSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSouUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colSouDate;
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

        /// <summary>
        /// This is null when the designer constructor is used, and Search passes it to
        /// F001.LoadData as it is.
        /// </summary>
        IRDataAccess da = null;
        /// <summary>
        /// The grid and both button handlers share this source, so its Current is the row the user
        /// has selected.
        /// </summary>
        BindingSource bsSheetlTrans = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This constructor only builds the layout and attaches no button handlers.
        /// </summary>
        public F001C005()
        {
            //for design
            InitializeComponent();
        }

        /// <summary>
        /// ds goes to the ModuleControl base, and LoadControl and Search read it back as this.ds.
        /// </summary>
        public F001C005(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
            this.btn_Easy.ButtonClick += new ButtonPressedEventHandler(btn_Easy_ButtonClick);
            this.btn_newEasy.ButtonClick += new ButtonPressedEventHandler(btn_newEasy_ButtonClick);
        }

        /// <summary>
        /// Opens the row's SouSheetID in P040's F001 form. A value of "-1", or no current row, does
        /// nothing.
        /// </summary>
        private void btn_newEasy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.bsSheetlTrans.Current != null)
            {
                DataRowView drv = (DataRowView)this.bsSheetlTrans.Current;
                string SheetID = drv["SouSheetID"].ToString();
                if (SheetID != "-1")
                {
                    object[] objParameters = { SheetID };
                    // SheetID is passed as the form's single argument, and a null result means no
                    // form is shown.
                    System.Windows.Forms.Form SubForm = ClientUtility.SheetManage.CreateInstance("P040.dll", "P040.M010.F001", objParameters);
                    if (SubForm != null)
                    {
                        SubForm.MdiParent = ClientSys.User.ParentForm;
                        SubForm.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Like the handler above, but it uses PurSheetID and P035. Search treats PurSheetID '-1'
        /// as an unlinked row, so the button does nothing there.
        /// </summary>
        private void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.bsSheetlTrans.Current != null)
            {
                DataRowView drv = (DataRowView)this.bsSheetlTrans.Current;
                string SheetID = drv["PurSheetID"].ToString();
                if (SheetID != "-1")
                {
                    object[] objParameters = { SheetID };
                    System.Windows.Forms.Form SubForm = ClientUtility.SheetManage.CreateInstance("P035.dll", "P035.M010.F001", objParameters);
                    if (SubForm != null)
                    {
                        SubForm.MdiParent = ClientSys.User.ParentForm;
                        SubForm.Show();
                    }
                }
            }

        }

        /// <summary>
        /// The DataMember must name the table that F001.LoadData fills.
        /// </summary>
        public override void LoadControl()
        {
            bsSheetlTrans.DataSource = this.ds;
            bsSheetlTrans.DataMember = "BP_SheetlTrans";
            this.gc.DataSource = this.bsSheetlTrans;
        }

        public override void ShowControl()
        {
            Search();

        }

        /// <summary>
        /// Slot 0 filters by supplier location name and slot 1 by exact sheet code. Slots 2 and 3
        /// give a date range. Slot 4 picks rows: "0" for unlinked, "1" for linked, and any other
        /// value adds no filter. Slots 1 and 4 are read with ToString(), so a null there throws,
        /// and the catch below handles it.
        /// </summary>
        public override void Search()
        {
            try
            {
                ArrayList alParameter = F001.Query_Arr;
                // Each clause begins with "and" so it can be added after LoadData's own filter.
                // The base clause limits rows to the user's location and one sheet type.
                string strCondition = "and SouLocID = '" + ClientSys.User.LocationID + "' and SouSheetTypeID = '40010'";

                if (alParameter[0] != null)
                {
                    // Single quotes are doubled so the value stays inside its SQL literal.
                    strCondition = strCondition + " and PurLocName='" + alParameter[0].ToString().Replace("'", "''") + "'";
                }

                if (alParameter[1].ToString() != "")
                {
                    strCondition = strCondition + " and SouSheetCode='" + alParameter[1].ToString().Replace("'", "''") + "'";
                }

                if (alParameter[2] != null)
                {
                    strCondition = strCondition + " and SouDate>='" + alParameter[2].ToString().Replace("'", "''") + "'";
                }

                if (alParameter[3] != null)
                {
                    // The end date is made exclusive by adding one day. A date-only value D
                    // becomes SouDate < D+1 at midnight, so all of day D is included.
                    strCondition = strCondition + " and SouDate<'" + DateTime.Parse(alParameter[3].ToString()).AddDays(1) + "'";
                }

                if (alParameter[4].ToString() == "0")
                {
                    strCondition += " and PurSheetID = '-1'";
                }
                else if (alParameter[4].ToString() == "1")
                {
                    strCondition += " and PurSheetID <> '-1'";
                }
                // The grid is detached while LoadData refills the table and is reattached
                // afterward.
                this.gc.DataSource = null;

                F001.LoadData(strCondition, this.ds, this.da);
                bsSheetlTrans.DataSource = this.ds;
                this.gc.DataSource = this.bsSheetlTrans;
                bsSheetlTrans.DataMember = "BP_SheetlTrans";
            }
            catch (System.Exception ex)
            {
                // On any failure the grid is rebound to the old binding source before the message
                // is shown, so it does not stay empty.
                this.gc.DataSource = this.bsSheetlTrans;
                MessageBox.Show(ex.Message);
            }

        }
        #region 组件设计器生成的代码



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null after InitializeComponent, so it is checked before
            // disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C005));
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
            this.colSouSheetCode.Caption = "采购订单编号";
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
            this.colSouUserID.Caption = "采购员";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btn_newEasy.Name = "btn_newEasy";
            this.btn_newEasy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.colPurLocID.Caption = "供应商地点";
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
            this.colPurSheetCode.Caption = "销售订单编号";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.pceb_Storage.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupSizeable = false;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.ListView;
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
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.GoodsCode;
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
            // F001C005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gc);
            this.Name = "F001C005";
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



        #endregion
    }
}
