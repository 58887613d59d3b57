/*
 * Implements an editing form for one kind of payment sheet: one header row in the BLT_PaySheet
 * table with its BLT_PayDetail rows shown in the grid. Each constructor runs InitData, which names
 * the tables for the base form, chains bsDetail to bsMain through the table relation so the grid
 * follows the current header, and binds the header editors. LoadForm then attaches the data and
 * key handlers and calls SetControl, which sets editability from the current StatusID. Posting,
 * undoing a post, cancelling and undoing a cancel each log an event through AddEvent, change
 * StatusID and save through Save(false). Detail rows can also be bulk imported through the import
 * form that btn_SendFromCase opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Runtime.Serialization;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RemotingUtility;

namespace P016.M030
{
	/// <summary>
	/// F002 的摘要说明。
	/// </summary>
	public class F002 : HX.PublicModule.FormBase
	{
		#region 设计器变量
		private DevExpress.XtraEditors.PanelControl pc_Main;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.TextEdit txt_Description;
		private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
		private DevExpress.XtraEditors.PopupContainerControl pop_Func;
		private DevExpress.XtraEditors.SimpleButton btn_Clear;
		private DevExpress.XtraEditors.SimpleButton btn_ViewError;
		private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraEditors.SimpleButton btn_Print;
		private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
		private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.TextEdit txt_LocName;
		private DevExpress.XtraEditors.TextEdit txt_InvoiceNo;
		private P001.M080.TextEditDecimal txt_Amounts;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private P001.M010.PopupContainerEditBase pecb_CustomerName;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.DateEdit de_PeriodDate;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txt_Remark;
		private DevExpress.XtraEditors.TextEdit txt_AuditorName;
		private DevExpress.XtraEditors.TextEdit txt_MakerName;
		private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
		private DevExpress.XtraEditors.DateEdit de_SheetDate;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
		private DevExpress.XtraGrid.GridControl gc_in;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_in;
		private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
		private DevExpress.XtraGrid.Columns.GridColumn colBankAccCode;
		private P001.M010.RepositoryItemPopupContainerEditBase pceb_Acc;
		private DevExpress.XtraGrid.Columns.GridColumn colBankAccName;
		private DevExpress.XtraGrid.Columns.GridColumn colRemark;
		private DevExpress.XtraGrid.Columns.GridColumn colFKAmount;
		private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
		private DevExpress.XtraGrid.Columns.GridColumn colEasy;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
		private DevExpress.XtraGrid.Columns.GridColumn colBankName;
		private DevExpress.XtraGrid.Columns.GridColumn colBankNo;
		private DevExpress.XtraGrid.Columns.GridColumn colCancelAmount;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rite_;
		private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
		private DevExpress.XtraEditors.PopupContainerControl pop_Send;
		private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
		private System.Windows.Forms.ContextMenuStrip cms;
		private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private DevExpress.XtraEditors.SimpleButton btnDocExport;
		private DevExpress.XtraEditors.SimpleButton btnPrintView;
		private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
		private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
		#endregion
		#region 变量定义
		/// <summary>
		/// Current position over the header table; its Current row is the sheet every action on
		/// this form works on.
		/// </summary>
		private System.Windows.Forms.BindingSource bsMain=new System.Windows.Forms.BindingSource();
		/// <summary>
		/// Bound to bsMain through the relation, so it only ever lists the details of bsMain's
		/// current sheet.
		/// </summary>
		private System.Windows.Forms.BindingSource bsDetail=new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Guards DetailColumnChanged against itself: that handler writes another column, which
        /// raises ColumnChanged again.
        /// </summary>
        private bool flag = false;//行改变标志
		/// <summary>
		/// Kept in a field so PrintEvent can read its dialog result and close it.
		/// </summary>
		private DevReport.MessageBoxForm msgForm = null;
		/// <summary>
		/// Import form opened by btn_SendFromCase_Click; importEvent closes it once rows are taken.
		/// </summary>
		private P001.M070.F001 frm = null;
		/// <summary>
		/// Cache from BankAccCode to {BankAccID, BankAccCode, BankAccName}, filled by GetRel and
		/// kept for the life of the form, so a code is looked up once however many imported rows
		/// use it.
		/// </summary>
		private System.Collections.Hashtable htBankAcc = new System.Collections.Hashtable();
		private System.ComponentModel.IContainer components = null;
		#endregion

		public F002()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
			
			// Must run after InitializeComponent, because it binds and configures the controls
			// that call creates.
			InitData();
		}

		// 显示数据的构造函数
		public F002(DSF002 ds,BindingSource bs)
		{
			InitializeComponent();
			
			InitData();
			
			// The parameter ds shadows the field here: the form's own set is emptied and then
			// given a copy of the caller's rows, and the position is taken from the caller's
			// binding source so the same sheet is shown.
			this.ds.Clear(); 
			this.ds.Merge(ds);
			bsMain.Position=bs.Position;
			// Loads details only if none are in memory yet for the sheet now current.
			ReadDetail();
		}
		public F002(string SheetID)
		{
			InitializeComponent();
			InitData();
			// Opens one sheet by its ID; header and details are both queried from the database.
			ReadHeader(SheetID);
		}

		#region 定制
		//读题头
		private void ReadHeader(string SheetID)
		{
			// Empties every table first, so only the requested sheet is shown.
			ds.Clear();
			string textCommand="Select BLT_PaySheet.*,";
			textCommand=textCommand+" Maker.UserName AS MakerName,Auditor.UserName AS AuditorName, Location.LocCode,";
			textCommand=textCommand+" Location.LocName from BLT_PaySheet ";
			textCommand=textCommand+" left join FOT_User AS Maker on BLT_PaySheet.MakerID = Maker.UserID ";
			textCommand=textCommand+" left join FOT_User AS Auditor on BLT_PaySheet.AuditorID = Auditor.UserID ";
			textCommand=textCommand+" left join FOT_Location AS Location on  BLT_PaySheet.LocID = Location.LocID ";
			// Single quotes are doubled so the ID stays inside the SQL string literal; a null ID
			// becomes an empty literal, which matches no sheet.
			textCommand=textCommand+" where SheetID = '"+(SheetID==null?"":SheetID.Replace("'","''"))+"'";
			ds.Merge(da.DataSetLoad(ClientSys.User.HostName,"BLT_PaySheet",textCommand));
			ReadDetail(SheetID);
		}

		/// <summary>
		/// Loads details for the current header only when needed: a newly added sheet has nothing
		/// in the database yet, and a sheet whose details are already in memory is skipped, so
		/// unsaved edits are not merged over again when the user moves between sheets.
		/// </summary>
		private void ReadDetail()
		{
			if(bsMain.Current != null)
			{
				DataRowView current=(DataRowView)bsMain.Current;
				if(current.Row.RowState==DataRowState.Added)return;
				DataRow []rows=ds.Tables[DetailTableName].Select("SheetID='"+current["SheetID"]+"'");
				if(rows.Length == 0)
				{
					ReadDetail(current["SheetID"].ToString());
				}
			}
		}

		/// <summary>
		/// Queries the sheet's detail rows joined to their bank account code and name, then merges
		/// them into the detail table. Errors are shown in a message box rather than thrown.
		/// </summary>
		private void ReadDetail(string SheetID)
		{
			try
			{
				string textCommand="SELECT BLT_PayDetail.*,FAT_BankAccount.BankAccName AS BankAccName,FAT_BankAccount.BankAccCode ";
				textCommand=textCommand+"AS BankAccCode FROM BLT_PayDetail left join FAT_BankAccount on FAT_BankAccount.BankAccID = ";
				textCommand=textCommand+"BLT_PayDetail.BankAccID where BLT_PayDetail.SheetID = '"+(SheetID==null?"":SheetID.Replace("'","''"))+"'";
				ds.Merge(da.DataSetLoad(ClientSys.User.HostName,DetailTableName,textCommand));
				// The merged rows would otherwise show as pending changes and be sent back on the
				// next save; this marks this sheet's rows as unchanged, and edits pending on other
				// sheets stay pending.
				foreach (DataRow row in ds.Tables[DetailTableName].Select("SheetID='"+(SheetID==null?"":SheetID.Replace("'","''"))+"'")) row.AcceptChanges();
				// The header row is also marked unchanged, because the merge can leave it flagged
				// as modified.
				foreach (DataRow row in ds.Tables[MainTableName].Select("SheetID='"+(SheetID==null?"":SheetID.Replace("'","''"))+"'")) row.AcceptChanges();
			
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}
		#endregion
		#region 初始化
		/// <summary>
		/// Sets up the names, tables and binding objects that the base form works with, then the
		/// bindings and pickers. When permission 16032999 is held, a blank sheet is created at once
		/// through NewSheet.
		/// </summary>
		public override void InitData()
		{
			SheetName		="16032、机构往来付款单";
			Name			="F002";
			FormCheckOut	= true;
			Tables			= new string[] {"BLT_PaySheet","BLT_PayDetail","BP_SheetEvent"};
            MainTableName = "BLT_PaySheet";
			DetailTableName = "BLT_PayDetail";
			BindingSourceObjs = new object[] {bsMain,bsDetail};
			GridViewObjs=new object[] {gv_in};

			da				= ClientSys.User.RemotingFactory.CreatePDataAccess();
			ds		        = new DSF002();

			bsMain.DataSource=ds;
			bsMain.DataMember=MainTableName;
			bsDetail.DataSource=bsMain;
			// The relation name ties each detail row to its header by SheetID; the grid binds to
			// bsDetail and so shows only the current sheet's rows.
			bsDetail.DataMember="FK_BLT_PaySheet_BLT_PayDetail";
			gc_in.DataSource=bsDetail;

			//单据数据绑定
			txt_Remark.DataBindings.Add("Text",bsMain,"Remark",true);
			txt_LocName.DataBindings.Add("Text",bsMain,"LocName",true);
			txt_InvoiceNo.DataBindings.Add("Text",bsMain,"InvoiceNo",true);
			txt_MakerName.DataBindings.Add("Text",bsMain,"MakerName",true);
			txt_SheetCode.DataBindings.Add("Text",bsMain,"SheetCode",true);
			de_SheetDate.DataBindings.Add("EditValue",bsMain,"SheetDate",true);
			txt_Description.DataBindings.Add("Text",bsMain,"Description",true);
			icbe_StatusID.DataBindings.Add("EditValue",bsMain,"StatusID",true);
			txt_AuditorName.DataBindings.Add("Text",bsMain,"AuditorName",true);
			de_PeriodDate.DataBindings.Add("EditValue",bsMain,"PeriodDate",true);

			//机构选择界面
			pecb_CustomerName.DataSource=bsMain;
			pecb_CustomerName.DataMember="LocCode";
			// The location picker writes the chosen LocID, LocCode and LocName into the current
			// header row; NewSheet reads the same three keys from its ValueList.
			pecb_CustomerName.FieldsList=new P001.M010.Fields[]{
																   new P001.M010.Fields("LocID","LocID"),
																   new P001.M010.Fields("LocCode","LocCode"),
																   new P001.M010.Fields("LocName","LocName")
															   };
			pecb_CustomerName.PopupTypeStyle=P001.M010.PopupType.Location;

			//科目选择界面
			pceb_Acc.DataSource=bsDetail;
			pceb_Acc.DataMember="BankAccCode";
			// The account picker fills BankAccID, BankAccName and BankAccCode of the current
			// detail row.
			pceb_Acc.FieldsList=new P001.M010.Fields[]{
														 new P001.M010.Fields("BankAccID","BankAccID"),
														 new P001.M010.Fields("BankAccName","BankAccName"),
														 new P001.M010.Fields("BankAccCode","BankAccCode"),
													  };
			pceb_Acc.PopupTypeStyle=P001.M010.PopupType.BankAcc|P001.M010.PopupType.鼠标选择;
			//金额精度
			rite_Amount.DecimalType = "1003";
			rite_Amount.MaskType = "n";
			colFKAmount.SummaryItem.DisplayFormat= ClientUtility.SysOptionManage.GetSumFormat("1003","n");

			pecb_CustomerName.EditValueChanged+=new EventHandler(pecb_CustomerName_EditValueChanged);

			if(ClientUtility.PermissionManage.Permission("16032999",false))
			{
				NewSheet();
			}
		}

		/// <summary>
		/// Attaches change and key handlers once data is loaded, then applies the status rules.
		/// bsMain_PositionChanged is hooked only after InitControl, so the set-up steps here do not
		/// trigger detail reloads.
		/// </summary>
		public override void LoadForm()
		{
			icbe_StatusID.EditValueChanged+=new EventHandler(icbe_Status_EditValueChanged);
			txt_SheetCode.ButtonClick+=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
			gv_in.KeyDown+=new KeyEventHandler(FormKeyDown);
			this.KeyPress+=new KeyPressEventHandler(F002_KeyPress);
			ds.Tables[MainTableName].ColumnChanged+=new DataColumnChangeEventHandler(this.GridColumnChanged);
			// The detail handlers keep the header Amount in step with the detail rows;
			// RemoveAllTableRowEvents and AddAllTableRowEvents detach and reattach the row-level
			// ones.
			ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);

			InitControl();
			txt_SheetCode.Focus();
			btn_Easy.ButtonClick+=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_Easy_ButtonClick);
			bsMain.PositionChanged+=new EventHandler(bsMain_PositionChanged);
			SetControl();
		}
		#endregion

		#region 事件处理
		private void pecb_CustomerName_EditValueChanged(object sender, EventArgs e)
		{
			GetAcc();
		}

		/// <summary>
		/// Shows the payable balance between the user's location and the location chosen on the
		/// sheet. It does nothing while LocID is -1, meaning no location is chosen. A null result
		/// is shown as 0.
		/// </summary>
		private void GetAcc()
		{
			if(bsMain.Current!=null)
			{
				DataRowView drv=(DataRowView)bsMain.Current;
				if(Convert.ToInt32(drv["LocID"])!=-1)
				{
					object obj=da.GetFieldValue(ClientSys.User.HostName,"select Amount from View_LocationPayRecAcc where LocID = '"+ClientSys.User.LocationID+"' and RelaLocID = '"+Convert.ToInt32(drv["LocID"])+"'");
					if(obj==null)
					{
						obj=0;
					}
					txt_Amounts.Text=obj.ToString();
				}
			}
		}

		/// <summary>
		/// On every change of header row, details for the new current sheet are loaded if not yet
		/// in memory.
		/// </summary>
		private void bsMain_PositionChanged(object sender, EventArgs e)
		{
			ReadDetail();
		}

		/// <summary>
		/// Keeps debit and credit exclusive on a detail row: a nonzero DebitAmount zeroes
		/// CreditAmount, and the reverse. For example, entering 50 as DebitAmount sets CreditAmount
		/// to 0. Writing the other column fires this handler again, and the flag makes that inner
		/// call return at once. The catch clears the flag, so one failure does not block later
		/// edits.
		/// </summary>
		private void DetailColumnChanged(object sender,System.Data.DataColumnChangeEventArgs e)
		{
			try
			{
				if(this.flag)return;
				this.flag =true;
				if(e.Column.ColumnName=="DebitAmount")
				{
                    if (Convert.ToDecimal(e.Row["DebitAmount"]) != 0)
					{e.Row["CreditAmount"]=0;}
				}
				else if(e.Column.ColumnName=="CreditAmount")
				{

					if(Convert.ToDecimal(e.Row["CreditAmount"])!=0)
					{e.Row["DebitAmount"]=0;}
				}
				e.Row.EndEdit();
				this.flag =false;
			}
			catch{this.flag =false;}
		}

		/// <summary>
		/// Fills default dates and the maker name only when there is no current sheet; a loaded
		/// sheet keeps its bound values.
		/// </summary>
		public void InitControl()
		{
			if(bsMain.Current==null)
			{
				de_SheetDate.EditValue=ClientSys.User.DDate;
				de_PeriodDate.EditValue=ClientSys.User.DDate;
				txt_MakerName.Text=ClientSys.User.UserName;
			}
		}

		private void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if(bsDetail.Current!=null)
			{
				DataRowView drv=(DataRowView)bsDetail.Current;
				// Opens sheet "15060" for the bank account of the current detail row; a row with
				// no account passes -1.
				ClientUtility.SheetManage.Open("15060",new object[]{Convert.ToInt32(drv["BankAccID"].ToString())},this.MdiParent);
			}
		}

        /// <summary>
        /// Runs on every change or delete of a detail row. When there are pending changes, it has
        /// SumToParent roll the detail Amount up into the header Amount.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
		{
			
			if(ds.HasChanges())
			{
				SumToParent(ds,bsMain,MainTableName,"Amount,BLT_PayDetail.Amount");
			}
		}

		private void F002_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Turns Enter into Tab, so Enter moves to the next editor on the form.
			if(e.KeyChar=='\r')
			{
				System.Windows.Forms.SendKeys.Send("{TAB}");
			}
		}

		/// <summary>
		/// Moves focus across the grid on Enter, one column at a time in a fixed order by
		/// FieldName: AccCode, AccName, Remark, FKAmount, BankName, BankNo. After BankNo it goes to
		/// the next row, or, on the last row, adds a detail row through AddNewDetail (jumping to
		/// the first row if that fails). Focus then returns to the AccCode column. Any failure is
		/// swallowed, so a key press never raises an error.
		/// </summary>
		private void FormKeyDown(object sender,KeyEventArgs e)
		{
      
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_in.IsFocusedView && gv_in.FocusedColumn != null)
                    {
                        int rowIndex = gv_in.FocusedRowHandle;
                        try
                        {
                            if (gv_in.FocusedColumn.FieldName == "AccCode")
                            {
                                gv_in.FocusedColumn = gv_in.Columns["AccName"];
                            }
                            else if (gv_in.FocusedColumn.FieldName == "AccName")
                            {
                                gv_in.FocusedColumn = gv_in.Columns["Remark"];
                            }
                            else if (gv_in.FocusedColumn.FieldName == "Remark")
                            {
                                gv_in.FocusedColumn = gv_in.Columns["FKAmount"];
                            }
                            else if (gv_in.FocusedColumn.FieldName == "FKAmount")
                            {
                                gv_in.FocusedColumn = gv_in.Columns["BankName"];
                            }
                            else if (gv_in.FocusedColumn.FieldName == "BankName")
                            {
                                gv_in.FocusedColumn = gv_in.Columns["BankNo"];
                            }
                            else if (gv_in.FocusedColumn.FieldName == "BankNo")
                            {
                                if (gv_in.IsLastRow)
                                {
                                    if (AddNewDetail())
                                        gv_in.MoveLast();
                                    else
                                        gv_in.FocusedRowHandle = 0;
                                }
                                else
                                    gv_in.FocusedRowHandle = rowIndex + 1;

                                gv_in.FocusedColumn = gv_in.Columns["AccCode"];
                            }
                        }
                        catch { }
                    }
                }
            }
            catch
            {
            }
		}

		public override void RemoveAllTableRowEvents()
		{
            // Delegates compare by target and method, so a new delegate built here removes the one
            // attached in LoadForm.
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
		}

		public override void AddAllTableRowEvents()
		{
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
		}

		/// <summary>
		/// Opens sheet "16033" with this form's data and position, unless DataSetChange returns 2.
		/// </summary>
		private void SheetCode_ButtonClick(object sender,DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if(this.DataSetChange()!=2)
			{
				ClientUtility.SheetManage.Open("16033",new object[]{ds,bsMain},this.MdiParent);
			}
		}

		private void icbe_Status_EditValueChanged(object sender, EventArgs e)
		{
			SetControl();
		}
		#endregion
		#region 功能按钮
		/// <summary>
		/// Sets every editor and button from the current StatusID, with -1 when no sheet is
		/// current. GetEdit decides general editability. The status buttons follow fixed states:
		/// post and cancel need 0, undo post needs 1, undo cancel needs 2. SetPermission runs last
		/// so that a missing right can disable a button this step enabled; if the order were
		/// swapped, the status rules would turn it back on.
		/// </summary>
		private void SetControl()
		{
			int statusID=-1;
			if(bsMain.Current!=null)
			{
				DataRowView drv=(DataRowView)bsMain.Current;
				statusID=Convert.ToInt32(drv["StatusID"]);
			}
			bool flag=GetEdit(statusID,new string[]{"16032999"});

			// The sheet date needs permission 16032011 as well as editability; the other header
			// fields only turn read-only.
			de_SheetDate.Properties.Enabled=flag&&ClientUtility.PermissionManage.Permission("16032011",false);
			de_PeriodDate.Properties.ReadOnly=!flag;
			txt_LocName.Properties.ReadOnly=!flag;
			txt_InvoiceNo.Properties.ReadOnly=!flag;
			pecb_CustomerName.Properties.ReadOnly=!flag;
			btn_SendFromCase.Enabled=flag;
			btn_ResetNO.Enabled=flag;
			btn_Clear.Enabled=flag;
			btn_OK.Enabled=(statusID==0);
			btn_Cancel.Enabled=(statusID==0);
			btn_UndoOK.Enabled=(statusID==1);
			btn_UndoCancel.Enabled=(statusID==2);
			SetGridDetailColumn(flag);
			SetToolButton(flag);
			SetPermission();
		}

		/// <summary>
		/// Builds the comma-separated toolbar list for SetButton. When the sheet is editable and
		/// both permissions are held, the list is
		/// "Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Print,Refresh".
		/// </summary>
		private void SetToolButton(bool flag)
		{
			string button="Help,Table,Exit,"+
				"First,Previous,Next,Last";
			if(flag)
				button=button+",Save,Add,Delete";
			if(ClientUtility.PermissionManage.Permission("16032005",false))
				button=button+",Print";
			if(ClientUtility.PermissionManage.Permission("16032999",false))
				button=button+",Refresh";
			SetButton(button);
		}

		/// <summary>
		/// Each right from 16032001 to 16032010 can only disable its button, never enable it, so
		/// the status rules from SetControl still apply on top.
		/// </summary>
		private void SetPermission()
		{
			bool flag=ClientUtility.PermissionManage.Permission("16032001",false);
			if(!flag)
			{
				btn_OK.Enabled=false;
			}
			flag=ClientUtility.PermissionManage.Permission("16032002",false);
			if(!flag)
			{
				btn_UndoOK.Enabled=false;
			}
			flag=ClientUtility.PermissionManage.Permission("16032003",false);
			if(!flag)
			{
				btn_Cancel.Enabled=false;
			}
			flag=ClientUtility.PermissionManage.Permission("16032004",false);
			if(!flag)
			{
				btn_UndoCancel.Enabled=false;
			}
			flag=ClientUtility.PermissionManage.Permission("16032005",false);
			if(!flag)
			{
				btn_Print.Enabled=false;
			}
			flag=ClientUtility.PermissionManage.Permission("16032006",false);
			if(!flag)
			{
				btn_ResetNO.Enabled=false;
			}
			flag=ClientUtility.PermissionManage.Permission("16032007",false);
			if(!flag)
			{
				btn_SendFromCase.Enabled=false;
			}
			flag=ClientUtility.PermissionManage.Permission("16032008",false);
			if(!flag)
			{
				btnDocExport.Enabled=false;
			}
			flag=ClientUtility.PermissionManage.Permission("16032009",false);
			if(!flag)
			{
				btnPrintView.Enabled=false;
			}
			flag=ClientUtility.PermissionManage.Permission("16032010",false);
			if(!flag)
			{
				btn_Clear.Enabled=false;
			}
		}

		/// <summary>
		/// Locks or unlocks the editable detail columns. Account name and show order stay read-only
		/// in the designer whatever the status.
		/// </summary>
		private void SetGridDetailColumn(bool flag)
		{
			colBankAccCode.OptionsColumn.ReadOnly=!flag;
			colRemark.OptionsColumn.ReadOnly=!flag;
			colFKAmount.OptionsColumn.ReadOnly=!flag;

			colBankName.OptionsColumn.ReadOnly=!flag;
			colBankNo.OptionsColumn.ReadOnly=!flag;
		}

		/// <summary>
		/// Each navigation step moves only when DataSetChange does not return 2.
		/// </summary>
		public override void First()
		{
			if(DataSetChange()!=2)
			{
				bsMain.MoveFirst();
			}
		}

		public override void Previous()
		{
			if(DataSetChange()!=2)
				bsMain.MovePrevious();
		}

		public override void Next()
		{
			if(DataSetChange()!=2)
				bsMain.MoveNext();
		}

		public override void Last()
		{
			if(DataSetChange()!=2)
				bsMain.MoveLast();
		}

		public override void Add()
		{
			AddNewDetail();
		}

		/// <summary>
		/// Appends a blank detail row to the current sheet, but only while its StatusID is 0.
		/// DetailID and ShowOrder are one above the current maxima for the sheet, and BankAccID -1
		/// marks the row as not yet having an account, which CheckOK rejects. Returns true even
		/// when nothing is added, because there is no current sheet or it is not editable. Returns
		/// false only on an exception.
		/// </summary>
		private bool AddNewDetail()
		{
			try
			{
				if(bsMain.Current!=null)
				{
					DataRowView drvm =(DataRowView)bsMain.Current;
					if(Convert.ToInt32(drvm["StatusID"])==0)
					{
						DataRow dr =ds.Tables[DetailTableName].NewRow();
						dr["SheetID"]=drvm["SheetID"];
						dr["DetailID"]=GetMaxID("DetailID");
						dr["BankAccID"]=-1;
						dr["BankAccCode"]="";
						dr["BankAccName"]="";
						dr["Amount"]=0;
						dr["Remark"]="";
						dr["ShowOrder"]=GetMaxID("ShowOrder");
						dr["BankName"]="";
						dr["BankNo"]="";
						ds.Tables[DetailTableName].Rows.Add(dr);
						gv_in.Focus();
						gv_in.MoveLast();
						gv_in.FocusedColumn = gv_in.Columns["LocName"];
					}
				}
				return true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Returns one more than the largest value of the named column among the current sheet's
		/// details. With details whose DetailID is 1, 2 and 3, it returns 4. With none, Compute
		/// gives DBNull, whose text is empty, so the result is 1.
		/// </summary>
		private int GetMaxID(string filedname)
		{
			int id=0;
			DataRowView drv=(DataRowView)bsMain.Current;
			object obj = ds.Tables[DetailTableName].Compute("max("+filedname+")","SheetID = '"+drv["SheetID"]+"'");
            if(obj.ToString()!="")
				id=Convert.ToInt32(obj);
			
			return id+1;
		}

		/// <summary>
		/// Same as the overload above, but for a given SheetID instead of the current header row.
		/// </summary>
		private int GetMaxID(string filedname,string sheetID)
		{
			int id=0;
			object obj = ds.Tables[DetailTableName].Compute("max("+filedname+")","SheetID = '"+sheetID+"'");
			if(obj.ToString()!="")
				id=Convert.ToInt32(obj);
			
			return id+1;
		}
		/// <summary>
		/// Removes the focused detail row only while the sheet's StatusID is 0; posted or cancelled
		/// sheets keep their lines.
		/// </summary>
		public override void Delete()
		{
			if(bsMain.Current != null)
			{
				DataRowView drv=(DataRowView)bsMain.Current;
				if(bsDetail.Current != null)
				{
					if(Convert.ToInt32(drv["StatusID"])==0)
					{
						bsDetail.RemoveCurrent();
					}
				}
			}		
		}

		private void btn_Print_Click(object sender, EventArgs e)
		{
			Print();
		}

		private void btnPrintView_Click(object sender, EventArgs e)
		{
		}

		private void btnDocExport_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the print dialog only for a current sheet, and only when DataSetChange returns
		/// neither 2 nor 1.
		/// </summary>
		public override void Print()
		{
			if(bsMain.Current!=null)
			{
				int change = DataSetChange();  
				if(change != 2  && change != 1)
				{
					msgForm=new DevReport.MessageBoxForm();
					msgForm.PrintEvents+=new DevReport.MessageBoxForm.PrintEvent(PrintEvent);
					msgForm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Does nothing when the dialog result is Cancel; any other result prints, then closes the
		/// dialog.
		/// </summary>
		private void PrintEvent()
		{
			if(msgForm._DialogResult != DevReport.MyDialogResult.Cancel)
			{
				PrintAndSetting((int)msgForm._DialogResult);
				msgForm.Close();
			}
		}

		/// <summary>
		/// The result code op is passed to the report as given. Only for MDR_OK is PrintCount
		/// raised and saved before the report runs: DBNull counts as 0, so the first print stores
		/// 1.
		/// </summary>
		private void PrintAndSetting(int op)
		{
			DataRowView drMain = bsMain.Current as DataRowView;
			if(op==(int)DevReport.MyDialogResult.MDR_OK)
			{
				int oldcount=0;
				if(!(drMain["PrintCount"] is DBNull))
				{
					oldcount=Convert.ToInt32(drMain["PrintCount"]);
				}
				drMain["PrintCount"]=oldcount+1;
				Save(false);
			}

			DevReport.DevPrint.PrintDevReport(
				op,
				"R016.M030.R16032",
				ds,
				drMain["SheetID"].ToString() 
				);
		}


		/// <summary>
		/// Adds a blank header only when the header table is empty, so an open sheet is never
		/// replaced. SheetID -1 marks it as not yet numbered until CreateNewSheet assigns one.
		/// Dates, invoice number, location, description and remark are taken from the editors when
		/// filled, and otherwise from the user's defaults. One blank detail row is added as well.
		/// Any exception returns false.
		/// </summary>
		public override bool NewSheet()
		{
			try
			{
				if(ds.Tables[MainTableName].Rows.Count==0)
				{
					DataRow dr=ds.Tables[MainTableName].NewRow();
					dr["SheetID"]=-1;
					dr["SheetCode"]="";
					if(de_SheetDate.EditValue!=null && de_SheetDate.Text.Trim()!="")
					{
						dr["SheetDate"]=de_SheetDate.EditValue;
					}
					else
					{
						dr["SheetDate"]=ClientSys.User.DDate;
					}
					dr["AccDate"]=DBNull.Value;
					if(de_PeriodDate.EditValue!=null && de_PeriodDate.Text.Trim()!="")
					{
						dr["PeriodDate"]=de_PeriodDate.EditValue;
					}
					else
					{
						dr["PeriodDate"]=ClientSys.User.DDate;
					}
					dr["MakerID"]=ClientSys.User.UserID;
					dr["MakerName"]=ClientSys.User.UserName;
					dr["AuditorID"]=-1;
					dr["AuditorName"]="";
					dr["SheetLocID"]=ClientSys.User.LocationID;
                    
					dr["StatusID"]=0;
					dr["InvoiceNo"]=txt_InvoiceNo.Text.Trim();
					dr["InvoiceName"]="";
					if(pecb_CustomerName.ValueList.Count>0)
					{
						dr["LocID"]=pecb_CustomerName.ValueList["LocID"];
						dr["LocCode"]=pecb_CustomerName.ValueList["LocCode"];
						dr["LocName"]=pecb_CustomerName.ValueList["LocName"];
					}
					else
					{
						dr["LocID"]=-1;
						dr["LocCode"]="";
						dr["LocName"]="";
					}
					dr["Amount"]=0;
					dr["Description"]=txt_Description.Text;
					dr["Remark"]=txt_Remark.Text;
					dr["CancelAmount"] = 0;
					ds.Tables[MainTableName].Rows.Add(dr);
					AddNewDetail();
				}
			}
			catch{return false;}
			return true;
		}

		/// <summary>
		/// Numbers a sheet still marked with SheetID -1 before the base save. The server serial
		/// gives the new ID and code. Every detail row still carrying -1 is moved to that ID, so
		/// the relation keeps them under their header, and a creation event (type 0) is logged.
		/// </summary>
		public override bool CreateNewSheet()
		{
			try
			{
				if(bsMain.Current!=null)
				{
					DataRowView drv=(DataRowView)bsMain.Current;
					if(Convert.ToInt32(drv["SheetID"])==-1)
					{
						string[] str=CreateSheetCode();
						drv["SheetID"]=str[0];
						drv["SheetCode"]=str[1];
						DataRow[] detailsdr=ds.Tables[DetailTableName].Select("SheetID = -1");
						for(int i=0;i<detailsdr.Length;i++)
						{
							detailsdr[i]["SheetID"]=drv["SheetID"];
						}
						AddEvent("16032","机构往来付款单",drv["SheetID"].ToString(),drv["SheetCode"].ToString(),0,"");
					}
				}
			}
			catch{return false;}
			return base.CreateNewSheet();
		}

		private string[] CreateSheetCode()
		{
			string SerialNumber=da.GetSerialNumber(ClientSys.User.HostName,Convert.ToInt32(ClientSys.User.LocationID),MainTableName).ToString();
			// The serial comes back as one comma-joined string; the first part is the SheetID and
			// the second the SheetCode.
			string[]str=SerialNumber.Split(',');
			return str;
		}

		/// <summary>
		/// When the sheet's StatusID is 0 and DataSetChange returns 2, nothing is cleared; in every
		/// other case all tables are emptied.
		/// </summary>
		public override void Clear()
		{
			if(bsMain.Current!=null)
			{
				DataRowView drv=(DataRowView)bsMain.Current;
				if(Convert.ToInt32(drv["StatusID"].ToString())==0)
				{
					if(DataSetChange()==2)
					{
						return;
					}
				}
			}
			ds.Clear();
		}

		/// <summary>
		/// Saves with true, empties the tables and starts a new blank sheet.
		/// </summary>
		public override void Refresh()
		{
			if(ds!=null)
			{
				Save(true);
				ds.Clear();
				NewSheet();
			}
		}

		/// <summary>
		/// Saves only a sheet whose StatusID is 0. A location equal to the user's own is refused
		/// with a message and false, as CheckOK also does. A save event (type 1) is logged before
		/// Save(false). For a sheet in any other status it saves nothing and still returns true.
		/// </summary>
		public override bool Save()
		{	
			try
			{
				if(bsMain.Current!=null)
				{
					DataRowView drvm=(DataRowView)bsMain.Current;
					if(Convert.ToInt32(drvm["StatusID"].ToString())==0)
					{
						if(Convert.ToInt32(drvm["LocID"])==Convert.ToInt32(ClientSys.User.LocationID))
						{
							MessageBox.Show("机构与登录地点重复");
							return false;
						}
						AddEvent("16032","机构往来付款单",drvm["SheetID"].ToString(),drvm["SheetCode"].ToString(),1,"");
						Save(false);
					}
				}
			}
			catch{return false;}
			return true;
		}

		/// <summary>
		/// Posts the sheet after confirmation and CheckOK. The pending edits are saved first, then
		/// event 2 is logged, StatusID becomes 4 with the current user as auditor, and the sheet is
		/// saved again. A result of 0 reloads the header from the database and refreshes the
		/// balance. A result of 2 rejects the header changes so the status shown goes back.
		/// </summary>
		private void btn_OK_Click(object sender, EventArgs e)
		{

			if(bsMain.Current!=null)
			{
				System.Windows.Forms.DialogResult result =MessageBox.Show("您确认单据过帐吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
				if(result ==DialogResult.OK)
				{
					DataRowView drv=(DataRowView)bsMain.Current;
					if(Convert.ToInt32(drv["StatusID"].ToString()) == 0)
					{
						if(CheckOK())
						{
							Save(false);
							AddEvent("16032","机构往来付款单",drv["SheetID"].ToString(),drv["SheetCode"].ToString(),2,"");
							drv["StatusID"]=4;
							drv["AuditorID"]=ClientSys.User.UserID;
							drv["AuditorName"]=ClientSys.User.UserName;
							
							int saveDataSetOK=Save(false);
							if(saveDataSetOK==0)
							{
								ReadHeader(drv["SheetID"].ToString());
								GetAcc();
							}
							else if(saveDataSetOK==2)
							{
								ds.Tables[MainTableName].RejectChanges();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Checks a sheet before posting: it must have at least one detail, a location that is set
		/// (LocID not -1) and differs from the user's own, and no detail without an account or with
		/// an amount of zero or less. Only the first bad row's ShowOrder is shown in the message.
		/// </summary>
		private bool CheckOK()
		{
			if(bsDetail.Count==0)
			{
				MessageBox.Show("单据明细条目不能为空");return false;
			}

			DataRowView currentRow=((DataRowView)bsMain.Current);

			if(Convert.ToInt32(currentRow["LocID"].ToString())==-1)
			{
				MessageBox.Show("机构不能为空");return false;
			}

			if(Convert.ToInt32(currentRow["LocID"])==Convert.ToInt32(ClientSys.User.LocationID))
			{
				MessageBox.Show("机构与登录地点重复");
				return false;
			}

			string	findString = "SheetID = '"+currentRow["SheetID"].ToString()+"' and "+
				"(BankAccID = '-1' or Amount <= 0 )";
			DataRow []rows = ds.Tables[DetailTableName].Select(findString);
			if(rows.Length > 0)
			{
				MessageBox.Show("序号为["+rows[0]["ShowOrder"]+"]的条目信息不全，请检查:\r\n机构（必选）\r\n付款金额（大于零）");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Undoes a post: needs StatusID 1, logs event 3, sets StatusID 5 and saves, handling the
		/// save result as posting does.
		/// </summary>
		private void btn_UndoOK_Click(object sender, EventArgs e)
		{
			if(bsMain.Current!=null)
			{
				System.Windows.Forms.DialogResult result =MessageBox.Show("您确认撤消过帐吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
				if(result ==DialogResult.OK)
				{
					DataRowView drv=(DataRowView)bsMain.Current;
					if(Convert.ToInt32(drv["StatusID"].ToString()) == 1)
					{
						AddEvent("16032","机构往来付款单",drv["SheetID"].ToString(),drv["SheetCode"].ToString(),3,"");
						drv["StatusID"] =5;
						drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
						int saveDataSetOK=Save(false);
						if(saveDataSetOK==0)
						{
							ReadHeader(drv["SheetID"].ToString());
							GetAcc();
						}
						else if(saveDataSetOK==2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}

		/// <summary>
		/// Cancels a sheet in StatusID 0: logs event 4 and sets StatusID 2. If the save returns 2
		/// the header changes are rejected; no reload follows.
		/// </summary>
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			if(bsMain.Current!=null)
			{
				System.Windows.Forms.DialogResult result =MessageBox.Show("您确认取消单据吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
				if(result ==DialogResult.OK)
				{
					DataRowView drv=(DataRowView)bsMain.Current;
					if(Convert.ToInt32(drv["StatusID"].ToString()) == 0)
					{
						AddEvent("16032","机构往来付款单",drv["SheetID"].ToString(),drv["SheetCode"].ToString(),4,"");
						drv["StatusID"] = 2;
						drv["AuditorID"] = ClientSys.User.UserID;
						drv["AuditorName"] = ClientSys.User.UserName;
						int saveDataSetOK=Save(false);
						if(saveDataSetOK==2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}

		/// <summary>
		/// Reverses a cancel: StatusID 2 goes back to 0 after event 5 is logged, which makes the
		/// sheet editable again.
		/// </summary>
		private void btn_UndoCancel_Click(object sender, EventArgs e)
		{

			if(bsMain.Current!=null)
			{
				System.Windows.Forms.DialogResult result =MessageBox.Show("您确认撤消取消吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
				if(result ==DialogResult.OK)
				{
					DataRowView drv=(DataRowView)bsMain.Current;
					if(Convert.ToInt32(drv["StatusID"].ToString()) == 2)
					{
						AddEvent("16032","机构往来付款单",drv["SheetID"].ToString(),drv["SheetCode"].ToString(),5,"");
						drv["StatusID"] = 0;
						drv["AuditorID"] = ClientSys.User.UserID;
						drv["AuditorName"] = ClientSys.User.UserName;
						int saveDataSetOK=Save(false);
						if(saveDataSetOK==2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Opens the import form with a map from English to Chinese column names, taken from the
		/// report-template rows with ID "16032". The imported table comes back through importEvent.
		/// </summary>
		private void btn_SendFromCase_Click(object sender, EventArgs e)
		{
			if(bsMain.Current!=null)
			{
				ClientUtility.MyHashTable ht=new ClientUtility.MyHashTable();
				foreach(DataRow dr in ClientSys.User.DSReportTemplate.Tables[1].Select( "ID='16032'" ))
				{
					ht.Add(dr["ENName"].ToString(),dr["CHName"]);
				}
                frm = (P001.M070.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { ht });
				if(frm!=null)
				{
					frm.importEvent+=new P001.M070.F001.ImportEvent(importEvent);
					frm.MdiParent=ClientSys.User.ParentForm;
					frm.Show();
				}
			}
		}

		/// <summary>
		/// Adds imported rows to the current sheet. First the blank rows of that sheet (BankAccID
		/// -1) are deleted. Each imported row then gets the next DetailID and ShowOrder, and its
		/// account is resolved from BankAccCode through GetRel and the cache; a missing column or
		/// an unknown code leaves -1. An empty table or one with no columns changes nothing.
		/// </summary>
		private void importEvent(DataTable dt)
		{
			int rows = 0;
			DataRowView drvMain=(DataRowView)bsMain.Current;
			try
			{
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
					foreach (DataRow dr in ds.Tables[DetailTableName].Select("BankAccID=-1 and SheetID=" + drvMain["SheetID"]))
					{//删除空行
						dr.Delete();
					}
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drvMain["SheetID"];
                        drNew["DetailID"] = GetMaxID("DetailID");
                        drNew["Amount"] = dr["Amount"];
                        drNew["Remark"] = dr["Remark"];
						drNew["BankName"] = dr["BankName"];
						drNew["BankNo"] = dr["BankNo"];
						if (dt.Columns.Contains("BankAccCode"))
                        {//科目编号
							GetRel(dr["BankAccCode"].ToString());
							string[] data = htBankAcc[dr["BankAccCode"].ToString()] as string[];
							if (data != null)
							{
								drNew["BankAccID"] = data[0] == "" ? "-1" : data[0];
								drNew["BankAccCode"] = data[1] == "" ? "" : data[1];
								drNew["BankAccName"] = data[2] == "" ? "" : data[2];
							}
							else
							{
								drNew["BankAccID"] = "-1";
								drNew["BankAccCode"] = "";
								drNew["BankAccName"] = "";
							}
						}
						else
						{
							drNew["BankAccID"] = "-1";
							drNew["BankAccCode"] = "";
							drNew["BankAccName"] = "";
						}
						drNew["ShowOrder"] = GetMaxID("ShowOrder", drvMain["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(drNew);
                        rows++;
                    }
                    frm.Close();
					// One unresolved account fails the whole import: RejectChanges undoes every
					// pending detail change, including the deletions above, before the save is
					// reached.
					if (ds.Tables[DetailTableName].Select("BankAccID=-1 and SheetID=" + drvMain["SheetID"]).Length != 0)
					{
						ds.Tables[DetailTableName].RejectChanges();
						MessageBox.Show("科目没有找到相应的记录,导入失败！");
						return;
					}
					int retval = Save(false);
					// Only a save result of 2 suppresses the success message.
					if (retval != 2)
					{
						MessageBox.Show("导入成功！");
					}
                }
            }
			catch
			{
                // rows counts the rows added before the failure, with 0 reported as 1. A failure
                // on the first row reports 1; a failure after two rows were added reports 2.
                RollBack(rows == 0 ? rows + 1 : rows);
			}
		}
		/// <summary>
		/// Rejects all pending detail changes, not only the imported rows, then reports the row
		/// count.
		/// </summary>
		private void RollBack(int rows)
		{
			ds.Tables[DetailTableName].RejectChanges();
			MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
		}

		/// <summary>
		/// HashTable数据装入
		/// </summary>
		private void GetRel(string code)
		{//科目
			// Deleted accounts are left out, so a code that exists only as deleted counts as not
			// found.
			string textCommand = "select BankAccID,BankAccName,BankAccCode from FAT_BankAccount "+
				" where IsDeleted = 0 and BankAccCode='"+(code==null?"":code.Replace("'","''"))+"'" ;
			DataSet ids = da.DataSetLoad(ClientSys.User.HostName,"FAT_BankAccount",textCommand);
			foreach (DataRow dr in ids.Tables["FAT_BankAccount"].Rows)
			{
				// The key check keeps a code returned twice, or looked up again for a later row,
				// from throwing on a duplicate key.
				if (!htBankAcc.ContainsKey(dr["BankAccCode"]))
				{
					htBankAcc.Add(dr["BankAccCode"], new string[3] { dr["BankAccID"].ToString(), dr["BankAccCode"].ToString(), dr["BankAccName"].ToString() });
				}
			}
		}

		private void btn_ResetNO_Click(object sender, EventArgs e)
		{
			ClosePopup();
		}

		private void btn_ViewEvent_Click(object sender, EventArgs e)
		{
			if(bsMain.Current!=null)
			{
				DataRowView drv=(DataRowView)bsMain.Current;
                object[] args = new object[] { "16032", "机构往来付款单", Convert.ToInt32(drv["SheetID"].ToString()), drv["SheetCode"].ToString() };
				P001.M050.F001 frm=(P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001",args);
				if(frm!=null)
				{
					frm.MdiParent=ClientSys.User.ParentForm;
					frm.Show();
				}
			}
			ClosePopup();
		}

		private void btn_ViewError_Click(object sender, EventArgs e)
		{
			ClosePopup();
		}

		private void btn_Tracking_Click(object sender, EventArgs e)
		{
			ClosePopup();
		}
		
		/// <summary>
		/// After confirmation, deletes every detail row of the current sheet when its StatusID is
		/// "0", then calls Save(false) whatever the status. The function popup is closed either
		/// way.
		/// </summary>
		private void btn_Clear_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult result =MessageBox.Show("您确认清除数据吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information);
			if(result ==DialogResult.OK)
			{
                DataRowView drv = bsMain.Current as DataRowView;
				if (drv != null)
				{
					if (drv["StatusID"].ToString() == "0")
					{
						foreach (DataRow dr in ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]))
						{
							dr.Delete();
						}
					}
					Save(false);
				}
			}
			ClosePopup();
		}

		/// <summary>
		/// Closes the popup of the edit that owns pop_Func, if one does, so a command picked from
		/// it does not leave it open.
		/// </summary>
		private void ClosePopup()
		{
			if(pop_Func.OwnerEdit!=null)
			{
				((PopupBaseEdit)pop_Func.OwnerEdit).ClosePopup();
			}
		}

		private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ExportDetailToExcel(this.gv_in, "16032");
		}

		private void btn_ClearStyle_Click(object sender, EventArgs e)
		{
			ClearStyle();
		}

		#region Designer
		/// <summary>
		/// Opens the reorder dialog over the current sheet's details, keyed on ShowOrder with
		/// captions for account code and amount. Only for StatusID 0 and at least one detail row.
		/// </summary>
		private void btn_ResetNO_Click_1(object sender, EventArgs e)
		{
			if(bsMain.Current!=null)
			{
				ClosePopup();
				DataRowView drv=(DataRowView)bsMain.Current;
				if(Convert.ToInt32(drv["StatusID"].ToString())==0&&bsDetail.Count>0)
				{
					Hashtable ht=new Hashtable();
					ht.Add("BankAccCode","科目编号");
					ht.Add("Amount","付款金额");
					P001.M110.F001 frm =new P001.M110.F001(bsDetail,ht,"ShowOrder");
					frm.ShowDialog();
				}
			}
		}
		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Disposes the designer container when disposing is true, then lets the base form release
		/// the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P016.M030.F002));
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.txt_LocName = new DevExpress.XtraEditors.TextEdit();
            this.txt_InvoiceNo = new DevExpress.XtraEditors.TextEdit();
            this.txt_Amounts = new P001.M080.TextEditDecimal();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pecb_CustomerName = new P001.M010.PopupContainerEditBase();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.de_PeriodDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.gc_in = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_in = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Acc = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colBankAccName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFKAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_ = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_in)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.txt_LocName);
            this.pc_Main.Controls.Add(this.txt_InvoiceNo);
            this.pc_Main.Controls.Add(this.txt_Amounts);
            this.pc_Main.Controls.Add(this.labelControl9);
            this.pc_Main.Controls.Add(this.labelControl7);
            this.pc_Main.Controls.Add(this.pecb_CustomerName);
            this.pc_Main.Controls.Add(this.labelControl11);
            this.pc_Main.Controls.Add(this.de_PeriodDate);
            this.pc_Main.Controls.Add(this.labelControl5);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_StatusID);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1012, 79);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            // 
            // txt_LocName
            // 
            this.txt_LocName.Location = new System.Drawing.Point(241, 28);
            this.txt_LocName.Name = "txt_LocName";
            this.txt_LocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_LocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_LocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_LocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_LocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_LocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_LocName.Size = new System.Drawing.Size(245, 21);
            this.txt_LocName.TabIndex = 68;
            // 
            // txt_InvoiceNo
            // 
            this.txt_InvoiceNo.Location = new System.Drawing.Point(563, 28);
            this.txt_InvoiceNo.Name = "txt_InvoiceNo";
            this.txt_InvoiceNo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_InvoiceNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_InvoiceNo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_InvoiceNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_InvoiceNo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_InvoiceNo.Size = new System.Drawing.Size(180, 21);
            this.txt_InvoiceNo.TabIndex = 56;
            // 
            // txt_Amounts
            // 
            this.txt_Amounts.DecimalType = "";
            this.txt_Amounts.Dot = -1;
            this.txt_Amounts.EditValue = "0";
            this.txt_Amounts.Location = new System.Drawing.Point(563, 51);
            this.txt_Amounts.MaskType = "f";
            this.txt_Amounts.Name = "txt_Amounts";
            this.txt_Amounts.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amounts.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amounts.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Amounts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Amounts.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Amounts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Amounts.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Amounts.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Amounts.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amounts.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Amounts.Properties.Mask.EditMask = "f2";
            this.txt_Amounts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amounts.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_Amounts.Properties.ReadOnly = true;
            this.txt_Amounts.Rounding = "A";
            this.txt_Amounts.Size = new System.Drawing.Size(180, 21);
            this.txt_Amounts.TabIndex = 59;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(504, 55);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 67;
            this.labelControl9.Text = "应付余额：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(504, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 66;
            this.labelControl7.Text = "票据编号：";
            // 
            // pecb_CustomerName
            // 
            this.pecb_CustomerName.DataMember = "";
            this.pecb_CustomerName.DataSource = null;
            this.pecb_CustomerName.FieldsList = null;
            this.pecb_CustomerName.FilterString = "";
            this.pecb_CustomerName.InitDataSet = null;
            this.pecb_CustomerName.Location = new System.Drawing.Point(62, 28);
            this.pecb_CustomerName.Name = "pecb_CustomerName";
            this.pecb_CustomerName.NextControl = null;
            this.pecb_CustomerName.PopupTypeStyle = P001.M010.PopupType.Location;
            this.pecb_CustomerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pecb_CustomerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pecb_CustomerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pecb_CustomerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pecb_CustomerName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pecb_CustomerName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pecb_CustomerName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pecb_CustomerName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pecb_CustomerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pecb_CustomerName.Properties.PopupSizeable = false;
            this.pecb_CustomerName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pecb_CustomerName.Properties.ShowPopupCloseButton = false;
            this.pecb_CustomerName.Properties.ShowPopupShadow = false;
            this.pecb_CustomerName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pecb_CustomerName.Size = new System.Drawing.Size(180, 21);
            this.pecb_CustomerName.TabIndex = 58;
            this.pecb_CustomerName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pecb_CustomerName.ValueList")));
            this.pecb_CustomerName.WhereString = "";
            this.pecb_CustomerName.EditValueChanged += new System.EventHandler(this.pecb_CustomerName_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(24, 32);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 65;
            this.labelControl11.Text = "机构：";
            // 
            // de_PeriodDate
            // 
            this.de_PeriodDate.EditValue = null;
            this.de_PeriodDate.Location = new System.Drawing.Point(563, 5);
            this.de_PeriodDate.Name = "de_PeriodDate";
            this.de_PeriodDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_PeriodDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_PeriodDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_PeriodDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_PeriodDate.Size = new System.Drawing.Size(180, 21);
            this.de_PeriodDate.TabIndex = 57;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(504, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 64;
            this.labelControl5.Text = "有效日期：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(62, 51);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(424, 21);
            this.txt_Remark.TabIndex = 60;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(807, 51);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 62;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(807, 28);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 63;
            // 
            // icbe_StatusID
            // 
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new System.Drawing.Point(807, 5);
            this.icbe_StatusID.Name = "icbe_StatusID";
            this.icbe_StatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_StatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_StatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false)});
            this.icbe_StatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_StatusID.Size = new System.Drawing.Size(180, 21);
            this.icbe_StatusID.TabIndex = 61;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(306, 5);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SheetDate.Size = new System.Drawing.Size(180, 21);
            this.de_SheetDate.TabIndex = 52;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(24, 55);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 53;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(760, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(760, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(772, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 50;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(268, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(62, 5);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetCode.TabIndex = 48;
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(288, 10);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "其他功能", -1, true, true, false)});
            this.btn_Func.Properties.PopupControl = this.pop_Func;
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(75, 24);
            this.btn_Func.TabIndex = 46;
            this.btn_Func.TabStop = false;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Controls.Add(this.btnDocExport);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Location = new System.Drawing.Point(266, 190);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 221);
            this.pop_Func.TabIndex = 47;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 184);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 56;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 161);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 48;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click_1);
            // 
            // btnDocExport
            // 
            this.btnDocExport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocExport.Location = new System.Drawing.Point(0, 138);
            this.btnDocExport.Name = "btnDocExport";
            this.btnDocExport.Size = new System.Drawing.Size(200, 23);
            this.btnDocExport.TabIndex = 47;
            this.btnDocExport.Text = "导出报表(Word)";
            this.btnDocExport.Visible = false;
            this.btnDocExport.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 115);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 46;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Clear.Location = new System.Drawing.Point(0, 92);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(200, 23);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 69);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 46);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 23);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 41;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 45;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(110, 11);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 42;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(21, 11);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 43;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确认过帐";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(199, 11);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 44;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(638, 13);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Description.Size = new System.Drawing.Size(333, 21);
            this.txt_Description.TabIndex = 6;
            this.txt_Description.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(603, 17);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "描述：";
            this.labelControl16.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.txt_Description);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 504);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 46);
            this.panelControl1.TabIndex = 48;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(377, 10);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Send.Properties.Appearance.Options.UseFont = true;
            this.btn_Send.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送数据", -1, true, true, false)});
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Send.Properties.PopupSizeable = false;
            this.btn_Send.Properties.ShowPopupCloseButton = false;
            this.btn_Send.Properties.ShowPopupShadow = false;
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(75, 24);
            this.btn_Send.TabIndex = 51;
            this.btn_Send.TabStop = false;
            // 
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Location = new System.Drawing.Point(24, 279);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 132);
            this.pop_Send.TabIndex = 52;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_SendFromCase
            // 
            this.btn_SendFromCase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromCase.Location = new System.Drawing.Point(0, 0);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromCase.TabIndex = 1;
            this.btn_SendFromCase.Text = "单据明细传送";
            this.btn_SendFromCase.Click += new System.EventHandler(this.btn_SendFromCase_Click);
            // 
            // gc_in
            // 
            this.gc_in.CausesValidation = false;
            this.gc_in.ContextMenuStrip = this.cms;
            this.gc_in.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_in.EmbeddedNavigator.Name = "";
            this.gc_in.Location = new System.Drawing.Point(0, 79);
            this.gc_in.MainView = this.gv_in;
            this.gc_in.Name = "gc_in";
            this.gc_in.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Acc,
            this.rite_Amount,
            this.rite_});
            this.gc_in.Size = new System.Drawing.Size(1012, 425);
            this.gc_in.TabIndex = 50;
            this.gc_in.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_in});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gv_in
            // 
            this.gv_in.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_in.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_in.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowOrder,
            this.colBankAccCode,
            this.colBankAccName,
            this.colRemark,
            this.colFKAmount,
            this.colEasy,
            this.colBankName,
            this.colBankNo,
            this.colCancelAmount});
            this.gv_in.GridControl = this.gc_in;
            this.gv_in.Name = "gv_in";
            this.gv_in.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_in.OptionsNavigation.UseTabKey = false;
            this.gv_in.OptionsView.ShowDetailButtons = false;
            this.gv_in.OptionsView.ShowFooter = true;
            this.gv_in.OptionsView.ShowGroupPanel = false;
            this.gv_in.OptionsView.ShowIndicator = false;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.AllowSize = false;
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colBankAccCode
            // 
            this.colBankAccCode.Caption = "银行账户编号";
            this.colBankAccCode.ColumnEdit = this.pceb_Acc;
            this.colBankAccCode.FieldName = "BankAccCode";
            this.colBankAccCode.Name = "colBankAccCode";
            this.colBankAccCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colBankAccCode.Visible = true;
            this.colBankAccCode.VisibleIndex = 1;
            this.colBankAccCode.Width = 134;
            // 
            // pceb_Acc
            // 
            this.pceb_Acc.AutoHeight = false;
            this.pceb_Acc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Acc.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Acc.DataMember = "";
            this.pceb_Acc.FieldsList = null;
            this.pceb_Acc.FilterString = "";
            this.pceb_Acc.InitDataset = null;
            this.pceb_Acc.IsQuery = false;
            this.pceb_Acc.Name = "pceb_Acc";
            this.pceb_Acc.PopupSizeable = false;
            this.pceb_Acc.PopupTypeStyle = P001.M010.PopupType.BankAcc | P001.M010.PopupType.鼠标选择;
            this.pceb_Acc.Rollback = true;
            this.pceb_Acc.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Acc.ShowPopupCloseButton = false;
            this.pceb_Acc.ShowPopupShadow = false;
            this.pceb_Acc.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Acc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Acc.ValueList")));
            this.pceb_Acc.WhereString = "";
            // 
            // colBankAccName
            // 
            this.colBankAccName.Caption = "银行账户名称";
            this.colBankAccName.FieldName = "BankAccName";
            this.colBankAccName.Name = "colBankAccName";
            this.colBankAccName.OptionsColumn.ReadOnly = true;
            this.colBankAccName.Visible = true;
            this.colBankAccName.VisibleIndex = 2;
            this.colBankAccName.Width = 201;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "描述";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            this.colRemark.Width = 200;
            // 
            // colFKAmount
            // 
            this.colFKAmount.Caption = "付款金额";
            this.colFKAmount.ColumnEdit = this.rite_Amount;
            this.colFKAmount.FieldName = "Amount";
            this.colFKAmount.Name = "colFKAmount";
            this.colFKAmount.OptionsColumn.AllowSize = false;
            this.colFKAmount.OptionsColumn.FixedWidth = true;
            this.colFKAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFKAmount.Visible = true;
            this.colFKAmount.VisibleIndex = 4;
            this.colFKAmount.Width = 120;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 7;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colBankName
            // 
            this.colBankName.Caption = "对方银行";
            this.colBankName.FieldName = "BankName";
            this.colBankName.Name = "colBankName";
            this.colBankName.Visible = true;
            this.colBankName.VisibleIndex = 5;
            this.colBankName.Width = 120;
            // 
            // colBankNo
            // 
            this.colBankNo.Caption = "对方账号";
            this.colBankNo.FieldName = "BankNo";
            this.colBankNo.Name = "colBankNo";
            this.colBankNo.Visible = true;
            this.colBankNo.VisibleIndex = 6;
            this.colBankNo.Width = 120;
            // 
            // colCancelAmount
            // 
            this.colCancelAmount.Caption = "取消小计";
            this.colCancelAmount.ColumnEdit = this.rite_Amount;
            this.colCancelAmount.FieldName = "CancelAmount";
            this.colCancelAmount.Name = "colCancelAmount";
            this.colCancelAmount.OptionsColumn.AllowSize = false;
            this.colCancelAmount.OptionsColumn.FixedWidth = true;
            this.colCancelAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // rite_
            // 
            this.rite_.AutoHeight = false;
            this.rite_.Name = "rite_";
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.pop_Send);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.gc_in);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pc_Main);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_PeriodDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_in)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
