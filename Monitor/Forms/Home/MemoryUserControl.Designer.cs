namespace Monitor.Forms.Home
{
	partial class MemoryUserControl
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				SyviNia.BratatoHardware.PropertyChanged -= this.BratatoHardware_PropertyChanged;
				LangUtil.LanguageChanged -= this.OnLanguageChanged;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.TotalUsedInfoLabel = new SyviNia.InfoLabel();
            this.VirtualLoadInfoLabel = new SyviNia.InfoLabel();
            this.PhyLoadInfoLabel = new SyviNia.InfoLabel();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoPanel
            // 
            this.InfoPanel.BackgroundImage = global::Monitor.Properties.Resources.Home_BodyPanel_BG_3712x2280;
            this.InfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InfoPanel.Controls.Add(this.TotalUsedInfoLabel);
            this.InfoPanel.Controls.Add(this.VirtualLoadInfoLabel);
            this.InfoPanel.Controls.Add(this.PhyLoadInfoLabel);
            this.InfoPanel.Location = new System.Drawing.Point(0, 0);
            this.InfoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(928, 570);
            this.InfoPanel.TabIndex = 0;
            // 
            // TotalUsedInfoLabel
            // 
            this.TotalUsedInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.TotalUsedInfoLabel.BackgroundImage = global::Monitor.Properties.Resources.Home_BlueCircle_256x256;
            this.TotalUsedInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TotalUsedInfoLabel.Location = new System.Drawing.Point(634, 197);
            this.TotalUsedInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TotalUsedInfoLabel.Name = "TotalUsedInfoLabel";
            this.TotalUsedInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.TotalUsedInfoLabel.TabIndex = 21;
            this.TotalUsedInfoLabel.Text = null;
            this.TotalUsedInfoLabel.Title = "已使用";
            this.TotalUsedInfoLabel.TitleColor = System.Drawing.Color.White;
            this.TotalUsedInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TotalUsedInfoLabel.Value = "-";
            this.TotalUsedInfoLabel.ValueColor = System.Drawing.Color.White;
            this.TotalUsedInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // VirtualLoadInfoLabel
            // 
            this.VirtualLoadInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.VirtualLoadInfoLabel.BackgroundImage = global::Monitor.Properties.Resources.Home_BlueCircle_256x256;
            this.VirtualLoadInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.VirtualLoadInfoLabel.Location = new System.Drawing.Point(345, 197);
            this.VirtualLoadInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.VirtualLoadInfoLabel.Name = "VirtualLoadInfoLabel";
            this.VirtualLoadInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.VirtualLoadInfoLabel.TabIndex = 20;
            this.VirtualLoadInfoLabel.Text = null;
            this.VirtualLoadInfoLabel.Title = "虚拟负载";
            this.VirtualLoadInfoLabel.TitleColor = System.Drawing.Color.White;
            this.VirtualLoadInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.VirtualLoadInfoLabel.Value = "-";
            this.VirtualLoadInfoLabel.ValueColor = System.Drawing.Color.White;
            this.VirtualLoadInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // PhyLoadInfoLabel
            // 
            this.PhyLoadInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.PhyLoadInfoLabel.BackgroundImage = global::Monitor.Properties.Resources.Home_BlueCircle_256x256;
            this.PhyLoadInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PhyLoadInfoLabel.Location = new System.Drawing.Point(56, 197);
            this.PhyLoadInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PhyLoadInfoLabel.Name = "PhyLoadInfoLabel";
            this.PhyLoadInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.PhyLoadInfoLabel.TabIndex = 19;
            this.PhyLoadInfoLabel.Text = null;
            this.PhyLoadInfoLabel.Title = "物理负载";
            this.PhyLoadInfoLabel.TitleColor = System.Drawing.Color.White;
            this.PhyLoadInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PhyLoadInfoLabel.Value = "-";
            this.PhyLoadInfoLabel.ValueColor = System.Drawing.Color.White;
            this.PhyLoadInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // MemoryUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.InfoPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MemoryUserControl";
            this.Size = new System.Drawing.Size(928, 570);
            this.Load += new System.EventHandler(this.MemoryUserControl_Load);
            this.InfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion
        private System.Windows.Forms.Panel InfoPanel;
        private SyviNia.InfoLabel TotalUsedInfoLabel;
        private SyviNia.InfoLabel VirtualLoadInfoLabel;
        private SyviNia.InfoLabel PhyLoadInfoLabel;
    }
}
