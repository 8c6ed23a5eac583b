// Stand-in for AForge.Video.VFW (Video for Windows): writes and reads RIFF AVI files with
// uncompressed 24-bit frames.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using AForge.Imaging;

namespace AForge.Video.VFW
{
    public class AVIWriter
    {
        private BinaryWriter writer;
        private Size size;
        private readonly List<long> frameOffsets = new List<long>();
        private long riffSizeAt, totalFramesAt, lengthAt, moviSizeAt;

        public int FrameRate { get; set; } = 25;

        private int rowSize
        {
            get { return (size.Width * 3 + 3) & ~3; }
        }

        public void Open(string fileName, int width, int height)
        {
            size = new Size(width, height);
            frameOffsets.Clear();
            writer = new BinaryWriter(File.Open(fileName, FileMode.Create));
            int frameBytes = rowSize * height;

            riffSizeAt = beginList("RIFF", "AVI ");
            long hdrlSizeAt = beginList("LIST", "hdrl");

            fourCC("avih"); writer.Write(56);
            writer.Write(1000000 / FrameRate);              // microseconds per frame
            writer.Write(frameBytes * FrameRate);           // maximum bytes per second
            writer.Write(0);                                // padding granularity
            writer.Write(0x10);                             // flags: has an index
            totalFramesAt = writer.BaseStream.Position;
            writer.Write(0);                                // total frames, set by Close
            writer.Write(0);                                // initial frames
            writer.Write(1);                                // streams
            writer.Write(frameBytes);                       // suggested buffer size
            writer.Write(width);
            writer.Write(height);
            writer.Write(new byte[16]);                     // reserved

            long strlSizeAt = beginList("LIST", "strl");
            fourCC("strh"); writer.Write(56);
            fourCC("vids");
            fourCC("DIB ");
            writer.Write(0);                                // flags
            writer.Write(0);                                // priority and language
            writer.Write(0);                                // initial frames
            writer.Write(1);                                // scale
            writer.Write(FrameRate);                        // rate: frames per second = rate / scale
            writer.Write(0);                                // start
            lengthAt = writer.BaseStream.Position;
            writer.Write(0);                                // length in frames, set by Close
            writer.Write(frameBytes);                       // suggested buffer size
            writer.Write(-1);                               // quality: default
            writer.Write(frameBytes);                       // sample size
            writer.Write((short)0); writer.Write((short)0); writer.Write((short)width); writer.Write((short)height);

            fourCC("strf"); writer.Write(40);
            writer.Write(40);                               // BITMAPINFOHEADER size
            writer.Write(width);
            writer.Write(height);                           // positive: rows stored bottom-up
            writer.Write((short)1);                         // planes
            writer.Write((short)24);                        // bits per pixel
            writer.Write(0);                                // uncompressed
            writer.Write(frameBytes);
            writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(0);
            endList(strlSizeAt);
            endList(hdrlSizeAt);

            moviSizeAt = beginList("LIST", "movi");
        }

        /// <summary>
        /// Appends a frame, which must have the size given to Open.
        /// </summary>
        public void AddFrame(Bitmap frame)
        {
            if (frame.Size != size)
            {
                throw new ArgumentException("The frame size differs from the size the file was opened with.");
            }

            Bitmap rgb = Pixels.Rgb24(frame);
            int stride;
            byte[] bytes = Pixels.Read(rgb, out stride);
            if (rgb != frame)
            {
                rgb.Dispose();
            }

            frameOffsets.Add(writer.BaseStream.Position);
            fourCC("00db");
            writer.Write(rowSize * size.Height);
            for (int y = size.Height - 1; y >= 0; y--)
            {
                writer.Write(bytes, y * stride, rowSize);
            }
        }

        public void Close()
        {
            endList(moviSizeAt);

            fourCC("idx1");
            writer.Write(frameOffsets.Count * 16);
            foreach (long offset in frameOffsets)
            {
                fourCC("00db");
                writer.Write(0x10);                         // key frame
                writer.Write((int)(offset - moviSizeAt));   // from the "movi" type
                writer.Write(rowSize * size.Height);
            }

            endList(riffSizeAt);
            patch(totalFramesAt, frameOffsets.Count);
            patch(lengthAt, frameOffsets.Count);
            writer.Close();
        }

