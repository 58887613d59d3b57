/*
 * Takes a user code and password, checks them through the GetLoginUser data call and, when they
 * match, fills the static User session before the dialog closes with OK. The button handler closes
 * the dialog only when CheckLogin returns null, so a failed check shows a warning and leaves the
 * form open for another try. Cancel or Esc closes it with Cancel. CheckLogin is static and needs
 * no form, but on success it writes the session fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;

namespace Client
{
    /// <summary>
    /// Login: checks user code and password against FOT_User and fills the User session.
    /// </summary>
    public class LoginForm : Form
    {
        private readonly TextBox txtUserCode = new TextBox();
        private readonly TextBox txtPassword = new TextBox();

        public LoginForm()
        {
            Text = "登录";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(280, 130);
            txtPassword.PasswordChar = '*';
            Button btnOK = new Button { Text = "登录", Location = new Point(100, 90) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(185, 90), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] {
                new Label { Text = "用户编号", Location = new Point(20, 23), AutoSize = true },
                new Label { Text = "密码", Location = new Point(20, 55), AutoSize = true },
                txtUserCode, txtPassword, btnOK, btnCancel });
            txtUserCode.SetBounds(100, 20, 160, 20);
            txtPassword.SetBounds(100, 52, 160, 20);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both fields are passed as typed: CheckLogin trims only the user code, and the
            // password is compared exactly as entered.
            string error = CheckLogin(txtUserCode.Text, txtPassword.Text);
            if (error != null)
            {
                MessageBox.Show(error, "登录", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns null and fills the session (user, location, organisation, storage, dates) when
        /// the user exists and the password fits, else the message to show.
        /// </summary>
        public static string CheckLogin(string userCode, string password)
        {
            // A code made only of spaces trims to empty and returns this prompt before any call to
            // the server.
            if (userCode.Trim() == "") return "请输入用户编号。";
            DataSet ds = User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, "GetLoginUser",
                new ArrayList { "@UserCode" }, new ArrayList { userCode.Trim() });
            DataTable dt = ds.Tables[0];
            // Only the first returned row is used. No row and a password that differs by an
            // ordinal string comparison give the same message, so the user is not told which of
            // the two was wrong.
            if (dt.Rows.Count == 0 || dt.Rows[0]["Password"].ToString() != password) return "用户编号或密码错误。";

            DataRow row = dt.Rows[0];
            User.UserID = row["UserID"].ToString();
            User.UserCode = row["UserCode"].ToString();
            User.UserName = row["UserName"].ToString();
            User.Password = password;
            // IsSys, IsManager and OrgType are cast straight to bool, so a DBNull or non-boolean
            // value in these columns throws instead of returning a message.
            User.IsSys = (bool)row["IsSys"];
            User.IsManager = (bool)row["IsManager"];
            User.LocationID = row["LocID"].ToString();
            User.LocationCode = row["LocCode"].ToString();
            User.LocationName = row["LocName"].ToString();
            User.LocationShortName = row["LocShortName"].ToString();
            User.OrganizationID = row["OrgID"].ToString();
            User.OrganizationCode = row["OrgCode"].ToString();
            User.OrganizationName = row["OrgName"].ToString();
            User.OrganizationType = (bool)row["OrgType"];
            User.StorageID = row["StoID"].ToString();
            User.StorageCode = row["StoCode"].ToString();
            User.StorageName = row["StoName"].ToString();
            // Date is DDate as yyyy-MM-dd text, and Date7ago is the day seven days earlier. Both
            // come from the client clock at login and are not updated later in the session.
            User.DDate = DateTime.Today;
            User.Date = User.DDate.ToString("yyyy-MM-dd");
            User.DDate7ago = User.DDate.AddDays(-7);
            User.Date7ago = User.DDate7ago.ToString("yyyy-MM-dd");
            return null;
        }
    }
}
