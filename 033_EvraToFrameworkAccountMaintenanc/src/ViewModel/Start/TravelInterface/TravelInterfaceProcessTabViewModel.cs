/*
 * Runs a tab that sends travel interface data to the accounts service. It uploads a chosen Excel
 * file for processing, starts processing or revalidation of pending vouchers, shows the voucher
 * counts, and offers to upload PDF documents found in configured folders to cloud storage. The
 * constructor starts two loads without awaiting them: the allowed cloud file extensions and the
 * scan of the document folders. It also subscribes to queue responses and to an error-save
 * message. File and voucher requests each return an id, which is kept in _requestIds or
 * _transactionRequestIds and broadcast through the messenger. When the notification service
 * reports a response with a matching id, that id is dropped and, on success, the counts are
 * reloaded. Cleanup undoes the constructor's subscriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    /// <summary>
    /// Tab view model whose commands depend on VoucherCount: Process and Revalidate are enabled
    /// only while the matching count is above zero.
    /// </summary>
    public class TravelInterfaceProcessTabViewModel : TabItemViewModel
    {
        #region Private

        /// <summary>
        /// Holds the latest pending, error and revalidate counts; it is replaced on every
        /// successful Refresh, never updated in place.
        /// </summary>
        private TravelInterfaceVoucherCountResponseViewModel _voucherCount;
        private string _uploadFileName;
        /// <summary>
        /// Ids of Excel file processing requests still waiting for a queue response; matched in
        /// RefreshAfterQueuingProcessCompleted.
        /// </summary>
        private List<string> _requestIds = new List<string>();
        /// <summary>
        /// Ids of pending-voucher processing requests still waiting for a queue response; kept
        /// apart from _requestIds but handled the same way.
        /// </summary>
        private List<string> _transactionRequestIds = new List<string>();
        /// <summary>
        /// Extension settings loaded by GetAllowedExtension; stays null until that load completes,
        /// and an upload started before then passes no extension detail.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        private RelayCommand _openFileCommand;
        private RelayCommand _processCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _revalidateCommand;

        #endregion

        public TravelInterfaceVoucherCountResponseViewModel VoucherCount
        {
            get { return _voucherCount; }
            set
            {
                // Set returns false when the value is unchanged, so can-execute is re-evaluated
                // only on a real change; the null-conditional calls cover commands not yet created
                // by their lazy getters.
                if (Set(() => VoucherCount, ref _voucherCount, value))
                {

                    _processCommand?.RaiseCanExecuteChanged();
                    _revalidateCommand?.RaiseCanExecuteChanged();
                }
            }
        }


        public string UploadFileName
        {
            get { return _uploadFileName; }
            set
            {
                // Clearing the name to empty or blank does not call OnFileNameChanged, so
                // RejectDocumentAction and the dialog cancel paths do not loop back into it.
                if (Set(() => UploadFileName, ref _uploadFileName, value))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                        OnFileNameChanged();
                }
            }
        }

        public TravelInterfaceProcessTabViewModel(INavigationContext context)
            : base(context, "PROCESS", false, true)
        {
            // Not awaited: the extension list arrives in the background while the constructor
            // continues.
            var obj = GetAllowedExtension();

            // This handler keeps the view model referenced by the notification service until
            // Cleanup removes it.
            ServiceLocator.Current
           .GetInstance<INotificationService>().OnQueueResponseReceived += RefreshAfterQueuingProcessCompleted;
            // Also not awaited; it may prompt the user to upload folder documents once the folder
            // settings and file scan finish.
            var task = GetDocumentsFolder();

            // Another part of the screen sends true on this token after saving error transactions,
            // which triggers a count reload here.
            Messenger.Default.Register<bool>(this, "TELBELIXInterfaceErrorUpdateToken", OnErrorTransactionSave);
        }

        #region Command

        /// <summary>
        /// Each command is created on first access and cached; Cleanup nulls the fields, so a later
        /// access builds a new command.
        /// </summary>
        public RelayCommand OpenFileCommand
        {
            get { return _openFileCommand ?? (_openFileCommand = new RelayCommand(OpenFile)); }
        }

        public RelayCommand ProcessCommand
        {
            get { return _processCommand ?? (_processCommand = new RelayCommand(Process, CanProcess)); }
        }

        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh)); }
        }

        public RelayCommand RevalidateCommand
        {
            get { return _revalidateCommand ?? (_revalidateCommand = new RelayCommand(Revalidate, CanRevalidate)); }
        }

        #endregion

        #region Document Upload

        /// <summary>
        /// Runs the cloud upload on a BackgroundWorker so the folder files are handled off the
        /// caller's thread; a null or empty list starts nothing.
        /// </summary>
        public void UploadDocumentsInCloud(List<string> filePaths)
        {
            if (filePaths != null && filePaths.Any())
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += NewWorker_DoWork; 
                worker.RunWorkerCompleted += NewWorker_RunWorkerCompleted;
                // The list is handed over as the worker argument and read back in
                // NewWorker_DoWork.
                worker.RunWorkerAsync(filePaths);
            }
        }

        /// <summary>
        /// Handles each existing file in turn. It uploads the file to cloud storage, saves an
        /// invoice document record for it, and renames the file with a .OK extension when both
        /// steps succeed; otherwise it ends up with .ERR. Paths that no longer exist are skipped.
        /// At the end it shows one alert with the number of files that fully succeeded.
        /// </summary>
        private async void NewWorker_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            List<string> filePaths = new List<string>();

            // A missing or wrongly typed argument leaves the list empty, so nothing is uploaded
            // and no alert is shown.
            if (eventArgs != null
                && eventArgs.Argument != null
                && eventArgs.Argument is List<string>)
            {
                filePaths = eventArgs.Argument as List<string>;
            }

            if (filePaths != null
                && filePaths.Any())
            {
                int documentUploaded = 0;
                foreach (string filePath in filePaths)
                {
                    if (File.Exists(filePath))
                    {
                        bool isFileMoved = false;

                        FileInfo file = new FileInfo(filePath);
                        // The company id is taken from the first four characters of the file name.
                        // For example, "ABCD0001.pdf" gives "ABCD", while "1234_ABC.pdf" gives
                        // "1234", which parses as a number and is replaced by "VSTN".
                        string coyId = file.Name.Substring(0, 4);
                        int intCoy;
                        if (int.TryParse(coyId, out intCoy))
                            coyId = "VSTN";
                        // The document id is the file name without its extension, e.g.
                        // "ABCD0001.pdf" becomes "ABCD0001".
                        string id = file.Name.Replace(file.Extension, string.Empty);

                        // Each file gets its own token from the base class, created after the
                        // release call, and it is shared by the upload and the save for that file.
                        this.ReleaseCurrentCancelationToken();
                        var token = this.CreateCurrentCancelationToken();

                        try
                        {
                            ApiCloudDocumentUploadResponse documentUploadResponse = new ApiCloudDocumentUploadResponse();

                            CloudEntityExtensionDetail extDetail = null;
                            // Extensions are compared in lower case, so "INV.PDF" matches a
                            // configured ".pdf". With no match, or before the list has loaded,
                            // extDetail stays null.
                            if (_cloudEntityExtensionDetails != null
                                && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new System.IO.FileInfo(filePath).Extension.ToLower()))
                            {
                                extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == Path.GetExtension(filePath).ToLower());
                            }

                            // The record is saved only after this upload reports OperationSuccess,
                            // so every saved record has an uploaded file behind it.
                            documentUploadResponse = await this.VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(
                                new CloudFileRequestNew()
                                {
                                    CoyId = coyId,
                                },
                                id,
                                filePath,
                                "Invoice Document",
                                true,
                                extDetail,
                                token);

                            //Result is on cloud so save this data into Database
                            bool uploadresult = documentUploadResponse != null
                                    && documentUploadResponse.OperationSuccess;
                            EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.Accounts.InvoiceDocumentDetail> response = null;
                            if (uploadresult)
                            {
                                response = await this.VMService.DataService.AccountsServiceCoreAPI.SaveInvDocument(new EvraTo.Contracts.Custom.Accounts.SaveInvoiceDocumentReq
                                {
                                    InvoiceDocumentDetail = new Contracts.Custom.Accounts.InvoiceDocumentDetail
                                    {
                                        IncId = ".",
                                        IndId = id,
                                        CoyId = coyId,
                                        FileSize = 0,
                                        CreatedOn = DateTime.Now,
                                        CloudStatus = (int)CloudStatus.DetailsSaved
                                    },
                                    Refetch = false
                                },
                                token);

                                // The file is renamed to .OK only when the save also succeeds;
                                // that is what stops the folder scan in GetDocumentsFolder, which
                                // picks up only *.pdf, from offering it again.
                                if (response != null
                                && response.OperationSuccess)
                                {
                                    System.IO.File.Move(file.FullName, file.FullName.Replace(file.Extension, ".OK"));
                                    isFileMoved = true;
                                }
                            }
                            else
                            {
                                if (isFileMoved)
                                {
                                    System.IO.File.Move(file.FullName.Replace(file.Extension, ".OK"), file.FullName.Replace(file.Extension, ".ERR"));
                                }
                                else
                                {
                                    System.IO.File.Move(file.FullName, file.FullName.Replace(file.Extension, ".ERR"));
                                }
                            }

                            // Only files where both the upload and the record save succeeded are
                            // counted. Any exception jumps to the empty catch below, leaving the
                            // file as it was at that point and moving on to the next path.
                            if ((response != null
                                  && response.OperationSuccess))
                            {
                                documentUploaded++;
                            }
                            else
                            {
                                if (isFileMoved)
                                {
                                    System.IO.File.Move(file.FullName.Replace(file.Extension, ".OK"), file.FullName.Replace(file.Extension, ".ERR"));
                                }
                                else
                                {
                                    System.IO.File.Move(file.FullName, file.FullName.Replace(file.Extension, ".ERR"));
                                }
                            }

                            extDetail = null;
                            response = null;
                        }
                        catch (Exception)
                        {

                        }
                    }
                }


                // For example, three files with two full successes show "2 Documents have been
                // uploaded."; zero successes show the warning instead.
                if (documentUploaded > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} Documents have been uploaded.", documentUploaded));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No Documents have been uploaded.");
                }
            }
        }

        /// <summary>
        /// Disposes the worker once DoWork returns, which releases the instance created in
        /// UploadDocumentsInCloud.
        /// </summary>
        private void NewWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs eventArgs)
        {
            (sender as BackgroundWorker).Dispose();
        }

        #endregion

        #region Document Upload

        /// <summary>
        /// Asks the accounts service for the configured document upload locations, gathers the
        /// *.pdf files at the top level of each existing folder, and asks the user whether to
        /// upload them. If the lookup is cancelled, it ends quietly with no prompt.
        /// </summary>
        public async Task GetDocumentsFolder()
        {
            List<InterfaceColumns> columns = null;
            try
            {
                var cancellationToken = GetCurrentCancellationToken();

                var result = await VMService.DataService.AccountsServiceCoreAPI
                        .GetInterfaceImportFileColumns(new Contracts.Custom.Accounts.InterfaceColumnRequest()
                        {
                            OptionsValueType = TravelInterfaceOptionsValueType.DocumentUploadLocation
                        }, cancellationToken);

                columns = result;


            }
            catch (OperationCanceledException)
            {
                // Cancellation skips the folder scan and the prompt entirely.
                return;
            }

            var filePaths = new List<string>();

            if (columns != null
                && columns.Any())
            {

                // Distinct removes duplicate folder entries, so the same folder's files are not
                // queued twice; null, blank or missing folders are skipped.
                foreach (string path in columns.Select(x => x.Value).Distinct().ToList())
                {
                    if (path != null
                        && !string.IsNullOrWhiteSpace(path)
                        && Directory.Exists(path))
                    {
                        // Directory.GetFiles without a search option looks only at the folder
                        // itself, not its subfolders.
                        string[] files = Directory.GetFiles(path, "*.pdf");
                        if (files != null && files.Any())
                        {
                            filePaths.AddRange(files);
                        }
                    }
                }

                if (filePaths != null
                    && filePaths.Any())
                {
                    // Shown only when at least one PDF was found; the list captured here is the
                    // one passed to the upload.
                    DialogParameters dialogParameters = new DialogParameters()
                    {
                        Content = "There are Documents to upload. Do you want to upload them now?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = c =>
                        {
                            // Only an explicit Yes (true) starts the upload; No or closing the
                            // dialog does nothing.
                            if (Equals(c, true))
                            {
                                UploadDocumentsInCloud(filePaths);
                            }
                        }
                    };

                    VMService.DialogService.Confirm(dialogParameters);
                }
            }
        }


        #endregion
        
        #region Private Methods

        #region Process

        /// <summary>
        /// Asks the service to process the pending vouchers and gets back a queued request id. A
        /// non-blank id is tracked in _transactionRequestIds and broadcast so the queue response
        /// can be matched later; a blank id, including after cancellation, shows a warning.
        /// </summary>
        private async void Process()
        {
            string transactionRequestId = null;
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            try
            { 
                AddIsBusy();
                transactionRequestId = await VMService.DataService.AccountsServiceCoreAPI.ProcessInterfaceTransaction(token);
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }

            // transactionRequestId is still null after a cancellation, so that case also ends in
            // the warning.
            if (!string.IsNullOrWhiteSpace(transactionRequestId))
            {
                if (_transactionRequestIds == null)
                    _transactionRequestIds = new List<string>();

                _transactionRequestIds.Add(transactionRequestId);
                VMService.DialogService.AlertOnUI(MessageType.Success, "File processing request sent successfully.");
                // The report id is passed as null, so SendRequestMessenger uses this transaction
                // id and the pending-voucher success text.
                SendRequestMessenger(null, transactionRequestId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Can-execute for ProcessCommand; it is re-checked whenever VoucherCount changes.
        /// </summary>
        private bool CanProcess()
        {
            return VoucherCount != null && VoucherCount.PendingVouchersCount > 0;
        }

        /// <summary>
        /// Reloads the voucher counts using the current token without creating a new one. A null
        /// result leaves the old VoucherCount in place. A new object always raises can-execute for
        /// both commands, because Set sees a different reference.
        /// </summary>
        private async void Refresh()
        {
            var token = this.GetCurrentCancellationToken();

            try
            {
                AddIsBusy();
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetPendingErrorAndRevalidateVoucherCount(token);
                if (result != null)
                {
                    VoucherCount = new TravelInterfaceVoucherCountResponseViewModel(result, NavigationContext);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Starts revalidation of vouchers on the service with a fresh token, keeping the busy
        /// indicator on while it runs; cancellation is swallowed.
        /// </summary>
        private async Task RevalidateAsync()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();
                var success = await VMService.DataService.AccountsServiceCoreAPI.TravelInterfaceRevalidate(token);
            }
            catch (OperationCanceledException)
            {


            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Awaits the revalidation before calling Refresh, so the counts are read after the service
        /// call has returned, whether it completed or was cancelled.
        /// </summary>
        private async void Revalidate()
        {
            await RevalidateAsync();
            Refresh();
        }

        /// <summary>
        /// Can-execute for RevalidateCommand; true only when the loaded counts show vouchers to
        /// revalidate.
        /// </summary>
        private bool CanRevalidate()
        {
            return VoucherCount != null && VoucherCount.RevalidateVouchersCount > 0;
        }

        #region Upload and send request 

        /// <summary>
        /// Opens a single-selection Excel file dialog; the result is handled in ConfirmUpload.
        /// </summary>
        private void OpenFile()
        {
            var fileDialogParameters = GetFileDialogParameters();
            VMService.DialogService.OpenFileDialog(fileDialogParameters, ConfirmUpload);
        }

        /// <summary>
        /// Two filter entries, .xlsx and .xls, with multiselect off, so ConfirmUpload always checks
        /// a single file.
        /// </summary>
        private FileDialogParameters GetFileDialogParameters()
        {
            return new FileDialogParameters(true)
            {
                Filter = "Excel Files (.xlsx)|*.xlsx|Excel Files (.xls)|*.xls",
                Title = "Open",
                Multiselect = false
            };
        }

        /// <summary>
        /// Checks the chosen file step by step: a dialog cancel, an invalid extension, a file in
        /// use or a zero-byte file each clear UploadFileName and stop. Only a file that passes
        /// every check is set as UploadFileName and goes on to a final Yes/No confirmation before
        /// upload.
        /// </summary>
        private void ConfirmUpload(bool? confirm, FileDialogParameters parameters)
        {
            var dialogConfirm = confirm == true;
            if (!dialogConfirm)
            {
                UploadFileName = "";
                return;
            }
            // Both the single-file and all-files extension checks must pass before the file is
            // opened for a size check.
            var isValidExtensionSelectedFile = parameters.ValidateSelectedFileForExtension();
            var isAllSelectedFilesExtensionValid = parameters.ValidateSelectedFilesForExtension();

            if (isValidExtensionSelectedFile && isAllSelectedFilesExtensionValid)
            {
                // IsFileinUse returns a message when the file cannot be used; blank means it is
                // free and the message is shown otherwise.
                string message = parameters.IsFileinUse();
                if (string.IsNullOrWhiteSpace(message))
                {
                    double fileSize = (new FileInfo(parameters.FileName).Length);
                    // Converts bytes to megabytes by dividing by 1048576, e.g. 524288 bytes gives
                    // 0.5; only an empty file reaches 0 and is rejected.
                    fileSize = fileSize / 1048576.0;     // convert byte to mb.
                    if (fileSize <= 0)
                    {
                        VMService.DialogService.Alert("Cannot upload 0 byte file.");
                        UploadFileName = "";
                        return;
                    }
                    // UploadFileName is set before the confirmation so UploadSelectedFile can read
                    // it; No clears it again.
                    UploadFileName = parameters.FileName;
                    DialogParameters dialogParameters = new DialogParameters()
                    {
                        Content = "Selected file will be uploaded. Do you want to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = returnValue =>
                        {
                            if (Equals(returnValue, true))
                            {
                                UploadSelectedFile();
                            }
                            else
                            {
                                UploadFileName = "";
                            }
                        }
                    };
                    VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    VMService.DialogService.Alert(message);
                    UploadFileName = "";
                }
            }
            else
            {
                VMService.DialogService.Alert("Cannot select file. Extension not valid.");
                UploadFileName = "";
            }
        }

        /// <summary>
        /// Reads the whole file into memory and sends it as a travel interface file. A returned id
        /// is tracked in _requestIds and announced; a blank id, including after cancellation, shows
        /// a warning.
        /// </summary>
        private async void UploadSelectedFile()
        {
            string requestId = null;
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            var request = new InterfaceFileProcessRequest();

            request.FileName = UploadFileName;
            // The file is read here, outside the try, so a read failure is not caught by the
            // cancellation handler below.
            request.FileByteStream = File.ReadAllBytes(UploadFileName);
            request.Interface = InterfaceType.Travel;

            try
            {
                AddIsBusy();
                requestId =  await this.VMService.DataService.AccountsServiceCoreAPI.ProcessInterfaceFile(request, token);
            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }


            // On success the id must be stored before the queue response can arrive, or
            // RefreshAfterQueuingProcessCompleted would not recognise it.
            if (!string.IsNullOrWhiteSpace(requestId))
            {
                if (_requestIds == null)
                    _requestIds = new List<string>();
                _requestIds.Add(requestId);
                VMService.DialogService.AlertOnUI(MessageType.Success, "File processing request sent successfully.");
                SendRequestMessenger(requestId, null);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Builds the queue request announcement for either kind of request; only one of the two
        /// ids is expected to be non-blank.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId, string transactionRequestId)
        {
            // The file request id wins when present. For example, (\"R1\", null) uses R1 with the
            // file-processed text, and (null, \"T1\") uses T1 with the pending-voucher text.
            var requestMessage = new CustomQueueRequest
            {
                RequestId = !string.IsNullOrWhiteSpace(reportRequestId) ? reportRequestId : transactionRequestId,
                OpenDownloadedFile = false,
                ShowFileDownloadedMessage = false,
                SuccessMessage = !string.IsNullOrWhiteSpace(reportRequestId) ? 
                "The travel interface file processed successfully." 
                : "The travel interface pending voucher processed successfully."
            };
            // The message is published as a Create change tagged with this tab's navigation
            // context id.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(requestMessage, ChangeTypes.Create, base.NavigationContext.ID));
        }


        /// <summary>
        /// Builds a preview request for the newly chosen file; its cancel action clears the file
        /// name through RejectDocumentAction.
        /// </summary>
        private void OnFileNameChanged()
        {
            var viewModel = new DocumentPreviewRequest()
            {
                Files = new List<string>() { UploadFileName },
                CanAddNewFiles = false,
                CloseOnCancelAction = RejectDocumentAction
            };
        }

        /// <summary>
        /// Setting an empty name does not call OnFileNameChanged again, because the setter skips
        /// blank values.
        /// </summary>
        private void RejectDocumentAction()
        {
            UploadFileName = string.Empty;
        }
        #endregion

        #endregion 

        /// <summary>
        /// Matches a finished queue response against both lists of pending request ids. A matching
        /// id is removed whether or not the job succeeded. Only a successful response reloads the
        /// counts and sends true on the refresh token so other parts of the screen can reload.
        /// </summary>
        private void RefreshAfterQueuingProcessCompleted(object sender, CustomQueueResponse response)
        {
            if (response != null)
            {
                // Ids not issued by this tab are ignored, so responses for other screens' requests
                // do nothing here.
                if (_requestIds != null && _requestIds.Contains(response.ResponseId))
                {
                    _requestIds.Remove(response.ResponseId);
                    if (response.IsSuccess)
                    {
                        Refresh();
                        Messenger.Default.Send<bool>(response.IsSuccess,"TELBELIXInterfaceRefreshToken");
                    }
                }

                // Checked separately from _requestIds; an id in both lists would trigger two
                // refreshes.
                if (_transactionRequestIds != null && _transactionRequestIds.Contains(response.ResponseId))
                {
                    _transactionRequestIds.Remove(response.ResponseId);
                    if (response.IsSuccess)
                    {
                        Refresh();
                        Messenger.Default.Send<bool>(response.IsSuccess, "TELBELIXInterfaceRefreshToken");
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to the error-save message registered in the constructor; false leaves the counts
        /// as they are.
        /// </summary>
        private void OnErrorTransactionSave(bool isErrorSaveSuccessfull)
        {
            if (isErrorSaveSuccessfull)
            { 
                Refresh();
            }
        }



        /// <summary>
        /// Loads the extension settings used by the cloud upload; a cancellation leaves
        /// _cloudEntityExtensionDetails at whatever it was before.
        /// </summary>
        private async Task GetAllowedExtension()
        {
            var token = this.CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // The result is stored in the field rather than returned, and the constructor does
                // not await it, so readers must allow for null.
                this._cloudEntityExtensionDetails =
                   await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(
                       "SYST00000001",
                       null,
                       token);
            }
            catch (OperationCanceledException)
            {


            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        /// <summary>
        /// Reloads the voucher counts first, then lets the base tab do its own refresh with the
        /// given parameter.
        /// </summary>
        public override void Refresh(object parameter)
        {
            Refresh();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Undoes the constructor's subscriptions and releases cached state. The counts object is
        /// cleaned up before it is nulled; nulling it through the property raises can-execute on
        /// commands already cleared.
        /// </summary>
        public override void Cleanup()
        {
            // Without this the notification service would keep calling
            // RefreshAfterQueuingProcessCompleted on a cleaned-up tab.
            ServiceLocator.Current
           .GetInstance<INotificationService>().OnQueueResponseReceived -= RefreshAfterQueuingProcessCompleted;


            // Nulling the cached commands makes any later access create new instances through the
            // lazy getters.
            _openFileCommand = null;
            _processCommand = null;
            _refreshCommand = null;
            _revalidateCommand = null;
            if (VoucherCount != null)
            {
                VoucherCount.Cleanup();
                VoucherCount = null;
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            // Removes the registration made in the constructor so later error-save messages no
            // longer reach this instance.
            Messenger.Default.Unregister<bool>(this, "TELBELIXInterfaceErrorUpdateToken", OnErrorTransactionSave);
            base.Cleanup();
        }
    }

}
