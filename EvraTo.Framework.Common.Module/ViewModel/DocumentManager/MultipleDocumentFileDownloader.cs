/*
 * Downloads a list of document manager files one at a time through CloudDocumentFileOpener. Each
 * file is saved under its own FileName and type. The busy indicator is held for the whole run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// Downloads several document manager files into the user's downloads, one after the other,
    /// each under its own name. Downloads of files of a controlled folder are logged.
    /// </summary>
    public class MultipleDocumentFileDownloader : BaseViewModel
    {
        private readonly List<DocumentDownloaderDetail> _files;
        private readonly bool _isControlledFolder;

        public MultipleDocumentFileDownloader(INavigationContext navigationContext, List<DocumentDownloaderDetail> files, bool isControlledFolder)
            : base(navigationContext)
        {
            // A null list becomes empty, so DownloadItemsAsync then only raises and clears the
            // busy state.
            _files = files ?? new List<DocumentDownloaderDetail>();
            _isControlledFolder = isControlledFolder;
        }

        public async Task DownloadItemsAsync()
        {
            AddIsBusy();
            try
            {
                // Null entries and entries without a cloud id are skipped; awaiting each download
                // before the next keeps them in sequence.
                foreach (var file in _files.Where(f => f != null && !string.IsNullOrWhiteSpace(f.EttId)).ToList())
                {
                    var opener = new CloudDocumentFileOpener(NavigationContext, file.EttId, file.DmcId, _isControlledFolder)
                    {
                        SelectedFileType = file.FileType
                    };
                    opener.SetCustomFileName(file.FileName);
                    await opener.ViewDocumentManagerFileAsync(false);
                }
            }
            finally
            {
                // Runs even when a download throws, which ends the loop and leaves the remaining
                // files undownloaded.
                RemoveIsBusy();
            }
        }
    }
}
