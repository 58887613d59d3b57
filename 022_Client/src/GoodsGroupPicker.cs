/*
 * Shows a modal list of the goods groups in FGT_GoodsGroup, each labelled by code and name and
 * ordered by code, and returns the GoodsGroupID of the one chosen. Pick creates the form, shows it
 * modally over the owner, reads the list's selected value and then disposes the form.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;

namespace Client
{
    /// <summary>
    /// Chooses a goods group (FGT_GoodsGroup) for the goods-picture editor and viewer.
    /// </summary>
    public class GoodsGroupPicker : Form
    {
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };

        public GoodsGroupPicker()
        {
            Text = "选择商品";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 360);
            Button btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(list);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            // A double-click on a row closes the dialog with OK, just as the button or Enter does
            // through AcceptButton.
            list.DoubleClick += (s, e) => DialogResult = DialogResult.OK;
            list.DisplayMember = "Name";
            list.ValueMember = "GoodsGroupID";
            // The query names the joined code and name column Name, which matches DisplayMember;
            // the table is taken from the returned data set under the name FGT_GoodsGroup passed
            // in the call.
            list.DataSource = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "FGT_GoodsGroup",
                "select GoodsGroupID, GoodsGroupCode + ' ' + GoodsGroupName as Name from FGT_GoodsGroup order by GoodsGroupCode").Tables["FGT_GoodsGroup"];
        }

        /// <summary>
        /// The chosen GoodsGroupID, or null.
        /// </summary>
        public static string Pick(IWin32Window owner)
        {
            using (GoodsGroupPicker picker = new GoodsGroupPicker())
            {
                // The result is null when the dialog is closed without OK, or when OK is pressed
                // on an empty list with no selection; otherwise it is the selected GoodsGroupID as
                // text.
                return picker.ShowDialog(owner) == DialogResult.OK && picker.list.SelectedValue != null
                    ? picker.list.SelectedValue.ToString() : null;
            }
        }
    }
}
