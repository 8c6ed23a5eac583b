/*
 * Tests for what the main window does at start: the interface language it applies and stores, the
 * device list built from the cameras, the licence check before connecting, and the playback-rate
 * box. The stored language is read with readLanguage and carries over to a second form started in
 * the same test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Feedbackino.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void FirstStartAppliesEnglishAndStoresIt()
        {
            Mainframe form = start();

            Assert.Equal("Recording", field<ToolStripMenuItem>(form, "commandsToolStripMenuItem").Text);
            Assert.Equal("Save video as ...", field<ToolStripMenuItem>(form, "saveVideoToolStripMenuItem").Text);
            // The first start stores EN.
            Assert.Equal("EN", readLanguage());
        }

        [Fact]
        public void DeviceListHoldsThePromptAndEachDeviceResolution()
        {
            // Two cameras, joined by the path separator, each giving a single frame size.
            Environment.SetEnvironmentVariable("CAMERA_FRAMES", camera("front", solid(Color.Red, 64, 48)) + Path.PathSeparator + camera("side", solid(Color.Blue, 32, 24)));

            Mainframe form = start();

            // Entry 0 is the prompt. Each camera follows with its only resolution, numbered from
            // 1.
            Assert.Equal(new object[] { "Select device and resolution:", "1.1: front 64x48px 10fps", "2.1: side 32x24px 10fps" },
                field<ListBox>(form, "listDevices").Items.Cast<object>().ToArray());
        }

        [Fact]
        public void ChosenLanguageIsAppliedAndKeptForTheNextStart()
        {
            Mainframe form = start();
            click(form, "deutschToolStripMenuItem");

            Assert.Equal("Aufnahme", field<ToolStripMenuItem>(form, "commandsToolStripMenuItem").Text);
            Assert.Equal("DE", readLanguage());

            // Closing and starting again checks that the language survives a restart through the
            // stored value.
            form.Close();
            Mainframe next = start();

            Assert.Equal("Aufnahme", field<ToolStripMenuItem>(next, "commandsToolStripMenuItem").Text);
            // The second form shows German menu text without any language being chosen on it.
            Assert.Equal("Überlagern", field<ToolStripMenuItem>(next, "overlayToolStripMenuItem3").Text);

            click(next, "englishToolStripMenuItem");

            Assert.Equal("Overlay", field<ToolStripMenuItem>(next, "overlayToolStripMenuItem3").Text);
            Assert.Equal("EN", readLanguage());
        }

        [Fact]
        public void WithoutLicenceChoosingADeviceOnlyWarns()
        {
            Environment.SetEnvironmentVariable("CAMERA_FRAMES", camera("front", solid(Color.Red)));
            Mainframe form = start();
            ListBox list = field<ListBox>(form, "listDevices");
            list.SelectedIndex = 1;

            // Both ways of choosing, double click and Enter, are tried, and each only shows the
            // activation warning.
            withDialogs(() => call(form, "listDevices_DoubleClick", list, EventArgs.Empty));
            withDialogs(() => call(form, "listDevices_KeyPress", list, new KeyPressEventArgs((char)Keys.Enter)));

            Assert.Equal(new[] { "Please activate your software.", "Please activate your software." }, messages);
            Assert.True(list.Visible);
            // The list stays visible and hasStarted stays false, so no device was connected.
            Assert.False(field<bool>(form, "hasStarted"));
        }

        [Fact]
        public void PlaybackRateSetsTheTimerAndRejectsZeroAndText()
        {
            Mainframe form = start();
            ToolStripTextBox box = field<ToolStripTextBox>(form, "toolStripTextBox1");
            Timer timer = field<Timer>(form, "timer1");

            box.Text = "5";
            // Five frames a second gives 1000 / 5 = 200 milliseconds.
            Assert.Equal(200, timer.Interval);

            foreach (string rate in new[] { "0", "fast" })
            {
                messages.Clear();
                // Zero and non-numeric text each show an error and leave the interval at 200.
                withDialogs(() => box.Text = rate);

                Assert.Contains("Something went wrong when changing the playback framerate", messages);
                Assert.Equal(200, timer.Interval);
            }
        }
    }
}
