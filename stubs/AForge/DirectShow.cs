// Stand-in for the AForge.Video.DirectShow camera (a device, not rebuilt). The environment variable
// CAMERA_FRAMES lists folders, separated by the platform's path separator; each folder is one
// device named after the folder, whose frames are the image files in it in name order, looped.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using AForge.Imaging;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        /// <summary>
        /// DirectShow's category of video input devices.
        /// </summary>
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string folder)
        {
            Name = Path.GetFileName(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar));
            MonikerString = folder;
        }

        public string Name { get; private set; }

        public string MonikerString { get; private set; }
    }

    public class FilterInfoCollection
    {
        private readonly List<FilterInfo> devices = new List<FilterInfo>();

        /// <summary>
        /// Real AForge enumerates the system's DirectShow devices of the category; this stub
        /// instead makes one device per existing folder listed in CAMERA_FRAMES, and the collection
        /// is empty for any other category or when the variable is unset.
        /// </summary>
        public FilterInfoCollection(Guid category)
        {
            string setting = Environment.GetEnvironmentVariable("CAMERA_FRAMES");

            if (category == FilterCategory.VideoInputDevice && !string.IsNullOrEmpty(setting))
            {
                foreach (string folder in setting.Split(Path.PathSeparator))
                {
                    if (Directory.Exists(folder))
                    {
                        devices.Add(new FilterInfo(folder));
                    }
                }
            }
        }

        public int Count
        {
            get { return devices.Count; }
        }

        public FilterInfo this[int index]
        {
            get { return devices[index]; }
        }
    }

    public class VideoCapabilities
    {
        public VideoCapabilities(Size frameSize, int averageFrameRate)
        {
            FrameSize = frameSize;
            AverageFrameRate = averageFrameRate;
        }

        public Size FrameSize { get; private set; }

        public int AverageFrameRate { get; private set; }
    }

    public class VideoCaptureDevice
    {
        private static readonly string[] imageExtensions = { ".bmp", ".gif", ".jpg", ".jpeg", ".png", ".tif", ".tiff" };

        private readonly string[] files;
        private Thread thread;
        private volatile bool stopRequested;

        public VideoCaptureDevice(string deviceMoniker)
        {
            files = Directory.GetFiles(deviceMoniker)
                .Where(f => imageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.Ordinal)
                .ToArray();

            if (files.Length == 0)
            {
                VideoCapabilities = new VideoCapabilities[0];
            }
            else
            {
                using (Image first = Image.FromFile(files[0]))
                {
                    // The capability list is fixed: one entry with the first image's size and a
                    // frame rate of 10, unlike the real class, which reports what the device
                    // offers.
                    VideoCapabilities = new[] { new VideoCapabilities(first.Size, 10) };
                }
            }
        }

        public event NewFrameEventHandler NewFrame;

        public VideoCapabilities[] VideoCapabilities { get; private set; }

        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning
        {
            get { return thread != null && thread.IsAlive; }
        }

        /// <summary>
        /// Starts raising NewFrame from a thread of its own. Does nothing while that thread runs.
        /// </summary>
        public void Start()
        {
            if (IsRunning)
            {
                return;
            }

            VideoCapabilities capabilities = VideoResolution ?? VideoCapabilities[0];
            stopRequested = false;
            thread = new Thread(() => run(capabilities)) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Asks the capture thread to end and returns without waiting for it.
        /// </summary>
        public void SignalToStop()
        {
            stopRequested = true;
        }

        private void run(VideoCapabilities capabilities)
        {
            List<Bitmap> frames = files.Select(f => load(f, capabilities.FrameSize)).ToList();
            int interval = 1000 / capabilities.AverageFrameRate;

            for (int i = 0; !stopRequested; i = (i + 1) % frames.Count)
            {
                DateTime due = DateTime.UtcNow.AddMilliseconds(interval);

                using (Bitmap frame = frames[i].Clone(new Rectangle(Point.Empty, capabilities.FrameSize), PixelFormat.Format24bppRgb))
                {
                    NewFrameEventHandler handler = NewFrame;
                    if (handler != null)
                    {
                        handler(this, new NewFrameEventArgs(frame));
                    }
                }

                TimeSpan wait = due - DateTime.UtcNow;
                if (wait > TimeSpan.Zero)
                {
                    Thread.Sleep(wait);
                }
            }

            frames.ForEach(f => f.Dispose());
        }

        private static Bitmap load(string file, Size size)
        {
            using (Image image = Image.FromFile(file))
            {
                return Pixels.Rgb24(image, size);
            }
        }
    }
}