        private void fourCC(string code)
        {
            writer.Write(Encoding.ASCII.GetBytes(code));
        }

        /// <summary>
        /// Writes a RIFF or LIST header and returns where its size goes.
        /// </summary>
        private long beginList(string id, string type)
        {
            fourCC(id);
            long sizeAt = writer.BaseStream.Position;
            writer.Write(0);
            fourCC(type);
            return sizeAt;
        }

        private void endList(long sizeAt)
        {
            patch(sizeAt, (int)(writer.BaseStream.Position - sizeAt - 4));
        }

        private void patch(long at, int value)
        {
            long end = writer.BaseStream.Position;
            writer.BaseStream.Position = at;
            writer.Write(value);
            writer.BaseStream.Position = end;
        }
    }

    public class AVIReader
    {
        private BinaryReader reader;
        private readonly List<long> frameOffsets = new List<long>();
        private int width, height, position;
        private bool hasFormat;
        private string streamType;

        /// <summary>
        /// The number of frames in the file.
        /// </summary>
        public int Length
        {
            get { return frameOffsets.Count; }
        }

        public void Open(string fileName)
        {
            reader = new BinaryReader(File.OpenRead(fileName));
            frameOffsets.Clear();
            hasFormat = false;
            position = 0;

            try
            {
                if (fourCC() != "RIFF" || reader.ReadInt32() < 4 || fourCC() != "AVI ")
                {
                    throw new InvalidDataException("The file is not an AVI file.");
                }
                readChunks(reader.BaseStream.Length);

                if (!hasFormat)
                {
                    throw new InvalidDataException("The file holds no uncompressed 24-bit video stream.");
                }
            }
            catch (Exception)
            {
                reader.Close();
                throw;
            }
        }

        public Bitmap GetNextFrame()
        {
            int rowSize = (width * 3 + 3) & ~3;
            reader.BaseStream.Position = frameOffsets[position++];
            byte[] bytes = reader.ReadBytes(rowSize * height);
            if (bytes.Length < rowSize * height)
            {
                throw new InvalidDataException("The frame is cut short.");
            }

            byte[] topDown = new byte[bytes.Length];
            for (int y = 0; y < height; y++)
            {
                Array.Copy(bytes, (height - 1 - y) * rowSize, topDown, y * rowSize, rowSize);
            }
            return Pixels.Write(topDown, rowSize, new Size(width, height), PixelFormat.Format24bppRgb);
        }

        public void Close()
        {
            reader.Close();
        }

        private string fourCC()
        {
            return Encoding.ASCII.GetString(reader.ReadBytes(4));
        }

        /// <summary>
        /// Walks the chunks up to end, going into LIST chunks, and notes the video format and where
        /// each frame's data starts.
        /// </summary>
        private void readChunks(long end)
        {
            while (reader.BaseStream.Position + 8 <= end)
            {
                string id = fourCC();
                long size = reader.ReadUInt32();
                long start = reader.BaseStream.Position;

                if (id == "LIST")
                {
                    fourCC();
                    readChunks(Math.Min(start + size, end));
                }
                else if (id == "strh")
                {
                    streamType = fourCC();
                }
                else if (id == "strf" && streamType == "vids" && !hasFormat)
                {
                    reader.ReadInt32();
                    width = reader.ReadInt32();
                    height = reader.ReadInt32();
                    reader.ReadInt16();
                    short bitCount = reader.ReadInt16();
                    // Real AForge decodes through the codecs installed on the system; this reader
                    // accepts only an uncompressed 24-bit video stream and throws
                    // NotSupportedException otherwise.
                    int compression = reader.ReadInt32();
                    if (bitCount != 24 || compression != 0 || width <= 0 || height <= 0)
                    {
                        throw new NotSupportedException("Only uncompressed 24-bit bottom-up video is read.");
                    }
                    hasFormat = true;
                }
                else if (id.EndsWith("db") || id.EndsWith("dc"))
                {
                    frameOffsets.Add(start);
                }

                reader.BaseStream.Position = start + size + (size & 1);
            }
        }
    }
}
