using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Error-log folder and screen captures shared by the logger, the error report, the raise-ticket
    /// dialog and the tour guide; the crew screens' preference folders; string compression.
    /// </summary>
    public static class SharedFunctions
    {
        private const string ErrorLogFolderName = "ErrorLogs";

        /// <summary>
        /// The folder the error logs and captures are written to, under the application folder.
        /// It is created when missing.
        /// </summary>
        public static string GetApplicationErrorLogPath()
        {
            string path = Path.Combine(Directories.GetAppDirectory(), ErrorLogFolderName);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// The folder of the crew screens' saved user preferences, under the user preferences
        /// folder; created when missing.
        /// </summary>
        public static string GetCrewingUserPreferences()
        {
            string path = Path.Combine(Directories.GetUserPreferencesDirectory(), "Crewing");
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// The folder holding one "&lt;list name&gt;.json" per crew operational working list;
        /// created when missing.
        /// </summary>
        public static string GetOperationalWorkingListDirectoryPath()
        {
            string path = Path.Combine(GetCrewingUserPreferences(), "OperationalWorkingLists");
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// The folder holding the saved crew search parameters ("&lt;name&gt;.json"); created when
        /// missing.
        /// </summary>
        public static string GetSavedCrewSearchParameterPath()
        {
            string path = Path.Combine(GetCrewingUserPreferences(), "SavedCrewSearchParameters");
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// The string's UTF-8 bytes, GZip-compressed.
        /// </summary>
        public static byte[] CompressString(string text)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty);
            using (var output = new MemoryStream())
            {
                using (var gzip = new System.IO.Compression.GZipStream(output, System.IO.Compression.CompressionMode.Compress))
                {
                    gzip.Write(bytes, 0, bytes.Length);
                }

                return output.ToArray();
            }
        }

        /// <summary>
        /// Saves a capture of the whole virtual screen as a JPEG in the given folder and returns its
        /// path; null when nothing could be captured.
        /// </summary>
        public static string CaptureScreen(string folderPath, string fileName)
        {
            try
            {
                Directory.CreateDirectory(folderPath);
                string filePath = Path.Combine(folderPath, fileName);
                var bounds = System.Windows.Forms.SystemInformation.VirtualScreen;
                using (var bitmap = new Bitmap(bounds.Width, bounds.Height))
                {
                    using (var graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.CopyFromScreen(bounds.Left, bounds.Top, 0, 0, bitmap.Size);
                    }
                    bitmap.Save(filePath, ImageFormat.Jpeg);
                }
                return filePath;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the element as a PNG in the given folder and returns its path. The elements to
        /// hide (such as overlays) are collapsed while it is rendered and shown again after.
        /// </summary>
        public static string CaptureElement(FrameworkElement element, List<FrameworkElement> elementsToHide, string folderPath, string fileName)
        {
            if (element == null)
                return null;

            var hidden = new List<KeyValuePair<FrameworkElement, Visibility>>();
            try
            {
                if (elementsToHide != null)
                {
                    foreach (var item in elementsToHide)
                    {
                        if (item == null) continue;
                        hidden.Add(new KeyValuePair<FrameworkElement, Visibility>(item, item.Visibility));
                        item.Visibility = Visibility.Collapsed;
                    }
                    element.UpdateLayout();
                }

                Directory.CreateDirectory(folderPath);
                string filePath = Path.Combine(folderPath, fileName);
                var dpi = VisualTreeHelper.GetDpi(element);
                int width = Math.Max(1, (int)Math.Ceiling(element.ActualWidth * dpi.DpiScaleX));
                int height = Math.Max(1, (int)Math.Ceiling(element.ActualHeight * dpi.DpiScaleY));
                var bitmap = new RenderTargetBitmap(width, height, dpi.PixelsPerInchX, dpi.PixelsPerInchY, PixelFormats.Pbgra32);
                bitmap.Render(element);

                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bitmap));
                using (var stream = File.Create(filePath))
                {
                    encoder.Save(stream);
                }
                return filePath;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                foreach (var item in hidden)
                {
                    item.Key.Visibility = item.Value;
                }
            }
        }
    }
}
