/*
 * Handles the PowerPoint preview, which only fetches the cloud document details and leaves display
 * to whoever asks for the temp file. GetTempFileCreated copies the fetched byte stream into a file
 * named after the document in the system temp folder. It returns that path, or null when there is
 * nothing to write or writing fails. The download command, enabled by the same security key check
 * as the PDF previewer, opens the file through CloudDocumentFileOpener.
 */
using System;
using System.IO;
using System.Threading;
using GalaSoft.MvvmLight;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Documents.Fixed.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.DocumentManager.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;


namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    public class PowerpointDocumentPreviewerViewModel : DocumentPreviewer
    {
        private string _folderFilename;

        private RelayCommand _downloadItemsCommand;

        public RelayCommand DownloadItemsCommand => _downloadItemsCommand ?? (_downloadItemsCommand = new RelayCommand(DownloadItems, CanDownloadItems));

        public PowerpointDocumentPreviewerViewModel(INavigationContext navigationContext, string ettId, string dmcId, string folderFileName) : base(navigationContext, ettId, dmcId)
        {
            this._folderFilename = folderFileName;
        }

        /// <summary>
        /// Only loads _cloudFileDetial; no file is written until GetTempFileCreated is called.
        /// </summary>
        public override async Task ShowDocumentPreview(CancellationToken token)
        {
            await GetCloudDocumentData(token);
        }

        public override string GetTempFileCreated()
        {            
                // Blocks on the async copy. The copy resumes off the calling thread, so a call
                // on the UI thread does not wait on itself.
                return GetTempFileCreatedAsync().Result;
        }

        /// <summary>
        /// Path.GetFileName drops any directory part and "." or ".." are rejected, so the file
        /// lands directly in the temp folder. Example: "decks/q1.pptx" becomes "q1.pptx" there. An
        /// existing file of that name is overwritten, and any failure returns null.
        /// </summary>
        private async Task<string> GetTempFileCreatedAsync()
        {
            string tempFilePath = null;
            string fileName = _cloudFileDetial != null ? Path.GetFileName(_cloudFileDetial.FileName) : null;

            if (_cloudFileDetial != null && _cloudFileDetial.DocumentByteStream != null && !string.IsNullOrWhiteSpace(fileName) && fileName != "." && fileName != "..")
            {
                tempFilePath = Path.Combine(Path.GetTempPath(), fileName);
                // The busy count is released in finally even when the copy or the write throws.
                base.AddIsBusy();
                try
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        await _cloudFileDetial.DocumentByteStream.CopyToAsync(ms).ConfigureAwait(false);
                        ms.Position = 0;

                        //Create Temporary File
                        System.IO.File.WriteAllBytes(tempFilePath, ms.ToArray());
                    }
                }
                catch (Exception)
                { tempFilePath = null; }
                finally
                {
                    base.RemoveIsBusy();
                }
            }

            return tempFilePath;
        }

        #region DownloadItemsCommand.

        private bool CanDownloadItems()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager",
                                                           "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        private void DownloadItems()
        {
#pragma warning disable CS4014
            DownloadItemsAsync();
#pragma warning restore CS4014
        }

        // Método Asynchronously.
        private async System.Threading.Tasks.Task DownloadItemsAsync()
        {
            CloudDocumentFileOpener fileOpener = new CloudDocumentFileOpener(NavigationContext, _ettId, _dmcId);

            // The custom name is applied only when a folder file name was given; otherwise the
            // opener keeps its own.
            if (!string.IsNullOrWhiteSpace(_folderFilename))
                fileOpener.SetCustomFileName(_folderFilename);

            base.AddIsBusy();
            await fileOpener.ViewDocumentManagerFileAsync(false);
            base.RemoveIsBusy();
        }
        #endregion

        #region Clean.
        /// <summary>
        /// Clear View ViewControles.
        /// </summary>
        public override void Cleanup()
        {

            // Dropping the cached command means a fresh one is built if the property is read
            // again.
            _downloadItemsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
