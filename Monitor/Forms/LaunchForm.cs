/*
 * A borderless main window with a left menu that switches between four page controls hosted in one
 * panel, a Chinese/English toggle, and a tray icon. On load it first demands administrator rights:
 * it offers to relaunch elevated and exits the current instance either way, and it sets up the
 * pages, restores the saved language and shows the home page only once that check passes. Page and
 * language selection both branch on the clicked button's Name string, so the Name values assigned
 * in InitializeComponent must match those case labels. Closing hides the window to the tray, and
 * the tray Exit item ends the application. Window dragging shares _MouseDownPosition between the
 * form's and the top panel's mouse handlers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Monitor.Properties;
using System.Security.Principal;

using System.Globalization;
using System.Threading;

namespace Monitor.Forms
{
    public class LaunchForm : Form
    {

        #region 子窗体定义
        /// <summary>
        /// These page controls stay null until Load_InvokeRequired creates them, which is why
        /// PageSelButtonClick reaches them with ?.
        /// </summary>
        HomePageUserControl HomePageControl;
        LightingEffectsUserControl LightingEffectsControl;
        ScreenSetupUserControl ScreenSetupControl;
        SettingsUserControl SettingsControl;
        #endregion

        /// <summary>
        /// Holds the most recently clicked page button; it is assigned and then read only by the
        /// switch that follows.
        /// </summary>
        private Button PageSelButton;//当前选择页面按钮

        private System.ComponentModel.IContainer components;
        private Button LaunchCloseButton;
        private Button LaunchMinButton;
        private NotifyIcon LaunchNotifyIcon;
        private ContextMenuStrip LaunchContextMenuStrip;
        private ToolStripMenuItem LaunchShowToolStripMenuItem;
        private ToolStripMenuItem LaunchExitToolStripMenuItem;
        private Panel LaunchMenuPanel;
        private PictureBox LaunchMenuBottomImageBox;
        private PictureBox ScreenLogoImageBox;
        private Button ChineseButton;
        private Button EnglishButton;
        private Button SettingsButton;
        private Button ScreenSetupButton;
        private Button LightingEffectsButton;
        private Button HomePageButton;
        private Panel LaunchNvPanel;
        private Panel LaunchPagePanel;

        public LaunchForm()
        {
            InitializeComponent();
            // Mono's Form has no DpiChanged, and a method that names it can't be loaded there.
            if (typeof(Form).GetEvent("DpiChanged") != null)
            {
                SubscribeDpiChanged();
            }
        }

        /// <summary>
        /// NoInlining keeps the DpiChanged reference in its own method, so it is not pulled into
        /// the constructor, where it would stop the constructor from loading on runtimes whose Form
        /// lacks the event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SubscribeDpiChanged()
        {
            DpiChanged += new DpiChangedEventHandler(LaunchForm_DpiChanged);
        }

        //窗体加载
        private void Launch_Load(object sender, EventArgs e)
        {
            // If Load is raised off the UI thread, the work is marshalled to it with a blocking
            // Invoke, and the early return stops it from running twice.
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    Load_InvokeRequired();
                }));
                return;
            }

            Load_InvokeRequired();
        }
        private void Load_InvokeRequired()
        {
            // This check runs before any page is built, and the return below skips all later
            // setup, so a non-elevated instance only shows the prompt and then ends.
            if (!IsAdministrator())
            {
                // 如果当前不是以管理员模式运行，则请求重启
                DialogResult result = MessageBox.Show(
                    Resources.AppForceUsingAdminRunningTips,
                    Resources.AppForceUsingAdminRunningTitle,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                if (result == DialogResult.Yes)
                {
                    try
                    {
                        // 使用管理员权限重启程序
                        var processInfo = new ProcessStartInfo(Application.ExecutablePath)
                        {
                            Verb = "runas" // 请求以管理员模式运行
                        };
                        // A new instance is started with the elevation verb; if the elevation
                        // prompt is refused or the start fails, the catch shows the error text and
                        // still exits.
                        Process.Start(processInfo);
                        // The non-elevated instance exits so that only the elevated copy keeps
                        // running.
                        Application.Exit();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Resources.AppForceUsingAdminRunningFailTips + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                }
                else
                {
                    Application.Exit();
                }
                return;
            }

            //设置logo
            ScreenLogoImageBox.BackgroundImage = ImageLoad.Logo;

            //设置托盘图标和窗体图标
            LaunchNotifyIcon.Icon = ImageLoad.LogoIcon;
            this.Icon = ImageLoad.LogoIcon;

            ///子页面初始化
            HomePageControl = new HomePageUserControl { Name = "HomePageControl" };
            LightingEffectsControl = new LightingEffectsUserControl { Name = "LightingEffectsControl" };
            ScreenSetupControl = new ScreenSetupUserControl { Name = "ScreenSetupControl" };
            SettingsControl = new SettingsUserControl { Name = "SettingsControl" };

            // All four pages share the same panel and sit on top of each other; only visibility
            // decides which one is seen.
            LaunchPagePanel.Controls.Add(HomePageControl);
            LaunchPagePanel.Controls.Add(LightingEffectsControl);
            LaunchPagePanel.Controls.Add(ScreenSetupControl);
            LaunchPagePanel.Controls.Add(SettingsControl);

            ///选择语言
            if (Settings.Default.LanguageSel == "en-US")
            {
                // Only sender is read by the handler, so null EventArgs is fine. Any saved value
                // other than "en-US", including an empty one, falls back to Chinese.
                LaunchLanguageButton_Click(EnglishButton, null);
            }
            else
            {
                LaunchLanguageButton_Click(ChineseButton, null);
            }

            //初始化显示主页
            PageSelButtonClick(HomePageButton, null);
        }


        //页面选择按钮点击
        private void PageSelButtonClick(object sender, EventArgs e)
        {
            // Senders that are not Buttons are ignored.
            Button button = sender as Button;
            if (button == null)
                return;
            //更改按钮选择颜色
            PageSelButton = button;
            // Unknown names reach default and change nothing. Buttons above the selected one get
            // the Top normal image and buttons below get the Bottom one; for example, choosing
            // ScreenSetup gives Home and Lighting the Top image and Settings the Bottom image.
            switch (PageSelButton.Name)
            {
                case "HomePageButton":
                    {
                        HomePageButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonSelected_1112x248;
                        LightingEffectsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Bottom_1112x248;
                        ScreenSetupButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Bottom_1112x248;
                        SettingsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Bottom_1112x248;

                        // Raises the selected button to the top of the menu panel's z-order.
                        HomePageButton.BringToFront();
                        HomePageControl?.Show();
                        LightingEffectsControl?.Hide();
                        ScreenSetupControl?.Hide();
                        SettingsControl?.Hide();
                    }
                    break;
                case "LightingEffectsButton":
                    {
                        HomePageButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Top_1112x248;
                        LightingEffectsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonSelected_1112x248;
                        ScreenSetupButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Bottom_1112x248;
                        SettingsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Bottom_1112x248;

                        LightingEffectsButton.BringToFront();
                        HomePageControl?.Hide();
                        LightingEffectsControl?.Show();
                        ScreenSetupControl?.Hide();
                        SettingsControl?.Hide();

                    }
                    break;
                case "ScreenSetupButton":
                    {
                        HomePageButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Top_1112x248;
                        LightingEffectsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Top_1112x248;
                        ScreenSetupButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonSelected_1112x248;
                        SettingsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Bottom_1112x248;

                        ScreenSetupButton.BringToFront();
                        HomePageControl?.Hide();
                        LightingEffectsControl?.Hide();
                        ScreenSetupControl?.Show();
                        SettingsControl?.Hide();

                    }
                    break;
                case "SettingsButton":
                    {
                        HomePageButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Top_1112x248;
                        LightingEffectsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Top_1112x248;
                        ScreenSetupButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Top_1112x248;
                        SettingsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonSelected_1112x248;

                        SettingsButton.BringToFront();
                        HomePageControl?.Hide();
                        LightingEffectsControl?.Hide();
                        ScreenSetupControl?.Hide();
                        SettingsControl?.Show();
                    }
                    break;
                default:
                    break;
            }
        }

        #region 语言
        //语言设置按钮
        private void LaunchLanguageButton_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == null)
                return;
            // Any button other than EnglishButton selects zh-CN.
            string language = "zh-CN";
            if (button.Name == "EnglishButton")
            {
                EnglishButton.BackgroundImage = Resources.Lanuch_LanLeftButtonSelected_364x124;
                ChineseButton.BackgroundImage = Resources.Lanuch_LanRightButtonNormal_364x124;
                language = "en-US";
            }
            else
            {
                EnglishButton.BackgroundImage = Resources.Lanuch_LanLeftButtonNormal_364x124;
                ChineseButton.BackgroundImage = Resources.Lanuch_LanRightButtonSelected_364x124;
            }
            //语言程序相关
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(language);
            // CultureInfo.ToString gives the culture name, such as "en-US", which is the exact
            // string Load compares against on the next start. Only CurrentCulture is changed here.
            Settings.Default.LanguageSel = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
            // Saving persists the choice so the next launch restores it.
            Settings.Default.Save();

            //语言更新
            LangUtil.ApplyResource(this, language);
        }
        #endregion

        #region 最小化按钮
        private void MinButton_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region 关闭窗体
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // The form is only hidden, not closed, so the process keeps running and the tray icon
            // is how it is reached again.
            LaunchNotifyIcon.Visible = true;
            Hide();
        }
        #endregion

        #region 托盘控件

        #region 托盘单击图标双击一次打开窗体
        private void NotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Focus();
        }
        /// <summary>
        /// Shares its body with NotifyIcon_DoubleClick; if both events fire for one double-click,
        /// the result is the same.
        /// </summary>
        private void NotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Focus();
        }
        private void Show_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Focus();
        }
        #endregion

        //托盘中退出
        private void Exit_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
            Application.Exit();
        }
        #endregion

        #region 窗体拖动窗体控件
        //Launch空白位置按下
        Point _MouseDownPosition;
        /// <summary>
        /// e holds client coordinates, so this is the grab point's offset from the form's top-left
        /// corner.
        /// </summary>
        private void LaunchForm_MouseDown(object sender, MouseEventArgs e)
        {
            _MouseDownPosition.X = e.X;
            _MouseDownPosition.Y = e.Y;
        }
        //Launch空白位置移动
        private void LaunchForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // MousePosition is in screen coordinates; subtracting the grab offset keeps the
                // grabbed point under the cursor. For example, a press at (40,10) with the cursor
                // at screen (500,300) puts the form at (460,290). This matches because the form
                // has no border.
                var location = Control.MousePosition;
                location.Offset(-_MouseDownPosition.X, -_MouseDownPosition.Y);
                this.Location = location;
            }
        }

        //页面顶部空白位置按下
        private void LaunchNvPanel_MouseDown(object sender, MouseEventArgs e)
        {
            _MouseDownPosition.X = e.X;
            _MouseDownPosition.Y = e.Y;

        }
        //页面顶部空白位置按下移动
        private void LaunchNvPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Here e is relative to the panel, so each move shifts the form by the cursor's
                // distance from the press point: a press at x=100 and a move to x=130 moves the
                // form 30 pixels right.
                this.Location = new Point(this.Location.X + e.X - _MouseDownPosition.X, this.Location.Y + e.Y - _MouseDownPosition.Y);
            }
        }
        #endregion

        //检查是否以管理员权限运行
        public static bool IsAdministrator()
        {
            // Under UAC a non-elevated process's token does not act as Administrators, so this
            // returns false until the program runs elevated.
            WindowsIdentity currentUser = WindowsIdentity.GetCurrent();
            WindowsPrincipal wp = new WindowsPrincipal(currentUser);
            return wp.IsInRole(WindowsBuiltInRole.Administrator);
        }

        //缩放比例改变
        private void LaunchForm_DpiChanged(object sender, DpiChangedEventArgs e)
        {
            // A DPI change restarts the whole application instead of rescaling the current window.
            Application.Restart();
        }

        /// <summary>
        /// components owns the tray icon and its context menu, so disposing it releases them along
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources loads localized sizes, positions and text from the form's resources. The
        /// Name values assigned here are the strings that PageSelButtonClick and
        /// LaunchLanguageButton_Click switch on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaunchForm));
            LaunchCloseButton = new Button();
            LaunchMinButton = new Button();
            LaunchNotifyIcon = new NotifyIcon(components);
            LaunchContextMenuStrip = new ContextMenuStrip(components);
            LaunchShowToolStripMenuItem = new ToolStripMenuItem();
            LaunchExitToolStripMenuItem = new ToolStripMenuItem();
            LaunchMenuPanel = new Panel();
            HomePageButton = new Button();
            SettingsButton = new Button();
            ScreenSetupButton = new Button();
            LightingEffectsButton = new Button();
            ChineseButton = new Button();
            EnglishButton = new Button();
            ScreenLogoImageBox = new PictureBox();
            LaunchMenuBottomImageBox = new PictureBox();
            LaunchNvPanel = new Panel();
            LaunchPagePanel = new Panel();
            LaunchContextMenuStrip.SuspendLayout();
            LaunchMenuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ScreenLogoImageBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LaunchMenuBottomImageBox).BeginInit();
            SuspendLayout();
            // 
            // LaunchCloseButton
            // 
            LaunchCloseButton.BackColor = Color.Transparent;
            LaunchCloseButton.BackgroundImage = Resources.Lanuch_CloseButton_88x32;
            resources.ApplyResources(LaunchCloseButton, "LaunchCloseButton");
            LaunchCloseButton.FlatAppearance.BorderColor = Color.White;
            LaunchCloseButton.FlatAppearance.BorderSize = 0;
            LaunchCloseButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            LaunchCloseButton.FlatAppearance.MouseOverBackColor = Color.White;
            LaunchCloseButton.Name = "LaunchCloseButton";
            LaunchCloseButton.UseVisualStyleBackColor = false;
            LaunchCloseButton.Click += new EventHandler(CloseButton_Click);
            // 
            // LaunchMinButton
            // 
            LaunchMinButton.BackColor = Color.Transparent;
            LaunchMinButton.BackgroundImage = Resources.Lanuch_MinButton_88x32;
            resources.ApplyResources(LaunchMinButton, "LaunchMinButton");
            LaunchMinButton.FlatAppearance.BorderSize = 0;
            LaunchMinButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            LaunchMinButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            LaunchMinButton.Name = "LaunchMinButton";
            LaunchMinButton.UseVisualStyleBackColor = false;
            LaunchMinButton.Click += new EventHandler(MinButton_Click);
            // 
            // LaunchNotifyIcon
            // 
            LaunchNotifyIcon.ContextMenuStrip = LaunchContextMenuStrip;
            resources.ApplyResources(LaunchNotifyIcon, "LaunchNotifyIcon");
            LaunchNotifyIcon.DoubleClick += new EventHandler(NotifyIcon_DoubleClick);
            LaunchNotifyIcon.MouseDoubleClick += new MouseEventHandler(NotifyIcon_MouseDoubleClick);
            // 
            // LaunchContextMenuStrip
            // 
            resources.ApplyResources(LaunchContextMenuStrip, "LaunchContextMenuStrip");
            LaunchContextMenuStrip.ImageScalingSize = new Size(32, 32);
            LaunchContextMenuStrip.Items.AddRange(new ToolStripItem[] { LaunchShowToolStripMenuItem, LaunchExitToolStripMenuItem });
            LaunchContextMenuStrip.Name = "contextMenuStrip";
            // 
            // LaunchShowToolStripMenuItem
            // 
            LaunchShowToolStripMenuItem.Name = "LaunchShowToolStripMenuItem";
            resources.ApplyResources(LaunchShowToolStripMenuItem, "LaunchShowToolStripMenuItem");
            LaunchShowToolStripMenuItem.Click += new EventHandler(Show_ToolStripMenuItem_Click);
            // 
            // LaunchExitToolStripMenuItem
            // 
            LaunchExitToolStripMenuItem.Name = "LaunchExitToolStripMenuItem";
            resources.ApplyResources(LaunchExitToolStripMenuItem, "LaunchExitToolStripMenuItem");
            LaunchExitToolStripMenuItem.Click += new EventHandler(Exit_ToolStripMenuItem_Click);
            // 
            // LaunchMenuPanel
            // 
            LaunchMenuPanel.BackgroundImage = Resources.Launch_MenuBG_572x1485;
            resources.ApplyResources(LaunchMenuPanel, "LaunchMenuPanel");
            LaunchMenuPanel.Controls.Add(HomePageButton);
            LaunchMenuPanel.Controls.Add(SettingsButton);
            LaunchMenuPanel.Controls.Add(ScreenSetupButton);
            LaunchMenuPanel.Controls.Add(LightingEffectsButton);
            LaunchMenuPanel.Controls.Add(ChineseButton);
            LaunchMenuPanel.Controls.Add(EnglishButton);
            LaunchMenuPanel.Controls.Add(ScreenLogoImageBox);
            LaunchMenuPanel.Controls.Add(LaunchMenuBottomImageBox);
            LaunchMenuPanel.Name = "LaunchMenuPanel";
            // 
            // HomePageButton
            // 
            HomePageButton.BackColor = Color.Transparent;
            HomePageButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonSelected_1112x248;
            resources.ApplyResources(HomePageButton, "HomePageButton");
            HomePageButton.FlatAppearance.BorderSize = 0;
            HomePageButton.ForeColor = Color.FromArgb(79, 79, 79);
            HomePageButton.Name = "HomePageButton";
            HomePageButton.TabStop = false;
            HomePageButton.UseVisualStyleBackColor = false;
            HomePageButton.Click += new EventHandler(PageSelButtonClick);
            // 
            // SettingsButton
            // 
            SettingsButton.BackColor = Color.Transparent;
            SettingsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Bottom_1112x248;
            resources.ApplyResources(SettingsButton, "SettingsButton");
            SettingsButton.FlatAppearance.BorderSize = 0;
            SettingsButton.ForeColor = Color.FromArgb(79, 79, 79);
            SettingsButton.Name = "SettingsButton";
            SettingsButton.TabStop = false;
            SettingsButton.UseVisualStyleBackColor = false;
            SettingsButton.Click += new EventHandler(PageSelButtonClick);
            // 
            // ScreenSetupButton
            // 
            ScreenSetupButton.BackColor = Color.Transparent;
            ScreenSetupButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Bottom_1112x248;
            resources.ApplyResources(ScreenSetupButton, "ScreenSetupButton");
            ScreenSetupButton.FlatAppearance.BorderSize = 0;
            ScreenSetupButton.ForeColor = Color.FromArgb(79, 79, 79);
            ScreenSetupButton.Name = "ScreenSetupButton";
            ScreenSetupButton.TabStop = false;
            ScreenSetupButton.UseVisualStyleBackColor = false;
            ScreenSetupButton.Click += new EventHandler(PageSelButtonClick);
            // 
            // LightingEffectsButton
            // 
            LightingEffectsButton.BackColor = Color.Transparent;
            LightingEffectsButton.BackgroundImage = Resources.Launch_LeftMenu_ButtonNormal_Bottom_1112x248;
            resources.ApplyResources(LightingEffectsButton, "LightingEffectsButton");
            LightingEffectsButton.FlatAppearance.BorderSize = 0;
            LightingEffectsButton.ForeColor = Color.FromArgb(79, 79, 79);
            LightingEffectsButton.Name = "LightingEffectsButton";
            LightingEffectsButton.TabStop = false;
            LightingEffectsButton.UseVisualStyleBackColor = false;
            LightingEffectsButton.Click += new EventHandler(PageSelButtonClick);
            // 
            // ChineseButton
            // 
            ChineseButton.BackColor = Color.Transparent;
            ChineseButton.BackgroundImage = Resources.Lanuch_LanRightButtonNormal_364x124;
            resources.ApplyResources(ChineseButton, "ChineseButton");
            ChineseButton.FlatAppearance.BorderSize = 0;
            ChineseButton.ForeColor = Color.FromArgb(79, 79, 79);
            ChineseButton.Name = "ChineseButton";
            ChineseButton.TabStop = false;
            ChineseButton.UseVisualStyleBackColor = false;
            ChineseButton.Click += new EventHandler(LaunchLanguageButton_Click);
            // 
            // EnglishButton
            // 
            resources.ApplyResources(EnglishButton, "EnglishButton");
            EnglishButton.BackColor = Color.Transparent;
            EnglishButton.BackgroundImage = Resources.Lanuch_LanLeftButtonSelected_364x124;
            EnglishButton.FlatAppearance.BorderSize = 0;
            EnglishButton.ForeColor = Color.FromArgb(79, 79, 79);
            EnglishButton.Name = "EnglishButton";
            EnglishButton.TabStop = false;
            EnglishButton.UseVisualStyleBackColor = false;
            EnglishButton.Click += new EventHandler(LaunchLanguageButton_Click);
            // 
            // ScreenLogoImageBox
            // 
            ScreenLogoImageBox.BackgroundImage = Resources.Logo;
            resources.ApplyResources(ScreenLogoImageBox, "ScreenLogoImageBox");
            ScreenLogoImageBox.Name = "ScreenLogoImageBox";
            ScreenLogoImageBox.TabStop = false;
            // 
            // LaunchMenuBottomImageBox
            // 
            resources.ApplyResources(LaunchMenuBottomImageBox, "LaunchMenuBottomImageBox");
            LaunchMenuBottomImageBox.Image = Resources.GeneralComputer;
            LaunchMenuBottomImageBox.Name = "LaunchMenuBottomImageBox";
            LaunchMenuBottomImageBox.TabStop = false;
            // 
            // LaunchNvPanel
            // 
            LaunchNvPanel.BackColor = Color.Transparent;
            resources.ApplyResources(LaunchNvPanel, "LaunchNvPanel");
            LaunchNvPanel.Name = "LaunchNvPanel";
            LaunchNvPanel.MouseDown += new MouseEventHandler(LaunchNvPanel_MouseDown);
            LaunchNvPanel.MouseMove += new MouseEventHandler(LaunchNvPanel_MouseMove);
            // 
            // LaunchPagePanel
            // 
            resources.ApplyResources(LaunchPagePanel, "LaunchPagePanel");
            LaunchPagePanel.Name = "LaunchPagePanel";
            // 
            // LaunchForm
            // 
            AutoScaleMode = AutoScaleMode.Dpi;
            BackgroundImage = Resources.Launch_FormBG_2558x1600;
            resources.ApplyResources(this, "$this");
            Controls.Add(LaunchPagePanel);
            Controls.Add(LaunchMinButton);
            Controls.Add(LaunchCloseButton);
            Controls.Add(LaunchNvPanel);
            Controls.Add(LaunchMenuPanel);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "LaunchForm";
            Load += new EventHandler(Launch_Load);
            MouseDown += new MouseEventHandler(LaunchForm_MouseDown);
            MouseMove += new MouseEventHandler(LaunchForm_MouseMove);
            LaunchContextMenuStrip.ResumeLayout(false);
            LaunchMenuPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ScreenLogoImageBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)LaunchMenuBottomImageBox).EndInit();
            ResumeLayout(false);
        }

    }

}
