using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using Xunit;

// The program reads and writes its files in the current directory, which is one for the process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Feedbackino.Tests
{
    /// <summary>
    /// Works the program as a user would under Mono: each test in a directory of its own, with
    /// every modal dialog answered and closed from a WinForms timer.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        protected readonly string dir;
        readonly string oldDir;
        readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// The texts of the message boxes shown, in order.
        /// </summary>
        protected readonly List<string> messages = new List<string>();

        protected ProgramTest()
        {
            oldDir = Environment.CurrentDirectory;
            dir = Path.Combine(Path.GetTempPath(), "feedbackino-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Environment.SetEnvironmentVariable("CAMERA_FRAMES", null);
        }

        public void Dispose()
        {
            foreach (Form form in forms)
            {
                withDialogs(() => form.Close());
                form.Dispose();
            }
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Runs action; a message box it shows is noted and closed, any other modal dialog is
        /// handed to answer and then closed if answer left it open.
        /// </summary>
        protected void withDialogs(Action action, Action<Form> answer = null)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", Members);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else
                    {
                        // Out of the tick, so that the timer goes on closing what answer opens.
                        form.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                answer?.Invoke(form);
                            }
                            catch (Exception e2)
                            {
                                failure = failure ?? e2;
                            }
                            if (form.Visible)
                            {
                                form.Close();
                            }
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                throw failure;
            }
        }

        /// <summary>
        /// Starts the program as Program.Main does and lets it load.
        /// </summary>
        protected Mainframe start()
        {
            Mainframe form = null;
            withDialogs(() =>
            {
                form = new Mainframe();
                form.Show();
            });
            forms.Add(form);
            messages.Clear();
            return form;
        }

        /// <summary>
        /// Starts the program with the cameras given and connects the first, past the tip.
        /// </summary>
        protected Mainframe connected(params string[] cameras)
        {
            File.Create("tip.dat").Close();
            Environment.SetEnvironmentVariable("CAMERA_FRAMES", string.Join(Path.PathSeparator.ToString(), cameras));
            Mainframe form = start();
            field<ListBox>(form, "listDevices").SelectedIndex = 1;
            call(form, "connectDevice");
            return form;
        }

        /// <summary>
        /// A camera folder named name holding the frames given.
        /// </summary>
        protected string camera(string name, params Bitmap[] frames)
        {
            string folder = Path.Combine(dir, name);
            Directory.CreateDirectory(folder);
            for (int i = 0; i < frames.Length; i++)
            {
                frames[i].Save(Path.Combine(folder, "frame" + i.ToString("D3") + ".png"), ImageFormat.Png);
            }
            return folder;
        }

        protected static Bitmap solid(Color color, int width = 64, int height = 48)
        {
            return withBox(color, Rectangle.Empty, color, width, height);
        }

        protected static Bitmap withBox(Color background, Rectangle box, Color boxColor, int width = 64, int height = 64)
        {
            Bitmap image = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(background);
                using (Brush brush = new SolidBrush(boxColor))
                {
                    g.FillRectangle(brush, box);
                }
            }
            return image;
        }

        protected static T field<T>(object target, string name)
        {
            return (T)fieldInfo(target, name).GetValue(target);
        }

        protected static void setField(object target, string name, object value)
        {
            fieldInfo(target, name).SetValue(target, value);
        }

        static FieldInfo fieldInfo(object target, string name)
        {
            return member(target, type => type.GetField(name, Members));
        }

        protected static object call(object target, string name, params object[] args)
        {
            try
            {
                return member(target, type => type.GetMethod(name, Members)).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// A member of target's class or of one it derives from, private ones included.
        /// </summary>
        static T member<T>(object target, Func<Type, T> lookup) where T : MemberInfo
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                T info = lookup(type);
                if (info != null)
                {
                    return info;
                }
            }
            throw new MissingMemberException(target.GetType().Name);
        }

        protected static void click(Form form, string item)
        {
            field<ToolStripMenuItem>(form, item).PerformClick();
        }

        protected static List<Bitmap> slot(Mainframe form, int number)
        {
            return field<List<Bitmap>>(form, "vid" + number);
        }

        protected static VideoCaptureDevice source(Mainframe form)
        {
            return field<VideoCaptureDevice>(form, "videoSource");
        }

        protected static void waitUntil(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Clicks a recording command and waits until the recording it starts has ended and the
        /// camera has stopped.
        /// </summary>
        protected static void record(Mainframe form, string item)
        {
            click(form, item);
            waitUntil(() => !field<bool>(form, "isRecording") && !source(form).IsRunning);
        }

        /// <summary>
        /// An answer for the program's file dialog: types path as the file name and confirms. The
        /// dialog opens in path's folder, as Mono's default folder may not exist.
        /// </summary>
        protected static Action<Form> fileName(FileDialog dialog, string path)
        {
            dialog.InitialDirectory = Path.GetDirectoryName(path);
            return form =>
            {
                field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                field<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        protected static string readLanguage()
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead("language.dat")))
            {
                return reader.ReadString();
            }
        }
    }
}
