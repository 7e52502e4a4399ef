/*
 * Shows temperature and load for the first drive in the hardware list, in two labels on a page
 * that fills its parent. The Load event subscribes to the static BratatoHardware.PropertyChanged
 * and LangUtil.LanguageChanged events, and the designer's Dispose removes both handlers. When an
 * event's sender is a List<BratatoHdd>, it is marshalled to the UI thread. The first entry's
 * nullable readings are then formatted into the labels while the control is visible.
 */
using LibreHardwareMonitor.Hardware;
using System.ComponentModel;
using SyviNia;

namespace Monitor.Forms.Home
{
    public partial class DiskUserControl : UserControl
    {
        #region ===== 构造函数 =====

        /// <summary>
        /// 构造函数
        /// </summary>
        public DiskUserControl()
        {
            InitializeComponent();
            // Docking to fill overrides the designer's fixed 928x570 size.
            this.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiskUserControl_Load(object sender, EventArgs e)
        {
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
            // Other hardware kinds raise the same event, and only a List<BratatoHdd> sender
            // updates this page.
            if (!(sender is List<BratatoHdd> bratatoHdds))
            {
                return;
            }

            // Invoke blocks the raising thread until the labels are written on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    UpdateInfo(bratatoHdds);
                }));
            }
            else
            {
                UpdateInfo(bratatoHdds);
            }
        }
        /// <summary>
        /// 更新显示信息
        /// </summary>
        private void UpdateInfo(List<BratatoHdd> bratatoHdds)
        {
            // A hidden page keeps its last shown values until an event arrives while it is
            // visible.
            if (!this.Visible)
            {
                return;
            }

            // Because value starts at 0, a missing temperature sensor or an empty reading is shown
            // as zero rather than leaving the old text.
            float value = 0;
            // 温度信息
            if (null != bratatoHdds[0].Temperature)
            {
                if (bratatoHdds[0].Temperature.Value.HasValue)
                {
                    value = bratatoHdds[0].Temperature.Value.Value;
                }
            }
            // Unlike the CPU page, any setting other than "°F" gets a fixed "°C" suffix, so 38.6
            // shows as "39°C".
            if (Properties.Settings.Default.UnitSel == "°F")
            {
                value = BratatoHardware.TempC2TempF(value);
                TempInfoLabel.Value = value.ToString("F0") + "°F";
            }
            else
            {
                TempInfoLabel.Value = value.ToString("F0") + "°C";
            }
            

            // 负载信息
            if (null != bratatoHdds[0].Load)
            {
                // If the load sensor or its reading is missing, the label keeps its previous text,
                // which starts as "-". A reading of 7.34 shows as "7.3%".
                if (bratatoHdds[0].Load.Value.HasValue)
                {
                    value = bratatoHdds[0].Load.Value.Value;
                    LoadInfoLabel.Value = value.ToString("F1") + "%";
                }
            }
        }
        #endregion
    }
}
