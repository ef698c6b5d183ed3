// Stand-in for Telerik UI for WPF imaging (RadBitmap, image format providers, the image
// editor UI): a bitmap wrapper whose format providers hand on to WPF's bitmap encoders.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;
using System.Windows.Media.Imaging;
using Telerik.Windows.Media.Imaging;
using Telerik.Windows.Media.Imaging.FormatProviders;

namespace Telerik.Windows.Media.Imaging
{
    public class RadBitmap
    {
        public RadBitmap(BitmapSource source) { Bitmap = source; }
        public BitmapSource Bitmap { get; set; }
        public int Width { get { return Bitmap == null ? 0 : Bitmap.PixelWidth; } }
        public int Height { get { return Bitmap == null ? 0 : Bitmap.PixelHeight; } }
        /// <summary>A copy scaled to the given pixel size.</summary>
        public RadBitmap Resize(int width, int height)
        {
            var scaled = new TransformedBitmap(Bitmap, new ScaleTransform((double)width / Bitmap.PixelWidth, (double)height / Bitmap.PixelHeight));
            return new RadBitmap(scaled);
        }
    }
}
namespace Telerik.Windows.Media.Imaging.FormatProviders
{
    public interface IImageFormatProvider
    {
        void Export(RadBitmap image, Stream output);
    }
    public abstract class BitmapEncoderFormatProvider : IImageFormatProvider
    {
        protected abstract BitmapEncoder CreateEncoder();
        public void Export(RadBitmap image, Stream output)
        {
            if (image == null)
                throw new ArgumentNullException(nameof(image));
            var encoder = CreateEncoder();
            encoder.Frames.Add(BitmapFrame.Create(image.Bitmap));
            encoder.Save(output);
        }
    }
    public class PngFormatProvider : BitmapEncoderFormatProvider
    {
        protected override BitmapEncoder CreateEncoder() { return new PngBitmapEncoder(); }
    }
    public class JpegFormatProvider : BitmapEncoderFormatProvider
    {
        protected override BitmapEncoder CreateEncoder() { return new JpegBitmapEncoder(); }
    }
    public class BmpFormatProvider : BitmapEncoderFormatProvider
    {
        protected override BitmapEncoder CreateEncoder() { return new BmpBitmapEncoder(); }
    }
    public class TiffFormatProvider : BitmapEncoderFormatProvider
    {
        protected override BitmapEncoder CreateEncoder() { return new TiffBitmapEncoder(); }
    }
    public class GifFormatProvider : BitmapEncoderFormatProvider
    {
        protected override BitmapEncoder CreateEncoder() { return new GifBitmapEncoder(); }
    }
    public static class ImageFormatProviderManager
    {
        /// <summary>The provider for a file extension such as ".png"; null when the extension has none.</summary>
        public static IImageFormatProvider GetFormatProviderByExtension(string extension)
        {
            switch ((extension ?? string.Empty).ToLowerInvariant())
            {
                case ".png": return new PngFormatProvider();
                case ".jpg":
                case ".jpeg": return new JpegFormatProvider();
                case ".bmp": return new BmpFormatProvider();
                case ".tif":
                case ".tiff": return new TiffFormatProvider();
                case ".gif": return new GifFormatProvider();
                default: return null;
            }
        }
    }
}
namespace Telerik.Windows.Media.Imaging.Tools
{
    public interface ITool
    {
    }
    public interface IToolSettingsContainer
    {
        void Show(ITool tool, Action applyCallback, Action cancelCallback);
        void Hide();
    }
}
namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Unlike Telerik's editor, which draws the image it edits, this stub sets no template, so it
    /// draws nothing and only keeps the Image value.
    /// </summary>
    public class RadImageEditor : Control
    {
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register("Image", typeof(RadBitmap), typeof(RadImageEditor), new FrameworkPropertyMetadata(default(RadBitmap)));
        public RadBitmap Image { get { return (RadBitmap)GetValue(ImageProperty); } set { SetValue(ImageProperty, value); } }
        /// <summary>Applies the open tool's change to the image (no tools are open in this stand-in).</summary>
        public void CommitTool() { }
    }
    /// <summary>
    /// This stub sets no template, so it draws nothing and offers no tools, whereas Telerik's
    /// control shows the image with its editing tool bar. The only behavior kept is handing each
    /// new Image value on to ImageEditor.
    /// </summary>
    public class RadImageEditorUI : Control
    {
        public RadImageEditor ImageEditor { get; } = new RadImageEditor();
        /// <summary>The image shown, handed on to the editor.</summary>
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register("Image", typeof(RadBitmap), typeof(RadImageEditorUI),
            new FrameworkPropertyMetadata(default(RadBitmap), (d, e) => ((RadImageEditorUI)d).ImageEditor.Image = (RadBitmap)e.NewValue));
        public RadBitmap Image { get { return (RadBitmap)GetValue(ImageProperty); } set { SetValue(ImageProperty, value); } }
    }
}
