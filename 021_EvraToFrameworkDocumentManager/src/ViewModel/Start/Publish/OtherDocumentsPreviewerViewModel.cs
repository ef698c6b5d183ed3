/*
 * Handles documents that have no dedicated previewer: it only loads the file data and can write
 * the raw bytes, unchanged, to a temporary file. ShowDocumentPreview fills the inherited
 * _cloudFileDetial field. GetTempFileCreated reads that field, and its async helper copies the
 * stream into memory and writes the bytes to the temp folder under the document's file name.
 * FileExtension is set once from the constructor argument and raises change notification for
 * binding. A download command, enabled by a module security key, passes the document to a file
 * opener with an optional custom name.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.DocumentManager.Data;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    public class OtherDocumentsPreviewerViewModel : DocumentPreviewer
    {
        #region Properties

        /// <summary>
        /// Custom download name; when it is null or whitespace, the file opener is left without
        /// one.
        /// </summary>
        private string _folderFilename;

        private string _fileExtension;
        public string FileExtension
        {
            get { return _fileExtension; }
            set { Set(() => FileExtension, ref _fileExtension, value); }
        }

        #endregion

        #region CTor

        public OtherDocumentsPreviewerViewModel(INavigationContext navigationContext, string ettId, string dmcId, string folderFileName, string fileExtension) : base(navigationContext, ettId, dmcId)
        {
            _folderFilename = folderFileName;
            // Assigned through the property so that bound views receive the change notification.
            FileExtension = fileExtension;
        }

        #endregion

        #region Methods

        public override async Task ShowDocumentPreview(CancellationToken token)
        {
            await GetCloudDocumentData(token);
        }

        public override string GetTempFileCreated()
        {
            // Blocks on the async copy with .Result.
            if (_cloudFileDetial?.DocumentByteStream is not null)
            {
                var task = GetTempFileCreatedAsync();

                // Returns null when no stream is loaded; otherwise it returns the helper's path,
                // which is null if the write failed.
                return task.Result;
            }
            else
                return null;
        }

        private async Task<string> GetTempFileCreatedAsync()
        {
            // Stays null when the file name is blank, even if a stream exists.
            string tempFilePath = null;

            if (_cloudFileDetial is not null && _cloudFileDetial.DocumentByteStream is not null && !string.IsNullOrWhiteSpace(_cloudFileDetial.FileName))
            {
                // Only the file name part is kept, so any directory in the stored name is dropped.
                tempFilePath = Path.Combine(Path.GetTempPath(), Path.GetFileName(_cloudFileDetial.FileName));
                AddIsBusy();
                try
                {
                    using (var memoryStream = new MemoryStream())
                    {
                        // The whole stream is buffered in memory before anything is written to
                        // disk.
                        await _cloudFileDetial.DocumentByteStream.CopyToAsync(memoryStream).ConfigureAwait(false);
                        memoryStream.Position = 0;
                        // WriteAllBytes creates or overwrites the file, so an earlier temp file
                        // with the same name is replaced.
                        File.WriteAllBytes(tempFilePath, memoryStream.ToArray());
                    }
                }
                catch (Exception)
                {
                    // Any failure in the copy or the write ends here and makes the result null.
                    tempFilePath = null;
                }
                finally
                {
                    // If the write failed, no path is returned.
                    RemoveIsBusy();
                }
            }
            return tempFilePath;
        }

        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _downloadItemsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand DownloadItemsCommand
        {
            // Built on first access and reused; Cleanup clears the cached instance.
            get { return _downloadItemsCommand ?? (_downloadItemsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DownloadItems, CanDownloadItems)); }
        }

        #endregion

        #region Commands Support

        private bool CanDownloadItems()
        {
            // The command can run only while this security key grants permission.
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        private void DownloadItems()
        {
            // The task is discarded so that the command handler returns at once.
            _ = DownloadItemsAsync();
        }

        private async Task DownloadItemsAsync()
        {

            var fileOpener = new CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId);
            if (!string.IsNullOrWhiteSpace(_folderFilename))
            {
                fileOpener.SetCustomFileName(_folderFilename);
            }

            // The busy indicator is raised while the opener fetches and opens the file.
            base.AddIsBusy();
            await fileOpener.ViewDocumentManagerFileAsync(false);
            base.RemoveIsBusy();

        }


        #endregion

        #region IDispose

        public override void Cleanup()
        {
            _downloadItemsCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
