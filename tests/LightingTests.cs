/*
 * Checks LightingEffectsUserControl on a plain form: colour, direction and fan buttons save their
 * choice in Settings, and while the fan is on a timer on the UI thread turns the preview by
 * changing the private angle. The brightness and speed knobs are dragged through their private
 * mouse handlers, which keep them on the slider and set a speed between 8 and 64. A page built
 * after Settings.Default.Reload comes back as saved, the preview turns even before the page is
 * shown, and disposing stops it and detaches the page from LangUtil.LanguageChanged.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Monitor.Forms;
using Monitor.Properties;
using Xunit;

namespace Monitor.Tests
{
    public class LightingTests
    {
        /// <summary>
        /// The pumped messages let the page finish its set-up after it is shown.
        /// </summary>
        private static LightingEffectsUserControl ShowPage(Form form)
        {
            LightingEffectsUserControl page = new LightingEffectsUserControl();
            form.Controls.Add(page);
            form.Show();
            TestHost.DoEvents();
            return page;
        }

        /// <summary>
        /// A press at (5, 5), a move of dx sideways and 4 down, then a release; the knob keeps its
        /// height, as the speed test checks.
        /// </summary>
        private static void Drag(LightingEffectsUserControl page, string knob, int dx)
        {
            Button button = TestHost.Get<Button>(page, knob);
            TestHost.Call(page, knob + "_MouseDown", button, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            TestHost.Call(page, knob + "_MouseMove", button, new MouseEventArgs(MouseButtons.Left, 0, 5 + dx, 9, 0));
            TestHost.Call(page, knob + "_MouseUp", button, new MouseEventArgs(MouseButtons.Left, 1, 5 + dx, 9, 0));
        }

        [Fact]
        public void ChoicesAreSavedAndThePreviewTurnsAnticlockwise()
        {
            using (Form form = new Form())
            {
                LightingEffectsUserControl page = ShowPage(form);
                TestHost.Click(page, "RedButton");
                TestHost.Click(page, "AnticlockwiseButton");
                TestHost.Click(page, "FanOnButton");
                // The saved button indexes: colour 5 for red, direction 1 for anticlockwise, fan 1
                // for on.
                Assert.Equal(5, Settings.Default.LEBPLSelectedButtonIndex);
                Assert.Equal(1, Settings.Default.LEBPRSelectedButtonIndex);
                Assert.Equal(1, Settings.Default.LEBPFSelectedButtonIndex);

                // Only the UI thread draws the preview, so nothing changes it while that thread
                // sleeps.
                Panel preview = TestHost.Get<Panel>(page, "LEBFanPanel2");
                Image shown = preview.BackgroundImage;
                Thread.Sleep(200);
                Assert.Same(shown, preview.BackgroundImage);

                int first = TestHost.WaitFor(() => TestHost.Get<int>(page, "angle"));
                // Gives 0 until the angle differs from the first reading, then the new angle.
                int second = TestHost.WaitFor(() => TestHost.Get<int>(page, "angle") != first ? TestHost.Get<int>(page, "angle") : 0);
                // Anticlockwise turns the angle down, wrapping from 0 to 360.
                Assert.InRange((first - second + 360) % 360, 1, 180);
                // Stops the turning and saves the fan as off for the tests that follow.
                TestHost.Click(page, "FanOffButton");
            }
        }

        [Fact]
        public void TheSpeedKnobStaysOnItsSliderAndTurnsFasterToTheRight()
        {
            using (Form form = new Form())
            {
                LightingEffectsUserControl page = ShowPage(form);
                Button knob = TestHost.Get<Button>(page, "LightSpeedButton");
                PictureBox slider = TestHost.Get<PictureBox>(page, "LightSpeedSlider");
                int y = knob.Top;

                // A drag far to the left stops at the slider's left edge, at the lowest speed of
                // 8.
                Drag(page, "LightSpeedButton", -1000);
                Assert.Equal(new Point(slider.Left, y), knob.Location);
                Assert.Equal(8, TestHost.Get<int>(page, "speedAngle"));

                Drag(page, "LightSpeedButton", 100);
                int slow = TestHost.Get<int>(page, "speedAngle");
                Drag(page, "LightSpeedButton", 100);
                // A further drag right gives a higher speed.
                Assert.True(TestHost.Get<int>(page, "speedAngle") > slow);

                // A drag far right stops with the knob's right side at the slider's right edge, at
                // the top speed of 64.
                Drag(page, "LightSpeedButton", 1000);
                Assert.Equal(new Point(slider.Right - knob.Width, y), knob.Location);
                Assert.Equal(64, TestHost.Get<int>(page, "speedAngle"));
                Assert.Equal(knob.Location, Settings.Default.LEBPButton34Location);
            }
        }

        [Fact]
        public void AfterARestartThePageComesBackAsItWasLeft()
        {
            Point bright;
            Point speed;
            using (Form form = new Form())
            {
                LightingEffectsUserControl page = ShowPage(form);
                TestHost.Click(page, "RedButton");
                TestHost.Click(page, "AnticlockwiseButton");
                TestHost.Click(page, "FanOnButton");
                Drag(page, "LightBrightButton", 120);
                Drag(page, "LightSpeedButton", 200);
                bright = TestHost.Get<Button>(page, "LightBrightButton").Location;
                speed = TestHost.Get<Button>(page, "LightSpeedButton").Location;
                // Stops the turning without saving Off.
                TestHost.Call(page, "StopFan");
            }
            // Drops values held in memory and reads the saved ones, so the next page can show only
            // what was saved.
            Settings.Default.Reload();
            using (Form form = new Form())
            {
                LightingEffectsUserControl page = ShowPage(form);
                // The choice is held by a weak reference; a collected or missing target gives null
                // and fails the check.
                Assert.Equal("RedButton", TestHost.Get<System.WeakReference<Button>>(page, "selectedButtonRef").TryGetTarget(out Button colour) ? colour.Name : null);
                Assert.Equal("AnticlockwiseButton", TestHost.Get<System.WeakReference<Button>>(page, "selectedCircleButtonRef").TryGetTarget(out Button direction) ? direction.Name : null);
                // A timer is there, so the fan came back on without being clicked again.
                Assert.NotNull(TestHost.Get<System.Windows.Forms.Timer>(page, "Imagetimer"));
                Assert.Equal(bright, TestHost.Get<Button>(page, "LightBrightButton").Location);
                Assert.Equal(speed, TestHost.Get<Button>(page, "LightSpeedButton").Location);
                // Above the lowest speed of 8, so the speed drag was restored too.
                Assert.True(TestHost.Get<int>(page, "speedAngle") > 8);
                TestHost.Click(page, "FanOffButton");
            }
        }

        [Fact]
        public void OnBeforeAnyColourTurnsThePreviewUntilThePageIsDisposed()
        {
            // Not in a using block, as disposing the form is itself under test.
            Form form = new Form();
            LightingEffectsUserControl page = new LightingEffectsUserControl();
            form.Controls.Add(page);
            Panel preview = TestHost.Get<Panel>(page, "LEBFanPanel2");
            Image shown = preview.BackgroundImage;
            // Not shown yet, so no colour has been chosen.
            TestHost.Click(page, "FanOnButton");
            // The preview turns even before the form is shown.
            TestHost.WaitFor(() => preview.BackgroundImage != shown);
            form.Show();
            TestHost.DoEvents();

            form.Dispose();
            shown = preview.BackgroundImage;
            // Pumps messages for 300 ms, so any timer still running would tick and change the
            // image.
            DateTime end = DateTime.Now.AddMilliseconds(300);
            while (DateTime.Now < end)
            {
                TestHost.DoEvents();
            }
            Assert.Same(shown, preview.BackgroundImage);
            // The private static event's delegate is read by reflection; a null field means no
            // subscribers, taken as an empty list.
            Delegate languageChanged = (Delegate)typeof(LangUtil).GetField("LanguageChanged", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The disposed page must no longer be among the targets that the language event calls.
            Assert.DoesNotContain(page, languageChanged?.GetInvocationList().Select(d => d.Target) ?? Enumerable.Empty<object>());
        }
    }
}
