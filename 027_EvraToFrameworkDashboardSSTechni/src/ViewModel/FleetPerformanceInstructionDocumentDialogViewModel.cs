/*
 * Backs a dialog that shows the fleet performance instructions PDF and lets the user download a
 * copy and open it. On refresh, the document name is read from global settings and the document is
 * fetched through the document service. It is then copied into memory and wrapped as a
 * PdfDocumentSource for display, and the download command is enabled only once that source exists.
 * Downloading fetches the document again instead of reusing the shown one, passes it to the
 * download service and opens the returned path with Process.Start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Fixed;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Command;
using System.Windows.Forms;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class FleetPerformanceInstructionDocumentDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        private FixedDocumentStreamSource _instructionDocument;
        private RelayCommand _downloadCommand;
        #endregion

        #region Public Properties
        public FixedDocumentStreamSource InstructionDocument
        {
            get { return _instructionDocument; }
            set
            {
                Set(() => InstructionDocument, ref _instructionDocument, value);
            }
        }
        #endregion

        #region Command Properties
        public RelayCommand DownloadCommand
        {
            get
            {
                return _downloadCommand ?? (_downloadCommand = new RelayCommand(DownloadDocument, CanDownloadDocument));
            }
        }
        #endregion

        #region Constructor
        public FleetPerformanceInstructionDocumentDialogViewModel()
            : base(string.Empty, string.Empty, null)
        { }
        #endregion

        #region Overrides
        /// <summary>
        /// Being async void, this cannot be awaited by its caller, and the base Refresh runs only
        /// after the fetch has finished.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            var response = await GetDocumentDetails();
            // When the stream is missing or empty, InstructionDocument keeps its previous value,
            // which is null on first load, so DownloadCommand stays disabled.
            if (response != null && response.ByteStream != null && response.ByteStream.Length > 0)
            {
                InstructionDocument = new PdfDocumentSource(response.ByteStream);
            }
            // Raised after the document is set so that CanDownloadDocument sees the new value.
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_downloadCommand != null)
            {
                _downloadCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods
        private async Task<ShipSureDocumentDownloadResponse> GetDocumentDetailsAsync()
        {
            // Each fetch, from Refresh or from a download, releases the previous token before
            // creating its own.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();

            AddIsBusy();
            try
            {
                var fileName = VMService.ModuleService.GlobalSettings?.FleetPerformanceInstructionsDocumentFile;
                // With null GlobalSettings or no file name, the service is not called and the
                // newly built response stays in place; its ByteStream is checked below.
                if (fileName != null)
                {
                    response = await VMService.DataService.DocumentService.GetFleetPerformanceInstructionDocument(fileName, token);
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception)
            {
                // A failed call ends with a null return, like a cancelled one.
                response = null;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.ByteStream != null)
            {
                // Copying into a MemoryStream is what lets GetDocumentDetails cast the stream back
                // to MemoryStream. CopyTo leaves its position at the end, but only ToArray reads
                // it later, and ToArray ignores position.
                var objMemoryStream = new MemoryStream();
                response.ByteStream.CopyTo(objMemoryStream);
                var length = objMemoryStream.Length.ToString();

                return new ShipSureDocumentDownloadResponse
                {
                    ByteStream = objMemoryStream,
                    Identifier = "FleetPerformanceInstructions.pdf",
                    FileSize = (int)objMemoryStream.Length
                };
            }
            else
            {
                return null;
            }
        }

        private bool CanDownloadDocument()
        {
            return InstructionDocument != null;
        }
        #endregion

        #region Command Methods
        /// <summary>
        /// Rebuilds the result around a new MemoryStream made from ToArray, so the stream passed on
        /// starts at position 0 and holds its own copy of the bytes. A null or zero-length result
        /// gives null.
        /// </summary>
        private async Task<ShipSureDocumentDownloadResponse> GetDocumentDetails()
        {
            var response = await GetDocumentDetailsAsync();
            ShipSureDocumentDownloadResponse downloadResponse = null;
            if (response != null && response.ByteStream != null && response.ByteStream.Length > 0)
            {

                var objMemoryStream = response.ByteStream as MemoryStream;
                var length = objMemoryStream.Length.ToString();
                byte[] byteArray = objMemoryStream.ToArray();
                downloadResponse = new ShipSureDocumentDownloadResponse
                {
                    ByteStream = new MemoryStream(byteArray),
                    Identifier = "FleetPerformanceInstructions.pdf",
                    FileSize = (int)response.ByteStream.Length
                };
            }
            return downloadResponse;
        }
        private async void DownloadDocument()
        {
            // The busy state for this fetch is handled inside GetDocumentDetailsAsync; the
            // AddIsBusy below covers only the download call.
            var response = await GetDocumentDetails();

            string downloadPath = null;

            if (response != null && response.ByteStream != null && response.ByteStream.Length > 0)
            {
                AddIsBusy();

                try
                {

                    // Only cancellation is caught here. Any other exception leaves the method
                    // after RemoveIsBusy runs in finally.
                    downloadPath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty or null path counts as failure. A non-empty path is opened with
                // Process.Start after the success alert.
                if (!string.IsNullOrEmpty(downloadPath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "File downloaded successfully.");
                    var ps = Process.Start(downloadPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Document download failed.");
                }

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Document download failed.");
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Only the reference to the document source is dropped here, and the command is
            // cleared before the base cleanup runs.
            if (_instructionDocument != null)
            {
                _instructionDocument = null;
            }
            _downloadCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
