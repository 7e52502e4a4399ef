/*
 * Loads the launcher logo image and icon from files beside the executable, falling back to the
 * embedded resources when loading throws. The properties also fall back if Init never ran, so
 * callers can read them at any time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SyviNia;
using Monitor.Properties;

namespace Monitor.Forms
{
    public class ImageLoad
    {
        public static void Init()
        {
            string fullPath = Path.Combine(Application.StartupPath, "LanuchLogo.png");
            try
            {
                // Any exception while reading this file selects the embedded Logo instead.
                _Logo = PictureAnalysis.LoadImageFile(fullPath);
            }
            catch (Exception)
            {
                _Logo = Properties.Resources.Logo;
            }

            fullPath = Path.Combine(Application.StartupPath, "LogoIcon.ico");
            try
            {
                // A missing or unreadable icon file throws, which routes to the embedded LogoIcon.
                _LogoIcon = Icon.ExtractAssociatedIcon(fullPath);
            }
            catch (Exception)
            {
                _LogoIcon = Properties.Resources.LogoIcon;
            }
        }

        private static Image _Logo;

        private static Icon _LogoIcon;

        public static Image Logo
        {
            get
            {
                // Covers reads made before Init is called.
                if (_Logo == null)
                {
                    _Logo = Properties.Resources.Logo;
                }
                return _Logo;
            }
        }

        public static Icon LogoIcon
        {
            get
            {
                if (_LogoIcon == null)
                {
                    _LogoIcon = Properties.Resources.LogoIcon;
                }
                return _LogoIcon;
            }
        }
    }
}
