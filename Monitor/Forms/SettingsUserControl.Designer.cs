namespace Monitor.Forms
{
    partial class SettingsUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                LangUtil.LanguageChanged -= OnLanguageChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SettingHeaderPanel = new System.Windows.Forms.Panel();
            this.SettingBottomPanel = new System.Windows.Forms.Panel();
            this.TempUnitFButton = new System.Windows.Forms.Button();
            this.TempUnitCButton = new System.Windows.Forms.Button();
            this.TemperatureUniteLabel = new System.Windows.Forms.Label();
            this.SoftwareVersionLabel = new System.Windows.Forms.Label();
            this.FirmwareVersionLabel = new System.Windows.Forms.Label();
            this.AutoStartupButton = new System.Windows.Forms.Button();
            this.FirmwareUpdateButton = new System.Windows.Forms.Button();
            this.CheckUpdateButton = new System.Windows.Forms.Button();
            this.SettingBottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SettingHeaderPanel
            // 
            this.SettingHeaderPanel.BackgroundImage = global::Monitor.Properties.Resources.SettingPic;
            this.SettingHeaderPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SettingHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.SettingHeaderPanel.Name = "SettingHeaderPanel";
            this.SettingHeaderPanel.Size = new System.Drawing.Size(928, 466);
            this.SettingHeaderPanel.TabIndex = 0;
            // 
            // SettingBottomPanel
            // 
            this.SettingBottomPanel.BackgroundImage = global::Monitor.Properties.Resources.Setting_BottomBG_3712x1072;
            this.SettingBottomPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SettingBottomPanel.Controls.Add(this.TempUnitFButton);
            this.SettingBottomPanel.Controls.Add(this.TempUnitCButton);
            this.SettingBottomPanel.Controls.Add(this.TemperatureUniteLabel);
            this.SettingBottomPanel.Controls.Add(this.SoftwareVersionLabel);
            this.SettingBottomPanel.Controls.Add(this.FirmwareVersionLabel);
            this.SettingBottomPanel.Controls.Add(this.AutoStartupButton);
            this.SettingBottomPanel.Controls.Add(this.FirmwareUpdateButton);
            this.SettingBottomPanel.Controls.Add(this.CheckUpdateButton);
            this.SettingBottomPanel.Location = new System.Drawing.Point(0, 488);
            this.SettingBottomPanel.Name = "SettingBottomPanel";
            this.SettingBottomPanel.Size = new System.Drawing.Size(928, 268);
            this.SettingBottomPanel.TabIndex = 1;
            // 
            // TempUnitFButton
            // 
            this.TempUnitFButton.BackColor = System.Drawing.Color.Transparent;
            this.TempUnitFButton.BackgroundImage = global::Monitor.Properties.Resources.Lanuch_LanRightButtonNormal_364x124;
            this.TempUnitFButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.TempUnitFButton.FlatAppearance.BorderSize = 0;
            this.TempUnitFButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TempUnitFButton.Font = new System.Drawing.Font("Microsoft YaHei UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TempUnitFButton.ForeColor = System.Drawing.Color.FromArgb(79, 79, 79);
            this.TempUnitFButton.Location = new System.Drawing.Point(422, 149);
            this.TempUnitFButton.Name = "TempUnitFButton";
            this.TempUnitFButton.Size = new System.Drawing.Size(91, 31);
            this.TempUnitFButton.TabIndex = 9;
            this.TempUnitFButton.Text = "\u2109";
            this.TempUnitFButton.UseVisualStyleBackColor = false;
            this.TempUnitFButton.Click += new System.EventHandler(this.UnitButton_Click);
            // 
            // TempUnitCButton
            // 
            this.TempUnitCButton.BackColor = System.Drawing.Color.Transparent;
            this.TempUnitCButton.BackgroundImage = global::Monitor.Properties.Resources.Lanuch_LanLeftButtonSelected_364x124;
            this.TempUnitCButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.TempUnitCButton.FlatAppearance.BorderSize = 0;
            this.TempUnitCButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TempUnitCButton.Font = new System.Drawing.Font("Microsoft YaHei UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TempUnitCButton.ForeColor = System.Drawing.Color.FromArgb(79, 79, 79);
            this.TempUnitCButton.Location = new System.Drawing.Point(331, 149);
            this.TempUnitCButton.Name = "TempUnitCButton";
            this.TempUnitCButton.Size = new System.Drawing.Size(91, 31);
            this.TempUnitCButton.TabIndex = 8;
            this.TempUnitCButton.Text = "\u2103";
            this.TempUnitCButton.UseVisualStyleBackColor = false;
            this.TempUnitCButton.Click += new System.EventHandler(this.UnitButton_Click);
            // 
            // TemperatureUniteLabel
            // 
            this.TemperatureUniteLabel.AutoSize = true;
            this.TemperatureUniteLabel.Font = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TemperatureUniteLabel.Location = new System.Drawing.Point(182, 149);
            this.TemperatureUniteLabel.Name = "TemperatureUniteLabel";
            this.TemperatureUniteLabel.Size = new System.Drawing.Size(106, 25);
            this.TemperatureUniteLabel.TabIndex = 7;
            this.TemperatureUniteLabel.Text = "TEMPERA: ";
            // 
            // SoftwareVersionLabel
            // 
            this.SoftwareVersionLabel.AutoSize = true;
            this.SoftwareVersionLabel.Font = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SoftwareVersionLabel.Location = new System.Drawing.Point(182, 108);
            this.SoftwareVersionLabel.Name = "SoftwareVersionLabel";
            this.SoftwareVersionLabel.Size = new System.Drawing.Size(116, 25);
            this.SoftwareVersionLabel.TabIndex = 6;
            this.SoftwareVersionLabel.Text = "SOFTWARE:";
            // 
            // FirmwareVersionLabel
            // 
            this.FirmwareVersionLabel.AutoSize = true;
            this.FirmwareVersionLabel.Font = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FirmwareVersionLabel.Location = new System.Drawing.Point(182, 67);
            this.FirmwareVersionLabel.Name = "FirmwareVersionLabel";
            this.FirmwareVersionLabel.Size = new System.Drawing.Size(118, 25);
            this.FirmwareVersionLabel.TabIndex = 5;
            this.FirmwareVersionLabel.Text = "FIRMWARE: ";
            // 
            // AutoStartupButton
            // 
            this.AutoStartupButton.BackColor = System.Drawing.Color.Transparent;
            this.AutoStartupButton.BackgroundImage = global::Monitor.Properties.Resources.Setting_Bottom_Right_Button_988x188;
            this.AutoStartupButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AutoStartupButton.FlatAppearance.BorderSize = 0;
            this.AutoStartupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AutoStartupButton.Font = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AutoStartupButton.ForeColor = System.Drawing.Color.FromArgb(79, 79, 79);
            this.AutoStartupButton.Location = new System.Drawing.Point(649, 172);
            this.AutoStartupButton.Name = "AutoStartupButton";
            this.AutoStartupButton.Size = new System.Drawing.Size(247, 47);
            this.AutoStartupButton.TabIndex = 3;
            this.AutoStartupButton.Text = "Auto Startup";
            this.AutoStartupButton.UseVisualStyleBackColor = false;
            this.AutoStartupButton.Click += new System.EventHandler(this.StartupButton_Click);
            // 
            // FirmwareUpdateButton
            // 
            this.FirmwareUpdateButton.BackColor = System.Drawing.Color.Transparent;
            this.FirmwareUpdateButton.BackgroundImage = global::Monitor.Properties.Resources.Setting_Bottom_Right_Button_988x188;
            this.FirmwareUpdateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.FirmwareUpdateButton.FlatAppearance.BorderSize = 0;
            this.FirmwareUpdateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FirmwareUpdateButton.Font = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FirmwareUpdateButton.ForeColor = System.Drawing.Color.FromArgb(79, 79, 79);
            this.FirmwareUpdateButton.Location = new System.Drawing.Point(649, 109);
            this.FirmwareUpdateButton.Name = "FirmwareUpdateButton";
            this.FirmwareUpdateButton.Size = new System.Drawing.Size(247, 47);
            this.FirmwareUpdateButton.TabIndex = 1;
            this.FirmwareUpdateButton.Text = "Firmware Update";
            this.FirmwareUpdateButton.UseVisualStyleBackColor = false;
            this.FirmwareUpdateButton.Click += new System.EventHandler(this.FirmwareUpdateButton_Click);
            // 
            // CheckUpdateButton
            // 
            this.CheckUpdateButton.BackColor = System.Drawing.Color.Transparent;
            this.CheckUpdateButton.BackgroundImage = global::Monitor.Properties.Resources.Setting_Bottom_Right_Button_988x188;
            this.CheckUpdateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.CheckUpdateButton.FlatAppearance.BorderSize = 0;
            this.CheckUpdateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckUpdateButton.Font = new System.Drawing.Font("Microsoft YaHei UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CheckUpdateButton.ForeColor = System.Drawing.Color.FromArgb(79, 79, 79);
            this.CheckUpdateButton.Location = new System.Drawing.Point(649, 46);
            this.CheckUpdateButton.Name = "CheckUpdateButton";
            this.CheckUpdateButton.Size = new System.Drawing.Size(247, 47);
            this.CheckUpdateButton.TabIndex = 0;
            this.CheckUpdateButton.Text = "Check Update";
            this.CheckUpdateButton.UseVisualStyleBackColor = false;
            this.CheckUpdateButton.Click += new System.EventHandler(this.CheckUpdateButton_Click);
            // 
            // SettingsUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.SettingBottomPanel);
            this.Controls.Add(this.SettingHeaderPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SettingsUserControl";
            this.Size = new System.Drawing.Size(928, 756);
            this.Load += new System.EventHandler(this.SettingsUserControl_Load);
            this.SettingBottomPanel.ResumeLayout(false);
            this.SettingBottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel SettingHeaderPanel;
        private System.Windows.Forms.Panel SettingBottomPanel;
        private System.Windows.Forms.Button AutoStartupButton;
        private System.Windows.Forms.Button FirmwareUpdateButton;
        private System.Windows.Forms.Button CheckUpdateButton;
        private System.Windows.Forms.Button TempUnitFButton;
        private System.Windows.Forms.Button TempUnitCButton;
        private System.Windows.Forms.Label TemperatureUniteLabel;
        private System.Windows.Forms.Label SoftwareVersionLabel;
        private System.Windows.Forms.Label FirmwareVersionLabel;
    }
}
