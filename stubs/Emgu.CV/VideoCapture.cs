// Stand-in for Emgu CV's camera capture (VideoCapture, Mat): no camera is opened, so there is never
// a frame to read and QueryFrame answers null.
using System;
using System.Drawing;

namespace Emgu.CV
{
    public class VideoCapture : IDisposable
    {
        public Mat QueryFrame()
        {
            return null;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>One captured frame.</summary>
    public class Mat : IDisposable
    {
        public Bitmap Bitmap { get; set; }

        public void Dispose()
        {
            Bitmap?.Dispose();
        }
    }
}
