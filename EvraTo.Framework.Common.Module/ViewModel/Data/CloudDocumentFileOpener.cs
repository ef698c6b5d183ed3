using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// Fetches one document manager file from the cloud document store, by its cloud id (EttId),
    /// into the user's downloads, and opens it when asked to. A file of a controlled folder is
    /// logged as downloaded against its version (DmcId).
    /// </summary>
    public class CloudDocumentFileOpener : BaseViewModel
    {
        /// <summary>
        /// The cloud document category of the document manager's files.
        /// </summary>
        private const string DocumentManagerEtxId = "GLAS00000226";

        private readonly string _ettId;
        private readonly string _dmcId;
        private readonly bool _isControlledFolder;
        private string _customFileName;

        public CloudDocumentFileOpener(INavigationContext navigationContext, string ettId, string dmcId, bool isControlledFolder = false)
            : base(navigationContext)
        {
            _ettId = ettId;
            _dmcId = dmcId;
            _isControlledFolder = isControlledFolder;
        }

        /// <summary>
        /// The file's type as the document manager carries it (".pdf"); the name the file is
        /// saved under drops it, since the saved file takes the stored file's extension.
        /// </summary>
        public string SelectedFileType { get; set; }

        /// <summary>
        /// The name the file is saved under, in place of the stored file's name.
        /// </summary>
        public void SetCustomFileName(string fileName)
        {
            _customFileName = fileName;
        }

        /// <summary>
        /// Downloads the file; with <paramref name="openFile"/> it is then opened with the program
        /// the system gives its type, otherwise it stays in the downloads shown to the user.
        /// </summary>
        public async Task ViewDocumentManagerFileAsync(bool openFile)
        {
            if (string.IsNullOrWhiteSpace(_ettId))
            {
                return;
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            string filePath = null;
            try
            {
                var request = new DownloadDocumentRequest
                {
                    EttId = _ettId,
                    EtxId = DocumentManagerEtxId
                };
                var queueRequest = new CustomQueueRequest
                {
                    ShortFileName = GetShortFileName(),
                    HideDownloadedDocumentOnUI = openFile
                };
                filePath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(request, queueRequest, token);

                if (!string.IsNullOrWhiteSpace(filePath) && _isControlledFolder)
                {
                    await VMService.DataService.DocumentManagerAPI.LogFileDownload(new LogFileDownloadRequest
                    {
                        DmcId = _dmcId,
                        VesselId = VMService.ModuleService.VesselDetails?.VesselId
                    }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (openFile && !string.IsNullOrWhiteSpace(filePath) && File.Exists(filePath))
            {
                System.Diagnostics.Process.Start(filePath);
            }
        }

        /// <summary>
        /// The custom name without its extension and without characters a file name cannot hold;
        /// null (the stored file's own name) when no custom name is set.
        /// </summary>
        private string GetShortFileName()
        {
            if (string.IsNullOrWhiteSpace(_customFileName))
            {
                return null;
            }

            string fileName = string.Join("", _customFileName.Split(Path.GetInvalidFileNameChars()));
            if (!string.IsNullOrWhiteSpace(SelectedFileType))
            {
                return fileName.EndsWith(SelectedFileType, StringComparison.OrdinalIgnoreCase)
                    ? fileName.Substring(0, fileName.Length - SelectedFileType.Length)
                    : fileName;
            }

            return Path.GetFileNameWithoutExtension(fileName);
        }
    }
}
