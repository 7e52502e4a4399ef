/*
 * A home page with four tab buttons (CPU, GPU, disk, memory) that switch which of four
 * sub-controls is shown in the body panel, plus a bottom panel that shows CPU and GPU fan speeds
 * and a title line. On Load it builds the sub-controls, selects the CPU tab, hides the two extra
 * fan rows, and subscribes to BratatoHardware.PropertyChanged and LangUtil.LanguageChanged.
 * Dispose removes both subscriptions. Hardware notifications are moved onto the UI thread and
 * passed to UpdateInfo, which reads PageSelButton, the tab last chosen in InfoButtons_Click, to
 * decide whether the sender's name becomes the title.
 */
using Monitor.Properties;
using System.ComponentModel;
using SyviNia;

namespace Monitor.Forms
{
    public class HomePageUserControl : UserControl
    {
        /// <summary>
        /// These four sub-controls are created in InitTabPage, not in InitializeComponent, so they
        /// stay null until Load runs; that is why the click handler reaches them through ?. calls.
        /// </summary>
        private Home.CPUUserControl CPUControl;
        private Home.DiskUserControl DiskControl;
        private Home.GPUUserControl GPUControl;
        private Home.MemoryUserControl MemoryControl;

        /// <summary>
        /// Holds the tab button last passed to InfoButtons_Click. It is null until InitTabPage
        /// selects the CPU tab, and UpdateInfo compares its Name to pick which hardware type may
        /// set the title.
        /// </summary>
        private Button? PageSelButton;

        private IContainer? components = null;
        private Button InfoCPUButton;
        private Button InfoGPUButton;
        private Button InfoHardDiskButton;
        private Button InfoMemoryButton;
        private Panel HomeBottomPanel;
        private PictureBox pictureBox1;
        private Label InfoTitleLabel;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Label InfoFan2ValueLabel;
        private Label InfoFan2TitleLabel;
        private Label InfoFan1ValueLabel;
        private Label InfoFan1TitleLabel;
        private Label InfoGPUValueLabel;
        private Label InfoGPUTitleLabel;
        private Label InfoCPUValueLabel;
        private Label InfoCPUTitleLabel;
        private Panel InfosPanel;

        public HomePageUserControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        private void HomeUserControl_Load(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(() =>
                {
                    Load_InvokeRequired();
                });
            }
            else
            {
                Load_InvokeRequired();
            }
        }

        /// <summary>
        /// InitTabPage runs before the event subscriptions, so PageSelButton and the sub-controls
        /// already exist when the first hardware notification arrives. Subscribing at Load also
        /// means the control's window handle exists, which Invoke in the handlers needs.
        /// </summary>
        private void Load_InvokeRequired()
        {
            InitTabPage();

            // BottomPanel
            InfoTitleLabel.Text = "-";
            InfoFan1TitleLabel.Visible = false;
            InfoFan1ValueLabel.Visible = false;
            InfoFan2TitleLabel.Visible = false;
            InfoFan2ValueLabel.Visible = false;

            BratatoHardware.PropertyChanged += BratatoHardware_PropertyChanged;
            LangUtil.LanguageChanged += OnLanguageChanged;
        }

