namespace Monitor.Forms.Home
{
    partial class DiskUserControl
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
            this.LoadInfoLabel = new SyviNia.InfoLabel();
            this.TempInfoLabel = new SyviNia.InfoLabel();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoPanel
            // 
            this.InfoPanel.BackgroundImage = Properties.Resources.Home_BodyPanel_BG_3712x2280;
            this.InfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InfoPanel.Controls.Add(this.LoadInfoLabel);
            this.InfoPanel.Controls.Add(this.TempInfoLabel);
            this.InfoPanel.Location = new System.Drawing.Point(0, 0);
            this.InfoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(928, 570);
            this.InfoPanel.TabIndex = 0;
            // 
            // LoadInfoLabel
            // 
            this.LoadInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.LoadInfoLabel.BackgroundImage = Properties.Resources.Home_BlueCircle_256x256;
            this.LoadInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LoadInfoLabel.Location = new System.Drawing.Point(487, 117);
            this.LoadInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LoadInfoLabel.Name = "LoadInfoLabel";
            this.LoadInfoLabel.Size = new System.Drawing.Size(396, 396);
            this.LoadInfoLabel.TabIndex = 19;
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
            this.TempInfoLabel.Location = new System.Drawing.Point(45, 114);
            this.TempInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TempInfoLabel.Name = "TempInfoLabel";
            this.TempInfoLabel.Size = new System.Drawing.Size(396, 396);
            this.TempInfoLabel.TabIndex = 18;
            this.TempInfoLabel.Text = null;
            this.TempInfoLabel.Title = "温度";
            this.TempInfoLabel.TitleColor = System.Drawing.Color.White;
            this.TempInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TempInfoLabel.Value = "-";
            this.TempInfoLabel.ValueColor = System.Drawing.Color.White;
            this.TempInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // DiskUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.InfoPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DiskUserControl";
            this.Size = new System.Drawing.Size(928, 570);
            this.Load += new System.EventHandler(this.DiskUserControl_Load);
            this.InfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel InfoPanel;
        private SyviNia.InfoLabel LoadInfoLabel;
        private SyviNia.InfoLabel TempInfoLabel;
    }
}
