/*
 * Drives a capture-and-replay window. The user picks a camera and resolution from listDevices,
 * then records clips that are kept in memory as lists of Bitmaps in four slots, vid1 (newest) to
 * vid4, shown in pictureBox1 to pictureBox4. The record handlers start the camera, and
 * videoSource_NewFrame adds frames to vidTemp by manual, fixed-count or motion-detection rules.
 * finishRecording, or the motion branch itself, then pushes vidTemp into vid1 while older clips
 * move down one slot and vid4's clip is released. timer1 loops all slots in step, one frame per
 * tick, and is paused around modal dialogs and file work. connectDevice must run before any
 * recording, because it builds the motion filters and sets hasStarted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AForge;
using AForge.Video;
using AForge.Video.DirectShow;
using AForge.Video.VFW;
using AForge.Imaging;
using AForge.Imaging.Filters;
using System.IO;

namespace Feedbackino
{
    public partial class Mainframe : Form
    {
        /// <summary>
        /// Created once in the constructor; only its getIsLicensed result is used here.
        /// </summary>
        LicenseChecker lc;
        /// <summary>
        /// Read once at start-up. Without it connectDevice is never reached, so no recording can
        /// begin.
        /// </summary>
        bool isLicensed;

        /// <summary>
        /// Filled in Mainframe_Load; column 0 of intDevices indexes into it.
        /// </summary>
        FilterInfoCollection videosources;
        /// <summary>
        /// After Mainframe_Load this holds the last device enumerated, and connectDevice replaces
        /// it with the chosen one. The camera runs only between a record handler's Start and
        /// finishRecording's SignalToStop.
        /// </summary>
        VideoCaptureDevice videoSource;
        AVIWriter aviWriter;
        AVIReader aviReader;

        /// <summary>
        /// One row per line of listDevices, so a row index equals the list's SelectedIndex. Row 0
        /// belongs to the prompt line and stays zero. The columns hold device index, capability
        /// index, average frame rate, width and height.
        /// </summary>
        int[,] intDevices;
        /// <summary>
        /// Each picture box is half the panel in each direction; set in Mainframe_Resize.
        /// </summary>
        int pBoxWidth;
        int pBoxHeight;

        /// <summary>
        /// Frame count for a fixed-span recording, replaced from toolStripTextBox2 each time one
        /// starts.
        /// </summary>
        int desVidLength = 100;
        /// <summary>
        /// Frame rate written into saved AVI files. The playback rate box does not change it; that
        /// box only sets timer1.Interval.
        /// </summary>
        int fps = 10;

        /// <summary>
        /// Frames of the recording in progress. It gets a new empty list whenever a recording
        /// starts or a clip is moved into vid1.
        /// </summary>
        List<System.Drawing.Bitmap> vidTemp;

        /// <summary>
        /// Clip slots, newest in vid1. Each stays null until a recording or a loaded file fills it,
        /// and the null checks across the class rely on that.
        /// </summary>
        List<System.Drawing.Bitmap> vid1;
        List<System.Drawing.Bitmap> vid2;
        List<System.Drawing.Bitmap> vid3;
        List<System.Drawing.Bitmap> vid4;

        /// <summary>
        /// Shared frame index for all four slots. Each slot shows frame picCounter modulo its own
        /// length, so clips of different lengths loop independently.
        /// </summary>
        int picCounter = 0;

        /// <summary>
        /// Chooses between the fixed-count and open-ended branches of videoSource_NewFrame; it is
        /// ignored while isMotionDetectionMode is set.
        /// </summary>
        bool isFixedTimeSpan = false;
        bool isRecording = false;
        /// <summary>
        /// Set by connectDevice; the record, stop and aspect-ratio handlers do nothing until then.
        /// </summary>
        bool hasStarted = false;
        /// <summary>
        /// Written by Mainframe_Resize: false when maximized, true otherwise. When true,
        /// inspectVideo and overlayVideo pass the form size on to their dialogs.
        /// </summary>
        bool isAspectRatio = true;
        /// <summary>
        /// Toggled from the menu. Incoming frames are mirrored with RotateNoneFlipX only while this
        /// is false.
        /// </summary>
        bool isFlipped = false;

        /// <summary>
        /// Set by automaticRecordingToolStripMenuItem_Click and cleared by finishRecording.
        /// </summary>
        bool isMotionDetectionMode = false;

        IFilter grayscaleFilter;
        IFilter pixellateFilter;
        Difference differenceFilter;
        Morph morph;
        /// <summary>
        /// Grayscale then Pixellate, applied to every frame in motion mode so that each 32x32 block
        /// becomes one uniform gray value.
        /// </summary>
        FiltersSequence processingFilter1;

        List<System.Drawing.Bitmap> vidMD;

        BlobCounter blobCounter = new BlobCounter();

        /// <summary>
        /// Zero means the next frame becomes the new background. It is reset when motion mode
        /// starts and after each clip is stored.
        /// </summary>
        int mdCounter;

        /// <summary>
        /// Background model. It starts as the processed first frame and is blended toward each
        /// later processed frame by morph.
        /// </summary>
        System.Drawing.Bitmap mdBackBitmap;
        /// <summary>
        /// Unprocessed clone of the current frame. This is the image stored in the clip, not the
        /// processed one.
        /// </summary>
        System.Drawing.Bitmap mdVidBitmap;
        System.Drawing.Bitmap mdActBitmap;

        /// <summary>
        /// Number of grid cells whose difference brightness exceeds mdThreshold in the current
        /// frame.
        /// </summary>
        int mdPix;
        /// <summary>
        /// Grid size in whole 32-pixel blocks; partial blocks at the right and bottom edges are not
        /// sampled.
        /// </summary>
        int mdW;
        int mdH;

        /// <summary>
        /// Compared with Color.GetBrightness, which lies between 0 and 1; editable through
        /// toolStripTextBox3.
        /// </summary>
        float mdThreshold = 0.05f;

        /// <summary>
        /// Latches true on the first frame with any changed cell and stays true until the clip is
        /// stored.
        /// </summary>
        bool mdIsMotionDetected = false;
        /// <summary>
        /// Counts quiet frames seen once the clip has more than 10 entries. Frames with motion do
        /// not reset it.
        /// </summary>
        int mdBlankCount = 0;

        /// <summary>
        /// Any exception during setup is reported and swallowed, so the form still opens with
        /// whatever was set before the failure.
        /// </summary>
        public Mainframe()
        {
            try
            {
                InitializeComponent();

                lc = new LicenseChecker();
                isLicensed = lc.getIsLicensed();
                // The deactivate item starts disabled in the designer and is enabled only when a
                // license is present.
                deactivateSoftwareToolStripMenuItem.Enabled = isLicensed;

                // vidTemp exists from the start, so stopRecordingToolStripMenuItem_Click can read
                // its Count before any recording.
                vidTemp = new List<System.Drawing.Bitmap>();
                vidMD = new List<System.Drawing.Bitmap>();
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when initializing the program", "Warning");
            }
        }

        /// <summary>
        /// Restores the saved language, then fills listDevices with one line per camera capability
        /// and records each line's device and capability indices in intDevices.
        /// </summary>
        private void Mainframe_Load(object sender, EventArgs e)
        {
            try
            {
                // Check if language file exists and change language accordingly
                if (System.IO.File.Exists("language.dat"))
                {
                    // ReadString reads the length-prefixed string that BinaryWriter.Write(string)
                    // produced in the language handlers.
                    BinaryReader br = new BinaryReader(File.Open("language.dat", FileMode.Open));
                    String lang = br.ReadString();
                    br.Close();

                    // Any stored value other than EN, including a damaged one, selects German.
                    // Calling a language handler also rewrites language.dat with the same value.
                    if (lang == "EN")
                    {
                        englishToolStripMenuItem_Click(new Object(), new EventArgs());
                    }
                    else
                    {
                        deutschToolStripMenuItem_Click(new Object(), new EventArgs());
                    }
                }
                else
                {
                    // With no file present, English is applied and its handler creates
                    // language.dat.
                    englishToolStripMenuItem_Click(new Object(), new EventArgs());
                }

                // Puts the full-window device list above the menu and the picture panel until
                // connectDevice hides it.
                listDevices.BringToFront();

                intDevices = new int[10000, 5];
                // Starts at 1 because row 0 of both the list and intDevices is the prompt line.
                int counter = 1;

                listDevices.Items.Add("Select device and resolution:");

                // Enumerate video devices
                videosources = new FilterInfoCollection(FilterCategory.VideoInputDevice);

                if (videosources != null)
                {
                    // Add all devices to the list
                    for (int i = 0; i < videosources.Count; i++)
                    {
                        // A device object is opened for each camera only to read its
                        // VideoCapabilities; the one chosen later is built again in connectDevice.
                        videoSource = new VideoCaptureDevice(videosources[i].MonikerString);

                        for (int j = 0; j < videoSource.VideoCapabilities.Length; j++)
                        {
                            // Label example: the second capability of the first camera reads 1.2:
                            // followed by the camera name, the size such as 640x480px, and the
                            // rate such as 30fps.
                            listDevices.Items.Add((i + 1) + "." + (j + 1) + ": " + videosources[i].Name + " " + videoSource.VideoCapabilities[j].FrameSize.Width + "x" + videoSource.VideoCapabilities[j].FrameSize.Height + "px " + videoSource.VideoCapabilities[j].AverageFrameRate + "fps");

                            // Same row as the list line just added, so SelectedIndex maps straight
                            // back to these values.
                            intDevices[counter, 0] = i;
                            intDevices[counter, 1] = j;
                            intDevices[counter, 2] = videoSource.VideoCapabilities[j].AverageFrameRate;
                            intDevices[counter, 3] = videoSource.VideoCapabilities[j].FrameSize.Width;
                            intDevices[counter, 4] = videoSource.VideoCapabilities[j].FrameSize.Height;

                            counter++;
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when searching for the video devices", "Warning");
            }
        }

        /// <summary>
        /// Double-click and Enter both lead to connectDevice, and both require a license.
        /// </summary>
        private void listDevices_DoubleClick(object sender, EventArgs e)
        {
            if (isLicensed)
            {
                connectDevice();
            }
            else
            {
                MessageBox.Show("Please activate your software.", "Warning");
            }
        }

        private void listDevices_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (isLicensed)
                {
                    connectDevice();
                }
                else
                {
                    MessageBox.Show("Please activate your software.", "Warning");
                }
            }
        }

        /// <summary>
        /// Opens the selected camera at the selected resolution, prepares the motion-detection
        /// filters, enables the save and load items of the context menus and starts playback. The
        /// camera itself is not started here; each record handler starts it.
        /// </summary>
        private void connectDevice()
        {
            try
            {
                // Index 0 is the prompt and -1 means nothing is selected; neither has a device
                // row.
                if (listDevices.SelectedIndex > 0)
                {
                    listDevices.Visible = false;

                    int numVD = intDevices[listDevices.SelectedIndex, 0];
                    int numRes = intDevices[listDevices.SelectedIndex, 1];

                    // Choose right device and resolution
                    videoSource = new VideoCaptureDevice(videosources[numVD].MonikerString);
                    // Assigning VideoResolution picks which capability the device uses when Start
                    // is called.
                    videoSource.VideoResolution = videoSource.VideoCapabilities[numRes];
                    // Attached once per connection; every later recording feeds its frames through
                    // this handler.
                    videoSource.NewFrame += videoSource_NewFrame;
                }
                else
                {
                    // The prompt line or no line is selected: there is nothing to connect.
                    return;
                }
                
                // Example: a 640x480 capability gives mdW 20 and mdH 15, so 300 cells are tested
                // per frame. A width of 650 would still give 20.
                mdH = (int)Math.Floor((float)videoSource.VideoResolution.FrameSize.Height / 32);
                mdW = (int)Math.Floor((float)videoSource.VideoResolution.FrameSize.Width / 32);

                // This block size matches the 32 used for mdW, mdH and the cell sampling in
                // videoSource_NewFrame; changing one means changing the others too.
                pixellateFilter = new Pixellate(32,32);
                // Equal weights average the three color channels.
                grayscaleFilter = new Grayscale(0.33,0.33,0.33);
                differenceFilter = new Difference();
                morph = new Morph();

                // Order matters: the image is turned gray before it is pixellated.
                processingFilter1 = new FiltersSequence();
                processingFilter1.Add(grayscaleFilter);
                processingFilter1.Add(pixellateFilter);

                // From here on the record, stop and aspect-ratio handlers become active.
                hasStarted = true;
                saveVideoToolStripMenuItem.Enabled = saveVideoAsToolStripMenuItem.Enabled = saveVideoAsToolStripMenuItem1.Enabled = saveVideoAsToolStripMenuItem2.Enabled = true;
                loadVideoToolStripMenuItem.Enabled = loadVideoToolStripMenuItem1.Enabled = loadVideoToolStripMenuItem2.Enabled = openVideoToolStripMenuItem.Enabled = true;

                // The Tip dialog appears on every connection while tip.dat is absent.
                if (!File.Exists("tip.dat"))
                {
                    Tip tip = new Tip();
                    tip.ShowDialog();
                }

                // Playback runs from connection on, even while all slots are still empty.
                timer1.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when connecting to the video device", "Warning");
            }
        }

        /// <summary>
        /// Stops playback and asks a running camera to stop; a camera that is not running is left
        /// as it is.
        /// </summary>
        private void Mainframe_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                timer1.Stop();

                // Stop listening to camera stream
                if (videoSource != null)
                {
                    if (videoSource.IsRunning)
                    {
                        videoSource.SignalToStop();
                        videoSource = null;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when closing the program", "Warning");
            }
        }

        private void Mainframe_Resize(object sender, EventArgs e)
        {
            try
            {
                // Splits the panel into a 2x2 grid. Example: a 754x562 panel gives 377x281 boxes
                // at (0,0), (377,0), (0,281) and (377,281). Integer division drops any remainder
                // pixel.
                pBoxWidth = panel1.Width / 2;
                pBoxHeight = panel1.Height / 2;

                // Window resizing
                pictureBox1.Size = new System.Drawing.Size(pBoxWidth, pBoxHeight);
                pictureBox1.Location = new System.Drawing.Point(0, 0);
                pictureBox2.Size = new System.Drawing.Size(pBoxWidth, pBoxHeight);
                pictureBox2.Location = new System.Drawing.Point(pBoxWidth, 0);
                pictureBox3.Size = new System.Drawing.Size(pBoxWidth, pBoxHeight);
                pictureBox3.Location = new System.Drawing.Point(0, pBoxHeight);
                pictureBox4.Size = new System.Drawing.Size(pBoxWidth, pBoxHeight);
                pictureBox4.Location = new System.Drawing.Point(pBoxWidth, pBoxHeight);

                // The aspect-ratio flag follows the window state, so leaving the maximized state
                // by any means turns it on.
                if (WindowState == FormWindowState.Maximized)
                {
                    isAspectRatio = false;
                }
                else
                {
                    isAspectRatio = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when resizing the window", "Warning");
            }   
        }

        /// <summary>
        /// Fixed-span mode: capture runs until vidTemp holds desVidLength frames, and the next
        /// frame after that ends the recording.
        /// </summary>
        private void recordFixedTimeSpanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A new recording cannot start while one is running or before a device is
                // connected.
                if (!isRecording && hasStarted)
                {
                    isFixedTimeSpan = true;

                    // Parsing comes before isRecording is set. Non-numeric text throws into the
                    // catch, and no recording starts.
                    desVidLength = Int32.Parse(toolStripTextBox2.Text);

                    vidTemp = new List<System.Drawing.Bitmap>();
                    isRecording = true;
                    statusToolStripMenuItem.Text = "RECORDING";

                    // Start comes after the flag changes, so the first frame already finds the
                    // mode set.
                    videoSource.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when starting to record a fixed time span", "Warning");
            }
        }

        /// <summary>
        /// Open-ended recording: every frame is kept until stopRecordingToolStripMenuItem_Click
        /// calls finishRecording.
        /// </summary>
        private void startRecordingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isRecording && hasStarted)
                {
                    isFixedTimeSpan = false;

                    vidTemp = new List<System.Drawing.Bitmap>();
                    isRecording = true;
                    statusToolStripMenuItem.Text = "RECORDING";

                    videoSource.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when starting to record", "Warning");
            }
        }

        /// <summary>
        /// Handles each captured frame by the active mode. Motion mode cuts the stream into clips
        /// on its own and stores each one in vid1. Open-ended mode appends every frame. Fixed-span
        /// mode appends until desVidLength frames are held and then finishes the recording.
        /// </summary>
        private void videoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            try
            {
                // Frames that still arrive after finishRecording signalled the stop belong to no
                // recording.
                if (!isRecording)
                {
                    return;
                }

                // Motion mode is checked first, so isFixedTimeSpan has no effect while it is set.
                if (isMotionDetectionMode)
                {
                    // First frame of a clip: it only sets the background and is not kept as video.
                    if (mdCounter == 0)
                    {
                        // Each branch mirrors the frame in place before using it, so stored frames
                        // and the background share one orientation.
                        if (!isFlipped)
                        {
                            eventArgs.Frame.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                        }     
                        // The clone keeps the processed background apart from the frame object,
                        // which belongs to the video source.
                        mdBackBitmap = processingFilter1.Apply((System.Drawing.Bitmap)eventArgs.Frame.Clone());

                        mdCounter++;
                        // A 1x1 placeholder keeps vidTemp non-empty, so
                        // stopRecordingToolStripMenuItem_Click can end motion mode. It is removed
                        // before a clip is stored.
                        vidTemp.Add(new System.Drawing.Bitmap(1, 1));
                    }
                    else
                    {
                        if (!isFlipped)
                        {
                            eventArgs.Frame.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                        }
                        mdVidBitmap = (System.Drawing.Bitmap)eventArgs.Frame.Clone();
                        mdActBitmap = processingFilter1.Apply(mdVidBitmap);

                        // Moves the background toward the current frame, so slow changes such as
                        // lighting fade out of the difference.
                        morph.OverlayImage = mdActBitmap;
                        mdBackBitmap = morph.Apply(mdBackBitmap);
                        // Absolute difference between the updated background and the current
                        // frame, still one gray value per 32x32 block.
                        differenceFilter.OverlayImage = mdActBitmap;
                        mdActBitmap = differenceFilter.Apply(mdBackBitmap);
                        
                        // Samples the center pixel of each whole block; for example, cell (2,1) is
                        // read at pixel (80,48). Pixellate made each block uniform, so one pixel
                        // stands for the whole block.
                        mdPix = 0;

                        for (int i = 0; i < mdW; i++)
                        {
                            for (int j = 0; j < mdH; j++)
                            {
                                if (mdActBitmap.GetPixel(i * 32 + 16, j * 32 + 16).GetBrightness() > mdThreshold)
                                {
                                    mdPix++;
                                }
                            }
                        }

                        // A single changed cell is enough to start a clip.
                        if ((mdPix > 0) && (!mdIsMotionDetected))
                        {
                            mdIsMotionDetected = true;
                        }

                        // Once a clip has started, every frame is stored, including quiet ones,
                        // until the clip ends.
                        if (mdIsMotionDetected)
                        {
                            vidTemp.Add(mdVidBitmap);
                        }

                        // A clip ends only when the frame is quiet, the clip has more than 10
                        // entries and more than 10 quiet frames have been counted. Example: with
                        // mdBlankCount at 0, eleven qualifying quiet frames raise it to 11, and
                        // the twelfth stores the clip.
                        if (mdIsMotionDetected && (mdPix == 0) && (vidTemp.Count > 10))
                        {
                            if (mdBlankCount > 10)
                            {
                                mdIsMotionDetected = false;
                                mdBlankCount = 0;
                                // Drops the placeholder that was added with the background frame.
                                vidTemp.RemoveAt(0);
                                
                                // Same slot shift as in finishRecording: vid4's old clip is
                                // released and each slot moves down one.
                                vid4 = vid3;
                                vid3 = vid2;
                                vid2 = vid1;

                                vid1 = vidTemp;

                                vidTemp = new List<System.Drawing.Bitmap>();

                                // The next frame becomes a new background and capture keeps
                                // running for the next clip; only the stop command ends motion
                                // mode.
                                mdCounter = 0;
                            }
                            else
                            {
                                mdBlankCount++;
                            }
                        }
                    }
                }
                else if (!isFixedTimeSpan)
                {
                    // Open-ended mode keeps every frame, so memory grows with the length of the
                    // recording.
                    if (!isFlipped)
                    {
                        eventArgs.Frame.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                    }
                    // The frame is cloned so the list holds its own copy rather than the Bitmap
                    // supplied by the source for this event.
                    vidTemp.Add((System.Drawing.Bitmap)eventArgs.Frame.Clone());
                }
                else if (vidTemp.Count < desVidLength)
                {
                    if (!isFlipped)
                    {
                        eventArgs.Frame.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                    }
                    // Example: with desVidLength 100, frames 1 to 100 are stored and the 101st
                    // reaches the else branch instead.
                    vidTemp.Add((System.Drawing.Bitmap)eventArgs.Frame.Clone());
                }
                else
                {
                    // When the recording finishes here, the frame that triggered it is not stored.
                    finishRecording();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when collecting new frames", "Warning");
            }     
        }

        /// <summary>
        /// Advances every filled slot by one frame per tick and blinks the recording status.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (vid1 != null)
                {
                    // A slot holding an empty list makes the modulo throw DivideByZeroException,
                    // which the catch reports.
                    pictureBox1.BackgroundImage = vid1.ElementAt(picCounter % vid1.Count);
                }
                pictureBox1.Refresh();

                if (vid2 != null)
                {
                    pictureBox2.BackgroundImage = vid2.ElementAt(picCounter % vid2.Count);
                }
                pictureBox2.Refresh();

                if (vid3 != null)
                {
                    pictureBox3.BackgroundImage = vid3.ElementAt(picCounter % vid3.Count);
                }
                pictureBox3.Refresh();

                if (vid4 != null)
                {
                    pictureBox4.BackgroundImage = vid4.ElementAt(picCounter % vid4.Count);
                }
                pictureBox4.Refresh();

                // picCounter is not reset when a slot changes, so a new clip starts at whatever
                // frame the counter has reached.
                picCounter++;

                if (isRecording)
                {
                    // The status text alternates each tick; at the Timer's default 100 ms interval
                    // it blinks five times a second.
                    if ((picCounter % 2) == 0)
                    {
                        statusToolStripMenuItem.Text = "RECORDING";
                    }
                    else
                    {
                        statusToolStripMenuItem.Text = "";
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong with the animation timer", "Warning");
            }
        }

        /// <summary>
        /// Ends an open-ended or motion-detection recording.
        /// </summary>
        private void stopRecordingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A fixed-span recording ends only by reaching its frame count. Stopping is also
                // ignored while vidTemp is empty: before the first frame arrives, and after the
                // recording has finished.
                if (!isFixedTimeSpan && hasStarted && (vidTemp.Count > 0))
                {
                    finishRecording();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when stopping the recording", "Warning");
            }
        }

        /// <summary>
        /// Ends any recording mode by stopping capture. For manual and fixed-span recordings it
        /// also puts vidTemp into slot 1 and pushes older clips one slot down. vidTemp starts
        /// empty again, so a second stop finds nothing to finish.
        /// </summary>
        private void finishRecording()
        {
            try
            {
                // SignalToStop only requests the stop and returns, so frames already under way can
                // still arrive. videoSource_NewFrame drops them once isRecording is false.
                videoSource.SignalToStop();
                statusToolStripMenuItem.Text = "";

                // Motion mode has already stored its complete clips in videoSource_NewFrame, so
                // its partial clip in vidTemp is discarded here.
                if (!isMotionDetectionMode)
                {
                    vid4 = vid3;
                    vid3 = vid2;
                    vid2 = vid1;

                    vid1 = vidTemp;
                }
                // vidTemp is replaced in every mode, so a following stop finds Count 0 and does
                // nothing.
                vidTemp = new List<System.Drawing.Bitmap>();

                // isRecording is cleared last; frames that arrive before this point still take the
                // normal path.
                isMotionDetectionMode = false;
                isRecording = false;
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when finishing the recording", "Warning");
            }  
        }

        /// <summary>
        /// Writes slot 1 to an AVI file; the three handlers after it do the same for slots 2, 3 and
        /// 4.
        /// </summary>
        private void saveVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens before the slot is checked, so with an empty slot the user
                // picks a name and nothing is written.
                if ((saveFileDialog1.ShowDialog() == DialogResult.OK) && (vid1 != null))
                {
                    timer1.Stop();

                    aviWriter = new AVIWriter();
                    aviWriter.FrameRate = fps;
                    // .avi is always appended to the chosen name, so choosing clip.avi writes
                    // clip.avi.avi. The frame size comes from the connected camera's resolution,
                    // also for a clip that was loaded from a file.
                    aviWriter.Open(saveFileDialog1.FileName + ".avi", videoSource.VideoResolution.FrameSize.Width, videoSource.VideoResolution.FrameSize.Height);

                    for (int i = 0; i < vid1.Count; i++)
                    {
                        aviWriter.AddFrame(vid1.ElementAt(i));
                    }

                    aviWriter.Close();
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when saving the video to disk", "Warning");
            }
        }

        /// <summary>
        /// Slot 2 version of saveVideoToolStripMenuItem_Click, reached from pictureBox2's menu.
        /// </summary>
        private void saveVideoAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ((saveFileDialog1.ShowDialog() == DialogResult.OK) && (vid2 != null))
                {
                    timer1.Stop();

                    aviWriter = new AVIWriter();
                    aviWriter.FrameRate = fps;
                    aviWriter.Open(saveFileDialog1.FileName + ".avi", videoSource.VideoResolution.FrameSize.Width, videoSource.VideoResolution.FrameSize.Height);

                    for (int i = 0; i < vid2.Count; i++)
                    {
                        aviWriter.AddFrame(vid2.ElementAt(i));
                    }

                    aviWriter.Close();
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when saving the video to disk", "Warning");
            }
        }

        /// <summary>
        /// Slot 3 version, reached from pictureBox3's menu.
        /// </summary>
        private void saveVideoAsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if ((saveFileDialog1.ShowDialog() == DialogResult.OK) && (vid3 != null))
                {
                    timer1.Stop();

                    aviWriter = new AVIWriter();
                    aviWriter.FrameRate = fps;
                    aviWriter.Open(saveFileDialog1.FileName + ".avi", videoSource.VideoResolution.FrameSize.Width, videoSource.VideoResolution.FrameSize.Height);

                    for (int i = 0; i < vid3.Count; i++)
                    {
                        aviWriter.AddFrame(vid3.ElementAt(i));
                    }

                    aviWriter.Close();
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when saving the video to disk", "Warning");
            }
        }

        /// <summary>
        /// Slot 4 version, reached from pictureBox4's menu.
        /// </summary>
        private void saveVideoAsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if ((saveFileDialog1.ShowDialog() == DialogResult.OK) && (vid4 != null))
                {
                    timer1.Stop();

                    aviWriter = new AVIWriter();
                    aviWriter.FrameRate = fps;
                    aviWriter.Open(saveFileDialog1.FileName + ".avi", videoSource.VideoResolution.FrameSize.Width, videoSource.VideoResolution.FrameSize.Height);

                    for (int i = 0; i < vid4.Count; i++)
                    {
                        aviWriter.AddFrame(vid4.ElementAt(i));
                    }

                    aviWriter.Close();
                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when saving the video to disk", "Warning");
            }
        }

        /// <summary>
        /// Opens the InspectVideo dialog on one slot chosen by picBoxID 1 to 4; any other value
        /// passes no video. Playback pauses while the modal dialog is open.
        /// </summary>
        private void inspectVideo(int picBoxID)
        {
            try
            {
                InspectVideo inspect = new InspectVideo();

                if (isAspectRatio)
                {
                    System.Drawing.Size sz = this.Size;
                    // The size passed on is the form size widened by 12 pixels.
                    sz.Width = sz.Width + 12;

                    inspect.setARSize(sz);
                }

                if (picBoxID == 1)
                {
                    inspect.setVideo(vid1);
                }
                if (picBoxID == 2)
                {
                    inspect.setVideo(vid2);
                }
                if (picBoxID == 3)
                {
                    inspect.setVideo(vid3);
                }
                if (picBoxID == 4)
                {
                    inspect.setVideo(vid4);
                }

                timer1.Stop();
                inspect.ShowDialog();
                timer1.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when inspecting a single video", "Warning");
            }
        }

        /// <summary>
        /// Each double-click handler opens inspection only for a filled slot, so inspectVideo never
        /// receives a null list from here.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            if (vid1 != null)
            {
                inspectVideo(1);
            }
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            if (vid2 != null)
            {
                inspectVideo(2);
            }
        }

        private void pictureBox3_DoubleClick(object sender, EventArgs e)
        {
            if (vid3 != null)
            {
                inspectVideo(3);
            }
        }

        private void pictureBox4_DoubleClick(object sender, EventArgs e)
        {
            if (vid4 != null)
            {
                inspectVideo(4);
            }
        }

        /// <summary>
        /// Sets the playback interval in milliseconds from the FPS text: 10 gives 100, and 30 gives
        /// 33 by integer division.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (toolStripTextBox1.Text != "")
                {
                    // Text 0 divides by zero and non-numeric text fails to parse; both go to the
                    // catch and keep the previous interval. Values above 1000 give an interval of
                    // 0, which the Timer also rejects into the catch.
                    timer1.Interval = 1000 / Int32.Parse(toolStripTextBox1.Text);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when changing the playback framerate", "Warning");
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 abouts = new AboutBox1();
            abouts.ShowDialog();
        }

        private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help help = new Help();
            help.ShowDialog();
        }

        private void activateSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Activation activation  = new Activation();
            activation.ShowDialog();
        }

        private void deactivateSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Deactivate deactivation = new Deactivate();
                deactivation.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when deactivating the software", "Warning");
            }
        }

        /// <summary>
        /// Motion mode: capture runs until stopped, and videoSource_NewFrame stores each detected
        /// motion as its own clip in vid1.
        /// </summary>
        private void automaticRecordingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isRecording && hasStarted)
                {
                    isFixedTimeSpan = false;
                    isMotionDetectionMode = true;

                    vidTemp = new List<System.Drawing.Bitmap>();
                    isRecording = true;
                    statusToolStripMenuItem.Text = "RECORDING";

                    // Clears state left by an earlier motion run, so the first frame becomes the
                    // background and no clip is open.
                    mdCounter = 0;
                    mdBlankCount = 0;
                    mdIsMotionDetected = false;

                    videoSource.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when starting motion detection", "Warning");
            }
        }

        /// <summary>
        /// Applies the German menu texts from the resources and stores DE in language.dat, which
        /// Mainframe_Load reads on the next start. These assignments replace the designer's strings
        /// for the items listed.
        /// </summary>
        private void deutschToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resources
            commandsToolStripMenuItem.Text = Feedbackino.Properties.Resources.dRecording;
            toolStripMenuItem1.Text = Feedbackino.Properties.Resources.dRecording1;
            recordFixedTimeSpanToolStripMenuItem.Text = Feedbackino.Properties.Resources.dRecording2;
            startRecordingToolStripMenuItem.Text = Feedbackino.Properties.Resources.dRecording3;
            stopRecordingToolStripMenuItem.Text = Feedbackino.Properties.Resources.dRecording4;
            automaticRecordingToolStripMenuItem.Text = Feedbackino.Properties.Resources.dRecording5;

            playbackToolStripMenuItem.Text = Feedbackino.Properties.Resources.dOptions;
            fPSToolStripMenuItem.Text = Feedbackino.Properties.Resources.dOptions1;
            languageToolStripMenuItem.Text = Feedbackino.Properties.Resources.dOptions2;

            helpToolStripMenuItem.Text = Feedbackino.Properties.Resources.dHelp;
            aboutToolStripMenuItem.Text = Feedbackino.Properties.Resources.dHelp1;
            websiteToolStripMenuItem.Text = Feedbackino.Properties.Resources.dHelp2;
            activateSoftwareToolStripMenuItem.Text = Feedbackino.Properties.Resources.dHelp3;
            deactivateSoftwareToolStripMenuItem.Text = Feedbackino.Properties.Resources.dHelp4;

            toggleAspectRatioToolStripMenuItem.Text = Feedbackino.Properties.Resources.dAspect;
            motionDetectionThresholdToolStripMenuItem.Text = Feedbackino.Properties.Resources.dMDThres;
            horizontalFlipToolStripMenuItem.Text = Feedbackino.Properties.Resources.dOptions4;

            saveVideoAsToolStripMenuItem.Text = Feedbackino.Properties.Resources.dContext1;
            saveVideoAsToolStripMenuItem1.Text = Feedbackino.Properties.Resources.dContext1;
            saveVideoAsToolStripMenuItem2.Text = Feedbackino.Properties.Resources.dContext1;
            saveVideoToolStripMenuItem.Text = Feedbackino.Properties.Resources.dContext1;

            openVideoToolStripMenuItem.Text = Feedbackino.Properties.Resources.dContext2;
            loadVideoToolStripMenuItem.Text = Feedbackino.Properties.Resources.dContext2;
            loadVideoToolStripMenuItem1.Text = Feedbackino.Properties.Resources.dContext2;
            loadVideoToolStripMenuItem2.Text = Feedbackino.Properties.Resources.dContext2;

            overlayToolStripMenuItem.Text = Feedbackino.Properties.Resources.dContext3;
            overlayToolStripMenuItem1.Text = Feedbackino.Properties.Resources.dContext3;
            overlayToolStripMenuItem2.Text = Feedbackino.Properties.Resources.dContext3;
            overlayToolStripMenuItem3.Text = Feedbackino.Properties.Resources.dContext3;

            // FileMode.Create replaces any existing file, so only the latest choice is kept.
            BinaryWriter bw = new BinaryWriter(File.Open("language.dat", FileMode.Create));
            bw.Write("DE");
            bw.Close();
        }

        /// <summary>
        /// English counterpart of deutschToolStripMenuItem_Click; it sets the same items and stores
        /// EN.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resources
            commandsToolStripMenuItem.Text = Feedbackino.Properties.Resources.eRecording;
            toolStripMenuItem1.Text = Feedbackino.Properties.Resources.eRecording1;
            recordFixedTimeSpanToolStripMenuItem.Text = Feedbackino.Properties.Resources.eRecording2;
            startRecordingToolStripMenuItem.Text = Feedbackino.Properties.Resources.eRecording3;
            stopRecordingToolStripMenuItem.Text = Feedbackino.Properties.Resources.eRecording4;
            automaticRecordingToolStripMenuItem.Text = Feedbackino.Properties.Resources.eRecording5;

            playbackToolStripMenuItem.Text = Feedbackino.Properties.Resources.eOptions;
            fPSToolStripMenuItem.Text = Feedbackino.Properties.Resources.eOptions1;
            languageToolStripMenuItem.Text = Feedbackino.Properties.Resources.eOptions2;

            helpToolStripMenuItem.Text = Feedbackino.Properties.Resources.eHelp;
            aboutToolStripMenuItem.Text = Feedbackino.Properties.Resources.eHelp1;
            websiteToolStripMenuItem.Text = Feedbackino.Properties.Resources.eHelp2;
            activateSoftwareToolStripMenuItem.Text = Feedbackino.Properties.Resources.eHelp3;
            deactivateSoftwareToolStripMenuItem.Text = Feedbackino.Properties.Resources.eHelp4;

            toggleAspectRatioToolStripMenuItem.Text = Feedbackino.Properties.Resources.eAspect;
            motionDetectionThresholdToolStripMenuItem.Text = Feedbackino.Properties.Resources.eMDThres;
            horizontalFlipToolStripMenuItem.Text = Feedbackino.Properties.Resources.eOptions4;

            saveVideoAsToolStripMenuItem.Text = Feedbackino.Properties.Resources.eContext1;
            saveVideoAsToolStripMenuItem1.Text = Feedbackino.Properties.Resources.eContext1;
            saveVideoAsToolStripMenuItem2.Text = Feedbackino.Properties.Resources.eContext1;
            saveVideoToolStripMenuItem.Text = Feedbackino.Properties.Resources.eContext1;

            openVideoToolStripMenuItem.Text = Feedbackino.Properties.Resources.eContext2;
            loadVideoToolStripMenuItem.Text = Feedbackino.Properties.Resources.eContext2;
            loadVideoToolStripMenuItem1.Text = Feedbackino.Properties.Resources.eContext2;
            loadVideoToolStripMenuItem2.Text = Feedbackino.Properties.Resources.eContext2;

            overlayToolStripMenuItem.Text = Feedbackino.Properties.Resources.eContext3;
            overlayToolStripMenuItem1.Text = Feedbackino.Properties.Resources.eContext3;
            overlayToolStripMenuItem2.Text = Feedbackino.Properties.Resources.eContext3;
            overlayToolStripMenuItem3.Text = Feedbackino.Properties.Resources.eContext3;

            BinaryWriter bw = new BinaryWriter(File.Open("language.dat", FileMode.Create));
            bw.Write("EN");
            bw.Close();
        }

        /// <summary>
        /// Resizes the window so that the area right of the menu strip matches the camera's aspect
        /// ratio at the current height.
        /// </summary>
        private void toggleAspectRatioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (hasStarted)
                {
                    // Example: a height of 600 with a 640x480 camera gives 600 times 1.333, which
                    // is 800.
                    int width = (int)(this.Height * ((float)videoSource.VideoResolution.FrameSize.Width / videoSource.VideoResolution.FrameSize.Height));

                    // The extra 32 pixels leave room for the 31-pixel menu strip docked on the
                    // left. Leaving the maximized state fires Mainframe_Resize, which turns
                    // isAspectRatio on.
                    this.Size = new System.Drawing.Size(width + 32, this.Height);
                    this.Location = new System.Drawing.Point(0, 0);
                    this.WindowState = FormWindowState.Normal;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when resizing the window to aspect ratio", "Warning");
            }   
        }

        private void contextMenuStrip4_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Replaces slot 4 with the frames of a chosen AVI file. The three handlers after it fill
        /// slots 3, 1 and 2 the same way, each from its own picture box's menu.
        /// </summary>
        private void openVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    timer1.Stop();

                    aviReader = new AVIReader();
                    aviReader.Open(openFileDialog1.FileName);

                    vid4 = new List<System.Drawing.Bitmap>();

                    // Reads Length frames in order with GetNextFrame, and all of them are held in
                    // memory at once.
                    for (int i = 0; i < aviReader.Length; i++)
                    {
                        vid4.Add(aviReader.GetNextFrame());
                    }

                    aviReader.Close();

                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("The video could not been opened.", "Warning");
            }        
        }

        private void loadVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    timer1.Stop();

                    aviReader = new AVIReader();
                    aviReader.Open(openFileDialog1.FileName);

                    vid3 = new List<System.Drawing.Bitmap>();

                    for (int i = 0; i < aviReader.Length; i++)
                    {
                        vid3.Add(aviReader.GetNextFrame());
                    }

                    aviReader.Close();

                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("The video could not been opened.", "Warning");
            }
        }

        private void loadVideoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    timer1.Stop();

                    aviReader = new AVIReader();
                    aviReader.Open(openFileDialog1.FileName);

                    vid1 = new List<System.Drawing.Bitmap>();

                    for (int i = 0; i < aviReader.Length; i++)
                    {
                        vid1.Add(aviReader.GetNextFrame());
                    }

                    aviReader.Close();

                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("The video could not been opened.", "Warning");
            }
        }

        private void loadVideoToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    timer1.Stop();

                    aviReader = new AVIReader();
                    aviReader.Open(openFileDialog1.FileName);

                    vid2 = new List<System.Drawing.Bitmap>();

                    for (int i = 0; i < aviReader.Length; i++)
                    {
                        vid2.Add(aviReader.GetNextFrame());
                    }

                    aviReader.Close();

                    timer1.Start();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("The video could not been opened.", "Warning");
            }
        }

        /// <summary>
        /// float.Parse follows the current culture, so the system's decimal separator applies. Text
        /// that does not parse is reported and the old threshold stays.
        /// </summary>
        private void toolStripTextBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (toolStripTextBox3.Text != "")
                {
                    mdThreshold = float.Parse(toolStripTextBox3.Text);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when changing the Motion Detection Threshold", "Warning");
            }
        }

        /// <summary>
        /// Flips the isFlipped flag; the change takes effect on the next captured frame, not on
        /// clips already stored.
        /// </summary>
        private void horizontalFlipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isFlipped)
            {
                isFlipped = false;
            }
            else
            {
                isFlipped = true;
            }
        }

        /// <summary>
        /// Opens the OverlayVideo dialog with two slots in the given order. Each of the twelve
        /// ordered pairs of different slots has its own branch, so equal or out-of-range IDs pass
        /// no videos.
        /// </summary>
        private void overlayVideo(int picBoxID1, int picBoxID2)
        {
            try
            {
                OverlayVideo ov = new OverlayVideo();

                // Unlike inspectVideo, the form size is passed without widening.
                if (isAspectRatio)
                {
                    ov.setARSize(this.Size);
                }

                if ((picBoxID1 == 1) && (picBoxID2 == 2))
                {
                    ov.setVideos(vid1, vid2);
                }
                if ((picBoxID1 == 1) && (picBoxID2 == 3))
                {
                    ov.setVideos(vid1, vid3);
                }
                if ((picBoxID1 == 1) && (picBoxID2 == 4))
                {
                    ov.setVideos(vid1, vid4);
                }
                if ((picBoxID1 == 2) && (picBoxID2 == 1))
                {
                    ov.setVideos(vid2, vid1);
                }
                if ((picBoxID1 == 2) && (picBoxID2 == 3))
                {
                    ov.setVideos(vid2, vid3);
                }
                if ((picBoxID1 == 2) && (picBoxID2 == 4))
                {
                    ov.setVideos(vid2, vid4);
                }
                if ((picBoxID1 == 3) && (picBoxID2 == 1))
                {
                    ov.setVideos(vid3, vid1);
                }
                if ((picBoxID1 == 3) && (picBoxID2 == 2))
                {
                    ov.setVideos(vid3, vid2);
                }
                if ((picBoxID1 == 3) && (picBoxID2 == 4))
                {
                    ov.setVideos(vid3, vid4);
                }
                if ((picBoxID1 == 4) && (picBoxID2 == 1))
                {
                    ov.setVideos(vid4, vid1);
                }
                if ((picBoxID1 == 4) && (picBoxID2 == 2))
                {
                    ov.setVideos(vid4, vid2);
                }
                if ((picBoxID1 == 4) && (picBoxID2 == 3))
                {
                    ov.setVideos(vid4, vid3);
                }

                // Playback pauses while the modal overlay dialog is open and resumes once it
                // closes.
                timer1.Stop();
                ov.ShowDialog();
                timer1.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when inspecting a single video", "Warning");
            }
        }

        /// <summary>
        /// Each overlay item belongs to one picture box's menu: that box's own slot goes first and
        /// the item's number names the second. Both slots must be filled before overlayVideo is
        /// called.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if ((vid1 != null) && (vid2 != null))
            {
                overlayVideo(1, 2);
            }
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if ((vid2 != null) && (vid1 != null))
            {
                overlayVideo(2, 1);
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if ((vid1 != null) && (vid3 != null))
            {
                overlayVideo(1, 3);
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if ((vid1 != null) && (vid4 != null))
            {
                overlayVideo(1, 4);
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if ((vid2 != null) && (vid3 != null))
            {
                overlayVideo(2, 3);
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            if ((vid2 != null) && (vid4 != null))
            {
                overlayVideo(2, 4);
            }
        }

        private void contextMenuStrip3_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if ((vid3 != null) && (vid1 != null))
            {
                overlayVideo(3, 1);
            }
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            if ((vid3 != null) && (vid2 != null))
            {
                overlayVideo(3, 2);
            }
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            if ((vid3 != null) && (vid4 != null))
            {
                overlayVideo(3, 4);
            }
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            if ((vid4 != null) && (vid1 != null))
            {
                overlayVideo(4, 1);
            }
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            if ((vid4 != null) && (vid2 != null))
            {
                overlayVideo(4, 2);
            }
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            if ((vid4 != null) && (vid3 != null))
            {
                overlayVideo(4, 3);
            }
        }
    }
}
