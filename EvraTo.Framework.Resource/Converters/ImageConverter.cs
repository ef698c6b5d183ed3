/*
 * Converts a bound icon into a picture: an ImageSource is kept, a non-blank string or a Uri is
 * loaded as a BitmapImage, and a non-empty byte array is decoded from memory; only one-way binding
 * is supported.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace EvraTo.Framework.Resource.Converters
{
    /// <summary>
    /// Turns an icon (an image source, an address of a picture, or the picture's bytes) into an
    /// image element to show as content; nothing for no icon.
    /// </summary>
    public class ImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ImageSource source = value as ImageSource;
            if (source == null && value is string && !string.IsNullOrWhiteSpace((string)value))
            {
                // RelativeOrAbsolute accepts both a relative path and a full URI text.
                source = new BitmapImage(new Uri((string)value, UriKind.RelativeOrAbsolute));
            }
            else if (source == null && value is Uri)
            {
                source = new BitmapImage((Uri)value);
            }
            else if (source == null && value is byte[] && ((byte[])value).Length > 0)
            {
                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                // OnLoad reads the whole stream during EndInit, so the bitmap no longer needs the
                // stream afterwards.
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.StreamSource = new MemoryStream((byte[])value);
                bitmap.EndInit();
                source = bitmap;
            }

            if (source == null)
            {
                return null;
            }

            // A binding whose target type is ImageSource gets the source itself; any other target
            // gets a new Image that scales uniformly.
            return targetType == typeof(ImageSource) ? (object)source : new Image { Source = source, Stretch = Stretch.Uniform };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
