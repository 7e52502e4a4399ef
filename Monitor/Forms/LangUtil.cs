/*
 * Applies localized resources to a control tree and then broadcasts a language change. Each
 * ApplyResource call picks the English resource set for "en-US" and the Chinese set otherwise,
 * stores it in the shared res field, and walks child controls recursively before raising
 * LanguageChanged.
 */
using System.ComponentModel;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Monitor.Properties;

namespace Monitor.Forms
{
    public class LangUtil
    {
        private static ComponentResourceManager res;
        public static void ApplyResource(Control control)
        {
            if (Thread.CurrentThread.CurrentCulture.Name == "en-US")
            {
                res = new ComponentResourceManager(typeof(Resources_en));
            }
            else
            {
                res = new ComponentResourceManager(typeof(Resources_zh));
            }
            applyControl(control.Name, control);
            // The event carries the saved language setting, not the thread culture tested above.
            OnLanguageChanged(Settings.Default.LanguageSel, null);
        }

        public static void ApplyResource(Control control, string lang)
        {
            if (lang == "en-US")
            {
                res = new ComponentResourceManager(typeof(Resources_en));
            }
            else
            {
                res = new ComponentResourceManager(typeof(Resources_zh));
            }
            applyControl(control.Name, control);
            OnLanguageChanged(lang, null);
        }

        static void applyControl(string topName, Control control)
        {
            foreach (Control childControl in control.Controls)
            {

                string ctlName = topName + "." + childControl.Name;
                // Keys are "parent.child": a button ok inside panel p on form F is looked up as
                // "p.ok". Values use the thread's current culture.
                res?.ApplyResources(childControl, ctlName, Thread.CurrentThread.CurrentCulture);
                if (childControl.HasChildren)
                {
                    applyControl(childControl.Name, childControl);
                }
            }
        }

        public static event PropertyChangedEventHandler LanguageChanged;
        public static void OnLanguageChanged(string v, object obj)
        {
            // The language name travels as the PropertyName of the event args.
            LanguageChanged?.Invoke(obj, new PropertyChangedEventArgs(v));
        }
    }
}
