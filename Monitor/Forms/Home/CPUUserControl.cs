/*
 * Shows the CPU's temperature, load, power, voltage and clock in five labels on a page that fills
 * its parent. On Load it subscribes to the static BratatoHardware.PropertyChanged event and to
 * LangUtil.LanguageChanged, and the designer's Dispose removes both handlers. When a hardware
 * event's sender is a BratatoCpu, the event is marshalled to the UI thread and the readings are
 * formatted into the labels. Nothing is read while the control is hidden.
 */
using System.ComponentModel;
using LibreHardwareMonitor.Hardware;
using SyviNia;

namespace Monitor.Forms.Home
{
    public partial class CPUUserControl : UserControl
    {
        #region ===== 构造函数 =====

        /// <summary>
        /// 构造函数
        /// </summary>
        public CPUUserControl()
        {
            InitializeComponent();
            // Docking to fill overrides the designer's fixed 928x570 size, so the host container
            // decides how large the page is.
            this.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CPUUserControl_Load(object sender, EventArgs e)
        {
            // If Load is raised off the UI thread, Invoke runs the subscription on the UI thread
            // instead.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    Load_InvokeRequired();
                }));
            }
            else
            {
                Load_InvokeRequired();
            }
        }
        /// <summary>
        /// Load事件 -- In Invoke
        /// </summary>
        private void Load_InvokeRequired()
        {
            // The event is static, so this handler keeps the control reachable until Dispose
            // unsubscribes it.
            BratatoHardware.PropertyChanged += BratatoHardware_PropertyChanged;

            // 绑定语言切换事件
            LangUtil.LanguageChanged += OnLanguageChanged;
        }
        /// <summary>
        /// 语言切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLanguageChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                }));
            }
        }
        #endregion



        #region ===== 窗体控件事件 =====
        /// <summary>
        /// 硬件信息数据更新事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void BratatoHardware_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // The shared PropertyChanged event is raised for every hardware kind, and only a
            // BratatoCpu sender updates this page.
            if (!(sender is BratatoCpu bratatoCpu))
            {
                return;
            }

            // Hardware events may be raised on a worker thread, and Invoke blocks that thread
            // until the labels are written.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    UpdateInfo(bratatoCpu);
                }));
            }
            else
            {
                UpdateInfo(bratatoCpu);
            }
        }
        /// <summary>
        /// 更新显示信息
        /// </summary>
        private void UpdateInfo(BratatoCpu bratatoCpu)
        {
            // A hidden page skips formatting, so its labels keep the last values shown until an
            // event arrives while it is visible.
            if (!this.Visible)
            {
                return;
            }

            float value;
            // 温度信息
            value = bratatoCpu.Temperature;
            // The reading is taken as Celsius, and only the exact "°F" setting converts it. The
            // setting text itself becomes the suffix, so 45.6 with "°C" shows "46°C".
            if (Properties.Settings.Default.UnitSel == "°F")
            {
                value = BratatoHardware.TempC2TempF(value);
            }
            TempInfoLabel.Value = value.ToString("F0") + Properties.Settings.Default.UnitSel;

            // 负载信息
            value = bratatoCpu.Load;
            // F1 keeps one decimal, so 12.34 shows as "12.3%", while the F0 fields round to whole
            // numbers.
            LoadInfoLabel.Value = value.ToString("F1") + "%";

            // 功率信息
            value = bratatoCpu.Power;
            PowerInfoLabel.Value = value.ToString("F0") + "W";

            // 电压信息
            value = bratatoCpu.Voltage;
            VoltageInfoLabel.Value = value.ToString("F1") + "V";

            // 频率信息
            value = bratatoCpu.Clock;
            // F0 rounds, so 3599.6 shows as "3600Mhz".
            ClockInfoLabel.Value = value.ToString("F0") + "Mhz";
        }
        #endregion
    }
}
