using System;
using System.Windows.Forms;
using Monitor.Forms;
using SyviNia;

namespace Monitor
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：载入标志，开始读取硬件，显示启动画面，然后打开主窗体。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ImageLoad.Init();
            // The splash is built before the readings start: Mono's text drawing (libgdiplus with
            // pango) crashes when two threads first measure text at once, and Init's CPUID task
            // may show a message box.
            LoadingForm loadingForm = new LoadingForm();
            BratatoHardware.Init();
            // LoadingForm closes itself after its 40 ticks, which ends this first message loop.
            Application.Run(loadingForm);
            Application.Run(new LaunchForm());
        }
    }
}
