/*
 * Shows the product pictures of one goods group in a tool window that stays on top, with previous
 * and next buttons, wheel zoom and drag to pan. LoadImg is the entry point: it reads one
 * GoodsMsgDetail row through the data access object, collects up to five image names into imgs and
 * shows the first. LoadImgCache turns a name into an Image, first from a local StaticImages folder
 * and otherwise from the configured image server, saving the download and raising a visit counter.
 * The next and previous handlers step through imgs with currentName as the cursor and repeat
 * LoadImg's fit-to-form sizing. Closing only hides the window, so the same instance can be shown
 * again and reloaded with LoadImg.
 */
namespace ImageUtil
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using ClientSys;
    using RemotingUtility;

    public class Form2 : Form
    {
        private static string ImgServer = ConfigurationManager.AppSettings["ImgServer"];
        /// <summary>
        /// Base URL for downloads; LoadImgCache appends an image name to it, so a name such as
        /// a.jpg is requested as ImgServer/StaticImages/a.jpg.
        /// </summary>
        private static string downloadImg = (ImgServer + "/StaticImages/");
        /// <summary>
        /// Set by LoadImg before any image is loaded, because LoadImgCache reads it when it updates
        /// the visit count after a download.
        /// </summary>
        private string goodgroupid = "";
        private PictureBox pictureBox1;
        /// <summary>
        /// Drag state: the last cursor position in screen coordinates, and whether the left button
        /// is held on the picture.
        /// </summary>
        private Point mouseDownPoint = new Point();
        private bool isMove = false;
        private IRDataAccess da = User.RemotingFactory.CreatePDataAccess();
        private DataRow row = null;  
        /// <summary>
        /// Image names in MsgName1..MsgName5 order; the position of currentName in this list drives
        /// the next and previous buttons and the page label.
        /// </summary>
        private List<string> imgs = new List<string>();
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Label label3;
        private string currentName = "";  
        private Label label4;
        private IContainer components = null;

        public Form2()
        {
            this.InitializeComponent();
            base.TopMost = true;
            this.pictureBox1.BorderStyle = BorderStyle.None;
            if (string.IsNullOrWhiteSpace(downloadImg))
            {
                throw new Exception("没有发现配置的图片服务地址!");
            }
            base.MouseWheel += new MouseEventHandler(this.CandidateForm_MouseWheel);
            this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
            // Puts the window 30 pixels in from the right edge of the primary screen, 210 pixels
            // from the top.
            int x = Screen.PrimaryScreen.Bounds.Width - this.Width - 30;
            this.Location = new Point(x, 210);
        }

        /// <summary>
        /// Closing is cancelled and the form hidden instead, so the object and its handlers stay
        /// alive for the next LoadImg call.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            e.Cancel = true;
            base.Hide();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public void LoadImg(string goodgroupid)
        {
            // State is reset first so a group with no row or no names falls through to the empty
            // view rather than showing the previous group's list.
            this.imgs.Clear();
            this.goodgroupid = goodgroupid;
            this.row = null;
            DataSet set = this.da.DataSetLoad(User.HostName, "GoodsMsgDetail", "select top 1 * from GoodsMsgDetail where GoodsGroupID='" + EscapeSql(goodgroupid) + "'");
            if (set.Tables[0].Rows.Count > 0)
            {
                this.row = set.Tables[0].Rows[0];
                // Reads columns MsgName1 to MsgName5 and stops at the first blank or literal
                // "null" value, so names after a gap are not collected.
                for (int i = 1; i < 6; i++)
                {
                    string item = this.row["MsgName" + i].ToString();
                    if (string.IsNullOrWhiteSpace(item) || (item == "null"))
                    {
                        break;
                    }
                    this.imgs.Add(item);
                }
            }
            if (this.imgs.Count > 0)
            {
                this.pictureBox1.Image = this.LoadImgCache(this.imgs[0]);
                // If the first image cannot be loaded, the method returns with imgs filled but the
                // panels and label left as they were.
                if (this.pictureBox1.Image == null)
                    return;
                this.panel1.Visible = true;
                this.panel2.Visible = true;
                this.panel3.Visible = false;
                this.label4.Visible = true;
                this.pictureBox1.Visible = true;
                int width = 0;
                int height = 0;
                // Landscape images take the full form width and scale the height, e.g. a 400x380
                // form and an 800x400 image give 400x190. Portrait or square images scale the
                // width and use the form height minus 34, e.g. a 300x600 image gives 200x346.
                if (this.pictureBox1.Image.Width > this.pictureBox1.Image.Height)
                {
                    width = base.Size.Width;
                    if (this.pictureBox1.Image.Width < this.pictureBox1.Image.Height)
                    {
                        height = base.Size.Height * this.pictureBox1.Image.Width / this.pictureBox1.Image.Height;
                    }
                    else
                    {
                        height = base.Size.Height * this.pictureBox1.Image.Height / this.pictureBox1.Image.Width;
                    }
                }
                else
                {
                    if (this.pictureBox1.Image.Width < this.pictureBox1.Image.Height)
                    {
                        width = base.Size.Width * this.pictureBox1.Image.Width / this.pictureBox1.Image.Height;
                    }
                    else
                    {
                        width = base.Size.Width * this.pictureBox1.Image.Height / this.pictureBox1.Image.Width;
                    }
                    height = base.Size.Height - 34;
                }
                this.pictureBox1.Size = new Size(width, height);
                int left = Math.Max(0, (this.Width - width) / 2);
                // 0x22 is 34, the same amount taken off the height above; Math.Max keeps the
                // picture from being placed at a negative offset when it is larger than the form.
                int top = Math.Max(0, (((this.Height - height) - 0x22) / 2));
                this.pictureBox1.Left = left;
                this.pictureBox1.Top = top;
                this.currentName = this.imgs[0];
                this.label4.Text = "第1张";
                // The first image is shown, so the previous button is hidden; the next button is
                // hidden too when there is only one image.
                this.panel1.Visible = false;
                if (this.imgs.Count == 1)
                    this.panel2.Visible = false;
            }
            else
            {
                // No names found: only the panel holding the no-image label is shown.
                this.panel1.Visible = false;
                this.panel2.Visible = false;
                this.panel3.Visible = true;
                this.label4.Visible = false;
                this.pictureBox1.Visible = false;
            }
        }

        /// <summary>
        /// Zooms by adding the wheel delta to the width and deriving the height from the image's
        /// aspect ratio, then centres the box in its parent. With width 200, one notch of delta 120
        /// and an 800x400 image, the box becomes 320x160. A change that would make the width
        /// negative is ignored.
        /// </summary>
        private void CandidateForm_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.pictureBox1.Image == null)
                return;
            this.pictureBox1.Dock = DockStyle.None;
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            Size size = this.pictureBox1.Size;
            size.Width += e.Delta;
            if (size.Width < 0)
                return;
            this.pictureBox1.Width = size.Width;
            this.pictureBox1.Height = (size.Width * this.pictureBox1.Image.Height) / this.pictureBox1.Image.Width;
            this.pictureBox1.Left = (this.pictureBox1.Parent.Width - this.pictureBox1.Width) / 2;
            this.pictureBox1.Top = (this.pictureBox1.Parent.Height - this.pictureBox1.Height) / 2;
        }

        /// <summary>
        /// Returns null for a blank name and for any exception, so callers test the picture box
        /// image for null instead of catching errors.
        /// </summary>
        private Image LoadImgCache(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StaticImages");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                string filename = Path.Combine(path, name);
                FileStream fileStream;
                int size;
                byte[] buffer;
                // A cached file is read fully into a byte array and decoded from a MemoryStream,
                // so the file handle is closed before the Image is returned.
                if (File.Exists(filename))
                {
                    fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    size = (int)fileStream.Length;
                    buffer = new byte[size];
                    fileStream.Read(buffer, 0, size);
                    fileStream.Close();
                    return System.Drawing.Image.FromStream(new MemoryStream(buffer));
                }
                string strnames = downloadImg + name;
                HttpWebRequest wq = (HttpWebRequest)WebRequest.Create(strnames);
                wq.Method = "GET";
                System.Drawing.Image imgstream;
                // The downloaded image is decoded, saved under the cache folder and disposed, then
                // read back from that file the same way as a cache hit.
                using (var response = wq.GetResponse() as HttpWebResponse)
                using (Stream stream = response.GetResponseStream())
                {
                    imgstream = System.Drawing.Image.FromStream(stream);
                    imgstream.Save(filename);
                    imgstream.Dispose();
                }
                fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                size = (int)fileStream.Length;
                buffer = new byte[size];
                fileStream.Read(buffer, 0, size);
                fileStream.Close();
                imgstream = System.Drawing.Image.FromStream(new MemoryStream(buffer));

                // The visit counter is increased only on this download path; images served from
                // the local cache do not touch UpDownMsgLog.
                string sql = "update UpDownMsgLog set VisitCount=VisitCount+1 where GoodsGroupID='" + EscapeSql(goodgroupid) + "' and MsgName='" + EscapeSql(name) + "'";
                da.ExecNoTranSQL(User.HostName, sql);

                return imgstream;
            }
            catch (Exception)
            {
                return null;
            }
        }
        public void Clear()
        {
        }
        /// <summary>
        /// Shows the image after currentName. Returns at the last one; if the load fails, the box
        /// is left empty and currentName is unchanged, so another click retries the same image.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)       //下一张
        {
            int index = this.imgs.IndexOf(this.currentName);
            if (index == this.imgs.Count - 1)
            {
                return;
            }
            this.pictureBox1.Image = this.LoadImgCache(imgs[index + 1]);
            if (this.pictureBox1.Image == null)
                return;
            this.panel1.Visible = true;
            this.panel2.Visible = true;
            this.panel3.Visible = false;
            this.label4.Visible = true;

            int width = 0; int height = 0;
            if (this.pictureBox1.Image.Width > this.pictureBox1.Image.Height)
            {
                width = base.Size.Width;
                if (this.pictureBox1.Image.Width < this.pictureBox1.Image.Height)
                {
                    height = base.Size.Height * this.pictureBox1.Image.Width / this.pictureBox1.Image.Height;
                }
                else
                {
                    height = base.Size.Height * this.pictureBox1.Image.Height / this.pictureBox1.Image.Width;
                }
            }
            else
            {
                if (this.pictureBox1.Image.Width < this.pictureBox1.Image.Height)
                {
                    width = base.Size.Width * this.pictureBox1.Image.Width / this.pictureBox1.Image.Height;
                }
                else
                {
                    width = base.Size.Width * this.pictureBox1.Image.Height / this.pictureBox1.Image.Width;
                }
                height = base.Size.Height - 34;
            }
            this.pictureBox1.Size = new Size(width, height);
            int left = Math.Max(0, (this.Width - width) / 2);
            int top = Math.Max(0, (((this.Height - height) - 0x22) / 2));
            this.pictureBox1.Left = left;
            this.pictureBox1.Top = top;
            this.currentName = this.imgs[index + 1];
            // The label is one-based, so moving from index 0 to index 1 shows 第2张.
            this.label4.Text = "第" + (index + 1 + 1) + "张";
            // Reaching the last image hides the next button.
            if (index + 1 == this.imgs.Count - 1)
            {
                this.panel2.Visible = false;
            }
        }
        /// <summary>
        /// Shows the image before currentName and returns at the first one. Unlike the next
        /// handler, portrait images here use the full form height, and the top offset subtracts no
        /// 34.
        /// </summary>
        private void panel1_MouseClick(object sender, EventArgs e)  //上一张
        {
            int index = this.imgs.IndexOf(this.currentName);
            if (index == 0)
            {
                return;
            }
            this.pictureBox1.Image = this.LoadImgCache(imgs[index - 1]);
            if (this.pictureBox1.Image == null)
                return;
            this.panel1.Visible = true;
            this.panel2.Visible = true;
            this.panel3.Visible = false;
            this.label4.Visible = true;

            int width = 0; int height = 0;
            if (this.pictureBox1.Image.Width > this.pictureBox1.Image.Height)
            {
                width = base.Size.Width;
                if (this.pictureBox1.Image.Width < this.pictureBox1.Image.Height)
                {
                    height = base.Size.Height * this.pictureBox1.Image.Width / this.pictureBox1.Image.Height;
                }
                else
                {
                    height = base.Size.Height * this.pictureBox1.Image.Height / this.pictureBox1.Image.Width;
                }
            }
            else
            {
                if (this.pictureBox1.Image.Width < this.pictureBox1.Image.Height)
                {
                    width = base.Size.Width * this.pictureBox1.Image.Width / this.pictureBox1.Image.Height;
                }
                else
                {
                    width = base.Size.Width * this.pictureBox1.Image.Height / this.pictureBox1.Image.Width;
                }
                height = base.Size.Height;
            }
            this.pictureBox1.Size = new Size(width, height);
            int left = Math.Max(0, (this.Width - width) / 2);
            int top = Math.Max(0, ((this.Height - height) / 2));
            this.pictureBox1.Left = left;
            this.pictureBox1.Top = top;
            this.currentName = this.imgs[index - 1];
            // index is already the one-based number of the image now shown, e.g. going from index
            // 2 to imgs[1] shows 第2张.
            this.label4.Text = "第" + index + "张";
            // Reaching the first image hides the previous button.
            if (index - 1 == 0)
            {
                this.panel1.Visible = false;
            }

        }
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Screen coordinates are stored rather than e.Location, which would shift as the
                // picture box itself moves.
                this.mouseDownPoint.X = Cursor.Position.X;
                this.mouseDownPoint.Y = Cursor.Position.Y;
                this.isMove = true;
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isMove = false;
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            this.pictureBox1.Focus();
            if (this.isMove)
            {
                int x;
                int y;
                // Moves the box by the cursor's movement since the last event, then resets the
                // stored point, so each move applies only the new delta.
                int dx = Cursor.Position.X - this.mouseDownPoint.X;
                int dy = Cursor.Position.Y - this.mouseDownPoint.Y;
                x = this.pictureBox1.Location.X + dx;
                y = this.pictureBox1.Location.Y + dy;
                this.pictureBox1.Location = new Point(x, y);
                this.mouseDownPoint.X = Cursor.Position.X;
                this.mouseDownPoint.Y = Cursor.Position.Y;
            }
        }
        /// <summary>
        /// Hover highlight for the previous button; the matching leave handler is also wired to the
        /// next button.
        /// </summary>
        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            panel.BackColor = Color.Gainsboro;
            panel.BackgroundImage = Properties.Resources.chevrons_left_31_04px_1223160_easyicon_net;
        }
        /// <summary>
        /// Restores both panels to transparent with no arrow image; InitializeComponent attaches it
        /// to panel1 and panel2.
        /// </summary>
        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            panel.BackColor = Color.Transparent;
            panel.BackgroundImage = null;
        }

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            panel.BackColor = Color.Gainsboro;
            panel.BackgroundImage = Properties.Resources.chevrons_right_31_04px_1223161_easyicon_net;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: pictureBox1 zooms its image, panel1 and panel2 are the previous and
        /// next click areas, and panel3 holds the no-image label. It also wires the click and hover
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.label3 = new Label();
            this.label4 = new Label();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox1.Location = new Point(0x36, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x10f, 0x4f);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImageLayout = ImageLayout.Zoom;
            this.panel1.Cursor = Cursors.Hand;
            this.panel1.Location = new Point(12, 0x95);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x27, 0x40);
            this.panel1.TabIndex = 1;
            this.panel1.Click += new EventHandler(this.panel1_MouseClick);
            this.panel1.MouseEnter += new EventHandler(this.panel1_MouseEnter);
            this.panel1.MouseLeave += new EventHandler(this.panel1_MouseLeave);
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel2.BackColor = Color.Transparent;
            this.panel2.BackgroundImageLayout = ImageLayout.Zoom;
            this.panel2.Cursor = Cursors.Hand;
            this.panel2.Location = new Point(350, 0x95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x27, 0x40);
            this.panel2.TabIndex = 2;
            this.panel2.Click += new EventHandler(this.panel2_Click);
            this.panel2.MouseEnter += new EventHandler(this.panel2_MouseEnter);
            this.panel2.MouseLeave += new EventHandler(this.panel1_MouseLeave);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new Point(100, 130);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(200, 100);
            this.panel3.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 15.75f, FontStyle.Italic, GraphicsUnit.Point, 0x86);
            this.label3.Location = new Point(0x2f, 0x2b);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x5e, 0x15);
            this.label3.TabIndex = 0;
            this.label3.Text = "没有图片";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(0x162, 0x1c);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "第一张";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(402, 379);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.pictureBox1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "Form2";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "商品图片";
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
