/*
 * Drives the goods-picture editor Form1 and viewer Form2 for goods group 601 against a local
 * ImageServer that serves the images-test folder. Each test instance empties that folder and
 * starts the server at the ImgServer app setting, and Dispose stops it. AddPicture imitates
 * choosing a file by building a tile around a PictureEdit and calling the editor's private
 * InitPict and SetLayout. Save presses the editor's confirm button and returns the caption of the
 * first message. The test saves two pictures and checks GoodsMsgDetail, the server's files and
 * UpDownMsgLog. It then opens them in the viewer, deletes one tile in the editor and saves again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ImageUtil;
using RemotingUtility;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>
    /// The goods-picture editor and viewer against the image server stand-in.
    /// </summary>
    public class ImageUtilTests : IDisposable
    {
        private readonly IRDataAccess da = Session.Start();
        private readonly string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images-test");
        private readonly ImageServer.ImageServer server;

        public ImageUtilTests()
        {
            // Deleting the folder first stops files from an earlier run from satisfying the
            // File.Exists checks.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            server = new ImageServer.ImageServer(ConfigurationManager.AppSettings["ImgServer"] + "/", folder);
            // The server starts in the constructor and stops in Dispose, so it runs for one test
            // instance.
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }

        /// <summary>
        /// What choosing a picture file on the add tile does: a tile with the picture, laid out.
        /// </summary>
        private void AddPicture(Form1 editor, Color color)
        {
            // The file is named after the color, e.g. Color.Red gives "Red.png", so two calls with
            // the same color write the same file.
            string file = Path.Combine(folder, color.Name + ".png");
            // The bitmap is 40 by 30; the viewer's picture box is later expected to show an image
            // 30 pixels high.
            using (Bitmap bitmap = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
                bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            Panel tile = new Panel();
            DevExpress.XtraEditors.PictureEdit pict = new DevExpress.XtraEditors.PictureEdit { Dock = DockStyle.Fill, Image = Image.FromFile(file) };
            // InitPict gets the edit before it sits in a tile; SetLayout runs only after the tile
            // has been added to groupBox1.
            typeof(Form1).GetMethod("InitPict", Private).Invoke(editor, new object[] { pict });
            tile.Controls.Add(pict);
            ((Control)Field(editor, "groupBox1")).Controls.Add(tile);
            typeof(Form1).GetMethod("SetLayout", Private).Invoke(editor, null);
        }

        /// <summary>
        /// Presses "确定更新"; returns the caption of the message it shows ("系统提示" on success,
        /// "提示" on an error).
        /// </summary>
        private static string Save(Form1 editor)
        {
            // Every dialog raised while the button handler runs is answered with OK, and index 0
            // takes the caption of the first one.
            return Session.Answering(DialogResult.OK, () =>
                typeof(Form1).GetMethod("SimpleButton1_Click", Private).Invoke(editor, new object[] { null, EventArgs.Empty }))[0];
        }

        private DataRow Row()
        {
            return da.DataSetLoad(User.HostName, "T", "select * from GoodsMsgDetail where GoodsGroupID='601'").Tables["T"].Rows[0];
        }

        [Fact]
        public void EditorSavesViewerLoadsAndRemovedPicturesAreDeleted()
        {
            // act is set to a no-op delegate, and Clear then LoadImg("601") put the editor on an
            // empty group 601 before any tile is added.
            Form1 editor = new Form1 { act = () => { } };
            editor.Clear();
            editor.LoadImg("601");
            AddPicture(editor, Color.Red);
            AddPicture(editor, Color.Blue);
            Assert.Equal("系统提示", Save(editor));

            DataRow row = Row();
            string first = row["MsgName1"].ToString(), second = row["MsgName2"].ToString();
            // Saved names begin with the group id and "@"; an unused third slot holds the text
            // "null", not a database null.
            Assert.StartsWith("601@", first);
            Assert.Equal("null", row["MsgName3"]);
            Assert.True(File.Exists(Path.Combine(folder, first)));
            Assert.True(File.Exists(Path.Combine(folder, second)));
            // One UpDownMsgLog row is expected for each of the two saved pictures.
            Assert.Equal(2L, Convert.ToInt64(da.GetFieldValue(User.HostName, "select count(*) from UpDownMsgLog where GoodsGroupID='601'")));

            // the viewer downloads what is not in the local cache
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StaticImages", first));
            Form2 viewer = new Form2();
            viewer.LoadImg("601");
            // The viewer lists the names in the order the editor saved them.
            Assert.Equal(new List<string> { first, second }, (List<string>)Field(viewer, "imgs"));
            Assert.Equal(30, ((PictureBox)Field(viewer, "pictureBox1")).Image.Height);
            // After the viewer has loaded it, the first picture's VisitCount is expected to be 2.
            Assert.Equal(2, da.GetFieldValue(User.HostName, "select VisitCount from UpDownMsgLog where MsgName='" + first + "'"));

            // the editor reloads the saved tiles; removing the first and saving deletes it on the server
            var tiles = (List<DevExpress.XtraEditors.PictureEdit>)Field(editor, "picts");
            Assert.Equal(2, tiles.Count);
            // The handler is called with the first tile as sender and a Delete key, as pressing
            // Delete on that tile would call it.
            typeof(Form1).GetMethod("Edit_KeyDown", Private).Invoke(editor, new object[] { tiles[0], new KeyEventArgs(Keys.Delete) });
            Assert.Equal("系统提示", Save(editor));
            // After removing the first picture, the second moves up into MsgName1 and MsgName2
            // goes back to "null"; the removed file is gone from the server folder.
            Assert.Equal(second, Row()["MsgName1"]);
            Assert.Equal("null", Row()["MsgName2"]);
            Assert.False(File.Exists(Path.Combine(folder, first)));
            Assert.True(File.Exists(Path.Combine(folder, second)));
        }
    }
}
