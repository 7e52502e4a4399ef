namespace Monitor.Forms.Home
{
    partial class CPUUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SyviNia.BratatoHardware.PropertyChanged -= BratatoHardware_PropertyChanged;
                LangUtil.LanguageChanged -= OnLanguageChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.VoltageInfoLabel = new SyviNia.InfoLabel();
            this.ClockInfoLabel = new SyviNia.InfoLabel();
            this.PowerInfoLabel = new SyviNia.InfoLabel();
            this.LoadInfoLabel = new SyviNia.InfoLabel();
            this.TempInfoLabel = new SyviNia.InfoLabel();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoPanel
            // 
            this.InfoPanel.BackgroundImage = Properties.Resources.Home_BodyPanel_BG_3712x2280;
            this.InfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InfoPanel.Controls.Add(this.VoltageInfoLabel);
            this.InfoPanel.Controls.Add(this.ClockInfoLabel);
            this.InfoPanel.Controls.Add(this.PowerInfoLabel);
            this.InfoPanel.Controls.Add(this.LoadInfoLabel);
            this.InfoPanel.Controls.Add(this.TempInfoLabel);
            this.InfoPanel.Location = new System.Drawing.Point(0, 0);
            this.InfoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(928, 570);
            this.InfoPanel.TabIndex = 0;
            // 
            // VoltageInfoLabel
            // 
            this.VoltageInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.VoltageInfoLabel.BackgroundImage = Properties.Resources.Home_BlueCircle_256x256;
            this.VoltageInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.VoltageInfoLabel.Location = new System.Drawing.Point(494, 309);
            this.VoltageInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.VoltageInfoLabel.Name = "VoltageInfoLabel";
            this.VoltageInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.VoltageInfoLabel.TabIndex = 19;
            this.VoltageInfoLabel.Text = null;
            this.VoltageInfoLabel.Title = "电压";
            this.VoltageInfoLabel.TitleColor = System.Drawing.Color.White;
            this.VoltageInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.VoltageInfoLabel.Value = "-";
            this.VoltageInfoLabel.ValueColor = System.Drawing.Color.White;
            this.VoltageInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // ClockInfoLabel
            // 
            this.ClockInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClockInfoLabel.BackgroundImage = Properties.Resources.Home_BlueCircle_256x256;
            this.ClockInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClockInfoLabel.Location = new System.Drawing.Point(205, 309);
            this.ClockInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ClockInfoLabel.Name = "ClockInfoLabel";
            this.ClockInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.ClockInfoLabel.TabIndex = 20;
            this.ClockInfoLabel.Text = null;
            this.ClockInfoLabel.Title = "频率";
            this.ClockInfoLabel.TitleColor = System.Drawing.Color.White;
            this.ClockInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ClockInfoLabel.Value = "-";
            this.ClockInfoLabel.ValueColor = System.Drawing.Color.White;
            this.ClockInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // PowerInfoLabel
            // 
            this.PowerInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.PowerInfoLabel.BackgroundImage = Properties.Resources.Home_BlueCircle_256x256;
            this.PowerInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PowerInfoLabel.Location = new System.Drawing.Point(639, 83);
            this.PowerInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PowerInfoLabel.Name = "PowerInfoLabel";
            this.PowerInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.PowerInfoLabel.TabIndex = 18;
            this.PowerInfoLabel.Text = null;
            this.PowerInfoLabel.Title = "功率";
            this.PowerInfoLabel.TitleColor = System.Drawing.Color.White;
            this.PowerInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PowerInfoLabel.Value = "-";
            this.PowerInfoLabel.ValueColor = System.Drawing.Color.White;
            this.PowerInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // LoadInfoLabel
            // 
            this.LoadInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.LoadInfoLabel.BackgroundImage = Properties.Resources.Home_BlueCircle_256x256;
            this.LoadInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LoadInfoLabel.Location = new System.Drawing.Point(350, 83);
            this.LoadInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LoadInfoLabel.Name = "LoadInfoLabel";
            this.LoadInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.LoadInfoLabel.TabIndex = 17;
            this.LoadInfoLabel.Text = null;
            this.LoadInfoLabel.Title = "负载";
            this.LoadInfoLabel.TitleColor = System.Drawing.Color.White;
            this.LoadInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LoadInfoLabel.Value = "-";
            this.LoadInfoLabel.ValueColor = System.Drawing.Color.White;
            this.LoadInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // TempInfoLabel
            // 
            this.TempInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.TempInfoLabel.BackgroundImage = Properties.Resources.Home_BlueCircle_256x256;
            this.TempInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TempInfoLabel.Location = new System.Drawing.Point(61, 83);
            this.TempInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TempInfoLabel.Name = "TempInfoLabel";
            this.TempInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.TempInfoLabel.TabIndex = 16;
            this.TempInfoLabel.Text = null;
            this.TempInfoLabel.Title = "温度";
            this.TempInfoLabel.TitleColor = System.Drawing.Color.White;
            this.TempInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TempInfoLabel.Value = "-";
            this.TempInfoLabel.ValueColor = System.Drawing.Color.White;
            this.TempInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // CPUUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.InfoPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CPUUserControl";
            this.Size = new System.Drawing.Size(928, 570);
            this.Load += new System.EventHandler(this.CPUUserControl_Load);
            this.InfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel InfoPanel;
        private SyviNia.InfoLabel TempInfoLabel;
        private SyviNia.InfoLabel LoadInfoLabel;
        private SyviNia.InfoLabel PowerInfoLabel;
        private SyviNia.InfoLabel VoltageInfoLabel;
        private SyviNia.InfoLabel ClockInfoLabel;
    }
}
