/*
 * Shows physical load, virtual load and used memory in three labels. The control subscribes to
 * BratatoHardware.PropertyChanged and LangUtil.LanguageChanged on Load, and the designer's Dispose
 * removes both handlers. It handles only events whose sender is a BratatoMemory. Each of those
 * updates runs on the control's thread and is skipped while the control is hidden.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SyviNia;

namespace Monitor.Forms.Home
{
    public partial class MemoryUserControl : UserControl 
	{
        public MemoryUserControl()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        private void MemoryUserControl_Load(object sender, EventArgs e)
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
            // These are static events, so the handlers keep this control reachable until Dispose
            // unsubscribes them.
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
            // Only BratatoMemory senders are handled; other hardware raising the shared event is
            // ignored.
            BratatoMemory? bratatoMemory = sender as BratatoMemory;
            if (bratatoMemory == null) return;
            // Invoke marshals the update to the control's thread and waits for it, so the hardware
            // side blocks until the labels are written.
            if (InvokeRequired)
            {
                Invoke(new Action(() => {
                    UpdateInfo(bratatoMemory);
                }));
            }
            else
            {
                UpdateInfo(bratatoMemory);
            }
        }

        private void UpdateInfo(BratatoMemory bratatoMemory)
        {
            // Skipping while hidden leaves the labels showing their last values, or "-" if no
            // update has arrived yet.
            if (!this.Visible)
            {
                return;
            }

            float v;
            // Each reading is nullable twice: the reading object can be null and its Value can be
            // empty. A label is written only when both are present, so a missing reading keeps its
            // previous text instead of blanking it.
            if(bratatoMemory.Load!=null)
            {
                if(bratatoMemory.Load.Value.HasValue)
                {
                    v = bratatoMemory.Load.Value.Value;
                    PhyLoadInfoLabel.Value = v.ToString("F1") + "%";
                }
            }
            if(bratatoMemory.VmLoad!=null)
            {
                if(bratatoMemory.VmLoad.Value.HasValue)
                {
                    v=bratatoMemory.VmLoad.Value.Value;
                    VirtualLoadInfoLabel.Value = v.ToString("F1") + "%";
                }
            }
            if(bratatoMemory.Used!=null)
            {
                if(bratatoMemory.Used.Value.HasValue)
                {
                    v=bratatoMemory.Used.Value.Value;
                    // The value gets one decimal and the fixed "GB" suffix with no conversion, so
                    // 7.26 shows "7.3GB".
                    TotalUsedInfoLabel.Value = v.ToString("F1") + "GB";
                }
            }
        }
    }
}
