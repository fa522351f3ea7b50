using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;



namespace QuateZo
{
    public partial class InstallForm : Form
    {
        private Point pos = Point.Empty;
        private volatile bool Isdown = false;

        public InstallForm()
        {
            InitializeComponent();
            // The region uses the size at construction and is not rebuilt if the form is resized.
            SetWindowRegion();
        }


        /// <summary>设置窗体为圆角
        /// </summary>
        public void SetWindowRegion()
        {
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            this.Region = new Region(GetRoundedRectPath(rect, 16));
        }
        /// <summary>
        /// The diameter is the corner arc's bounding box. 16 gives corners of radius 8, added
        /// clockwise from the top left.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
        {
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            // 左上
            path.AddArc(arcRect, 180, 90);

            // 右上
            arcRect.X = rect.Right - diameter;
            // The same arc box moves into each corner in turn, and only one coordinate changes
            // between steps.
            path.AddArc(arcRect, 270, 90);

            // 右下
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }

        private void zClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void zMIn_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }


        #region checkbox
        private void zCbAccept_click(object sender, EventArgs e)
        {
            // Tag holds the accepted state. Null, the initial value, counts as not accepted.
            object val = zCbImage.Tag;
            if (val is bool && ((bool)val))
            {
                zCbImage.Tag = false;
                zCbImage.Image = Properties.Resources.checkbox;
            }
            else
            {
                zCbImage.Tag = true;
                zCbImage.Image = Properties.Resources._checked;
            }
        }

        private void zAgreement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://cdn.solvazo.example/WelvobexAgreement.html");

        }

      
        #endregion


        /// <summary>开始安装
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zStart_Click(object sender, EventArgs e)
        {
            object val = zCbImage.Tag;
            if (!(val is bool && ((bool)val)))
            {
               // Answering Yes counts as accepting and ticks the box. Any other answer cancels the
               // install.
               var r= MessageBox.Show(this,"需要先同意最i玩用户协议！", "同意用户协议", MessageBoxButtons.YesNo);

                if (r != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                zCbImage.Tag = true;
                zCbImage.Image = Properties.Resources._checked;
            }


            try
            {

                // The folder is created on the UI thread so a bad path is reported below before
                // the panel is hidden.
                DirectoryInfo di = new DirectoryInfo(zPath.Text.Trim());
                if (!di.Exists)
                {
                    di.Create();
                }

                zPanel.Hide();

                // The download runs on a pool thread. di.FullName is passed as the state so the
                // worker never touches controls.
                System.Threading.ThreadPool.QueueUserWorkItem((o) =>
                {
                    try
                    {
                        string file = string.Format("{0}\\zhichiku.exe", o);
                        FileHelper.DownloadFile(System.Configuration.ConfigurationManager.AppSettings["DownloadUrl"], file, 65536);

                        // A value of 100 is the signal to launch the downloaded file. A negative
                        // value signals an error.
                        FileHelper_OnProcess("打开安装文件", 100);



                    }
                    catch (Exception ex)
                    {
                        FileHelper_OnProcess(ex.Message, -1);

                    }
                }, di.FullName);





            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "错误");
            }
        }

        private void InstallForm_MouseDown(object sender, MouseEventArgs e)
        {
            var p = this.Location;
            var inCursor = Cursor.Position;
            pos = new Point(inCursor.X - p.X, inCursor.Y - p.Y);
            // Dragging starts only when the press lands in the top 40 pixels. pos holds the cursor
            // offset from the form's corner.
            Isdown = e.Y < 40 && e.Y > 0;

        }

        private void InstallForm_MouseLeave(object sender, EventArgs e)
        {

        }


        private void InstallForm_MouseMove(object sender, MouseEventArgs e)
        {

            if (!Isdown)
            {
                return;
            }
            var inCursor = Cursor.Position;


            Location = new Point(inCursor.X - pos.X, inCursor.Y - pos.Y);
        }

        private void InstallForm_MouseUp(object sender, MouseEventArgs e)
        {
            Isdown = false;
        }

        private void zSelect_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fd = new FolderBrowserDialog())
            {
                fd.Description = "选择安装文件夹";
                fd.SelectedPath = zPath.Text;
                if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    zPath.Text = fd.SelectedPath;
                }
            }

        }

        private void InstallForm_Load(object sender, EventArgs e)
        {
            FileHelper.OnProcess += FileHelper_OnProcess;
        }
        void FileHelper_OnProcess(string s, int p)
        {
            // Calls arrive from the pool thread, so they are re-sent to the UI thread before any
            // control is touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new FileHelper.ProcessEvent(FileHelper_OnProcess), new object[] { s, p });
                return;
            }
            if (p < 0)
            {
                MessageBox.Show(this, s, "错误");
                // After an error the panel is shown again so the user can retry.
                zPanel.Show();
                return;
            }
            if (p >= 100)
            {
                try
                {
                    // The path is rebuilt from the text box and must name the same folder the
                    // download used. Example: "C:/X/" becomes "C:\X\zhichiku.exe".
                    string dir = zPath.Text.Trim().Replace("/", "\\");
                    if (dir.EndsWith("\\"))
                    {
                        dir = dir.Substring(0, dir.Length - 1);
                    }

                    string exe = string.Format("{0}\\zhichiku.exe", dir);

                    // RunAs asks for elevation. A refusal throws, which is caught below, and the
                    // form stays open.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(exe) { Verb = "RunAs" });

                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "错误");
                }
            }
            else
            {
                zState.Text = s;
                // Value throws outside 0–100. The download and unzip steps send at most 99 here.
                zProgressBar.Value = p;
            }


        }
    }
}
