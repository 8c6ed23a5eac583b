using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Feedbackino
{
    /// <summary>
    /// Plays one clip large and in a loop. Moving the track bar stops playback at the frame
    /// chosen, so a movement can be looked at frame by frame.
    /// </summary>
    public partial class InspectVideo : Form
    {
        List<Bitmap> video;
        int position = 0;

        public InspectVideo()
        {
            InitializeComponent();
        }

        public void setVideo(List<Bitmap> video)
        {
            this.video = video;
            trackBar1.Maximum = length() - 1;
        }

        /// <summary>
        /// Without this call the dialog opens maximized, as the main window does.
        /// </summary>
        public void setARSize(Size size)
        {
            WindowState = FormWindowState.Normal;
            Size = size;
        }

        /// <summary>
        /// The number of positions that playback and the track bar run through.
        /// </summary>
        protected virtual int length()
        {
            return video.Count;
        }

        /// <summary>
        /// The picture shown at a position.
        /// </summary>
        protected virtual Bitmap frameAt(int position)
        {
            return video[position];
        }

        private void showFrame()
        {
            pictureBox1.Image = frameAt(position);
            trackBar1.Value = position;
        }

        private void InspectVideo_Load(object sender, EventArgs e)
        {
            try
            {
                showFrame();
                timer1.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when showing the video", "Warning");
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                position = (position + 1) % length();
                showFrame();
            }
            catch (Exception)
            {
                timer1.Stop();
                MessageBox.Show("Something went wrong when playing the video", "Warning");
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            try
            {
                timer1.Stop();
                position = trackBar1.Value;
                showFrame();
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong when choosing a frame", "Warning");
            }
        }

        private void InspectVideo_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
        }
    }
}
