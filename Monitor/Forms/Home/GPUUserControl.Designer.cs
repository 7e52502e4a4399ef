namespace Monitor.Forms.Home
{
	partial class GPUUserControl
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
            this.ClockInfoLabel = new SyviNia.InfoLabel();
            this.PowerInfoLabel = new SyviNia.InfoLabel();
            this.LoadInfoLabel = new SyviNia.InfoLabel();
            this.TempInfoLabel = new SyviNia.InfoLabel();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoPanel
            // 
            this.InfoPanel.BackgroundImage = global::Monitor.Properties.Resources.Home_BodyPanel_BG_3712x2280;
            this.InfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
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
            // ClockInfoLabel
            // 
            this.ClockInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClockInfoLabel.BackgroundImage = global::Monitor.Properties.Resources.Home_BlueCircle_256x256;
            this.ClockInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClockInfoLabel.Location = new System.Drawing.Point(567, 310);
            this.ClockInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ClockInfoLabel.Name = "ClockInfoLabel";
            this.ClockInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.ClockInfoLabel.TabIndex = 24;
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
            this.PowerInfoLabel.BackgroundImage = global::Monitor.Properties.Resources.Home_BlueCircle_256x256;
            this.PowerInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PowerInfoLabel.Location = new System.Drawing.Point(278, 310);
            this.PowerInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PowerInfoLabel.Name = "PowerInfoLabel";
            this.PowerInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.PowerInfoLabel.TabIndex = 23;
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
            this.LoadInfoLabel.BackgroundImage = global::Monitor.Properties.Resources.Home_BlueCircle_256x256;
            this.LoadInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LoadInfoLabel.Location = new System.Drawing.Point(423, 82);
            this.LoadInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LoadInfoLabel.Name = "LoadInfoLabel";
            this.LoadInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.LoadInfoLabel.TabIndex = 22;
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
            this.TempInfoLabel.BackgroundImage = global::Monitor.Properties.Resources.Home_BlueCircle_256x256;
            this.TempInfoLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TempInfoLabel.Location = new System.Drawing.Point(134, 82);
            this.TempInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TempInfoLabel.Name = "TempInfoLabel";
            this.TempInfoLabel.Size = new System.Drawing.Size(228, 228);
            this.TempInfoLabel.TabIndex = 21;
            this.TempInfoLabel.Text = null;
            this.TempInfoLabel.Title = "温度";
            this.TempInfoLabel.TitleColor = System.Drawing.Color.White;
            this.TempInfoLabel.TitleFont = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TempInfoLabel.Value = "-";
            this.TempInfoLabel.ValueColor = System.Drawing.Color.White;
            this.TempInfoLabel.ValueFont = new System.Drawing.Font("Microsoft YaHei UI Light", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // GPUUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.InfoPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "GPUUserControl";
            this.Size = new System.Drawing.Size(928, 570);
            this.Load += new System.EventHandler(this.GPUUserControl_Load);
            this.InfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion
        private System.Windows.Forms.Panel InfoPanel;
        private SyviNia.InfoLabel ClockInfoLabel;
        private SyviNia.InfoLabel PowerInfoLabel;
        private SyviNia.InfoLabel LoadInfoLabel;
        private SyviNia.InfoLabel TempInfoLabel;
    }
}
