using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RemotingUtility;

namespace P110.M030
{
    /// <summary>
    /// 辅助核算期初余额: the opening balances of one account's sub-ledger items (the rows of
    /// FAT_AssistAccountBalance for the account, made by 生成余额), one line an item of each
    /// sub-ledger type set on the account. The balances are edited in the caller's data set, which
    /// the caller saves.
    /// </summary>
    public class F002 : DevExpress.XtraEditors.XtraForm
    {
        public F002(DataRowView course, IRDataAccess da, DataSet ds)
        {
            Text = "辅助核算期初余额：" + course["Code"] + " " + course["Name"];
            Size = new Size(560, 400);
            StartPosition = FormStartPosition.CenterParent;

            DataView balances = new DataView(ds.Tables["FAT_AssistAccountBalance"], "CourseID=" + course["ID"],
                "AssistAccountType, Code", DataViewRowState.CurrentRows);
            GridControl grid = new GridControl { Dock = DockStyle.Fill };
            GridView view = new GridView();
            grid.MainView = view;
            string[,] columns = { { "AssistAccountName", "核算类型" }, { "Code", "编号" }, { "Name", "名称" }, { "Balance", "期初余额" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                GridColumn column = new GridColumn { FieldName = columns[i, 0], Caption = columns[i, 1] };
                view.Columns.Add(column);
                column.Visible = true;
                column.OptionsColumn.AllowEdit = columns[i, 0] == "Balance";
            }
            grid.DataSource = balances;

            DevExpress.XtraEditors.SimpleButton ok = new DevExpress.XtraEditors.SimpleButton { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            buttons.Controls.Add(ok);
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            FormClosing += (s, e) => view.CloseEditor();
        }
    }
}
