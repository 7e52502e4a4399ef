using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LibreHardwareMonitor.Hardware;
using Microsoft.Win32;
using Monitor.Forms;
using SyviNia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Monitor.Tests
{
    /// <summary>
    /// What the tests share: the program's start as Program.Main makes it, behind the CPUID SDK's
    /// check, and reflection on the forms' private controls and handlers.
    /// </summary>
    internal static class TestHost
    {
        public const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        private static string trialMessage;

        /// <summary>
        /// Starts the readings once, answers the SDK's message box and waits for the hardware.
        /// Returns the message it showed.
        /// </summary>
        public static string StartHardware()
        {
            if (trialMessage == null)
            {
                // Windows always has this key; Mono's registry starts empty.
                Registry.CurrentUser.CreateSubKey(RunKey).Dispose();
                // As in Program.Main, text is first measured on this thread before Init's task
                // may show its message box.
                new Form().Dispose();
                BratatoHardware.Init();
                Form box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "CPUID SDK Error"));
                trialMessage = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Invoke(new Action(box.Close));
                WaitFor(() => BratatoHardware.GetComputer().Hardware.Any(h => h.HardwareType == HardwareType.Motherboard) && BratatoHardware.BratatoMemory.Load?.Value != null);
            }
            return trialMessage;
        }

        public static LaunchForm ShowLaunchForm()
        {
            StartHardware();
            LaunchForm form = new LaunchForm();
            form.Show();
            DoEvents();
            return form;
        }

        public static T WaitFor<T>(Func<T> found, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                T value = found();
                if (!Equals(value, default(T)))
                {
                    return value;
                }
                Assert.True(DateTime.Now < end, "timed out");
                DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Follows a chain of private fields, such as "HomePageControl", "CPUControl".
        /// </summary>
        public static T Get<T>(object owner, params string[] names)
        {
            object value = owner;
            foreach (string name in names)
            {
                value = Get<object>(value, name);
            }
            return (T)value;
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
        }

        /// <summary>
        /// Runs the message loop for a moment. Under Mono, Application.DoEvents does not return
        /// while the lighting preview turns, so a loop that a timer ends stands in for it.
        /// </summary>
        public static void DoEvents()
        {
            ApplicationContext context = new ApplicationContext();
            using (System.Windows.Forms.Timer stop = new System.Windows.Forms.Timer { Interval = 10 })
            {
                stop.Tick += (sender, e) =>
                {
                    stop.Stop();
                    context.ExitThread();
                };
                stop.Start();
                Application.Run(context);
            }
        }

        /// <summary>
        /// Raises the control's Click as a user's click does, also on a page that is hidden.
        /// </summary>
        public static void Click(object owner, params string[] names)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(owner, names), new object[] { EventArgs.Empty });
            DoEvents();
        }
    }
}
