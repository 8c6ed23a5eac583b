/*
 * Tests for recording from cameras fed with prepared frames: fixed spans, manual start and stop,
 * and motion-triggered clips. They also cover the clip grid, mirroring, the aspect-ratio toggle,
 * and saving and loading clips. Each test starts from connected and records either through record
 * or by clicking menu items, then polls with waitUntil on vidTemp or on the source's IsRunning.
 * Finished clips are read by grid position through slot, with slot 1 holding the newest.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using Xunit;

namespace Feedbackino.Tests
{
    /// <summary>
    /// Recording behind the licence check: connectDevice is called directly, as no serial is made.
    /// </summary>
    public class RecordingTests : ProgramTest
    {
        [Fact]
        public void FixedSpanTakesItsCountFromTheTextBoxAndIgnoresText()
        {
            Mainframe form = connected(camera("cam", solid(Color.Red)));
            ToolStripTextBox count = field<ToolStripTextBox>(form, "toolStripTextBox2");

            // Count "3" makes the fixed span exactly three frames, which is the length of the
            // clip.
            count.Text = "3";
            record(form, "recordFixedTimeSpanToolStripMenuItem");

            Assert.Equal(3, slot(form, 1).Count);

            // A camera may deliver a frame after the stop was signalled: it finishes nothing again.
            call(form, "videoSource_NewFrame", source(form), new NewFrameEventArgs(solid(Color.Red)));
            // Slot 2 stays empty, so the late frame pushed no second clip into the grid.
            Assert.Null(slot(form, 2));

            // Text that is no number makes the start fail. A message is shown, isRecording stays
            // false and the source is not left running.
            count.Text = "many";
            withDialogs(() => click(form, "recordFixedTimeSpanToolStripMenuItem"));

            Assert.Contains("Something went wrong when starting to record a fixed time span", messages);
            Assert.False(field<bool>(form, "isRecording"));
            Assert.False(source(form).IsRunning);
        }

        [Fact]
        public void ManualRecordingRunsFromStartToStop()
        {
            Mainframe form = connected(camera("cam", solid(Color.Red)));

            // Nothing recorded yet: stop does nothing.
            click(form, "stopRecordingToolStripMenuItem");
            Assert.Null(slot(form, 1));

            click(form, "startRecordingToolStripMenuItem");
            // Waits until vidTemp holds at least three frames before stopping.
            waitUntil(() => field<List<Bitmap>>(form, "vidTemp").Count >= 3);
            click(form, "stopRecordingToolStripMenuItem");
            waitUntil(() => !source(form).IsRunning);

            Assert.True(slot(form, 1).Count >= 3);
            Assert.False(field<bool>(form, "isRecording"));

            // A second stop finds no recording and leaves the grid as it is.
            click(form, "stopRecordingToolStripMenuItem");
            Assert.Null(slot(form, 2));
        }

        [Fact]
        public void MotionDetectionRecordsAClipThatBeginsWithTheMovement()
        {
            // A 32x32 black box moves through the four quarters of a 64x64 white frame: top left,
            // top right, bottom right, bottom left.
            Rectangle[] path = { new Rectangle(0, 0, 32, 32), new Rectangle(32, 0, 32, 32), new Rectangle(32, 32, 32, 32), new Rectangle(0, 32, 32, 32) };
            List<Bitmap> frames = Enumerable.Range(0, 4).Select(i => solid(Color.White, 64, 64)).ToList();
            frames.AddRange(path.Select(box => withBox(Color.White, box, Color.Black)));
            // Four blank frames come before the moving box and sixteen come after it.
            frames.AddRange(Enumerable.Range(0, 16).Select(i => solid(Color.White, 64, 64)));
            Mainframe form = connected(camera("moving", frames.ToArray()));

            click(form, "automaticRecordingToolStripMenuItem");
            // Waits until a clip has reached slot 1.
            waitUntil(() => slot(form, 1) != null);
            // Stop is ignored until the next frame starts a new background.
            waitUntil(() => field<List<Bitmap>>(form, "vidTemp").Count > 0);
            click(form, "stopRecordingToolStripMenuItem");
            waitUntil(() => !source(form).IsRunning);

            // The first frame of the clip is the first with the box, mirrored to the top right.
            List<Bitmap> clip = slot(form, 1);
            // The clip holds more than ten frames, more than the four that show the box.
            Assert.True(clip.Count > 10);
            // The box at the top left covers x 0 to 31 and is mirrored to x 32 to 63. So pixel
            // (48,16) is black and pixel (16,16) is white.
            Assert.Equal(Color.Black.ToArgb(), clip[0].GetPixel(48, 16).ToArgb());
            Assert.Equal(Color.White.ToArgb(), clip[0].GetPixel(16, 16).ToArgb());
        }

        [Fact]
        public void MotionDetectionRecordsNothingWithoutChange()
        {
            // Two identical white frames give no change to detect.
            Mainframe form = connected(camera("still", solid(Color.White, 64, 64), solid(Color.White, 64, 64)));

            click(form, "automaticRecordingToolStripMenuItem");
            waitUntil(() => field<List<Bitmap>>(form, "vidTemp").Count > 0);
            // Two seconds of unchanged frames pass before stopping, and slot 1 must still be empty
            // afterwards.
            System.Threading.Thread.Sleep(2000);
            click(form, "stopRecordingToolStripMenuItem");
            waitUntil(() => !source(form).IsRunning);

            Assert.Null(slot(form, 1));
        }

        [Fact]
        public void NewestClipGoesToSlotOneAndOlderOnesShiftOn()
        {
            Mainframe form = connected(camera("cam", solid(Color.Red)));

            // Five fixed spans, of one to five frames.
            for (int frames = 1; frames <= 5; frames++)
            {
                field<ToolStripTextBox>(form, "toolStripTextBox2").Text = frames.ToString();
                record(form, "recordFixedTimeSpanToolStripMenuItem");
            }

            // Slots 1 to 4 hold 5, 4, 3 and 2 frames, newest first, so each new clip moved the
            // older ones one slot on.
            Assert.Equal(new[] { 5, 4, 3, 2 }, Enumerable.Range(1, 4).Select(i => slot(form, i).Count));
        }

        [Fact]
        public void FramesAreMirroredUnlessHorizontalFlipIsOn()
        {
            // A 64x48 frame with a red box over the left half (x 0 to 31) on a blue background.
            Mainframe form = connected(camera("cam", withBox(Color.Blue, new Rectangle(0, 0, 32, 48), Color.Red, 64, 48)));
            field<ToolStripTextBox>(form, "toolStripTextBox2").Text = "1";

            record(form, "recordFixedTimeSpanToolStripMenuItem");
            // By default frames are mirrored, so the red half lands on the right and pixel (8,24)
            // reads blue.
            Assert.Equal(Color.Blue.ToArgb(), slot(form, 1)[0].GetPixel(8, 24).ToArgb());

            // With horizontal flip on, the mirror is not applied and the same pixel reads the red
            // of the source.
            click(form, "horizontalFlipToolStripMenuItem");
            record(form, "recordFixedTimeSpanToolStripMenuItem");
            Assert.Equal(Color.Red.ToArgb(), slot(form, 1)[0].GetPixel(8, 24).ToArgb());
        }

        [Fact]
        public void KeepAspectRatioFitsTheWindowWidthToTheCameraFrame()
        {
            Mainframe form = connected(camera("cam", solid(Color.Red, 64, 48)));

            click(form, "toggleAspectRatioToolStripMenuItem");

            Assert.Equal(FormWindowState.Normal, form.WindowState);
            // Width is the height times 64/48, truncated, plus 32. For example, a height of 300
            // gives 400 + 32 = 432.
            Assert.Equal((int)(form.Height * (64f / 48f)) + 32, form.Width);
        }

        [Fact]
        public void ClipSavedFromSlotThreeLoadsBackIntoSlotOne()
        {
            Mainframe form = connected(camera("cam", solid(Color.Red), solid(Color.Green), solid(Color.Blue)));
            // Four spans of one to four frames leave the two-frame clip in slot 3.
            for (int frames = 1; frames <= 4; frames++)
            {
                field<ToolStripTextBox>(form, "toolStripTextBox2").Text = frames.ToString();
                record(form, "recordFixedTimeSpanToolStripMenuItem");
            }
            List<Bitmap> saved = slot(form, 3);
            string file = Path.Combine(dir, "clip");

            ContextMenuStrip box3 = field<PictureBox>(form, "pictureBox3").ContextMenuStrip;
            // Item 0 of box 3's context menu saves that slot's clip under the chosen name.
            withDialogs(() => box3.Items[0].PerformClick(), fileName(field<SaveFileDialog>(form, "saveFileDialog1"), file));
            // The dialog and Mainframe each add ".avi" to the name typed.
            string written = Directory.GetFiles(dir, "clip*").Single();
            ContextMenuStrip box1 = field<PictureBox>(form, "pictureBox1").ContextMenuStrip;
            // Item 1 of box 1's context menu loads the written file into slot 1.
            withDialogs(() => box1.Items[1].PerformClick(), fileName(field<OpenFileDialog>(form, "openFileDialog1"), written));

            List<Bitmap> loaded = slot(form, 1);
            Assert.Equal(saved.Count, loaded.Count);
            // Frames are compared size by size and pixel by pixel, so the round trip through the
            // file must give back these colours exactly.
            for (int i = 0; i < saved.Count; i++)
            {
                Assert.Equal(saved[i].Size, loaded[i].Size);
                for (int y = 0; y < saved[i].Height; y++)
                {
                    for (int x = 0; x < saved[i].Width; x++)
                    {
                        Assert.Equal(saved[i].GetPixel(x, y), loaded[i].GetPixel(x, y));
                    }
                }
            }
        }

        [Fact]
        public void LoadingAFileThatIsNoVideoWarnsAndKeepsTheSlot()
        {
            Mainframe form = connected(camera("cam", solid(Color.Red)));
            string file = Path.Combine(dir, "notes.avi");
            // The file has the .avi name and starts with RIFF but holds no video.
            File.WriteAllText(file, "RIFF but no video");

            ContextMenuStrip box1 = field<PictureBox>(form, "pictureBox1").ContextMenuStrip;
            withDialogs(() => box1.Items[1].PerformClick(), fileName(field<OpenFileDialog>(form, "openFileDialog1"), file));

            Assert.Contains("The video could not been opened.", messages);
            // The failed load leaves slot 1 empty, as it was before.
            Assert.Null(slot(form, 1));
        }

        [Fact]
        public void ClosingTheWindowStopsCapture()
        {
            Mainframe form = connected(camera("cam", solid(Color.Red)));
            click(form, "startRecordingToolStripMenuItem");
            waitUntil(() => field<List<Bitmap>>(form, "vidTemp").Count > 0);
            // The device is kept before closing so its state can be checked once the form is gone.
            VideoCaptureDevice capture = source(form);

            form.Close();

            // The wait ends only once closing the window has stopped the device.
            waitUntil(() => !capture.IsRunning);
        }
    }
}
