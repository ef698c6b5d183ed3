using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Turns a camera frame (a GDI+ bitmap) into an image WPF can show.
    /// </summary>
    public static class BitmapExtensions
    {
        /// <summary>
        /// A frozen copy of the bitmap, so the camera's thread may hand it to the view.
        /// </summary>
        public static BitmapSource ConvertBitmapToBitmapSource(this System.Drawing.Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Bmp);
                stream.Position = 0;
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
                image.Freeze();
                return image;
            }
        }
    }
}
