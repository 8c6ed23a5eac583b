using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Feedbackino
{
    /// <summary>
    /// Plays the second clip half-transparent over the first, each looping over its own length as
    /// the grid does, with the track bar of InspectVideo, so two attempts can be compared.
    /// </summary>
    public partial class OverlayVideo : InspectVideo
    {
        List<Bitmap> video2;
        Bitmap blend;

        public OverlayVideo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// video1 is the clip of the box whose menu was used, and video2 goes over it.
        /// </summary>
        public void setVideos(List<Bitmap> video1, List<Bitmap> video2)
        {
            this.video2 = video2;
            setVideo(video1);
        }

        protected override int length()
        {
            return Math.Max(base.length(), video2.Count);
        }

        protected override Bitmap frameAt(int position)
        {
            Bitmap first = base.frameAt(position % base.length());
            Bitmap second = video2[position % video2.Count];
            Rectangle area = new Rectangle(Point.Empty, first.Size);

            ImageAttributes halfTransparent = new ImageAttributes();
            halfTransparent.SetColorMatrix(new ColorMatrix { Matrix33 = 0.5f });

            // Both copies have an alpha channel, which the half transparency needs under Mono.
            Bitmap previous = blend;
            blend = new Bitmap(first);
            using (Bitmap top = new Bitmap(second, first.Size))
            using (Graphics g = Graphics.FromImage(blend))
            {
                g.DrawImage(top, area, 0, 0, top.Width, top.Height, GraphicsUnit.Pixel, halfTransparent);
            }

            if (previous != null)
            {
                previous.Dispose();
            }
            return blend;
        }
    }
}
