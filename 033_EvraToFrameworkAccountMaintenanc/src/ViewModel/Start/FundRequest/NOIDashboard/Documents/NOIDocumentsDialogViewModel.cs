/*
 * Drives the add-attachments dialog opened from the NOI document list. Refresh reads the
 * dictionary built by that list, filters the file names through ValidateFiles, and either creates
 * the upload child view model or closes at once when no file is valid. It also starts an unawaited
 * load of allowed extensions into CloudEntityExtensionDetails. Cleanup releases the child, the
 * file list and the extension list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard.Documents
{
    /// <summary>
    /// ViewModel for add documents dialog.
    /// </summary>
    public class NOIDocumentsDialogViewModel : BaseNavigationViewModel
    {
        private string _accountingCompanyId;
        private string _frmId;
        private List<string> _files;
        private string _fileExtensions;
        private NOIDocumentDataViewModel _attachment;
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        /// <summary>
        /// Gets/Sets the attachment uploads.
        /// </summary>
        public NOIDocumentDataViewModel Attachment
        {
            get
            {
                return _attachment;
            }
            set
            {
                Set(() => Attachment, ref _attachment, value);
            }
        }

        /// <summary>
        /// Gets/Sets extension details fetch from API 
        /// </summary>
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails
        {
            get
            {
                return _cloudEntityExtensionDetails;
            }
            set
            {
                Set(() => CloudEntityExtensionDetails, ref _cloudEntityExtensionDetails, value);
            }
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="NOIDocumentsDialogViewModel"/>.
        /// </summary>
        public NOIDocumentsDialogViewModel() : base("Add Attachments", "Add Attachments", new ResourceIcon("NotesGeometry"))
        {
        }

        /// <summary>
        /// Initialise the child VM
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            if (parameter is Dictionary<string, object> dict)
            {
                _accountingCompanyId = Convert.ToString(dict["AccountingCompanyId"]);
                _frmId = Convert.ToString(dict["FrmID"]);
                // Missing AccountingCompanyId, FrmID or FilesToUpload keys make the indexer throw
                // KeyNotFoundException, and a non-List value here throws InvalidCastException;
                // only FileExtensions is optional.
                _files = (List<string>)dict["FilesToUpload"];
                if (dict.ContainsKey("FileExtensions"))
                {
                    _fileExtensions = Convert.ToString(dict["FileExtensions"]);
                }
                // ToList hands ValidateFiles a copy, so clearing _files on the next line does not
                // affect the list being validated.
                List<string> validFiles = NOIDocumentsWrapperViewModel.ValidateFiles(_files.ToList());
                _files.Clear();
                if (validFiles != null && validFiles.Any())
                {
                    // The validated names replace the cleared list; for example, three dropped
                    // files with two valid ones give the child two files.
                    _files = validFiles;
                    Dictionary<string, object> attachmentParam = new Dictionary<string, object>
                    {
                        { "AccountingCompanyId", _accountingCompanyId },
                        { "FrmID", _frmId }
                    };

                    // Close is passed as the close action, and the child's constructor forwards it
                    // to both close slots of its base class.
                    Attachment = new NOIDocumentDataViewModel(NavigationContext, attachmentParam, _files, Close, _fileExtensions);
                }
                else
                {
                    // When no file passes validation, the dialog closes without creating an
                    // Attachment.
                    Close();
                }
            }
            // The task is discarded, so Refresh returns before the extensions arrive, and each
            // call starts its own load with a new token.
            _ = GetAllowedExtension(CreateCurrentCancelationToken());
            RaiseCommandChanges();
        }

        private async Task GetAllowedExtension(CancellationToken token)
        {
            // The finally block removes the busy mark on success, cancellation and error alike.
            AddIsBusy();
            try
            {
                CloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000201", null, token);
            }
            catch (System.OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The child is cleaned up before the lists are cleared and nulled, and base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (_attachment != null)
            {
                _attachment.Cleanup();
                _attachment = null;
            }
            if (_files != null)
            {
                _files.Clear();
                _files = null;
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            base.Cleanup();
        }
    }
}
