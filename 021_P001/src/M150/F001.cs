/*
 * Read-only window that, when it loads, fetches a DataSet for one sheet through the remote data
 * access. It shows each returned table as a grid on its own tab, with a row total or an error in a
 * bottom status line.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;

namespace P001.M150
{
    /// <summary>
    /// Sheet tracking: runs the tracking procedure trackName (e.g. Track_SaleOrder) for sheet
    /// sheetId and shows each result table (the sheets that followed from it) on its own tab.
    /// </summary>
    public class F001 : Form
    {
        readonly string trackName;
        readonly int sheetId;
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft };

        public F001(string trackName, int sheetId)
        {
            this.trackName = trackName;
            this.sheetId = sheetId;
            Text = "单据跟踪";
            Size = new Size(780, 420);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(tabs); Controls.Add(status);
            Load += (s, e) => LoadTrack();
        }

        void LoadTrack()
        {
            DataSet ds;
            try
            {
                // The procedure named by trackName gets one parameter, @SheetID, bound to sheetId.
                ds = User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, trackName, new ArrayList { "@SheetID" }, new ArrayList { sheetId });
            }
            catch (Exception ex)
            {
                status.Text = "读取跟踪信息失败：" + ex.Message;
                // A failed call leaves the tab control empty and shows only the message in the
                // status line.
                return;
            }
            int rows = 0;
            foreach (DataTable t in ds.Tables)
            {
                var page = new TabPage(t.TableName);
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window, DataSource = t
                };
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
                // Rows are summed over all tables for the status line, e.g. tables of 3 and 2 rows
                // give 5.
                rows += t.Rows.Count;
            }
            // A DataSet whose tables are all empty still reports a count of 0 rather than the
            // no-information text.
            status.Text = ds.Tables.Count == 0 ? "没有跟踪信息" : "共 " + rows + " 条";
        }
    }
}
