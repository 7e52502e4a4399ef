/*
 * Shows a GPU's temperature, load, power and clock in four labels. On Load the control subscribes
 * to the static BratatoHardware.PropertyChanged and LangUtil.LanguageChanged events, and the
 * designer's Dispose removes both handlers again. Each hardware change whose sender is a
 * BratatoGpu is run on the control's thread and formatted into the labels, which keep their "-"
 * placeholder until the first update arrives while the control is visible.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SyviNia;

namespace Monitor.Forms.Home
{
    public partial class GPUUserControl : UserControl 
	{
        public GPUUserControl()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        private void GPUUserControl_Load(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => {
                    Load_InvokeRequired();
                }));
            }
            else
            {
                Load_InvokeRequired();
            }
        }

        private void Load_InvokeRequired()
        {
            // Subscribing here rather than in the constructor means updates start only once the
            // control has loaded; the handlers stay attached until Dispose.
            BratatoHardware.PropertyChanged += this.BratatoHardware_PropertyChanged;
            LangUtil.LanguageChanged += this.OnLanguageChanged;
        }

        private void OnLanguageChanged(object sender, PropertyChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => {
                }));
            }
        }

        private void BratatoHardware_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Every hardware object raises the shared PropertyChanged event; senders other than
            // BratatoGpu are ignored here.
            BratatoGpu? bratatoGpu = sender as BratatoGpu;
            if (bratatoGpu == null) return;
            // The event can be raised on a non-UI thread; Invoke runs the update on the control's
            // thread and blocks the raiser until it finishes.
            if (InvokeRequired)
            {
                Invoke(new Action(() => {
                    UpdateInfo(bratatoGpu);
                }));
            }
            else
            {
                UpdateInfo(bratatoGpu);
            }
        }

        private void UpdateInfo(BratatoGpu bratatoGpu)
        {
            // Hidden controls skip formatting, so the labels keep their last values until an event
            // arrives while visible.
            if (!this.Visible)
            {
                return;
            }

            float v = bratatoGpu.Temperature;
            if (Monitor.Properties.Settings.Default.UnitSel == "°F")
            {
                v = BratatoHardware.TempC2TempF(v);
            }
            // F0 rounds to whole degrees and appends the saved unit string, so 47.6 with unit "°C"
            // shows "48°C".
            TempInfoLabel.Value = v.ToString("F0") + Monitor.Properties.Settings.Default.UnitSel;
            v = bratatoGpu.Load;
            LoadInfoLabel.Value = v.ToString("F1") + "%";
            v = bratatoGpu.Power;
            PowerInfoLabel.Value = v.ToString("F1") + "W";
            v = bratatoGpu.Clock;
            // Load and power keep one decimal, clock none; a clock of 1530.4 shows "1530Mhz".
            ClockInfoLabel.Value = v.ToString("F0") + "Mhz";
        }
    }
}
