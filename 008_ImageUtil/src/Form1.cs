/*
 * Lets the user view and edit up to five pictures kept for one goods group id. LoadImg reads the
 * group's GoodsMsgDetail row through the remoting data access, gets each named picture from a
 * local StaticImages cache or the image server, and shows it in a PictureEdit on its own panel.
 * Pictures are added with a file dialog, drag and drop or the editor menu, removed by menu or
 * Delete key, and swapped by dragging one onto another. SetLayout puts them in a grid of three
 * then two, with panel1 as the add button in the next free slot. The confirm handler hashes every
 * picture and uploads only those whose MD5 is not already known, in one multipart POST; it then
 * rewrites the database row, logs the new uploads, asks the server to delete pictures no longer
 * used and reloads everything through Clear and LoadImg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ImageUtil
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance; LoadImg sets it, and the upload, the reload
        /// and the visit-count update in LoadImgCache all read it.
        /// </summary>
        static string goodgroupid = "";
        /// <summary>
        /// The image server base address from the application's appSettings; the three URLs below
        /// are built from it once, when the class is first used.
        /// </summary>
        static string ImgServer = System.Configuration.ConfigurationManager.AppSettings["ImgServer"];
        static string uploadUrl = ImgServer+"/Home/PostImg";
        static string downloadImg = ImgServer+"/StaticImages/";
        static string deleteImg = ImgServer+"/Home/DeleteImg";
        /// <summary>
        /// Backing field for act, the callback that OnClosing runs before hiding the form.
        /// </summary>
        private Action d;
        /// <summary>
        /// The pictures currently shown, in slot order; SetLayout positions them by index and the
        /// upload writes them to database columns 1 to 5 in this same order.
        /// </summary>
        List<DevExpress.XtraEditors.PictureEdit> picts = new List<DevExpress.XtraEditors.PictureEdit>();
        /// <summary>
        /// Holds the GoodsMsgDetail row last read by LoadImg; Clear resets it to null before each
        /// reload.
        /// </summary>
        System.Data.DataRow row = null;
        /// <summary>
        /// One shared MD5 instance used by Md5Stream for every hash.
        /// </summary>
        static System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
        /// <summary>
        /// Filled by LoadImg as MD5 of a stored picture to its stored file name, read from the
        /// row's Msg{i}MD5 and MsgName{i} columns.
        /// </summary>
        Dictionary<string, string> old_md5s = new Dictionary<string, string>();//已买上传服务器的cache
        /// <summary>
        /// Filled during an upload with the MD5s of pictures that matched old_md5s; only its keys
        /// are read later, to find the stored pictures that are still in use.
        /// </summary>
        Dictionary<string, string> old_md5s_use = new Dictionary<string, string>();//已买上传服务器的cache
        /// <summary>
        /// Filled during an upload as MD5 to a pair of new file name (without .jpg) and byte
        /// length, for pictures that must be sent to the server and logged in UpDownMsgLog.
        /// </summary>
        Dictionary<string, string[]> new_md5s = new Dictionary<string, string[]>();//没有上传过的新图片cache

        /// <summary>
        /// Created once for the class; every query and update below goes through it, with
        /// ClientSys.User.HostName as the first argument.
        /// </summary>
        static RemotingUtility.IRDataAccess da = ClientSys.User.RemotingFactory.CreatePDataAccess();
        public Form1()
        {
            InitializeComponent();
            this.TopMost = true;
            if (string.IsNullOrWhiteSpace(uploadUrl) || string.IsNullOrWhiteSpace(downloadImg)||string.IsNullOrWhiteSpace(deleteImg))
            {
                throw new Exception("没有发现配置的图片服务地址!");
            }
            // Places the window near the top right of the primary screen: a 1920-pixel screen and
            // a 500-pixel-wide form give x = 1920 - 500 - 30 = 1390, with y fixed at 210.
            var x = Screen.PrimaryScreen.Bounds.Width - this.Width - 30;
            this.Location = new System.Drawing.Point(x, 210);
        }

        public Action act
        {
            get { return d; }
            set { d = value; }
        }

        /// <summary>
        /// Turns closing into hiding, so the same form and its pictures can be shown again. act is
        /// called every time without a null check, so a caller assigns it before the window can be
        /// closed.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            
            e.Cancel = true;
            act();
            this.Hide();

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example O'Neil
        /// becomes O''Neil. Null passes through as null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wires one PictureEdit into the form: it is added to picts, and its built-in context menu
        /// is found through GetMenu. Item 0 is hidden and items 1 to 5 get new captions. Item 3
        /// carries the edit in its Tag so Form1_Click knows which picture to remove. Drag, drop,
        /// size-check and key handlers are attached too.
        /// </summary>
        private void InitPict(DevExpress.XtraEditors.PictureEdit edit)
        {
            picts.Add(edit);
            var m = GetMenu(edit);
            m.Items[0].Visible=false;
            m.Items[1].Caption = "复制";
            m.Items[2].Caption = "粘贴";
            m.Items[3].Caption = "删除";
            m.Items[3].Tag = edit;
            m.Items[4].Caption = "加载";
            m.Items[5].Caption = "另存为...";
            m.Items[3].Click += Form1_Click;
            edit.AllowDrop = true;
            edit.MouseDoubleClick += Edit_MouseDoubleClick;
            edit.EditValueChanging += Edit_EditValueChanging;
            edit.DragEnter += Edit_DragEnter;
            edit.DragDrop += Edit_DragDrop;
            edit.MouseDown += Edit_MouseDown;
            edit.MouseMove += Edit_MouseMove;
            edit.MouseUp += Edit_MouseUp;
            edit.KeyDown += Edit_KeyDown;
        }

        /// <summary>
        /// The Delete key removes the focused picture the same way as the menu's delete item: it
        /// leaves picts, its panel leaves groupBox1, and SetLayout closes the gap.
        /// </summary>
        private void Edit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var p = (DevExpress.XtraEditors.PictureEdit)sender;
                picts.Remove(p);
                groupBox1.Controls.Remove(p.Parent);
                SetLayout();
            }
        }

        /// <summary>
        /// Handles the delete menu item; the sender is the menu item, and its Tag, set in InitPict,
        /// holds the PictureEdit to remove.
        /// </summary>
        private void Form1_Click(object sender, EventArgs e)
        {
            var p = (DevExpress.XtraEditors.PictureEdit)((DevExpress.Utils.Menu.DXMenuItem)sender).Tag;
            picts.Remove(p);
            groupBox1.Controls.Remove(p.Parent);
            SetLayout();
        }

        /// <summary>
        /// Places each picture's panel by its index in picts. Indexes 0 to 2 go in the first row at
        /// y = 20, and 3 and 4 in the second row at y = 20 + 121 + 20 = 161. x is (124 + 15) *
        /// column + 15, giving 15, 154 and 293. Panels are created hidden and only shown here, once
        /// placed.
        /// </summary>
        private void SetLayout()
        {
            for (int i = 0; i < picts.Count; i++)
            {
                var p = picts[i].Parent;
                if (i < 3)
                {
                    p.Location = new Point((panel1.Width + 15) * i + 15, 20);
                }
                else
                {
                    p.Location = new Point((panel1.Width + 15) * (i - 3) + 15, 20 + panel1.Height + 20);
                }
                p.Visible = true;
            }
            SetAddePanel();
        }

        /// <summary>
        /// The PictureEdit under a pressed mouse button, set on MouseDown and cleared on MouseUp;
        /// it marks the source of a drag and is read again in Edit_DragDrop.
        /// </summary>
        DevExpress.XtraEditors.PictureEdit edit = null;

        private void Edit_MouseUp(object sender, MouseEventArgs e)
        {
            edit = null;
        }

        private void Edit_MouseDown(object sender, MouseEventArgs e)
        {
            edit = (DevExpress.XtraEditors.PictureEdit)sender;
        }

        /// <summary>
        /// Starts a drag of the source picture's Image only while the left button is held over an
        /// edit that has a picture; dropping it on another edit swaps the two in Edit_DragDrop.
        /// </summary>
        private void Edit_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && edit != null && edit.EditValue != null)
            {
                ((Control)edit).DoDragDrop(edit.Image, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Two kinds of drop are handled. A file dropped from outside replaces this edit's picture
        /// with the first file in the list. A bitmap dragged from another edit swaps pictures: the
        /// source edit gets this edit's old image and this edit gets the dragged one, which
        /// reorders the slots used for upload. An image that cannot be loaded shows a warning and
        /// leaves the picture as it was.
        /// </summary>
        private void Edit_DragDrop(object sender, DragEventArgs e)
        {//拖文件
            var files = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var p = files[0];
                try
                {
                    ((DevExpress.XtraEditors.PictureEdit)sender).Image = Image.FromFile(p);
                }
                catch (Exception)
                {
                    MessageBox.Show("文件格式不对", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
            else if (e.Data.GetData(typeof(System.Drawing.Bitmap)) != null)
            {//拖图片
                try
                {
                    var img = ((System.Drawing.Image)e.Data.GetData(typeof(System.Drawing.Bitmap)));
                    edit.Image = ((DevExpress.XtraEditors.PictureEdit)sender).Image;
                    ((DevExpress.XtraEditors.PictureEdit)sender).Image = img;
                }
                catch (Exception)
                {
                    MessageBox.Show("文件格式不对", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
        }

        /// <summary>
        /// Accepts a drag only if it carries files or a Bitmap, so other data shows the no-drop
        /// cursor and never reaches Edit_DragDrop.
        /// </summary>
        private void Edit_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetData(typeof(System.Drawing.Bitmap)) != null)
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Rejects any new picture larger than 2097152 bytes, which is 2 * 1024 * 1024. A Bitmap is
        /// first encoded as JPEG by BitmapToBytes, so its limit applies to the JPEG size; any other
        /// non-null value is treated as a byte array. Setting e.Cancel keeps the old picture.
        /// </summary>
        private void Edit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var temp = e.NewValue;
            if (temp == null) return;
            if (temp is Bitmap)
            {
                temp = BitmapToBytes((Bitmap)temp);
            }
            if (((byte[])temp).Length > 2097152)
            {//如果图片字节大于2M中断事件
                e.Cancel = true;
                MessageBox.Show("图片大小不能超过2M!", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }

        /// <summary>
        /// A double-click runs the context menu's load action by calling the menu's non-public
        /// OnClickedLoad through reflection.
        /// </summary>
        private void Edit_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            InvokeMenuMethod(GetMenu((DevExpress.XtraEditors.PictureEdit)sender), "OnClickedLoad");
        }

        /// <summary>
        /// Reads PictureEdit's non-public Menu property through reflection; returns null if the
        /// property cannot be found.
        /// </summary>
        private DevExpress.XtraEditors.Controls.PictureMenu GetMenu(DevExpress.XtraEditors.PictureEdit edit)
        {
            var p = typeof(DevExpress.XtraEditors.PictureEdit).GetProperty("Menu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (p != null) return p.GetValue(edit, null) as DevExpress.XtraEditors.Controls.PictureMenu;
            else return null;
        }

        /// <summary>
        /// Calls a non-public PictureMenu method by name, passing the menu itself as sender and
        /// empty EventArgs; does nothing if either the method or the menu is missing.
        /// </summary>
        private void InvokeMenuMethod(DevExpress.XtraEditors.Controls.PictureMenu menu, string name)
        {
            var p = typeof(DevExpress.XtraEditors.Controls.PictureMenu).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (p != null && menu != null) p.Invoke(menu, new object[] { menu, new EventArgs() });
        }

        /// <summary>
        /// Encodes the bitmap as JPEG in memory and returns the bytes; used in
        /// Edit_EditValueChanging to measure a picture's size.
        /// </summary>
        public static byte[] BitmapToBytes(Bitmap bitmap)
        {
            //实例化一个内存流
            var bmpStream = new MemoryStream();
            //将bitmap放到内存流中
            bitmap.Save(bmpStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            //将内存流写入字节数组中
            byte[] result = bmpStream.ToArray();
            bmpStream.Close();
            bmpStream.Dispose();
            return result;
        }
        
        /// <summary>
        /// Drops all unsaved changes by clearing the panels and caches, then reloads the stored
        /// pictures of the current group.
        /// </summary>
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            Clear();
            LoadImg(goodgroupid);
            this.Show();
        }

        /// <summary>
        /// Adds the chosen files, stopping as soon as picts holds five, so extra files are ignored.
        /// For example, with three pictures shown and four files chosen, only the first two are
        /// added. Each file gets a hidden panel the size of panel1, which SetLayout then places and
        /// shows.
        /// </summary>
        private void PictureBox1_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Multiselect = true;
            f.Title = "选择图片";
            f.Filter = "选择图片(*.png,*jpg,gif)|*.png;*.jpg;*.gif";
            var res = f.ShowDialog();
            if (res == DialogResult.OK)
            {
                var files = f.FileNames;
                for (int i = 0; i < files.Length && picts.Count < 5; i++)
                {
                    Panel p = new Panel();
                    p.Size = panel1.Size;
                    p.Visible = false;
                    DevExpress.XtraEditors.PictureEdit pict = new DevExpress.XtraEditors.PictureEdit();
                    pict.Dock = DockStyle.Fill;
                    pict.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    InitPict(pict);
                    pict.Image = Image.FromFile(files[i]);
                    p.Controls.Add(pict);
                    groupBox1.Controls.Add(p);
                }

                SetLayout();
            }
        }

        /// <summary>
        /// Moves the add panel into the slot after the last picture, using the same formula as
        /// SetLayout. With 0 to 2 pictures it sits in the first row, with 3 or 4 in the second row,
        /// and with 5 it is hidden, because no more can be added.
        /// </summary>
        private void SetAddePanel()
        {
            if (picts.Count < 3)
            {
                panel1.Location = new Point((panel1.Width + 15) * picts.Count + 15, 20);
                panel1.Visible = true;
            }
            else if (picts.Count >= 3 && picts.Count < 5)
            {
                panel1.Location = new Point((panel1.Width + 15) * (picts.Count - 3) + 15, 20 + panel1.Height + 20);
                panel1.Visible = true;
            }
            else if (picts.Count == 5)
            {
                panel1.Hide();
            }
        }

        /// <summary>
        /// Saves the current pictures. Each one is written to tmp_img, read back and hashed. A
        /// repeated hash stops the save with a message. A hash found in old_md5s reuses the stored
        /// name and is not uploaded. Any other picture gets a new name, a local copy in
        /// StaticImages and a part in one multipart POST. Only after the server answers below 400
        /// is the GoodsMsgDetail row replaced and UpDownMsgLog extended. Stored pictures no longer
        /// used are then deleted from the server and the form reloads. Any exception shows an error
        /// message.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // A counter appended to every new name, so two pictures named within the same
            // millisecond still differ.
            int j = 0;
            List<string> repeat_check = new List<string>();
            try
            {
                old_md5s_use.Clear();
                new_md5s.Clear();
                var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uploadUrl);
                request.Method = "POST";
                // The boundary is the current tick count in hex, so each request uses a different
                // one.
                var d = System.DateTime.Now.Ticks.ToString("X");
                request.ContentType = "multipart/form-data;boundary=" + d;
                byte[] headerbytes = System.Text.Encoding.UTF8.GetBytes(
                    "\r\n--" + d + "\r\n");
                byte[] endbytes = System.Text.Encoding.UTF8.GetBytes("\r\n--" + d + "--\r\n");
                // Five slots with the SQL text 'null' as the default; slots without a picture keep
                // it, which is why LoadImg and DelImgsInfo treat the text null as an empty slot.
                List<string> md5s = new List<string>() { "'null'", "'null'", "'null'", "'null'", "'null'" };
                List<string> imgnames = new List<string>() { "'null'", "'null'", "'null'", "'null'", "'null'" };
                //1.HttpWebRequest
                var req = request.GetRequestStream();//把文件转换为流的形式
                for (int i = 0; i < picts.Count; i++)
                {
                    var filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tmp_img");
                    if(File.Exists(filepath))
                    {
                        File.Delete(filepath);
                    }
                    picts[i].Image.Save(filepath);
                    // New names have the form group id, @, a timestamp, then the counter; .jpg is
                    // added for the database and for the file name.
                    var tpmimgname = goodgroupid + "@" + System.DateTime.Now.ToString("yyyyMMddmmhhssfff") + j++;
                    imgnames[i] = "'" + SqlQuote(tpmimgname) + ".jpg'";
                    FileStream fs = File.OpenRead(filepath);

                    try
                    {
                        var bitmapdata = new byte[fs.Length];
                        fs.Read(bitmapdata, 0, bitmapdata.Length);
                        // The stream is rewound because the read above left it at the end, and
                        // Md5Stream reads from the current position.
                        fs.Position = 0;
                        var md5 = Md5Stream(fs);
                        if (repeat_check.Contains(md5))
                        {
                            MessageBox.Show("不允许上传同一张图片", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                            return;
                        }
                        repeat_check.Add(md5);
                        if (old_md5s.ContainsKey(md5))//已存在服务器
                        {
                            md5s[i] = "'" + md5 + "'";
                            imgnames[i] = "'" + SqlQuote(old_md5s[md5]) + "'";
                            old_md5s_use.Add(md5, tpmimgname);
                            continue;
                        }
                        new_md5s.Add(md5, new string[] { tpmimgname, fs.Length + "" });
                        //1.保存到本地一份
                        var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StaticImages");
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                        path = Path.Combine(path, tpmimgname + ".jpg");
                        picts[i].Image.Save(path);

                        md5s[i] = "'" + md5 + "'";
                        fs.Close();
                        //1 准备报文头
                        var sb = new StringBuilder(
                            string.Format("Content-Disposition: form-data; name=\"{0}\"; filename=\"{0}.jpg\""
                            + "\nContent-Type: image/png\n\n", tpmimgname));
                        byte[] fileinfoBytes = System.Text.Encoding.UTF8.GetBytes(sb.ToString());

                        //2 写入数据到请求数据流
                        req.Write(headerbytes, 0, headerbytes.Length);
                        req.Write(fileinfoBytes, 0, fileinfoBytes.Length);
                        req.Write(bitmapdata, 0, bitmapdata.Length);

                    }
                    finally
                    {
                        if (fs != null) fs.Dispose();
                    }
                    
                }
                // The closing boundary ends the multipart body after every new picture's part; if
                // nothing was new, the body holds only this.
                req.Write(endbytes, 0, endbytes.Length);
                req.Close();
                System.Net.HttpWebResponse response;
                // An HTTP error status still carries a response, which is read and then reported.
                // If none came back, ex.Response is null and the outer catch reports the failure.
                try
                {
                    response = (System.Net.HttpWebResponse)request.GetResponse();
                }
                catch (System.Net.WebException ex)
                {
                    response = (System.Net.HttpWebResponse)ex.Response;
                }
                var stream1 = response.GetResponseStream();
                var sr = new StreamReader(stream1, Encoding.UTF8);
                string persons = sr.ReadToEnd();
                // An HTTP error status is turned into an exception carrying the code and the
                // server's reply, so the database is left unchanged.
                if ((int)response.StatusCode >= 400)
                {
                    throw new Exception("图片上传失败:" + (int)response.StatusCode + " " + persons);
                }
                // Replaces the group's row: the old one is deleted, then a new one is inserted
                // with the group id and five name and MD5 pairs in picts order, with 'null'
                // filling the unused slots.
                var sql = string.Format(@"
delete from [GoodsMsgDetail] where [GoodsGroupID]='{0}';
insert into GoodsMsgDetail values('{0}',{1},{2},{3},{4},{5},{6},{7},{8},{9},{10})
",SqlQuote(goodgroupid), imgnames[0], md5s[0],
imgnames[1], md5s[1],
imgnames[2], md5s[2],
imgnames[3], md5s[3],
imgnames[4], md5s[4]);
                da.ExecNoTranSQL(ClientSys.User.HostName, sql);//必须在服务器的提示执行操作成功之后再做操作
                // Logs each newly uploaded picture with the group id, its file name, its byte
                // length, 1 and the current time.
                if (new_md5s.Count > 0)
                {
                    var v = new_md5s.Values.ToList();
                    sql = "insert into UpDownMsgLog values ";
                    for (int i = 0; i < new_md5s.Count; i++)
                    {
                        if (i > 0) sql += ",";
                        sql += string.Format("('{0}','{1}','{2}','{3}','{4}')", SqlQuote(goodgroupid),
                            SqlQuote(v[i][0] + ".jpg"), v[i][1], 1, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    da.ExecNoTranSQL(ClientSys.User.HostName, sql);
                }

                //插入语句成功之后删除旧记录的图片
                string imgnames2 = "";
                // Builds the names of stored pictures whose MD5 is not among the reused ones,
                // joined by [&&]. If every stored picture was reused, the string stays empty and
                // DeleteImgs returns at once.
                var tmp2 = old_md5s_use.Keys.ToList();
                old_md5s.Keys.ToList().ForEach((i) =>
                {
                    if (!tmp2.Contains(i))
                    {
                        if (imgnames2 == "")
                        {
                            imgnames2 += old_md5s[i];
                        }
                        else
                        {
                            imgnames2 += "[&&]" + old_md5s[i];
                        }
                    }
                });

                DeleteImgs(imgnames2);
                Clear();
                LoadImg(goodgroupid);
                MessageBox.Show("更新成功！", "系统提示");
            }
            catch (Exception ex)
            {
                MessageBox.Show("报错:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }
        /// <summary>
        /// Removes a group's pictures completely. It reads the group's row, gathers MsgName1 up to
        /// the first empty or null slot, deletes those files on the image server, and only then
        /// deletes the database row. If no row exists it does nothing, and any failure shows an
        /// error message.
        /// </summary>
        public void DelImgsInfo(string goodsgroupid)
        {
            string sql = "select top 1 * from GoodsMsgDetail where GoodsGroupID='" + SqlQuote(goodsgroupid) + "'";
            // A local variable that hides the row field, so this method leaves the form's loaded
            // state alone.
            System.Data.DataRow row = null;
            try
            {
                DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "GoodsMsgDetail", sql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    row = ds.Tables[0].Rows[0];
                }
                if (row == null) return;
                string imgs = "";
                for (int i = 1; i < 6; i++)
                {
                    var p = row["MsgName" + i].ToString();
                    if (string.IsNullOrWhiteSpace(p) || p == "null")
                    {
                        break;
                    }
                    if (imgs == "") imgs += p;
                    else imgs = imgs + "[&&]" + p;
                }

                DeleteImgs(imgs);

                sql = "delete from [GoodsMsgDetail] where [GoodsGroupID]='" + SqlQuote(goodsgroupid) + "'";
                da.ExecNoTranSQL(ClientSys.User.HostName, sql);//必须在服务器的提示执行操作成功之后再做操作
            }
            catch (Exception ex)
            {
                MessageBox.Show("报错:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }
        /// <summary>
        /// Deletes the named pictures (joined by [&amp;&amp;]) on the image server.
        /// </summary>
        private void DeleteImgs(string imgnames)
        {
            // A blank list means there is nothing to delete, so no request is sent.
            if (string.IsNullOrWhiteSpace(imgnames)) return;
            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(deleteImg);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // The whole joined list goes in one form field, escaped so that the [&&] separators
            // and other characters arrive intact.
            var body = Encoding.UTF8.GetBytes("names=" + Uri.EscapeDataString(imgnames));
            using (var req = request.GetRequestStream())
            {
                req.Write(body, 0, body.Length);
            }
            // GetResponse throws a WebException on an HTTP error status, so a failed delete
            // reaches the caller's catch block.
            request.GetResponse().Close();
        }
        /// <summary>
        /// Hashes fs.Length bytes starting at the stream's current position and returns the MD5 as
        /// 32 lowercase hex characters, two per byte.
        /// </summary>
        public static string Md5Stream(Stream fs)
        {
            var data = new byte[fs.Length];
            fs.Read(data, 0, (int)fs.Length);
            byte[] ordBytes = md5.ComputeHash(data);
            StringBuilder sb = new StringBuilder();
            foreach (byte b in ordBytes)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Opens the file read-only, hashes all of it with Md5Stream and closes it again.
        /// </summary>
        public static string Md5StreamFile(string filepath)
        {
            using (System.IO.FileStream fs = new System.IO.FileStream(filepath, FileMode.Open, FileAccess.Read))
            {
                return Md5Stream(fs);
            }
        }
        /// <summary>
        /// Removes every picture panel and empties picts, row and all three MD5 dictionaries.
        /// SetLayout then runs with no pictures, which puts the add panel back in the first slot at
        /// (15, 20).
        /// </summary>
        internal void Clear()
        {
            for (int i = 0; i < picts.Count; i++)
            {
                groupBox1.Controls.Remove(picts[i].Parent);
            }
            row = null;
            picts.Clear();
            new_md5s.Clear();
            old_md5s.Clear();
            old_md5s_use.Clear();
            SetLayout();
        }
        /// <summary>
        /// Loads the group's stored pictures and records it as the current group. LoadImg expects
        /// an empty form, so callers run Clear first. Slots are read in order 1 to 5 and stop at
        /// the first empty name, a name of null, or a picture that fails to load. Each loaded
        /// picture adds its MD5 and name to old_md5s, which the next save compares against. If the
        /// group has no row, the method returns without calling SetLayout.
        /// </summary>
        internal void LoadImg(string goodsgroupid)
        {
            goodgroupid = goodsgroupid;
            try
            {
                DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "GoodsMsgDetail", "select top 1 * from GoodsMsgDetail where GoodsGroupID='" + SqlQuote(goodsgroupid) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    row = ds.Tables[0].Rows[0];
                }
                if (row == null) return;
                for (int i = 1; i <6; i++)
                {
                    var name = row["MsgName" + i].ToString();
                    // A blank slot or one saved as the text null ends the list, as in DelImgsInfo.
                    if (string.IsNullOrWhiteSpace(name) || name == "null")
                    {
                        break;
                    }
                    var p = LoadImgCache(name);
                    if (p == null)
                    {
                        break;
                    }
                    var img = p.Item2;
                    old_md5s.Add(row["Msg" + i + "MD5"].ToString(), name);
                    Panel p1 = new Panel();
                    p1.Size = panel1.Size;
                    p1.Visible = false;
                    DevExpress.XtraEditors.PictureEdit pict = new DevExpress.XtraEditors.PictureEdit();
                    pict.Dock = DockStyle.Fill;
                    pict.Image = img;
                    pict.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    InitPict(pict);
                    p1.Controls.Add(pict);
                    groupBox1.Controls.Add(p1);
                }

                SetLayout();
            }
            catch (Exception ex)
            {
                MessageBox.Show("报错:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
            
        }
        private static string GetFix(string p)
        {
            string fix = ".jpg";
            if (!File.Exists(p))
            {
                return fix;
            }
            var p2 = new FileInfo(p).Extension;
            if (!string.IsNullOrWhiteSpace(p2))
            {
                fix = p2;
            }
            return fix;
        }
        /// <summary>
        /// Returns the picture's extension and image. A file already in StaticImages is used first;
        /// otherwise the picture is downloaded from the server, saved there and read back. Its
        /// bytes are read into memory before the image is built, so no file stays open. Only
        /// downloads add 1 to VisitCount in UpDownMsgLog. A blank name gives a pair of nulls, and
        /// any exception shows a warning and returns null.
        /// </summary>
        public static Tuple<string, Image> LoadImgCache(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return new Tuple<string, Image>(null, null);
            try
            {
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StaticImages");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = Path.Combine(path, name);
                if (File.Exists(path))
                {
                    FileStream fs1 = new FileStream(path, FileMode.Open, FileAccess.Read);
                    int c1 = (int)fs1.Length;
                    byte[] b1 = new byte[c1];
                    fs1.Read(b1, 0, c1);
                    fs1.Close();
                    return new Tuple<string, Image>(GetFix(path), Image.FromStream(new MemoryStream(b1)));
                }

                // The file name is appended to the StaticImages address unchanged, so the local
                // cache and the server use the same names.
                var uri = downloadImg + name;
                var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uri);
                request.Method = "GET";
                var response = request.GetResponse() as System.Net.HttpWebResponse;
                var stream = response.GetResponseStream();
                var img = Image.FromStream(stream);
                img.Save(path);
                img.Dispose();

                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                int c = (int)fs.Length;
                byte[] b = new byte[c];
                fs.Read(b, 0, c);
                fs.Close();
                img = Image.FromStream(new MemoryStream(b));

                //更新图片的访问次数
                var sql = "update UpDownMsgLog set VisitCount=VisitCount+1 where GoodsGroupID='"+ SqlQuote(goodgroupid) + "' and MsgName='"+SqlQuote(name)+"'";
                da.ExecNoTranSQL(ClientSys.User.HostName, sql);

                return new Tuple<string, Image>(GetFix(path), Image.FromStream(new MemoryStream(b)));
            }
            catch (Exception ex)
            {
                MessageBox.Show("图片加载失败:" + name + " " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                return null;
            }
        }
    }
}
