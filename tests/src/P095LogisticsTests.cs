/*
 * Drives the logistics and goods forms the way the menu opens them. Each test writes rows straight
 * into the database, opens a form, and works its private handlers and fields. It then checks both
 * the form's in-memory tables and the database. Open returns the newest FormBase window, so a form
 * must be open before Tab or Set can reach its controls. Dialogs raised by a button are answered
 * through Session.Answering, and tests assert on the size of what it returns. Permission cases
 * switch User.IsSys off and restore it in a finally block, so later tests still run as the system
 * user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraTab;
using RemotingUtility;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// The P095 logistics and master-data forms as the menu opens them: 95020 3PL confirmation,
    /// 95025 3PL XML export, 95070 goods master, 95081 ledger vs real-time stock, 95100 refunds.
    /// </summary>
    public class P095LogisticsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test calls Session.Start once and
        /// gets its own handle.
        /// </summary>
        private readonly IRDataAccess da = Session.Start();

        private static HX.PublicModule.FormBase Open(string sheetNo)
        {
            // The form shown here is not returned, so the next line finds it among the open forms.
            SheetManage.Open(sheetNo, null, null);
            // This picks the most recently added FormBase in Application.OpenForms, and Last
            // throws if none is open.
            return (HX.PublicModule.FormBase)Application.OpenForms.Cast<Form>().Last(f => f is HX.PublicModule.FormBase);
        }

        /// <summary>Shows tab page of form and returns the tab's control (field control).</summary>
        private static HX.PublicModule.ModuleControl Tab(Form form, string page, string control)
        {
            // The page is selected the way a user would switch tabs, and the control is then read
            // from the form's own field.
            XtraTabControl tabs = Field<XtraTabControl>(form, "xtraTabControl");
            tabs.SelectedTabPage = Field<XtraTabPage>(form, page);
            return Field<HX.PublicModule.ModuleControl>(form, control);
        }

        private object Value(string sql)
        {
            // The query's field comes back as a raw object, so callers either convert it or
            // compare it with the exact boxed type, such as decimal.
            return da.GetFieldValue(User.HostName, sql);
        }

        /// <summary>A goods with one code (GoodsID id, GCodeID id) added on day.</summary>
        private void Goods(int id, string day)
        {
            // One id fills GoodsID and GCodeID alike, so 95251 gives goods P95251 with the single
            // code P95251-01, both priced at 100, in one two-statement batch.
            da.ExecuteSQL(User.HostName, "insert into FGT_Goods(GoodsID,GoodsCode,GoodsName,Price,AddDate) values(" + id + ",'P" + id + "',N'测试款" + id + "',100,'" + day + "') " +
                "insert into FGT_GoodsCode(GCodeID,GCodeCode,GoodsID,Price) values(" + id + ",'P" + id + "-01'," + id + ",100)");
        }

        [Fact]
        public void ConfirmationSetsTheStatusOfTheTickedSheetsAndNeedsThePermission()
        {
            // Seeds two send sheets and one return sheet on the same day, all at logistics status
            // 3. Send and return share SheetID 95201, but they live in different tables.
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName) values(95291,'C95291',N'物流客户') " +
                "insert into BDT_SaleSendSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,LogisticsStatusID) values" +
                "(95201,'XS95201','2026-09-01',1,95291,1,3),(95202,'XS95202','2026-09-01',1,95291,1,3) " +
                "insert into BDT_SaleReturnSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,LogisticsStatusID) values(95201,'XT95201','2026-09-01',1,95291,1,3)");
            HX.PublicModule.FormBase form = Open("95020");
            HX.PublicModule.ModuleControl sales = Tab(form, "PF001C002", "c2");
            Set(sales, "de_StartDate", new DateTime(2026, 9, 1));
            Set(sales, "de_EndDate", new DateTime(2026, 9, 1));
            // A one-day range makes the search return exactly the three seeded sheets.
            form.Search();
            DataTable rows = form.ds.Tables["Sale"];
            // The codes are sorted so that the mix of send and return sheets is compared without
            // depending on row order.
            Assert.Equal(new[] { "XS95201", "XS95202", "XT95201" }, rows.Rows.Cast<DataRow>().Select(r => r["SheetCode"].ToString()).OrderBy(c => c));

            // This ticks one send sheet and one return sheet, so the single action below must
            // update both tables.
            rows.Select("SheetCode in ('XS95201','XT95201')").ToList().ForEach(r => r["IsSelected"] = true);
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(sales, "btn_6_Click")));
            // The ticked send and return rows both reach 6, while the unticked 95202 keeps 3.
            Assert.Equal(6, Convert.ToInt32(Value("select LogisticsStatusID from BDT_SaleSendSheet where SheetID=95201")));
            Assert.Equal(6, Convert.ToInt32(Value("select LogisticsStatusID from BDT_SaleReturnSheet where SheetID=95201")));
            Assert.Equal(3, Convert.ToInt32(Value("select LogisticsStatusID from BDT_SaleSendSheet where SheetID=95202")));
            // After confirming, the binding source shows only XS95202, so the handled rows are
            // hidden from view.
            Assert.Equal(new[] { "XS95202" }, Field<BindingSource>(sales, "bs").Cast<DataRowView>().Select(r => r["SheetCode"].ToString()));
            // a later action (物流发货差异调整) changes only the row ticked for it, not the hidden ones handled before,
            // even when 选择所有 ticks the rows
            Set(sales, "cb_ALL", true);
            // With every row ticked, only the still-visible 95202 moves to 5, and the hidden 95201
            // keeps its 6.
            Assert.Single(Session.Answering(DialogResult.OK, () => Click(sales, "btn_5_Click")));
            Assert.Equal(5, Convert.ToInt32(Value("select LogisticsStatusID from BDT_SaleSendSheet where SheetID=95202")));
            Assert.Equal(6, Convert.ToInt32(Value("select LogisticsStatusID from BDT_SaleSendSheet where SheetID=95201")));
            // The form is closed so that the reopen below, made as a non-system user, rebuilds its
            // permissions.
            form.Close();

            // a user without 95020001 cannot confirm shipments
            User.IsSys = false;
            try
            {
                form = Open("95020");
                sales = Tab(form, "PF001C002", "c2");
                // Without the right, the confirm button is disabled rather than refusing on click.
                Assert.False(Field<Control>(sales, "btn_6").Enabled);
                form.Close();
            }
            finally
            {
                // The system flag is restored even if an assertion fails, so later tests are not
                // run without rights.
                User.IsSys = true;
            }
        }

        [Fact]
        public void ATickInTheBoolColumnReachesItsRowWhenTheGridLosesTheFocus()
        {
            da.ExecuteSQL(User.HostName,
                "insert into FOT_RelatedUnit(RelID,RelCode,RelName) values(95292,'C95292',N'勾选客户') " +
                "insert into BDT_SaleSendSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StatusID,LogisticsStatusID) values(95211,'XS95211','2026-09-03',1,95292,1,3)");
            HX.PublicModule.FormBase form = Open("95020");
            HX.PublicModule.ModuleControl sales = Tab(form, "PF001C002", "c2");
            Set(sales, "de_StartDate", new DateTime(2026, 9, 3));
            Set(sales, "de_EndDate", new DateTime(2026, 9, 3));
            form.Search();
            // Activating the form and pumping messages lets the focus changes below take effect on
            // a live window.
            form.Activate();
            Application.DoEvents();
            // the bool column IsSelected has no editor of its own: it ticks as a check box
            DataGridView grid = Controls(sales).OfType<DataGridView>().First();
            grid.Focus();
            // The column is located by its DataPropertyName, so the test does not depend on column
            // order.
            grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "IsSelected").Index];
            Assert.Equal("RepositoryCheckCell", grid.CurrentCell.GetType().Name);
            // BeginEdit returns true only if an editing control was created for the cell.
            Assert.True(grid.BeginEdit(false));
            ((IDataGridViewEditingControl)grid.EditingControl).EditingControlFormattedValue = true;
            // Moving focus away ends the edit, and the tick has to reach the row through that
            // focus loss, since nothing else commits it.
            Field<Control>(sales, "btn_6").Focus();
            // Pumping messages lets the focus change be handled before the button's handler reads
            // the selection.
            Application.DoEvents();

            Assert.Single(Session.Answering(DialogResult.OK, () => Click(sales, "btn_6_Click")));
            Assert.Equal(6, Convert.ToInt32(Value("select LogisticsStatusID from BDT_SaleSendSheet where SheetID=95211")));
            form.Close();
        }

        [Fact]
        public void ExportWritesTheQueuedSheetAsXmlAndMovesItToThe3plStatus()
        {
            Goods(95251, "2026-09-02");
            // Queues one send sheet at logistics status 1 with a single line of 3 pieces at 100
            // with discount 80.
            da.ExecuteSQL(User.HostName,
                "insert into BDT_SaleSendSheet(SheetID,SheetCode,SheetDate,SheetLocID,RelID,StoID,StatusID,LogisticsStatusID) values(95251,'XS95251','2026-09-02',1,95291,1,0,1) " +
                "insert into BDT_SaleSendDetail(SheetID,DetailID,GCodeID,Quantity,Price,Discount) values(95251,1,95251,3,100,80)");
            DataTable sheet = new DataTable();
            sheet.Columns.Add("SheetID", typeof(int));
            sheet.Rows.Add(95251);
            // The sheet is queued through a one-column table whose first DataRowView carries only
            // SheetID.
            XML3PL.Add3PLXMLSheet_DataSet(da, sheet.DefaultView[0], "BDT_SaleSendSheet_3PL");
            // A fresh folder per run means the single-file check below sees only this export.
            User.XML3PLFile = Path.Combine(Path.GetTempPath(), "p095-3pl-" + Guid.NewGuid().ToString("N"));

            HX.PublicModule.FormBase form = Open("95025");
            HX.PublicModule.ModuleControl queued = Tab(form, "PF001C003", "c3");
            Set(queued, "de_StartDate", new DateTime(2026, 9, 2));
            Set(queued, "de_EndDate", new DateTime(2026, 9, 2));
            form.Search();
            DataRow row = queued.ds.Tables["FOD_3PLXMLSheet"].Rows.Cast<DataRow>().Single();
            // The line gives 3 × 100 with discount 80, and 240 is expected, so the discount acts
            // as a percentage of the price.
            Assert.Equal(240m, queued.ds.Tables["FOD_3PLXMLDetail"].Rows.Cast<DataRow>().Single()["NetPriceBrow"]);
            row["IsSelected"] = true;
            queued.ds.Tables["FOD_3PLXMLDetail"].Rows[0]["IsSelected"] = true;
            // Exporting the ticked sheet and its ticked detail raises two dialogs, and both are
            // answered OK.
            Assert.Equal(2, Session.Answering(DialogResult.OK, () => Click(queued, "btnExport_Click")).Count);

            string file = Directory.GetFiles(User.XML3PLFile).Single();
            DataSet written = new DataSet();
            // Reading the file back as a DataSet checks the XML's Sheet and Detail tables without
            // parsing it by hand.
            written.ReadXml(file);
            Assert.Equal("XS95251", written.Tables["Sheet"].Rows[0]["SheetCode"]);
            Assert.Equal("P95251", written.Tables["Detail"].Rows[0]["GoodsCode"]);
            Assert.Equal(3, Convert.ToInt32(Value("select LogisticsStatusID from BDT_SaleSendSheet where SheetID=95251")));
            // The exported sheet leaves the queue table, and its file path is recorded with
            // IsExport=1.
            Assert.Empty(queued.ds.Tables["FOD_3PLXMLSheet"].Select());
            Assert.Equal(file, Value("select XmlFile from FOD_3PLXMLSheet where SheetID=95251 and IsExport=1"));

            // the log tab lists the file
            HX.PublicModule.ModuleControl log = Tab(form, "PF001C004", "c4");
            Assert.Equal(file, log.ds.Tables["FOD_3PLXMLLog"].Rows[0]["XmlFile"]);
            form.Close();
            // Removes the per-run folder together with the exported file.
            Directory.Delete(User.XML3PLFile, true);
        }

        [Fact]
        public void GoodsAreUpdatedInBulkThroughTheDialogAndDeleted()
        {
            Goods(95701, "2026-09-03");
            Goods(95702, "2026-09-03");
            HX.PublicModule.FormBase form = Open("95070");
            Set(form, "de_Date", new DateTime(2026, 9, 3));
            // The prefix P957 matches both P95701 and P95702, so the search returns exactly two
            // rows.
            Set(form, "txtgoodscode", "P957");
            form.Search();
            DataTable goods = form.ds.Tables["FGT_Goods"];
            Assert.Equal(2, goods.Rows.Count);
            foreach (DataRow r in goods.Rows) r["IsSelect"] = true;

            // one timer answers both the dialog and the message after it, so neither is closed unfilled
            List<string> captions = new List<string>();
            // This is a WinForms timer, so Tick runs on the UI thread inside the modal dialog's
            // message loop while Click below is blocked.
            using (Timer fill = new Timer { Interval = 100 })
            {
                fill.Tick += (s, e) =>
                {
                    // Ticks that fire when no modal form is open simply return and wait for the
                    // next interval.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null) return;
                    // Any modal form other than the bulk-edit dialog is recorded by its caption
                    // and closed with OK.
                    if (!(dialog is P095.M070.F002)) { captions.Add(dialog.Text); dialog.DialogResult = DialogResult.OK; return; }
                    // Sets price 88.5 and status index 1, and closes with Yes so the update is
                    // applied to both ticked rows.
                    Field<CheckBox>(dialog, "cePrice").Checked = true;
                    Field<NumericUpDown>(dialog, "nePrice").Value = 88.5m;
                    Field<CheckBox>(dialog, "ceStatus").Checked = true;
                    Field<ComboBox>(dialog, "cbStatus").SelectedIndex = 1;
                    dialog.DialogResult = DialogResult.Yes;
                };
                fill.Start();
                Click(form, "btnOk_Click");
            }
            // Exactly one message follows the dialog, and its caption is 系统提示.
            Assert.Equal(new[] { "系统提示" }, captions);
            // Both rows got both values, so checking price on one row and status on the other
            // covers both fields.
            Assert.Equal(88.5m, Value("select Price from FGT_Goods where GoodsID=95702"));
            Assert.Equal(1, Convert.ToInt32(Value("select GoodsStatusID from FGT_Goods where GoodsID=95701")));

            // Rows.Find needs GoodsID as the table's primary key. Here it unticks 95702, so only
            // 95701 is deleted.
            goods.Rows.Find(95702)["IsSelect"] = false;
            Session.Answering(DialogResult.OK, () => form.Delete());
            // Deleting sets IsDeleted instead of removing the row, and the next search no longer
            // lists 95701.
            Assert.True(Convert.ToBoolean(Value("select IsDeleted from FGT_Goods where GoodsID=95701")));
            Assert.False(Convert.ToBoolean(Value("select IsDeleted from FGT_Goods where GoodsID=95702")));
            form.Search();
            Assert.Equal(new object[] { 95702 }, goods.Rows.Cast<DataRow>().Select(r => r["GoodsID"]));
            form.Close();
        }

        [Fact]
        public void DifferencesAreListedAfterALedgerChangeAndGoneAfterTheClean()
        {
            Goods(95811, "2026-09-04");
            // The stored procedure runs before the ledger row exists, so real-time stock has no
            // row for the new code.
            da.ExecuteSP(User.HostName, "RefreshRealTimeInventory", "@StoID", -1);
            // The ledger row is 5 pieces at 40, which makes the amount 200.
            da.ExecuteSQL(User.HostName, "insert into BP_JXC_New(StoID,GCodeID,BalQuantity,BalPrice,BalAmount) values(1,95811,5,40,200)");
            HX.PublicModule.FormBase form = Open("95081");
            DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gv_Goods");
            // The grid's DataSource is read on every call, because a search may bind a new table.
            Func<DataRow[]> listed = () => ((DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gc_Goods").DataSource).Select("GCodeCode='P95811-01'");

            // the code is not in the real-time stock yet
            Click(form, "btn_GetDiff_Click");
            Assert.Single(listed());
            // Refreshing and then searching again brings the code into real-time stock, so it
            // drops out of the difference list.
            Session.Answering(DialogResult.OK, () => Click(form, "btn_Refresh_Click"));
            form.Search();
            Assert.Empty(listed());

            // the ledger's quantity changes, its price does not: only the quantity is flagged
            da.ExecuteSQL(User.HostName, "update BP_JXC_New set BalQuantity=7 where StoID=1 and GCodeID=95811");
            form.Search();
            DataTable shown = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gc_Goods").DataSource;
            // The row handle is taken as the row's index in the bound table, which holds for an
            // unsorted, unfiltered view.
            int handle = shown.Rows.IndexOf(listed().Single());
            Func<string, System.Drawing.Color> color = field =>
            {
                // The handler is called with hand-built draw arguments, and the back color it
                // leaves in Appearance is read back.
                var e = new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs(handle, view.Columns[field], null, "");
                Call(form, "gv_Goods_CustomDrawCell", view, e);
                return e.Appearance.BackColor;
            };
            // Only the changed quantity is painted yellow, while the unchanged price stays white.
            Assert.Equal(System.Drawing.Color.Yellow, color("RealBalQuantity"));
            Assert.Equal(System.Drawing.Color.White, color("RealBalPrice"));

            Session.Answering(DialogResult.OK, () => Click(form, "btn_Refresh_Click"));
            form.Search();
            Assert.Empty(listed());
            form.Close();
        }

        [Fact]
        public void RefundsAreFilteredByStateOrderAndPayDate()
        {
            // Four orders fall on one day and a fifth on the next. Of the same-day orders, W951004
            // is at location 2, and the others differ in refund status and pay time.
            da.ExecuteSQL(User.HostName,
                "insert into ITF_OnlineOrderSheet(OrderNo,LocID,OrderType,PayWay,PayDate,RefundStatic) values" +
                "('W951001',1,95091011,'1','2026-09-05 10:00',10),('W951002',1,95091011,'2','2026-09-05 18:30',14)," +
                "('W951003',1,95091011,'1','2026-09-05 09:00',15),('W951004',2,95091011,'1','2026-09-05 09:00',10)," +
                "('W951005',1,95091011,'1','2026-09-06 09:00',10)");
            HX.PublicModule.FormBase form = Open("95100");
            Set(form, "de_StartDate", new DateTime(2026, 9, 5));
            Set(form, "de_EndDate", new DateTime(2026, 9, 5));
            Func<string[]> orders = () => form.ds.Tables["ITF_OnlineOrderSheet"].Rows.Cast<DataRow>().Select(r => r["OrderNo"].ToString()).ToArray();

            // With -1 the refund status is not filtered, but location 1 and the one-day range
            // still apply.
            Set(form, "refundidstatic", -1);
            form.Search();
            // W951004 is at another location and W951005 is on another day, so both are excluded.
            // The remaining three follow descending RefundStatic (15, 14, 10), not pay time.
            Assert.Equal(new[] { "W951003", "W951002", "W951001" }, orders());
            // Row 1 is W951002, whose RefundStatic 14 is shown with the name 退款成功.
            Assert.Equal("退款成功", form.ds.Tables["ITF_OnlineOrderSheet"].Rows[1]["RefundStaticName"]);

            Set(form, "refundidstatic", 10);
            form.Search();
            // W951004 and W951005 also have status 10, but the location and date limits still
            // exclude them.
            Assert.Equal(new[] { "W951001" }, orders());

            Set(form, "refundidstatic", -1);
            // The order-number filter narrows the rows while the status filter is off.
            Set(form, "txtOrderNO", "W951002");
            form.Search();
            Assert.Equal(new[] { "W951002" }, orders());
            form.Close();
        }
    }
}
