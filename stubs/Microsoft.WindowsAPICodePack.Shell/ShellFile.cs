// Stand-in for the Windows API Code Pack shell file thumbnails (ShellFile, ShellThumbnail): the
// Windows shell is not asked. A picture file's thumbnail is the picture itself decoded at 256
// pixels wide; other files have none (null).
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public enum ShellThumbnailRetrievalOption
    {
        Default
    }

    public class ShellFile
    {
        private ShellFile(string path)
        {
            Path = path;
            Thumbnail = new ShellThumbnail(path);
        }

        public string Path { get; }

        public ShellThumbnail Thumbnail { get; }

        public static ShellFile FromFilePath(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("File not found.", path);
            }
            return new ShellFile(path);
        }
    }

    public class ShellThumbnail
    {
        private readonly string path;

        internal ShellThumbnail(string path)
        {
            this.path = path;
        }

        public ShellThumbnailRetrievalOption RetrievalOption { get; set; }

        public bool AllowBiggerSize { get; set; }

        public BitmapSource ExtraLargeBitmapSource
        {
            get
            {
                try
                {
                    var image = new BitmapImage();
                    image.BeginInit();
                    image.UriSource = new Uri(System.IO.Path.GetFullPath(path));
                    image.DecodePixelWidth = 256;
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.EndInit();
                    image.Freeze();
                    return image;
                }
                catch (NotSupportedException)
                {
                    return null;
                }
            }
        }
    }
}
