/*
 * Shows a borderless splash window with a logo for a fixed time, then closes itself. A 100 ms
 * Windows Forms timer drives it: each tick ends any other process sharing the application's
 * product name, and after stopCount ticks the timer stops and the form closes and disposes. On
 * load the form sets its logo images, copies the screen area beneath it into its background so it
 * looks see-through, and creates the Files folder tree beside the executable. A static helper
 * copies and registers a font file and requires administrator rights.
 */
using Monitor;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Monitor.Forms
{
    public class LoadingForm : Form
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int WriteProfileString(string lpszSection, string lpszKeyName, string lpszString);
        [DllImport("gdi32")]
        public static extern int AddFontResource(string lpFileName);
        private System.Windows.Forms.Timer timer_Display;
        /// <summary>
        /// Ticks handled so far, compared against stopCount after each tick.
        /// </summary>
        private int count = 0;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox LogoPictureBox;
        /// <summary>
        /// Tick limit: with the 100 ms interval, 40 ticks give about four seconds on screen, so
        /// changing Interval also changes the display time.
        /// </summary>
        int stopCount = 40;
        public LoadingForm()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            CenterToScreen();
            #region 初始化定时器
            timer_Display = new System.Windows.Forms.Timer();
            timer_Display.Interval = 100;
            timer_Display.Tick += TimerDisplayTick;
            // Ticks are raised on the UI thread, so they are only handled once the message loop
            // runs this form.
            timer_Display.Start();
            #endregion
        }
        //重新绘制背景图片
        private void SetBackgroundImageTransparent()
        {
            // Called from Load, which runs before the form is first shown, so the capture holds
            // what lies under the window rather than the window itself.
            Point currentPosition = PointToScreen(new Point(0, 0));
            Bitmap img = new Bitmap(Width, Height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(img))
            {
                g.CopyFromScreen(currentPosition, new Point(), new Size(Width, Height));
            }
            BackgroundImage = img;
        }
        private void TimerDisplayTick(object sender, EventArgs e)
        {
            // Runs on every tick, so a copy started during the splash is also ended; the result is
            // not used.
            CheckProgramProcess();
            count++;
            if (count >= stopCount)
            {
                timer_Display.Stop();
                this.Close();
                this.Dispose();
            }
        }
        /// <summary>
        /// 检测进程，防止重复运行
        /// </summary>
        private bool CheckProgramProcess()
        {
            Process currentProc = Process.GetCurrentProcess();
            // Processes are matched by product name and the current one is skipped by Id.
            Process[] allProc = Process.GetProcessesByName(Application.ProductName);
            foreach (Process p in allProc)
            {
                if (p.Id != currentProc.Id)
                {
                    // A copy that has already exited, or that this user may not end, is left.
                    try
                    {
                        p.Kill();
                    }
                    catch (System.ComponentModel.Win32Exception)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 安装字体
        /// 需要以管理员身份运行程序，才能取得权限
        /// </summary>
        public static bool InstallFont(string fontFilePath)
        {
            try
            {
                WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                // Checked first so that a non-administrator gets a clear message instead of a
                // failed copy into the Windows Fonts folder.
                if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
                {
                    throw new UnauthorizedAccessException("当前用户无管理员权限，无法安装字体。");
                }
                string fontStr = Path.Combine(Environment.GetEnvironmentVariable("WINDIR"), "fonts", Path.GetFileName(fontFilePath));
                // If a file with the same name is already in Fonts, nothing is copied or
                // registered and the method still returns true.
                if (!File.Exists(fontStr))
                {
                    File.Copy(fontFilePath, fontStr);
                    AddFontResource(fontStr);
                    // For "Foo.ttf" this writes key "Foo(TrueType)" with value "Foo.ttf" in the
                    // fonts section, while AddFontResource makes the font usable right away.
                    WriteProfileString("fonts", Path.GetFileNameWithoutExtension(fontFilePath) + "(TrueType)", Path.GetFileName(fontFilePath));
                }
            }
            catch (Exception exc)
            {
                // Every failure, the rights check included, comes back as a plain Exception
                // carrying the font name and only the original message.
                throw new Exception("[" + Path.GetFileNameWithoutExtension(fontFilePath) + "] 字体安装失败！原因：" + exc.Message);
            }
            return true;
        }
        private void Loading_Load(object sender, EventArgs e)
        {
            // Replaces the designer's logo images with those from ImageLoad.
            LogoPictureBox.BackgroundImage = ImageLoad.Logo;
            Icon = ImageLoad.LogoIcon;
            SetBackgroundImageTransparent();
            CheckCreateDir();
        }
        private static void CheckCreateDir()
        {
            string pathStr = Path.Combine(Application.StartupPath, "Files");
            if (!Directory.Exists(pathStr))
            {
                Directory.CreateDirectory(pathStr);
            }
            // Each folder is checked and created on its own, so a partly present tree is
            // completed.
            pathStr = Path.Combine(Application.StartupPath, "Files\\Images");
            if (!Directory.Exists(pathStr))
            {
                Directory.CreateDirectory(pathStr);
            }

            pathStr = Path.Combine(Application.StartupPath, "Files\\Gif");
            if (!Directory.Exists(pathStr))
            {
                Directory.CreateDirectory(pathStr);
            }

            pathStr = Path.Combine(Application.StartupPath, "Files\\MP4");
            if (!Directory.Exists(pathStr))
            {
                Directory.CreateDirectory(pathStr);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadingForm));
            LogoPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).BeginInit();
            SuspendLayout();
            // 
            // LogoPictureBox
            // 
            LogoPictureBox.BackColor = System.Drawing.Color.Transparent;
            LogoPictureBox.BackgroundImage = Properties.Resources.Logo;
            LogoPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
            LogoPictureBox.Location = new System.Drawing.Point(0, 0);
            LogoPictureBox.Margin = new Padding(0);
            LogoPictureBox.Name = "LogoPictureBox";
            LogoPictureBox.Size = new System.Drawing.Size(351, 319);
            LogoPictureBox.TabIndex = 0;
            LogoPictureBox.TabStop = false;
            // 
            // LoadingForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(351, 319);
            Controls.Add(LogoPictureBox);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2);
            Name = "LoadingForm";
            Text = "Loading";
            Load += Loading_Load;
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).EndInit();
            ResumeLayout(false);
        }
    }
}
