/*
 * Tests for the dialogs that open when a device connects and when clips are inspected or overlaid,
 * driving Mainframe through private members reached by name. Each test builds a form with start
 * and supplies frames, either through the CAMERA_FRAMES variable or straight into the vid1 and
 * vid2 fields. It then acts inside withDialogs and reads the opened dialog's controls in the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Feedbackino.Tests
{
    public class ClipDialogTests : ProgramTest
    {
        [Fact]
        public void TipIsShownOnConnectUntilClosedWithItsBoxTicked()
        {
            Environment.SetEnvironmentVariable("CAMERA_FRAMES", camera("cam", solid(Color.Red)));
            Mainframe form = start();
            field<ListBox>(form, "listDevices").SelectedIndex = 1;
            List<Form> shown = new List<Form>();

            // The first connect shows the tip. Leaving its box unticked writes no tip.dat, and the
            // next connect shows the tip again.
            withDialogs(() => call(form, "connectDevice"), tip => shown.Add(tip));
            Assert.False(File.Exists("tip.dat"));

            withDialogs(() => call(form, "connectDevice"), tip =>
            {
                shown.Add(tip);
                field<CheckBox>(tip, "checkBox1").Checked = true;
            });
            // Ticking the box during the second connect stores tip.dat. The tip is then skipped on
            // the third connect, so shown ends with two entries.
            Assert.True(File.Exists("tip.dat"));

            withDialogs(() => call(form, "connectDevice"), tip => shown.Add(tip));
            Assert.Equal(2, shown.Count);
            Assert.All(shown, tip => Assert.IsType<Tip>(tip));
            // Connecting still enables the playback timer when no tip is shown.
            Assert.True(field<System.Windows.Forms.Timer>(form, "timer1").Enabled);
        }

        [Fact]
        public void InspectStopsAtTheFrameChosenOnTheTrackBar()
        {
            Mainframe form = start();
            List<Bitmap> clip = new[] { Color.Red, Color.Green, Color.Blue, Color.White }.Select(c => solid(c)).ToList();
            setField(form, "vid1", clip);
            Image shown = null;

            withDialogs(() => call(form, "pictureBox1_DoubleClick", null, EventArgs.Empty), inspect =>
            {
                TrackBar bar = field<TrackBar>(inspect, "trackBar1");
                // Value 2 picks clip[2], the blue frame, out of the four.
                bar.Value = 2;
                call(inspect, "trackBar1_Scroll", bar, EventArgs.Empty);
                // Playback at 10 frames a second would have moved on by now.
                Thread.Sleep(300);
                Application.DoEvents();
                shown = field<PictureBox>(inspect, "pictureBox1").Image;
            });

            // Assert.Same, not Equal: the dialog must show the very Bitmap object held in vid1.
            Assert.Same(clip[2], shown);
        }

        [Fact]
        public void OverlayBlendsBothClipsEachLoopingOverItsOwnLength()
        {
            Mainframe form = start();
            setField(form, "vid1", new[] { Color.Red, Color.Green, Color.Blue }.Select(c => solid(c)).ToList());
            setField(form, "vid2", new[] { Color.White, Color.Black }.Select(c => solid(c)).ToList());
            int positions = 0;
            Color blend = Color.Empty;

            // Box 1's Overlay menu, item "2".
            withDialogs(() => click(form, "toolStripMenuItem3"), overlay =>
            {
                TrackBar bar = field<TrackBar>(overlay, "trackBar1");
                // The track bar counts from 0, so Maximum + 1 is the number of positions.
                positions = bar.Maximum + 1;
                bar.Value = 2;
                call(overlay, "trackBar1_Scroll", bar, EventArgs.Empty);
                // Pixel (10,10) of the blended picture shown for the chosen position.
                blend = ((Bitmap)field<PictureBox>(overlay, "pictureBox1").Image).GetPixel(10, 10);
            });

            // Position 2 is blue in the first clip and, looping, white in the second.
            Assert.Equal(3, positions);
            // Blue (0,0,255) mixed half and half with white (255,255,255) gives about 127 in red
            // and green and 255 in blue. The range allows for rounding.
            Assert.InRange(blend.R, 125, 130);
            Assert.InRange(blend.G, 125, 130);
            Assert.Equal(255, blend.B);
        }
    }
}
