/*
 * Prints the Detail_H table of a typed dataset as a table whose columns are built while the report
 * prints, one cell per fixed field plus one per size quantity. PassParameters loads the rows and
 * resets a one-time flag. The page header then builds its table from the first IsHeader row, and
 * the detail band rebuilds its table for every other row. Column widths come from
 * PrintHorizontal.xml entries for report 35020 when ReadPrintHorizontal has been called first;
 * otherwise built-in defaults apply.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
namespace DevReport.R035.M020
{
	public class R35020_H_Detail : XtraReport
	{
		private System.ComponentModel.IContainer components = null;
		private DetailBand Detail;
		private PageHeaderBand PageHeader;
		/// <summary>
		/// Typed dataset that InitializeComponent binds as the report's DataSource, with Detail_H
		/// as the data member.
		/// </summary>
		private D35020_H ds;
		/// <summary>
		/// False when DataSource is not a DataSet, when it has no Detail_H table, or when that
		/// table is empty.
		/// </summary>
		public bool HasData
		{
			get
			{
				DataSet dataSet = base.DataSource as DataSet;
				return dataSet != null && dataSet.Tables["Detail_H"] != null && dataSet.Tables["Detail_H"].Rows.Count > 0;
			}
		}
		/// <summary>
		/// Width settings filtered to this report; stays null until ReadPrintHorizontal runs, in
		/// which case GetColWidth returns its defaults.
		/// </summary>
		private System.Data.DataTable dtSet = null;
		/// <summary>
		/// Set once the header table is built, so the header is built only once per data load;
		/// PassParameters clears it.
		/// </summary>
		private bool flag = false;
		public R35020_H_Detail()
		{
			this.InitializeComponent();
		}
		public void ReadPrintHorizontal()
		{
			// Reads the first table of the XML file in the application folder and keeps only rows
			// whose ReportName is 35020. ToTable copies those rows, so the later Select calls see
			// only this report's settings. A missing or unreadable file makes ReadXml throw, and
			// nothing here catches it.
			string filename = Application.StartupPath + "\\PrintHorizontal.xml";
			DataSet dataSet = new DataSet();
			dataSet.ReadXml(filename);
			dataSet.Tables[0].DefaultView.RowFilter = "ReportName = '35020'";
			this.dtSet = dataSet.Tables[0].DefaultView.ToTable();
		}
		/// <summary>
		/// Empties the target band and then lays the cells out left to right, with num2 holding the
		/// running x offset. The row must have columns Quantity1 through QuantityN, where N is its
		/// ColNum. For example, with ColNum 3 and default widths: 120+120+60+70 = 370, plus 3×45 =
		/// 505, plus 5×70 = 855 for the whole table.
		/// </summary>
		private void CreateTableRow(DetailBand detail, PageHeaderBand pheader, System.Data.DataRow dr)
		{
			if (detail != null)
			{
				detail.Controls.Clear();
			}
			if (pheader != null)
			{
				pheader.Controls.Clear();
			}
			bool isHeader = Convert.ToBoolean(dr["IsHeader"]);
			bool isFooter = Convert.ToBoolean(dr["IsFooter"]);
			int num = Convert.ToInt32(dr["ColNum"]);
			int num2 = 0;
			int num3 = 0;
			// Four leading cells, num size cells and five trailing cells exactly fill num + 9
			// slots.
			XRTableCell[] array = new XRTableCell[num + 9];
			int num4 = 0;
			num3 = this.GetColWidth("款号", 120);
			XRTableCell xRTableCell = new XRTableCell();
			xRTableCell.Location = new System.Drawing.Point(num2, 0);
			xRTableCell.Name = "xlb_GoodsCode";
			xRTableCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			xRTableCell.Size = new System.Drawing.Size(num3, 25);
			// Only this first cell passes isfirst as true, so only it draws a left border; every
			// later cell relies on its neighbour's right border.
			this.setcell(xRTableCell, true, isHeader, isFooter, false, dr["GoodsCode"].ToString());
			array[num4++] = xRTableCell;
			num2 += num3;
			num3 = this.GetColWidth("款名", 120);
			XRTableCell xRTableCell2 = new XRTableCell();
			xRTableCell2.Location = new System.Drawing.Point(num2, 0);
			xRTableCell2.Name = "xlb_GoodsName";
			xRTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			xRTableCell2.ParentStyleUsing.UseBorders = false;
			xRTableCell2.Size = new System.Drawing.Size(num3, 25);
			this.setcell(xRTableCell2, false, isHeader, isFooter, false, dr["GoodsName"].ToString());
			array[num4++] = xRTableCell2;
			num2 += num3;
			num3 = this.GetColWidth("颜色", 60);
			XRTableCell xRTableCell3 = new XRTableCell();
			xRTableCell3.Location = new System.Drawing.Point(num2, 0);
			xRTableCell3.Name = "xlb_Color";
			xRTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			xRTableCell3.ParentStyleUsing.UseBorders = false;
			xRTableCell3.Size = new System.Drawing.Size(num3, 25);
			this.setcell(xRTableCell3, false, isHeader, isFooter, false, dr["Color"].ToString());
			array[num4++] = xRTableCell3;
			num2 += num3;
			num3 = this.GetColWidth("合计", 70);
			XRTableCell xRTableCell4 = new XRTableCell();
			xRTableCell4.Location = new System.Drawing.Point(num2, 0);
			xRTableCell4.Name = "xlb_Quantity";
			xRTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			xRTableCell4.ParentStyleUsing.UseBorders = false;
			xRTableCell4.Size = new System.Drawing.Size(num3, 25);
			this.setcell(xRTableCell4, false, isHeader, isFooter, true, dr["Quantity"].ToString());
			array[num4++] = xRTableCell4;
			num2 += num3;
			// One width lookup is shared by every size column.
			num3 = this.GetColWidth("尺码", 45);
			for (int i = 1; i <= num; i++)
			{
				XRTableCell xRTableCell5 = new XRTableCell();
				xRTableCell5.Location = new System.Drawing.Point(num2, 0);
				xRTableCell5.Name = "xlb_Quantity" + i.ToString();
				xRTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
				xRTableCell5.ParentStyleUsing.UseBorders = false;
				xRTableCell5.Size = new System.Drawing.Size(num3, 25);
				this.setcell(xRTableCell5, false, isHeader, isFooter, true, dr["Quantity" + i.ToString()].ToString());
				array[num4++] = xRTableCell5;
				num2 += num3;
			}
			num3 = this.GetColWidth("单价", 70);
			XRTableCell xRTableCell6 = new XRTableCell();
			xRTableCell6.Location = new System.Drawing.Point(num2, 0);
			xRTableCell6.Name = "xlb_DiscPrice";
			xRTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			xRTableCell6.ParentStyleUsing.UseBorders = false;
			xRTableCell6.Size = new System.Drawing.Size(num3, 25);
			this.setcell(xRTableCell6, false, isHeader, isFooter, true, dr["DiscPrice"].ToString());
			array[num4++] = xRTableCell6;
			num2 += num3;
			// DiscPrice and Price use the same setting name, as Amount and RetailAmount do below,
			// so one stored width sizes both columns.
			num3 = this.GetColWidth("单价", 70);
			XRTableCell xRTableCell7 = new XRTableCell();
			xRTableCell7.Location = new System.Drawing.Point(num2, 0);
			xRTableCell7.Name = "xlb_Price";
			xRTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			xRTableCell7.ParentStyleUsing.UseBorders = false;
			xRTableCell7.Size = new System.Drawing.Size(num3, 25);
			this.setcell(xRTableCell7, false, isHeader, isFooter, true, dr["Price"].ToString());
			array[num4++] = xRTableCell7;
			num2 += num3;
			num3 = this.GetColWidth("折扣", 70);
			XRTableCell xRTableCell8 = new XRTableCell();
			xRTableCell8.Location = new System.Drawing.Point(num2, 0);
			xRTableCell8.Name = "xlb_Discount";
			xRTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			xRTableCell8.ParentStyleUsing.UseBorders = false;
			xRTableCell8.Size = new System.Drawing.Size(num3, 25);
			this.setcell(xRTableCell8, false, isHeader, isFooter, true, dr["Discount"].ToString());
			array[num4++] = xRTableCell8;
			num2 += num3;
			num3 = this.GetColWidth("金额", 70);
			XRTableCell xRTableCell9 = new XRTableCell();
			xRTableCell9.Location = new System.Drawing.Point(num2, 0);
			xRTableCell9.Name = "xlb_Amount";
			xRTableCell9.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			xRTableCell9.ParentStyleUsing.UseBorders = false;
			xRTableCell9.Size = new System.Drawing.Size(num3, 25);
			this.setcell(xRTableCell9, false, isHeader, isFooter, true, dr["Amount"].ToString());
			array[num4++] = xRTableCell9;
			num2 += num3;
			num3 = this.GetColWidth("金额", 70);
			XRTableCell xRTableCell10 = new XRTableCell();
			xRTableCell10.Location = new System.Drawing.Point(num2, 0);
			xRTableCell10.Name = "xlb_RetailAmount";
			xRTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			xRTableCell10.ParentStyleUsing.UseBorders = false;
			xRTableCell10.Size = new System.Drawing.Size(num3, 25);
			this.setcell(xRTableCell10, false, isHeader, isFooter, true, dr["RetailAmount"].ToString());
			array[num4++] = xRTableCell10;
			num2 += num3;
			// The table and its row are as wide as the sum of the cell widths, so they grow with
			// ColNum.
			XRTable xRTable = new XRTable();
			xRTable.Font = new System.Drawing.Font("Times New Roman", 10f);
			xRTable.Location = new System.Drawing.Point(0, 0);
			xRTable.Name = "table";
			xRTable.ParentStyleUsing.UseBackColor = false;
			xRTable.ParentStyleUsing.UseFont = false;
			xRTable.Size = new System.Drawing.Size(num2, 25);
			XRTableRow xRTableRow = new XRTableRow();
			xRTableRow.Name = "tablerow";
			xRTableRow.Size = new System.Drawing.Size(num2, 25);
			xRTableRow.Controls.AddRange(array);
			xRTable.Controls.Add(xRTableRow);
			// Callers pass exactly one non-null band, so the new table goes into that band only.
			if (detail != null)
			{
				detail.Controls.AddRange(new XRControl[]
				{
					xRTable
				});
			}
			if (pheader != null)
			{
				pheader.Controls.AddRange(new XRControl[]
				{
					xRTable
				});
			}
		}
		/// <summary>
		/// Header cells get top borders and centred text whatever isnum says. Footer and body cells
		/// leave out the top border, because the row above already draws a bottom edge. Numbers are
		/// right-aligned; text is centred in footers and left-aligned in body rows.
		/// </summary>
		private void setcell(XRTableCell xlb, bool isfirst, bool isheader, bool isfooter, bool isnum, string text)
		{
			if (isheader)
			{
				if (isfirst)
				{
					xlb.Borders = DevExpress.XtraPrinting.BorderSide.All;
				}
				else
				{
					xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom);
				}
				xlb.TextAlignment = TextAlignment.MiddleCenter;
				xlb.Text = text;
				return;
			}
			if (isfooter)
			{
				if (isfirst)
				{
					xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
				}
				else
				{
					xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
				}
				if (isnum)
				{
					xlb.TextAlignment = TextAlignment.MiddleRight;
				}
				else
				{
					xlb.TextAlignment = TextAlignment.MiddleCenter;
				}
				xlb.Text = text;
				return;
			}
			if (isfirst)
			{
				xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
			}
			else
			{
				xlb.Borders = (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
			}
			if (isnum)
			{
				xlb.TextAlignment = TextAlignment.MiddleRight;
			}
			else
			{
				xlb.TextAlignment = TextAlignment.MiddleLeft;
			}
			xlb.Text = text;
		}
		/// <summary>
		/// Returns ColWidth from the first settings row whose ColName matches, or else the default.
		/// For example, with dtSet null, GetColWidth with the discount column name and 70 returns
		/// 70.
		/// </summary>
		private int GetColWidth(string colname, int defaultwidth)
		{
			if (this.dtSet != null && this.dtSet.Rows.Count > 0)
			{
				System.Data.DataRow[] array = this.dtSet.Select("ColName = '" + colname + "'");
				if (array.Length > 0)
				{
					defaultwidth = Convert.ToInt32(array[0]["ColWidth"]);
				}
			}
			return defaultwidth;
		}
		/// <summary>
		/// Clear empties every table in the dataset before the merge, so earlier rows do not carry
		/// over. Resetting flag makes the next page header rebuild from the new data. Nothing
		/// happens if DataSource is not a DataSet.
		/// </summary>
		public void PassParameters(System.Data.DataTable dt)
		{
			DataSet dataSet = base.DataSource as DataSet;
			if (dataSet != null)
			{
				dataSet.Clear();
				dataSet.Tables["Detail_H"].Merge(dt);
				this.flag = false;
			}
		}
		/// <summary>
		/// Expects at least one row with IsHeader true; with none, array[0] throws. Because of the
		/// flag, later pages reuse the table built for the first page.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, PrintEventArgs e)
		{
			if (!this.flag)
			{
				this.flag = true;
				DataSet dataSet = base.DataSource as DataSet;
				System.Data.DataRow[] array = dataSet.Tables["Detail_H"].Select("IsHeader = true");
				this.CreateTableRow(null, this.PageHeader, array[0]);
			}
		}
		/// <summary>
		/// Header rows live in Detail_H next to the data rows. Cancelling them here keeps them out
		/// of the body, since the page header already shows one. Each remaining row rebuilds the
		/// table from its own ColNum and values.
		/// </summary>
		private void Detail_BeforePrint(object sender, PrintEventArgs e)
		{
			object currentRow = base.GetCurrentRow();
			System.Data.DataRow dataRow = ((DataRowView)currentRow).Row;
			if (Convert.ToBoolean(dataRow["IsHeader"]))
			{
				e.Cancel = true;
				return;
			}
			this.CreateTableRow(this.Detail, null, dataRow);
		}
		/// <summary>
		/// Disposes the designer container when present, then lets the base report release its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Binding DataSource to ds with DataMember Detail_H makes GetCurrentRow in
		/// Detail_BeforePrint return a DataRowView from that table.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DetailBand();
			this.PageHeader = new PageHeaderBand();
			this.ds = new D35020_H();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.Detail.Height = 22;
			this.Detail.Name = "Detail";
			this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
			this.PageHeader.Height = 22;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.PageHeader_BeforePrint);
			this.ds.DataSetName = "D25040_H";
			this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			base.Bands.AddRange(new Band[]
			{
				this.Detail,
				this.PageHeader
			});
			base.DataMember = "Detail_H";
			base.DataSource = this.ds;
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
