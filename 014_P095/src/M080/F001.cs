/*
 * Compares stock figures from the ledger with real-time inventory figures, one row per warehouse,
 * item and size. Search runs the diff stored procedure and binds its result to the grid. The
 * cell-draw handler then colours each "Real" column by comparing it with its ledger counterpart in
 * the same row. The cleanup button runs a second procedure after confirmation, and the context
 * menu exports the grid. InitData must run after InitializeComponent, because it configures the
 * editors and grid view created there.
 */
#region using

using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using P001.M080;
using HX.PublicModule;
#endregion

namespace P095.M080
{
  public partial class F001 : FormBase
  {
    public F001()
    {
      InitializeComponent();
      InitData();
      
    }

    public override void InitData()
    {
      SheetName = "95081、流水账与实时库存对照";
      this.Name = "F001";

      // Replaces the -1 that InitializeComponent assigns to all three editors.
      rite_Quantity.Dot = 8;
      rite_Price.Dot = 8;
      rite_Amount.Dot = 8;

      // Search and btn_Refresh_Click both call through da, so it must exist before either button
      // is clicked.
      da = ClientSys.User.RemotingFactory.CreatePDataAccess();

      gv_Goods.CustomDrawRowIndicator += gv_Goods_CustomDrawRowIndicator;
      gv_Goods.CustomDrawCell += gv_Goods_CustomDrawCell;
    }

    private void gv_Goods_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      // Each of the four pairs (ledger vs real-time quantity, price, amount, reserved) is checked
      // in turn. A differing pair paints only its "Real" column yellow, an equal pair paints it
      // white.
      try
      {
        // An empty ToString (for example DBNull) skips the pair and leaves the default look.
        // Example: BalQuantity 10 and RealBalQuantity 9.5 paint only the RealBalQuantity cell
        // yellow. Any exception, such as a null row from GetDataRow, is swallowed by the catch
        // below and leaves the cell unchanged.
        object aa = gv_Goods.GetDataRow(e.RowHandle)["BalQuantity"];
        object bb = gv_Goods.GetDataRow(e.RowHandle)["RealBalQuantity"];
        if (aa.ToString() != "" && bb.ToString() != "")
        {
          if (Convert.ToDecimal(aa) != Convert.ToDecimal(bb))
          {
            if (e.Column.FieldName == "RealBalQuantity")
            {
              e.Appearance.BackColor = Color.Yellow;
              e.Appearance.ForeColor = Color.Black;
            }

          }
          else if (e.Column.FieldName == "RealBalQuantity")
          {
            e.Appearance.BackColor = Color.White;
            e.Appearance.ForeColor = Color.Black;
          }
        }

        bb = 0; aa = 0;
        aa = gv_Goods.GetDataRow(e.RowHandle)["BalPrice"];
        bb = gv_Goods.GetDataRow(e.RowHandle)["RealBalPrice"];
        if (aa.ToString() != "" && bb.ToString() != "")
        {
          if (Convert.ToDecimal(aa) != Convert.ToDecimal(bb))
          {
            if (e.Column.FieldName == "RealBalPrice")
            {
              e.Appearance.BackColor = Color.Yellow;
              e.Appearance.ForeColor = Color.Black;
            }

          }
          else if (e.Column.FieldName == "RealBalPrice")
          {
            e.Appearance.BackColor = Color.White;
            e.Appearance.ForeColor = Color.Black;
          }
        }

        bb = 0; aa = 0;
        aa = gv_Goods.GetDataRow(e.RowHandle)["BalAmount"];
        bb = gv_Goods.GetDataRow(e.RowHandle)["RealBalAmount"];
        if (aa.ToString() != "" && bb.ToString() != "")
        {
          if (Convert.ToDecimal(aa) != Convert.ToDecimal(bb))
          {
            if (e.Column.FieldName == "RealBalAmount")
            {
              e.Appearance.BackColor = Color.Yellow;
              e.Appearance.ForeColor = Color.Black;
            }

          }
          else if (e.Column.FieldName == "RealBalAmount")
          {
            e.Appearance.BackColor = Color.White;
            e.Appearance.ForeColor = Color.Black;
          }
        }

        bb = 0; aa = 0;
        aa = gv_Goods.GetDataRow(e.RowHandle)["YLQuantity"];
        bb = gv_Goods.GetDataRow(e.RowHandle)["RealYLQuantity"];
        if (aa.ToString() != "" && bb.ToString() != "")
        {
          if (Convert.ToDecimal(aa) != Convert.ToDecimal(bb))
          {
            if (e.Column.FieldName == "RealYLQuantity")
            {
              e.Appearance.BackColor = Color.Yellow;
              e.Appearance.ForeColor = Color.Black;
            }

          }
          else if (e.Column.FieldName == "RealYLQuantity")
          {
            e.Appearance.BackColor = Color.White;
            e.Appearance.ForeColor = Color.Black;
          }
        }

      }
      catch { }
    }

    private void gv_Goods_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
    {

      // Data row handle 0 shows "1". Negative handles, such as the auto-filter row, keep their
      // default indicator text.
      int i = e.RowHandle;
      if (i >= 0)
      {
        i = i + 1;
        e.Info.DisplayText = i.ToString();
      }
      // Runs for every indicator cell, so no row shows the indicator glyph.
      e.Info.ImageIndex = -1;
    }

    public override void LoadForm()
    {
      SetBarTool();
    }

    public override void SetBarTool()
    {
      // Only these toolbar buttons are enabled for this form.
      SetButton("Search,Help,Exit");
    }

    public override void Search()
    {
      try
      {
        ArrayList ss = new ArrayList();
        ArrayList vv = new ArrayList();

        // Passes -1 as @StoID, the same value that btn_Refresh_Click sends to the cleanup
        // procedure.
        ss.Add("@StoID");
        vv.Add(-1);

        // The cell colouring reads rows through GetDataRow, so highlighting depends on this result
        // being bound as data rows.
        gc_Goods.DataSource = da.LoadSP(ClientSys.User.HostName, "RefreshRealTime_JXC_Diff",
          "RefreshRealTime_JXC_Diff", ss, vv);
      }
      catch (Exception ex)
      {
          // On failure the grid keeps whatever it showed before.
          MessageBox.Show(ex.Message);
      }
    }

    private void btn_GetDiff_Click(object sender, EventArgs e)
    {
      Search();
    }

    private void btn_Refresh_Click(object sender, EventArgs e)
    {
      // Cancel does nothing. After OK the grid is not reloaded, so the differences must be fetched
      // again to see the effect.
      DialogResult dr = MessageBox.Show("您确认要清洗实时库存吗?", "系统提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
      if (dr == DialogResult.OK)
      {
        da.ExecuteSP(ClientSys.User.HostName, "RefreshRealTimeInventory", "@StoID", new object[] { -1 });
      }
    }

    private void 导出csvToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Both export items hand the same view and title to FormBase helpers; only the output format
      // differs.
      this.ExportToSvc(gv_Goods, "流水账与实时库存对照");
    }

    private void 导出excelToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.ExportDetailToExcel(gv_Goods, "流水账与实时库存对照");
    }
  }
}
