/*
 * Extension method that loads a stream into a WPF BitmapImage and disposes any non-null stream it
 * is given, whether loading succeeds or fails.
 */
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Practices.ServiceLocation;
using System;
using System.IO;
using System.Windows.Media.Imaging;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Helpers
{
    public static class StreamHelper
    {
        private static IViewModelService VMService => ServiceLocator.Current.GetInstance<IViewModelService>();
        /// <summary>
        /// Returns null for a null or unreadable stream, or when decoding throws; decoding errors
        /// are logged through the view model service's logger.
        /// </summary>
        public static BitmapImage GetImageAndDisposeStream(this Stream result)
        {
            if (result == null) return null;

            BitmapImage bitmap = null;
            try
            {
                if (result != null && result.CanRead && !(result is MemoryStream))
                {
                    // Streams other than MemoryStream are first copied in 16 KB chunks into a
                    // MemoryStream, which can seek back to the start for decoding.
                    byte[] buffer = new byte[16 * 1024];
                    using (MemoryStream ms = new MemoryStream())
                    {
                        int read;
                        while ((read = result.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ms.Write(buffer, 0, read);
                        }

                        bitmap = new BitmapImage();

                        ms.Seek(0, SeekOrigin.Begin);
                        bitmap.BeginInit();
                        // OnLoad makes EndInit read the whole image into memory, which is why
                        // disposing the MemoryStream at the end of the using block leaves the
                        // bitmap usable.
                        bitmap.CacheOption = BitmapCacheOption.OnLoad;
                        bitmap.StreamSource = ms;
                        bitmap.EndInit();
                    }
                }
                else if (result != null && result.CanRead && result is MemoryStream)
                {
                    using (MemoryStream ms = result as MemoryStream)
                    {
                        bitmap = new BitmapImage();

                        ms.Seek(0, SeekOrigin.Begin);
                        bitmap.BeginInit();
                        bitmap.CacheOption = BitmapCacheOption.OnLoad;
                        bitmap.StreamSource = ms;
                        bitmap.EndInit();
                    }
                    // The finally block still runs before this return.
                    return bitmap;
                }
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error("An error occurred rendering image!", ex.Message, ex, false);
                bitmap = null;
            }
            finally
            {
                // Exceptions from Dispose are swallowed so they cannot replace the bitmap being
                // returned or the error already logged.
                try
                {
                    if (result != null)
                    {
                        result.Dispose();
                    }
                }
                catch { }

            }
            return bitmap;
        }
    }
}
