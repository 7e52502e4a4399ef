/*
 * Keeps picker UI state. The constructor loads two button locations and three selected indices
 * from application settings, and each setter updates its field and saves that value back to
 * settings at once. LEPickerModel pairs an item array with a selected index and returns that
 * item's image only when the index is in range. LEItemModel holds one optional text and image
 * pair.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Monitor.Forms
{
    public class LEModel
    {
        #region Ctor

        /// <summary>
        /// A weak reference, so keeping this model does not keep the referenced picker model alive.
        /// </summary>
        public WeakReference<LEPickerModel>? SelectedModelRef;

        public Point? LEBPButton42Location;

        public Point? LEBPButton34Location;

        public int LEBPFSelectedButtonIndex;

        public int LEBPRSelectedButtonIndex;

        public int LEBPLSelectedButtonIndex;

        public LEModel()
        {
            Point? p = Properties.Settings.Default.LEBPButton42Location;

            // A stored point whose X is zero or negative, such as a default (0,0), counts as unset
            // and becomes null.
            LEBPButton42Location = p?.X > 0 ? p : null;

            p = Properties.Settings.Default.LEBPButton34Location;

            LEBPButton34Location = p?.X > 0 ? p : null;

            LEBPFSelectedButtonIndex = Properties.Settings.Default.LEBPFSelectedButtonIndex;

            LEBPRSelectedButtonIndex = Properties.Settings.Default.LEBPRSelectedButtonIndex;

            LEBPLSelectedButtonIndex = Properties.Settings.Default.LEBPLSelectedButtonIndex;
        }

        #endregion

        #region Public

        public int SpeedAngleMin = 8;

        public int SpeedAngleMax = 64;

        /// <summary>
        /// Clears only the in-memory fields. Settings keep their saved values, so a new LEModel
        /// loads them again.
        /// </summary>
        public void Reset()
        {
            LEBPButton42Location = null;

            LEBPButton34Location = null;

            LEBPFSelectedButtonIndex = 0;

            LEBPRSelectedButtonIndex = 0;

            LEBPLSelectedButtonIndex = 0;
        }

        public void SetLEBPButton42Location(Point p)
        {
            LEBPButton42Location = p;

            Properties.Settings.Default.LEBPButton42Location = p;

            // Saving on every call writes the settings store once per setter call.
            Properties.Settings.Default.Save();
        }

        public void SetLEBPButton34Location(Point p)
        {
            LEBPButton34Location = p;

            Properties.Settings.Default.LEBPButton34Location = p;

            Properties.Settings.Default.Save();
        }

        public void SetLEBPFSelectedButtonIndex(int i)
        {
            LEBPFSelectedButtonIndex = i;

            Properties.Settings.Default.LEBPFSelectedButtonIndex = i;

            Properties.Settings.Default.Save();
        }

        public void SetLEBPRSelectedButtonIndex(int i)
        {
            LEBPRSelectedButtonIndex = i;

            Properties.Settings.Default.LEBPRSelectedButtonIndex = i;

            Properties.Settings.Default.Save();
        }

        public void SetLEBPLSelectedButtonIndex(int i)
        {
            LEBPLSelectedButtonIndex = i;

            Properties.Settings.Default.LEBPLSelectedButtonIndex = i;

            Properties.Settings.Default.Save();
        }
        #endregion
    }

    public class LEPickerModel
    {
        public int SelectedIndex;

        public LEItemModel[]? DataSources;

        public Image? SelectedImage()
        {
            // Returns null when there is no array or the index is out of range, e.g. SelectedIndex
            // 3 with three items, or -1.
            if (DataSources is not null && DataSources.Length > SelectedIndex && SelectedIndex >= 0)
            {
                return DataSources[SelectedIndex].Image;
            }
            return null;
        }
    }

    public class LEItemModel
    {
        public string? Text;

        public Image? Image;

        public LEItemModel(string? text = null, Image? image = null)
        {
            this.Text = text;
            this.Image = image;
        }
    }
}
