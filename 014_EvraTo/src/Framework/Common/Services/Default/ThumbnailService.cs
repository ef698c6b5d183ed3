/*
 * Gets a file's Windows shell thumbnail, allowing a larger size than requested, and returns its
 * extra-large bitmap source as an object in an already completed task.
 */
using Microsoft.WindowsAPICodePack.Shell;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Services.Default
{
    public class ThumbnailService : IThumbnailService
    {
        public Task<object> GetThumbnailFromFile(string filename)
        {
            ShellFile shellFile = ShellFile.FromFilePath(filename);
            shellFile.Thumbnail.RetrievalOption = ShellThumbnailRetrievalOption.Default;
            shellFile.Thumbnail.AllowBiggerSize = true;
            return Task.FromResult<object>(shellFile.Thumbnail.ExtraLargeBitmapSource);
        }
    }
}