        private void OnLanguageChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(() =>
                {
                });
            }
        }

        /// <summary>
        /// Each call creates and adds a new set of four sub-controls. It then simulates a click on
        /// the CPU button, which gives the matching button images and leaves only the CPU control
        /// visible.
        /// </summary>
        public void InitTabPage()
        {
            CPUControl = new Home.CPUUserControl { Name = "CPUControl" };
            DiskControl = new Home.DiskUserControl { Name = "DiskControl" };
            GPUControl = new Home.GPUUserControl { Name = "GPUControl" };
            MemoryControl = new Home.MemoryUserControl { Name = "MemoryControl" };

            InfosPanel.Controls.Add(CPUControl);
            InfosPanel.Controls.Add(DiskControl);
            InfosPanel.Controls.Add(GPUControl);
            InfosPanel.Controls.Add(MemoryControl);

            InfoButtons_Click(InfoCPUButton, null);
        }

        /// <summary>
        /// A sender that is not a Button is ignored. The chosen button gets a Selected image, and
        /// the button directly to its left gets a NoSpace image. For example, choosing GPU gives
        /// CPU the Left_NoSpace image, and choosing memory gives the disk button Middle_NoSpace. A
        /// button name that matches no case is still stored in PageSelButton but changes nothing on
        /// screen.
        /// </summary>
        private void InfoButtons_Click(object? sender, EventArgs? e)
        {
            if (sender is not Button button)
            {
                return;
            }
            PageSelButton = button;

            switch (PageSelButton.Name)
            {
                case "InfoCPUButton":
                    InfoCPUButton.BackgroundImage = Resources.Home_Body_TopButton_Left_Selected_968x248;
                    InfoGPUButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_Normal_968x248;
                    InfoHardDiskButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_Normal_968x248;
                    InfoMemoryButton.BackgroundImage = Resources.Home_Body_TopButton_Right_Normal_968x248;

                    CPUControl?.Show();
                    GPUControl?.Hide();
                    DiskControl?.Hide();
                    MemoryControl?.Hide();
                    break;

                case "InfoGPUButton":
                    InfoCPUButton.BackgroundImage = Resources.Home_Body_TopButton_Left_NoSpace_Normal_968x248;
                    InfoGPUButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_Selected_968x248;
                    InfoHardDiskButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_Normal_968x248;
                    InfoMemoryButton.BackgroundImage = Resources.Home_Body_TopButton_Right_Normal_968x248;

                    CPUControl?.Hide();
                    GPUControl?.Show();
                    DiskControl?.Hide();
                    MemoryControl?.Hide();
                    break;

                case "InfoHardDiskButton":
                    InfoCPUButton.BackgroundImage = Resources.Home_Body_TopButton_Left_Normal_968x248;
                    InfoGPUButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_NoSpace_Normal_968x248;
                    InfoHardDiskButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_Selected_968x248;
                    InfoMemoryButton.BackgroundImage = Resources.Home_Body_TopButton_Right_Normal_968x248;

                    CPUControl?.Hide();
                    GPUControl?.Hide();
                    DiskControl?.Show();
                    MemoryControl?.Hide();
                    break;

                case "InfoMemoryButton":
                    InfoCPUButton.BackgroundImage = Resources.Home_Body_TopButton_Left_Normal_968x248;
                    InfoGPUButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_Normal_968x248;
                    InfoHardDiskButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_NoSpace_Normal_968x248;
                    InfoMemoryButton.BackgroundImage = Resources.Home_Body_TopButton_Right_Selected_968x248;

                    CPUControl?.Hide();
                    GPUControl?.Hide();
                    DiskControl?.Hide();
                    MemoryControl?.Show();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Notifications may arrive on a worker thread, so the update is sent to the UI thread.
        /// Invoke waits until UpdateInfo has finished there before the notifying code continues.
        /// </summary>
        private void BratatoHardware_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {

            if (InvokeRequired)
            {
                Invoke(() =>
                {
                    UpdateInfo(sender);
                });
            }
            else
            {
                UpdateInfo(sender);
            }
        }

        /// <summary>
        /// The sender is the hardware object that changed. Fan labels are updated whatever tab is
        /// selected and whether or not the page is visible, and a negative reading shows as "-". F0
        /// prints no decimals, so a fan value of 1200 appears as "1200RPM".
        /// </summary>
        private void UpdateInfo(object? sender)
        {
            if (sender is BratatoGpu bratatoGpuFan)
            {
                var fanSpeed = bratatoGpuFan.Fan;
                if (fanSpeed >= 0)
                    InfoGPUValueLabel.Text = fanSpeed.ToString("F0") + "RPM";
                else
                    InfoGPUValueLabel.Text = "-";
            }
            if (sender is BratatoCpu bratatoCpuFan)
            {
                if (bratatoCpuFan.Fan >= 0)
                {
                    InfoCPUValueLabel.Text = bratatoCpuFan.Fan.ToString("F0") + "RPM";
                }
                else
                    InfoCPUValueLabel.Text = "-";
            }
            // The title changes only while the page is visible and only when the sender's type
            // fits the selected tab. Any other sender hits a return, which skips just the title
            // because the fan labels were already written above.
            if (Visible)
            {
                if (PageSelButton != null)
                {
                    switch (PageSelButton.Name)
                    {
                        case "InfoCPUButton":
                            if (sender is not BratatoCpu bratatoCpu)
                                return;
                            InfoTitleLabel.Text = bratatoCpu.Name;
                            break;

                        case "InfoGPUButton":
                            if (sender is BratatoGpu bratatoGpu == false)
                                return;
                            InfoTitleLabel.Text = bratatoGpu.Name;
                            break;

                        case "InfoHardDiskButton":
                            // Disk notifications come as a list, and the title takes the hardware
                            // name of its first entry.
                            if (sender is List<BratatoHdd> xyls == false)
                                return;
                            InfoTitleLabel.Text = xyls[0].Hardware.Name;
                            break;

                        case "InfoMemoryButton":
                            if (sender is not BratatoMemory bratatoMemory)
                                return;
                            InfoTitleLabel.Text = bratatoMemory.Hardware.Name;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Removing both event handlers stops the event sources from keeping this control reachable
        /// and from calling its handlers after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BratatoHardware.PropertyChanged -= BratatoHardware_PropertyChanged;
                LangUtil.LanguageChanged -= OnLanguageChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the starting look to match the CPU tab being selected, and takes sizes and
        /// positions from the localized resources through ApplyResources. All four tab buttons
        /// share InfoButtons_Click, which tells them apart by their Name.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HomePageUserControl));
            InfoCPUButton = new Button();
            InfoGPUButton = new Button();
            InfoHardDiskButton = new Button();
            InfoMemoryButton = new Button();
            HomeBottomPanel = new Panel();
            InfoFan2ValueLabel = new Label();
            InfoFan2TitleLabel = new Label();
            InfoFan1ValueLabel = new Label();
            InfoFan1TitleLabel = new Label();
            InfoGPUValueLabel = new Label();
            InfoGPUTitleLabel = new Label();
            InfoCPUValueLabel = new Label();
            InfoCPUTitleLabel = new Label();
            pictureBox4 = new PictureBox();
            pictureBox3 = new PictureBox();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            InfoTitleLabel = new Label();
            InfosPanel = new Panel();
            HomeBottomPanel.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // InfoCPUButton
            // 
            InfoCPUButton.BackColor = Color.Transparent;
            InfoCPUButton.BackgroundImage = Resources.Home_Body_TopButton_Left_Selected_968x248;
            resources.ApplyResources(InfoCPUButton, "InfoCPUButton");
            InfoCPUButton.FlatAppearance.BorderSize = 0;
            InfoCPUButton.ForeColor = Color.FromArgb(79, 79, 79);
            InfoCPUButton.Name = "InfoCPUButton";
            InfoCPUButton.TabStop = false;
            InfoCPUButton.UseVisualStyleBackColor = false;
            InfoCPUButton.Click += InfoButtons_Click;
            // 
            // InfoGPUButton
            // 
            InfoGPUButton.BackColor = Color.Transparent;
            InfoGPUButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_Normal_968x248;
            resources.ApplyResources(InfoGPUButton, "InfoGPUButton");
            InfoGPUButton.FlatAppearance.BorderSize = 0;
            InfoGPUButton.ForeColor = Color.FromArgb(79, 79, 79);
            InfoGPUButton.Name = "InfoGPUButton";
            InfoGPUButton.UseVisualStyleBackColor = false;
            InfoGPUButton.Click += InfoButtons_Click;
            // 
            // InfoHardDiskButton
            // 
            InfoHardDiskButton.BackColor = Color.Transparent;
            InfoHardDiskButton.BackgroundImage = Resources.Home_Body_TopButton_Middle_Normal_968x248;
            resources.ApplyResources(InfoHardDiskButton, "InfoHardDiskButton");
            InfoHardDiskButton.FlatAppearance.BorderSize = 0;
            InfoHardDiskButton.ForeColor = Color.FromArgb(79, 79, 79);
            InfoHardDiskButton.Name = "InfoHardDiskButton";
            InfoHardDiskButton.UseVisualStyleBackColor = false;
            InfoHardDiskButton.Click += InfoButtons_Click;
            // 
            // InfoMemoryButton
            // 
            InfoMemoryButton.BackColor = Color.Transparent;
            InfoMemoryButton.BackgroundImage = Resources.Home_Body_TopButton_Right_Normal_968x248;
            resources.ApplyResources(InfoMemoryButton, "InfoMemoryButton");
            InfoMemoryButton.FlatAppearance.BorderSize = 0;
            InfoMemoryButton.ForeColor = Color.FromArgb(79, 79, 79);
            InfoMemoryButton.Name = "InfoMemoryButton";
            InfoMemoryButton.UseVisualStyleBackColor = false;
            InfoMemoryButton.Click += InfoButtons_Click;
            // 
            // HomeBottomPanel
            // 
            HomeBottomPanel.BackgroundImage = Resources.Home_BottomPanel_BG_3712x658;
            resources.ApplyResources(HomeBottomPanel, "HomeBottomPanel");
            HomeBottomPanel.Controls.Add(InfoFan2ValueLabel);
            HomeBottomPanel.Controls.Add(InfoFan2TitleLabel);
            HomeBottomPanel.Controls.Add(InfoFan1ValueLabel);
            HomeBottomPanel.Controls.Add(InfoFan1TitleLabel);
            HomeBottomPanel.Controls.Add(InfoGPUValueLabel);
            HomeBottomPanel.Controls.Add(InfoGPUTitleLabel);
            HomeBottomPanel.Controls.Add(InfoCPUValueLabel);
            HomeBottomPanel.Controls.Add(InfoCPUTitleLabel);
            HomeBottomPanel.Controls.Add(pictureBox4);
            HomeBottomPanel.Controls.Add(pictureBox3);
            HomeBottomPanel.Controls.Add(pictureBox2);
            HomeBottomPanel.Controls.Add(pictureBox1);
            HomeBottomPanel.Controls.Add(InfoTitleLabel);
            HomeBottomPanel.Name = "HomeBottomPanel";
            // 
            // InfoFan2ValueLabel
            // 
            InfoFan2ValueLabel.BackColor = Color.Transparent;
            resources.ApplyResources(InfoFan2ValueLabel, "InfoFan2ValueLabel");
            InfoFan2ValueLabel.ForeColor = Color.FromArgb(79, 79, 79);
            InfoFan2ValueLabel.Name = "InfoFan2ValueLabel";
            // 
            // InfoFan2TitleLabel
            // 
            InfoFan2TitleLabel.BackColor = Color.Transparent;
            resources.ApplyResources(InfoFan2TitleLabel, "InfoFan2TitleLabel");
            InfoFan2TitleLabel.ForeColor = Color.FromArgb(79, 79, 79);
            InfoFan2TitleLabel.Name = "InfoFan2TitleLabel";
            // 
            // InfoFan1ValueLabel
            // 
            InfoFan1ValueLabel.BackColor = Color.Transparent;
            resources.ApplyResources(InfoFan1ValueLabel, "InfoFan1ValueLabel");
            InfoFan1ValueLabel.ForeColor = Color.FromArgb(79, 79, 79);
            InfoFan1ValueLabel.Name = "InfoFan1ValueLabel";
            // 
            // InfoFan1TitleLabel
            // 
            InfoFan1TitleLabel.BackColor = Color.Transparent;
            resources.ApplyResources(InfoFan1TitleLabel, "InfoFan1TitleLabel");
            InfoFan1TitleLabel.ForeColor = Color.FromArgb(79, 79, 79);
            InfoFan1TitleLabel.Name = "InfoFan1TitleLabel";
            // 
            // InfoGPUValueLabel
            // 
            InfoGPUValueLabel.BackColor = Color.Transparent;
            resources.ApplyResources(InfoGPUValueLabel, "InfoGPUValueLabel");
            InfoGPUValueLabel.ForeColor = Color.FromArgb(79, 79, 79);
            InfoGPUValueLabel.Name = "InfoGPUValueLabel";
            // 
            // InfoGPUTitleLabel
            // 
            InfoGPUTitleLabel.BackColor = Color.Transparent;
            resources.ApplyResources(InfoGPUTitleLabel, "InfoGPUTitleLabel");
            InfoGPUTitleLabel.ForeColor = Color.FromArgb(79, 79, 79);
            InfoGPUTitleLabel.Name = "InfoGPUTitleLabel";
            // 
            // InfoCPUValueLabel
            // 
            InfoCPUValueLabel.BackColor = Color.Transparent;
            resources.ApplyResources(InfoCPUValueLabel, "InfoCPUValueLabel");
            InfoCPUValueLabel.ForeColor = Color.FromArgb(79, 79, 79);
            InfoCPUValueLabel.Name = "InfoCPUValueLabel";
            // 
            // InfoCPUTitleLabel
            // 
            InfoCPUTitleLabel.BackColor = Color.Transparent;
            resources.ApplyResources(InfoCPUTitleLabel, "InfoCPUTitleLabel");
            InfoCPUTitleLabel.ForeColor = Color.FromArgb(79, 79, 79);
            InfoCPUTitleLabel.Name = "InfoCPUTitleLabel";
            // 
            // pictureBox4
            // 
            pictureBox4.Image = Resources.SeperateLineImage_16x389;
            resources.ApplyResources(pictureBox4, "pictureBox4");
            pictureBox4.Name = "pictureBox4";
            pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            pictureBox3.Image = Resources.SeperateLineImage_16x389;
            resources.ApplyResources(pictureBox3, "pictureBox3");
            pictureBox3.Name = "pictureBox3";
            pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Resources.SeperateLineImage_16x389;
            resources.ApplyResources(pictureBox2, "pictureBox2");
            pictureBox2.Name = "pictureBox2";
            pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Resources.SeperateLineImage_2560x16;
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // InfoTitleLabel
            // 
            InfoTitleLabel.BackColor = Color.Transparent;
            resources.ApplyResources(InfoTitleLabel, "InfoTitleLabel");
            InfoTitleLabel.ForeColor = Color.FromArgb(79, 79, 79);
            InfoTitleLabel.Name = "InfoTitleLabel";
            // 
            // InfosPanel
            // 
            InfosPanel.BackColor = Color.Transparent;
            InfosPanel.BackgroundImage = Resources.Home_BodyPanel_BG_3712x2280;
            resources.ApplyResources(InfosPanel, "InfosPanel");
            InfosPanel.Name = "InfosPanel";
            // 
            // HomePageUserControl
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(HomeBottomPanel);
            Controls.Add(InfoMemoryButton);
            Controls.Add(InfoHardDiskButton);
            Controls.Add(InfoGPUButton);
            Controls.Add(InfoCPUButton);
            Controls.Add(InfosPanel);
            resources.ApplyResources(this, "$this");
            Name = "HomePageUserControl";
            Load += HomeUserControl_Load;
            HomeBottomPanel.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
