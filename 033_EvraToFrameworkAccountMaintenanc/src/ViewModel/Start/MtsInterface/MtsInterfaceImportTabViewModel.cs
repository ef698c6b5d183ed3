/*
 * Drives an import tab that sends MTS interface work to a server queue and uploads invoice PDFs
 * from a local folder to cloud document storage. A chosen CSV is read into bytes and posted for
 * processing, and pending vouchers can be posted too; each non-blank request id returned is kept
 * and sent through the messenger as a queue request. When the notification service reports a kept
 * id back with success, the tab refreshes its voucher counts and, for voucher processing, also
 * uploads the folder's documents. The upload path scans the folder by filename prefix in batches
 * of fifty, derives an invoice key from each name, asks the server which company owns each
 * document, merges any matching supporting PDF, uploads it, records it and deletes the local
 * files. Refresh(object) loads the option settings, which set the folder, and the voucher counts;
 * Cleanup undoes the subscriptions made in the constructor.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    /// <summary>
    /// Commands share state through the upload folder, the document counts and the two request-id
    /// lists; child view models, collections and subscriptions held here are released in Cleanup.
    /// </summary>
    public class MtsInterfaceImportTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Path of the CSV picked in the open-file dialog; every rejection path in ConfirmUpload
        /// sets it back to an empty string.
        /// </summary>
        private string _uploadFileName;
        /// <summary>
        /// Folder scanned for invoice PDFs; it comes from the option setting's PDFFolder or from
        /// the folder dialog.
        /// </summary>
        private string _uploadFolderName;
        /// <summary>
        /// Count of *.pdf files directly inside UploadFolderName at the last recount; it enables
        /// the upload command.
        /// </summary>
        private int _docCount;
        /// <summary>
        /// Count of *Sup.pdf files in the SupDocs subfolder at the last recount.
        /// </summary>
        private int _supportingDocCount;
        /// <summary>
        /// Pending and error voucher counts from the server; CanProcess reads the pending count.
        /// </summary>
        private MtsInterfaceVoucherCountResponseViewModel _voucherCount;
        /// <summary>
        /// Companies loaded with the settings; MergeDocs uploads a document only if the company the
        /// server reports for it is in this collection.
        /// </summary>
        private MtsInterfaceOptionsAccCompanyScrollCollection _accountingCompanies;
        private MtsInterfaceOptionSettingViewModel _configSetting;
        /// <summary>
        /// Allowed extension details from the document service; MergeDocs passes the entry matching
        /// the uploaded file's extension, or null when there is none.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        #endregion

        #region Properties

        public string UploadFileName
        {
            get { return _uploadFileName; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // name twice does nothing.
                if (Set(() => this.UploadFileName, ref this._uploadFileName, value))
                {
                    // Only a non-blank name builds a preview request, so clearing the name to an
                    // empty string does not.
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        OnFileNameChanged();
                    }
                }
            }
        }

        public string UploadFolderName
        {
            get { return _uploadFolderName; }
            set
            {
                // A non-blank folder is recounted first, and only then is the upload command
                // re-queried, because CanUploadDocument reads the DocCount that the recount has
                // just written.
                if (Set(() => this.UploadFolderName, ref this._uploadFolderName, value))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        OnFolderNameChanged();
                        _uploadDocumentCommand?.RaiseCanExecuteChanged();
                    }
                }
            }
        }

        public int DocCount
        {
            get { return _docCount; }
            set { Set(() => this.DocCount, ref _docCount, value); }
        }

        public int SupportingDocCount
        {
            get { return _supportingDocCount; }
            set { Set(() => this.SupportingDocCount, ref _supportingDocCount, value); }
        }

        public MtsInterfaceVoucherCountResponseViewModel VoucherCount
        {
            get { return _voucherCount; }
            set
            {
                // Both dependent commands are re-queried so buttons bound to them follow the new
                // counts.
                if (Set(() => this.VoucherCount, ref this._voucherCount, value))
                {
                    _processCommand?.RaiseCanExecuteChanged();
                    _revalidateCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        public MtsInterfaceOptionsAccCompanyScrollCollection AccountingCompanies
        {
            get { return _accountingCompanies; }
            set { Set(() => this.AccountingCompanies, ref this._accountingCompanies, value); }
        }

        public MtsInterfaceOptionSettingViewModel ConfigSetting
        {
            get { return _configSetting; }
            set
            {
                // The folder is cleared before the new PDFFolder is applied. A setting with no
                // folder then leaves no folder from the old setting, and a setting with the same
                // folder still counts as a change, so the folder is recounted.
                if (Set(() => this.ConfigSetting, ref this._configSetting, value))
                {
                    UploadFolderName = "";
                    if (value != null && !string.IsNullOrWhiteSpace(value.PDFFolder))
                    {
                        // Trailing backslashes are removed so later paths built as folder +
                        // "\SupDocs\" do not double them, e.g. "D:\Invoices\" becomes
                        // "D:\Invoices".
                        UploadFolderName = value.PDFFolder.TrimEnd('\\');
                    }
                }
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is built on first access; Cleanup nulls these fields, so any later access
        /// builds a fresh command.
        /// </summary>
        private RelayCommand _openFileCommand;
        public RelayCommand OpenFileCommand => _openFileCommand ?? (_openFileCommand = new RelayCommand(OpenFile));

        private RelayCommand _openFolderCommand;
        public RelayCommand OpenFolderCommand => _openFolderCommand ?? (_openFolderCommand = new RelayCommand(OpenFolder));

        private RelayCommand _processCommand;
        public RelayCommand ProcessCommand => _processCommand ?? (_processCommand = new RelayCommand(Process, CanProcess));

        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh));

        private RelayCommand _revalidateCommand;
        public RelayCommand RevalidateCommand => _revalidateCommand ?? (_revalidateCommand = new RelayCommand(Revalidate, CanRevalidate));

        private RelayCommand _uploadDocumentCommand;
        public RelayCommand UploadDocumentCommand => _uploadDocumentCommand ?? (_uploadDocumentCommand = new RelayCommand(UploadDocument, CanUploadDocument));

        /// <summary>
        /// Ids of CSV file-processing requests still waiting for a queue response; an id is removed
        /// when its response arrives, whatever the outcome.
        /// </summary>
        private List<string> _requestIds = new List<string>();
        /// <summary>
        /// Ids of pending-voucher processing requests still waiting for a queue response.
        /// </summary>
        private List<string> _transactionRequestIds = new List<string>();

        #endregion

        #region Constructors & Overrides

        public MtsInterfaceImportTabViewModel(INavigationContext context) : base(context, "IMPORT", false, true)
        {
            // Both subscriptions are removed in Cleanup; without that, the notification service
            // would keep this instance alive and keep calling it.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += RefreshAfterQueuingProcessCompleted;
            Messenger.Default.Register<bool>(this, "MtsInterfaceErrorUpdateToken", OnErrorTransactionSave);
        }

        private bool CanUploadDocument()
        {
            // Upload is offered only while the last recount found at least one PDF in the folder.
            return this.DocCount > 0;
        }

        private void UploadDocument()
        {
            // The returned task is not awaited, so the command returns at once while batches keep
            // running and report through alerts.
            UploadMtsInvoiceDocuments();
        }

        #endregion

        #region FileDialog

        /// <summary>
        /// Runs for every queue response the notification service raises, not just this tab's, so a
        /// response is acted on only when its id is in one of this tab's lists.
        /// </summary>
        private void RefreshAfterQueuingProcessCompleted(object sender, CustomQueueResponse response)
        {
            if (response != null)
            {
                // A file-processing response only needs the voucher counts refreshed, and other
                // listeners are told through the refresh token.
                if (_requestIds != null && _requestIds.Contains(response.ResponseId))
                {
                    _requestIds.Remove(response.ResponseId);
                    if (response.IsSuccess)
                    {
                        Refresh();
                        Messenger.Default.Send(response.IsSuccess, "MtsInterfaceRefreshToken");
                    }
                }

                // A voucher-processing response also recounts the folder and, if PDFs are present,
                // uploads them before refreshing. For example, when the id "R1" is in this list
                // and comes back with success, it is removed, the folder is recounted, an upload
                // runs if DocCount is above zero, and then the counts refresh.
                if (_transactionRequestIds != null && _transactionRequestIds.Contains(response.ResponseId))
                {
                    _transactionRequestIds.Remove(response.ResponseId);
                    if (response.IsSuccess)
                    {
                        OnFolderNameChanged();

                        if(CanUploadDocument())
                        {
                            UploadMtsInvoiceDocuments();
                        }

                        Refresh();
                        Messenger.Default.Send(response.IsSuccess, "MtsInterfaceRefreshToken");
                    }
                }
            }
        }

        /// <summary>
        /// Posts the pending vouchers for processing on the server and tracks the returned id until
        /// the queue reports it back.
        /// </summary>
        private async void Process()
        {
            string transactionRequestId = null;

            // The current token is released and a new one created before the call, so this request
            // runs under its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();

                transactionRequestId = await this.VMService.DataService.AccountsServiceCoreAPI.ProcessMTSInterfaceTransaction(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A blank id means the server returned none or the call was cancelled and caught
            // above; both end with the error alert and no id is tracked.
            if (!string.IsNullOrWhiteSpace(transactionRequestId))
            {
                if (_transactionRequestIds == null)
                {
                    _transactionRequestIds = new List<string>();
                }

                _transactionRequestIds.Add(transactionRequestId);

                this.VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "File processing request sent successfully.");

                // Only the transaction id is passed, which makes SendRequestMessenger pick the
                // pending-voucher success message.
                SendRequestMessenger(null, transactionRequestId);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.ERROR, "The request could not be completed. Please try again.");
                return;
            }
        }

        private bool CanProcess()
        {
            // A null pending count is read as zero, so processing stays disabled until the server
            // reports at least one pending voucher.
            return this.VoucherCount != null && VoucherCount.PendingVouchersCount.GetValueOrDefault() > 0;
        }

        /// <summary>
        /// Reloads the voucher counts with the current token, then refreshes the allowed extensions
        /// and the folder counts.
        /// </summary>
        private async void Refresh()
        {
            CancellationToken token = GetCurrentCancellationToken();

            try
            {
                AddIsBusy();

                var result = await this.VMService.DataService.AccountsServiceCoreAPI.GetMtsPendingAndErrorVoucherCount(token);

                // A null result leaves the previous VoucherCount in place.
                if (result != null)
                {
                    this.VoucherCount = new MtsInterfaceVoucherCountResponseViewModel(result, NavigationContext);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // The extension fetch is started without being awaited, so the folder recount below
            // runs at once and the extension list may arrive later.
            Task getAllowedExtension = GetAllowedExtension();
            OnFolderNameChanged();
        }

        /// <summary>
        /// Replaces the option setting and the accounting company list; as an async void method its
        /// callers do not wait for it to finish.
        /// </summary>
        private async void GetOptionSetting()
        {
            if (ConfigSetting != null)
            {
                // The old setting is cleaned up and cleared first; clearing goes through the
                // setter, which also clears UploadFolderName.
                ConfigSetting.Cleanup();
                ConfigSetting = null;
            }

            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();

            try
            {
                var settingData = await this.VMService.DataService.AccountsServiceCoreAPI.GetMtsInterfaceOptionSetting(null, token);

                // With no stored settings a default setting view model is built, so ConfigSetting
                // is non-null after a normal return; after a cancellation it stays null.
                if (settingData != null)
                {
                    ConfigSetting = new MtsInterfaceOptionSettingViewModel(settingData, this.NavigationContext);
                }
                else
                {
                    ConfigSetting = new MtsInterfaceOptionSettingViewModel(this.NavigationContext);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A new company collection is built on every call and loaded through its own Refresh.
            AccountingCompanies = new MtsInterfaceOptionsAccCompanyScrollCollection(NavigationContext);

            AccountingCompanies.Refresh();
        }

        private bool CanRevalidate()
        {
            return false;
        }

        private void Revalidate()
        {

        }

        private void OpenFolder()
        {
            // The folder is taken only when the dialog returns OK with a non-blank folder;
            // cancelling keeps the current folder.
            this.VMService.DialogService.FolderBrowserDialog(new FolderDialogParameters(), (dialogResult, result) =>
            {
                if (dialogResult == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(result.FolderName))
                {
                    this.UploadFolderName = result.FolderName;
                }
            });
        }

        /// <summary>
        /// Runs the same checks as ConfirmUpload for a picked file; on confirmation the picked path
        /// is stored as UploadFolderName, and most rejections clear that folder.
        /// </summary>
        private void ConfirmPdfUpload(bool? confirm, FileDialogParameters parameters)
        {
            if (confirm == true)
            {
                if (parameters.ValidateSelectedFileForExtension() && parameters.ValidateSelectedFilesForExtension())
                {
                    string inUse = parameters.IsFileinUse();

                    if (string.IsNullOrWhiteSpace(inUse))
                    {
                        // The file length in bytes is turned into megabytes, e.g. 524288 bytes
                        // gives 0.5; only a zero-length file reaches the zero check.
                        double megaBytes = new FileInfo(parameters.FileName).Length;
                        megaBytes = (megaBytes / 1048576.0);

                        if (megaBytes <= 0)
                        {
                            this.VMService.DialogService.Alert("Cannot upload 0 byte file.");
                            this.UploadFileName = "";
                        }
                        else
                        {
                            DialogParameters conDlgParams = new DialogParameters
                            {
                                Content = "Selected file will be uploaded. Do you want to continue?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = (returnValue) =>
                                {
                                    if (Equals(returnValue, true))
                                    {
                                        this.UploadFolderName = parameters.FileName;
                                        UploadSelectedPdfFile();
                                    }
                                }
                            };

                            this.VMService.DialogService.Confirm(conDlgParams);
                        }
                    }
                    else
                    {
                        this.VMService.DialogService.Alert(inUse);
                        this.UploadFolderName = "";
                    }
                }
                else
                {
                    this.VMService.DialogService.Alert("Cannot select file. Extension not valid.");
                    this.UploadFolderName = "";
                }
            }
            else
            {
                this.UploadFolderName = "";
            }
        }

        private void UploadSelectedPdfFile()
        {
            if (!string.IsNullOrWhiteSpace(this.UploadFolderName))
            {
            }
        }

        /// <summary>
        /// Both counts are zeroed first, so a folder that does not exist shows zero documents.
        /// </summary>
        private void OnFolderNameChanged()
        {
            DocCount = 0;
            SupportingDocCount = 0;

            if (Directory.Exists(UploadFolderName))
            {
                // Only PDFs directly in the folder are counted, not those in subfolders.
                if (Directory.GetFiles(UploadFolderName, "*.pdf") != null && Directory.GetFiles(UploadFolderName, "*.pdf").Any())
                {
                    DocCount = Directory.GetFiles(UploadFolderName, "*.pdf").Count();
                }

                // Supporting documents are counted only from the SupDocs subfolder and only when
                // their names end in "Sup.pdf".
                if (Directory.Exists(UploadFolderName + "\\SupDocs\\") && Directory.GetFiles(UploadFolderName + "\\SupDocs\\", "*Sup.pdf") != null && Directory.GetFiles(UploadFolderName + "\\SupDocs\\", "*Sup.pdf").Any())
                {
                    SupportingDocCount = Directory.GetFiles(UploadFolderName + "\\SupDocs\\", "*Sup.pdf").Count();
                }
            }
        }

        private void OpenFile()
        {
            // Only a single CSV file can be picked; the dialog result goes to ConfirmUpload.
            FileDialogParameters FDP = new FileDialogParameters(true)
            {
                Filter = "Comma Separated Values (.csv)|*.csv",
                Title = "Open",
                Multiselect = false,
            };

            this.VMService.DialogService.OpenFileDialog(FDP, ConfirmUpload);
        }

        /// <summary>
        /// A file passes only if both extension checks pass, IsFileinUse returns a blank message
        /// and the file is not empty; then the user must confirm before it is sent.
        /// </summary>
        private void ConfirmUpload(bool? confirm, FileDialogParameters parameters)
        {
            if (confirm == true)
            {
                if (parameters.ValidateSelectedFileForExtension() && parameters.ValidateSelectedFilesForExtension())
                {
                    string inUse = parameters.IsFileinUse();

                    if (string.IsNullOrWhiteSpace(inUse))
                    {
                        double megaBytes = new FileInfo(parameters.FileName).Length;
                        megaBytes = (megaBytes / 1048576.0);

                        if (megaBytes <= 0)
                        {
                            this.VMService.DialogService.Alert("Cannot upload 0 byte file.");
                            this.UploadFileName = "";
                        }
                        else
                        {
                            // The name is stored before the confirmation, which also builds the
                            // preview request through the setter.
                            this.UploadFileName = parameters.FileName;

                            DialogParameters conDlgParams = new DialogParameters
                            {
                                Content = "Selected file will be uploaded. Do you want to continue?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = (returnValue) =>
                                {
                                    // Answering No clears the name, so a declined file is not left
                                    // selected.
                                    if (Equals(returnValue, true))
                                    {
                                        UploadSelectedFile();
                                    }
                                    else
                                    {
                                        this.UploadFileName = "";
                                    }
                                }
                            };

                            this.VMService.DialogService.Confirm(conDlgParams);
                        }
                    }
                    else
                    {
                        this.VMService.DialogService.Alert(inUse);
                        this.UploadFileName = "";
                    }
                }
                else
                {
                    this.VMService.DialogService.Alert("Cannot select file. Extension not valid.");
                    this.UploadFileName = "";
                }
            }
            else
                this.UploadFileName = "";
        }

        /// <summary>
        /// Reads the selected CSV fully into memory and posts it as an MTS interface file, tracking
        /// the returned id until the queue reports it back.
        /// </summary>
        private async void UploadSelectedFile()
        {
            if (!string.IsNullOrWhiteSpace(this.UploadFileName))
            {
                string requestId = null;

                // A fresh token is created for this request, as in Process.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                InterfaceFileProcessRequest request = new InterfaceFileProcessRequest();
                request.FileName = this.UploadFileName;
                request.FileByteStream = File.ReadAllBytes(this.UploadFileName);
                request.Interface = InterfaceType.MTS;

                try
                {
                    AddIsBusy();

                    requestId = await this.VMService.DataService.AccountsServiceCoreAPI.ProcessInterfaceFile(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(requestId))
                {
                    if (_requestIds == null)
                    {
                        _requestIds = new List<string>();
                    }

                    _requestIds.Add(requestId);

                    this.VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "File processing request sent successfully.");

                    // Only the report id is passed, so SendRequestMessenger uses the
                    // file-processing success message.
                    SendRequestMessenger(requestId, null);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.ERROR, "The request could not be completed. Please try again.");
                }
            }
        }
        /// <summary>
        /// Uploads one batch of invoice PDFs and returns how many were uploaded and recorded. Each
        /// name is turned into a server document id and a supporting-document suffix, one server
        /// call finds the owning company and upload state of the whole batch, and each known,
        /// not-yet-uploaded document is merged with its supporting PDF, uploaded, recorded and then
        /// deleted locally.
        /// </summary>
        private async Task<int> MergeDocs(List<string> documentListToUpload, string folder)
        {
            Dictionary<Tuple<string, string, string>, MTSDocCoyAndCountRequest> documents = new Dictionary<Tuple<string, string, string>, MTSDocCoyAndCountRequest>();
            int uploaded = 0;

            foreach (var fileName in documentListToUpload)
            {
                if (File.Exists(fileName))
                {
                    string invoiceId = fileName;
                    string invoiceIdCW = string.Empty;
                    string document = "";

                    // Only the part after the last backslash is parsed, e.g.
                    // "D:\Inv\SCM12345_x.pdf" gives "SCM12345_x.pdf".
                    invoiceId = invoiceId.Split('\\')[invoiceId.Split('\\').Length - 1];

                    long invoiceIdNumeric;

                    // SCM names keep the part before the first underscore and then the part after
                    // the last 'M', e.g. "SCM12345_x.pdf" becomes "SCM12345" and then "12345".
                    if (invoiceId.Substring(0, 3).ToUpper() == "SCM")
                    {
                        if (invoiceId.Contains("_"))
                            invoiceId = invoiceId.Split('_')[0];
                        invoiceId = invoiceId.Split('M')[invoiceId.Split('M').Length - 1];
                        invoiceIdCW = invoiceId;
                        long.TryParse(invoiceId, out invoiceIdNumeric);
                    }
                    else if (invoiceId.Substring(0, 2).ToUpper() == "CW")
                    {
                        if (invoiceId.ToUpper().Contains(".PDF"))
                            invoiceId = invoiceId.ToUpper().Split(new string[] { ".PDF" }, StringSplitOptions.None)[0];

                        if (invoiceId.Contains("-"))
                            invoiceId = invoiceId.Split(new string[] { "W-" }, StringSplitOptions.None)[1];

                        invoiceIdCW = invoiceId;
                        invoiceId = invoiceId.Replace("-", "");
                        invoiceId = invoiceId.Substring(2, invoiceId.Length - 2);
                        long.TryParse(invoiceId, out invoiceIdNumeric);
                    }
                    else if (invoiceId.Substring(0, 4).ToUpper() == "CRNC")
                    {
                        if (invoiceId.ToUpper().Contains(".PDF"))
                            invoiceId = invoiceId.ToUpper().Split(new string[] { ".PDF" }, StringSplitOptions.None)[0];

                        if (invoiceId.Contains("CRNC"))
                            invoiceId = invoiceId.Split(new string[] { "CRNC" }, StringSplitOptions.None)[1];

                        invoiceIdCW = invoiceId;
                        long.TryParse(invoiceId, out invoiceIdNumeric);
                    }
                    else if (invoiceId.Substring(0, 3).ToUpper() == "CAT")
                    {
                        if (invoiceId.ToUpper().Contains(".PDF"))
                            invoiceId = invoiceId.ToUpper().Split(new string[] { ".PDF" }, StringSplitOptions.None)[0];

                        if (invoiceId.Contains("-"))
                            invoiceId = invoiceId.Split(new string[] { "T-" }, StringSplitOptions.None)[1];

                        invoiceIdCW = invoiceId;
                        invoiceId = invoiceId.Replace("-", "");                        
                        long.TryParse(invoiceId, out invoiceIdNumeric);
                    }
                    else
                    {
                        invoiceId = invoiceId.Split('_')[invoiceId.Split('_').Length - 1];
                        invoiceId = invoiceId.Split('.')[0];
                        invoiceIdCW = invoiceId;
                        long.TryParse(invoiceId, out invoiceIdNumeric);
                    }

                    // "SUP" is the supporting-document suffix used when no option setting is
                    // loaded; otherwise the suffix comes from the setting for the name's prefix.
                    string supDocPrefix = "SUP";

                    // The prefix is tested again to build the server id, e.g. SCM "12345" becomes
                    // "SCM12345", CW "0042" becomes "CBM0042", CRNC "987" becomes "CBMC987", and
                    // CAT "555" becomes "CA555".
                    if (fileName.Split('\\')[fileName.Split('\\').Length - 1].Substring(0, 3).ToUpper() == "SCM")
                    {
                        document = "SCM" + invoiceId;
                        invoiceId = "SCM" + Convert.ToString(invoiceId);
                        if (ConfigSetting != null)
                        {
                            supDocPrefix = ConfigSetting.SupdocumentsSuffixSCM;
                        }
                    }
                    else if (fileName.Split('\\')[fileName.Split('\\').Length - 1].Substring(0, 2).ToUpper() == "CW")
                    {
                        document = "CW" + invoiceIdCW;
                        invoiceId = "CBM" + Convert.ToString(invoiceId);
                        if (ConfigSetting != null)
                        {
                            supDocPrefix = ConfigSetting.SupdocumentsSuffixCBM;
                        }
                    }
                    else if (fileName.Split('\\')[fileName.Split('\\').Length - 1].Substring(0, 4).ToUpper() == "CRNC")
                    {
                        document = "CRNC" + invoiceIdCW;
                        invoiceId = "CBMC" + Convert.ToString(invoiceId);
                        if (ConfigSetting != null)
                        {
                            supDocPrefix = ConfigSetting.SupdocumentsSuffixCBM + "C";
                        }
                    }
                    else if (fileName.Split('\\')[fileName.Split('\\').Length - 1].Substring(0, 3).ToUpper() == "CAT")
                    {
                        document = "CAT" + invoiceIdCW;
                        invoiceId = "CA" + Convert.ToString(invoiceId);
                        if (ConfigSetting != null)
                        {
                            supDocPrefix = ConfigSetting.SupdocumentsSuffixCAT;
                        }
                    }
                    else
                    {
                        document = invoiceId;
                        // The parsed number is used here, so leading zeros are lost: "0778"
                        // becomes "TIME778", and text that does not parse gives "TIME0".
                        invoiceId = "TIME" + Convert.ToString(invoiceIdNumeric);
                        if (ConfigSetting != null)
                        {
                            supDocPrefix = ConfigSetting.SupdocumentsSuffixTIME;
                        }
                    }

                    // The key keeps the full path, the server id and the suffix for the upload
                    // step, and the value is what the server is asked about. A dictionary key can
                    // be added only once, so each path in a batch must be unique.
                    documents.Add(new Tuple<string, string, string>(fileName, invoiceId, supDocPrefix), new MTSDocCoyAndCountRequest
                    {
                        Document = (invoiceIdCW),
                        DocumentId = (invoiceId)
                    });
                }
            }

            if (documents.Any())
            {
                // One call covers the whole batch; an exception here is not caught in this method
                // and ends the batch in the caller's handler.
                var validatedDocument = await this.VMService.DataService.AccountsServiceCoreAPI.GetMTSDocumentCoyAndCount(
                    new GetMTSDocumentCoyAndCountRequest
                    {
                        DocCoyAndCountRequest = documents.Select(x => x.Value).ToList()
                    },
                    GetCurrentCancellationToken());

                if (validatedDocument != null && validatedDocument.Any())
                {
                    foreach (var doc in validatedDocument)
                    {
                        // A document is handled only when the server names a company that is also
                        // in AccountingCompanies.
                        if (!string.IsNullOrWhiteSpace(doc.CoyId) && AccountingCompanies != null && AccountingCompanies.Any(x => x.CoyId == doc.CoyId))
                        {
                            if (documents.Any(x => x.Value != null && x.Value.Document == doc.Document && x.Value.DocumentId == doc.DocumentId))
                            {
                                // The local entry is found again by matching both Document and
                                // DocumentId against the server's reply.
                                var docData = documents.FirstOrDefault(x => x.Value != null && x.Value.Document == doc.Document && x.Value.DocumentId == doc.DocumentId);
                                // The merge target sits in the upload folder, e.g. folder "D:\Inv"
                                // and id "SCM12345" give "D:\Inv\MERGESCM12345.PDF".
                                string mergedFileName = folder + "\\MERGE" + Convert.ToString(docData.Key.Item2) + ".PDF";
                                if (!doc.IsDocumentUploaded)
                                {
                                    List<string> documentPath = new List<string>();
                                    documentPath.Add(docData.Key.Item1);
                                    string supDoc = "";
                                    // The supporting file is looked for as SUPDOCS\ + server id +
                                    // suffix + ".PDF", e.g. "SCM12345" with suffix "SUP" gives
                                    // "SCM12345SUP.PDF".
                                    if (Directory.Exists(folder.ToUpper() + "\\SUPDOCS\\"))
                                    {
                                        foreach (string supFileName in Directory.GetFiles(folder.ToUpper() + "\\SUPDOCS\\", docData.Key.Item2 + docData.Key.Item3 + ".PDF"))
                                        {
                                            // The full upper-cased path must equal the expected
                                            // name, so only an exact name match is merged.
                                            if (supFileName.ToUpper() == folder.ToUpper() + "\\SUPDOCS\\" + docData.Key.Item2.Trim().ToUpper() + (docData.Key.Item3 + ".PDF").ToUpper())
                                            {
                                                supDoc = supFileName;
                                                documentPath.Add(supFileName);
                                            }
                                        }
                                    }

                                    // A merge is done only when a supporting document was found;
                                    // otherwise the original PDF itself is uploaded.
                                    if (documentPath.Count > 1)
                                    {
                                        MergePDFHelper.GetMregedPDF(documentPath, mergedFileName);
                                    }
                                    else
                                    {
                                        mergedFileName = documentPath.FirstOrDefault();
                                    }

                                    if (File.Exists(mergedFileName))
                                    {
                                        FileInfo file = new FileInfo(mergedFileName);

                                        // A new token is created for each document's upload and
                                        // save.
                                        ReleaseCurrentCancelationToken();
                                        CancellationToken cancellationToken = CreateCurrentCancelationToken();
                                        // Any exception from the upload or the save is caught
                                        // below and ignored, so the rest of the batch carries on;
                                        // that document is not counted and its files stay in
                                        // place.
                                        try
                                        {
                                            var documentUploadResponse = new ApiCloudDocumentUploadResponse();
                                            CloudEntityExtensionDetail extDetail = null;
                                            // The extension detail is matched case-insensitively
                                            // against the uploaded file's extension.
                                            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(mergedFileName).Extension.ToLower()))
                                            {
                                                extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == Path.GetExtension(mergedFileName).ToLower());
                                            }
                                            documentUploadResponse = await this.VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(
                                              new CloudFileRequestNew
                                              {
                                                  CoyId = doc.CoyId,                                                  
                                              },
                                              doc.DocumentId,
                                              mergedFileName,
                                              "Invoice Document",
                                              true,extDetail,
                                              cancellationToken);

                                            var uploadresult = documentUploadResponse != null && documentUploadResponse.OperationSuccess;
                                            EvraTo.DataServices.Shared.Contracts.UpdateResponse<InvoiceDocumentDetail> response = null;
                                            // The invoice document is recorded only after the
                                            // cloud upload reports success, with status
                                            // UploadRequested.
                                            if (uploadresult)
                                            {
                                                response = await this.VMService.DataService.AccountsServiceCoreAPI.SaveInvDocument(
                                                     new SaveInvoiceDocumentReq
                                                     {
                                                         InvoiceDocumentDetail = new InvoiceDocumentDetail
                                                         {
                                                             IncId = string.IsNullOrWhiteSpace(doc.IncId) ? "" : doc.IncId,
                                                             IndId = doc.DocumentId,
                                                             CoyId = doc.CoyId,
                                                             FileSize = 0,
                                                             CreatedOn = System.DateTime.Now,
                                                             CloudStatus = (int)CloudStatus.UploadRequested
                                                         },
                                                         Refetch = false
                                                     }, cancellationToken);
                                            }
                                            // Local files are deleted and the document counted
                                            // only after both the upload and the save succeed;
                                            // when the original was uploaded without merging,
                                            // mergedFileName and the original are the same path.
                                            if (response != null && response.OperationSuccess)
                                            {
                                                if (File.Exists(file.FullName))
                                                {
                                                    File.Delete(file.FullName);
                                                }

                                                if (File.Exists(supDoc))
                                                {
                                                    File.Delete(supDoc);
                                                }

                                                if (File.Exists(mergedFileName))
                                                {
                                                    File.Delete(mergedFileName);
                                                }

                                                if (File.Exists(docData.Key.Item1)) 
                                                {
                                                    File.Delete(docData.Key.Item1);
                                                }
                                                uploaded++;
                                            }
                                            extDetail = null;
                                            response = null;

                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                }
                                else
                                {
                                    // The server reports this document as already uploaded. The
                                    // file is renamed to .DUP so later scans, which match only
                                    // *.pdf, skip it. An existing .DUP name is kept and a unique
                                    // name is used instead.
                                    string newFileName = docData.Key.Item1;

                                    newFileName = Path.ChangeExtension(newFileName, ".DUP");
                                    if (File.Exists(newFileName))
                                    {
                                        newFileName = Path.ChangeExtension(docData.Key.Item1, "." + DateTime.Now.Ticks + ".DUP");
                                    }

                                    // The move happens outside the try block, so a failed move is
                                    // not caught in this method.
                                    File.Move(docData.Key.Item1, newFileName);
                                }
                            }
                        }
                    }
                }
            }
            // Documents that were skipped, renamed, or failed to upload or save are not counted.
            return uploaded;
        }

        /// <summary>
        /// Runs the folder upload on a background worker.
        /// </summary>
        public void UploadDocumentsInCloud()
        {
            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.DoWork += NewWorker_DoWork;
            bgWorker.RunWorkerCompleted += NewWorker_RunWorkerCompleted;
            bgWorker.RunWorkerAsync();

        }

        /// <summary>
        /// Disposes the worker once it reports completion.
        /// </summary>
        private void NewWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs eventArgs)
        {
            (sender as BackgroundWorker).Dispose();
        }

        /// <summary>
        /// As an async void handler it returns to the worker at its first await, so the worker can
        /// finish and be disposed while the upload goes on.
        /// </summary>
        private async void NewWorker_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            await UploadMtsInvoiceDocuments();
        }

        /// <summary>
        /// Uploads the folder's invoice PDFs batch by batch and reports the total; the start alert
        /// is shown before the folder is checked.
        /// </summary>
        private async Task UploadMtsInvoiceDocuments()
        {
            this.VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "Documents upload have been started.");

            int documentUploaded = 0;
            AddIsBusy();
            try
            {
                List<string> documentListToUpload = new List<string>();

                // A missing folder stops the upload; the finally block still clears the busy
                // state, but no count alert or recount follows.
                if (!Directory.Exists(UploadFolderName))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.ERROR, "Invalid Document Folder please correct and try again!");
                    return;
                }
                // Files are gathered by prefix in this order: TM, SCM, CW, CRNC, CAT. Files with
                // other names are never uploaded.
                if (Directory.GetFiles(UploadFolderName, "TM*.pdf") != null && Directory.GetFiles(UploadFolderName, "TM*.pdf").Any())
                {
                    documentListToUpload.AddRange(Directory.GetFiles(UploadFolderName, "TM*.pdf").ToList());
                }

                if (Directory.GetFiles(UploadFolderName, "SCM*.pdf") != null && Directory.GetFiles(UploadFolderName, "SCM*.pdf").Any())
                {
                    documentListToUpload.AddRange(Directory.GetFiles(UploadFolderName, "SCM*.pdf").ToList());
                }

                if (Directory.GetFiles(UploadFolderName, "CW*.pdf") != null && Directory.GetFiles(UploadFolderName, "CW*.pdf").Any())
                {
                    documentListToUpload.AddRange(Directory.GetFiles(UploadFolderName, "CW*.pdf").ToList());
                }

                if (Directory.GetFiles(UploadFolderName, "CRNC*.pdf") != null && Directory.GetFiles(UploadFolderName, "CRNC*.pdf").Any())
                {
                    documentListToUpload.AddRange(Directory.GetFiles(UploadFolderName, "CRNC*.pdf").ToList());
                }                

                if (Directory.GetFiles(UploadFolderName, "CAT*.pdf") != null && Directory.GetFiles(UploadFolderName, "CAT*.pdf").Any())
                {
                    documentListToUpload.AddRange(Directory.GetFiles(UploadFolderName, "CAT*.pdf").ToList());
                }

                if (documentListToUpload.Any())
                {
                    int totalDocuments = documentListToUpload.Count();
                    int remaining = totalDocuments;
                    // Batches hold up to fifty files, e.g. 120 files give batches at 0, 50 and 100
                    // with sizes 50, 50 and 20; with exactly 100 files the final pass at 100 takes
                    // an empty range, and MergeDocs returns 0 for it.
                    for (int stepCount = 50, i = 0; i <= totalDocuments; i += stepCount)
                    {
                        remaining = totalDocuments - i;
                        var currentDocToUpload = documentListToUpload.GetRange(i, remaining > stepCount ? stepCount : remaining);

                        documentUploaded += await MergeDocs(currentDocToUpload, UploadFolderName);
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (documentUploaded > 0)
            {
                // For example, a total of 3 is shown as "3 Documents have been uploaded."; a total
                // of 0 gives the error alert.
                this.VMService.DialogService.AlertOnUI(MessageType.SUCCESS, string.Format("{0} Documents have been uploaded.", documentUploaded));
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.ERROR, "No Documents have been uploaded.");
            }
            // The recount reflects the deleted and renamed files, so DocCount drops by the number
            // of documents handled.
            OnFolderNameChanged();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Posts a queue request through the messenger for the given id: a non-blank report id wins
        /// and selects the file-processing success message, otherwise the transaction id is used
        /// with the pending-voucher message.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId, string transactionRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();

            request.RequestId = !string.IsNullOrWhiteSpace(reportRequestId) ? reportRequestId : transactionRequestId;

            request.OpenDownloadedFile = false;
            request.ShowFileDownloadedMessage = false;
            request.SuccessMessage = !string.IsNullOrWhiteSpace(reportRequestId) ? "The MTS interface file processed successfully." : "The MTS interface pending voucher processed successfully.";

            // The message carries this tab's NavigationContext ID with the request.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, this.NavigationContext.ID));
        }

        /// <summary>
        /// Builds a preview request for the selected CSV that allows no added files and clears the
        /// selection when cancelled.
        /// </summary>
        private void OnFileNameChanged()
        {
            DocumentPreviewRequest request = new DocumentPreviewRequest
            {
                Files = new List<string> { UploadFileName },
                CanAddNewFiles = false,                
                CloseOnCancelAction = RejectDocumentAction
            };
        }

        private void RejectDocumentAction()
        {
            // Clearing to an empty string skips the preview step, because the setter acts only on
            // non-blank names.
            this.UploadFileName = string.Empty;
        }

        private void OnErrorTransactionSave(bool isErrorSaveSuccessfull)
        {
            // Only a successful error-transaction save triggers a refresh of the counts.
            if(isErrorSaveSuccessfull)
            {
                Refresh();
            }
        }

        #endregion

        /// <summary>
        /// Loads the allowed extension details that MergeDocs uses; on cancellation the previous
        /// list is kept.
        /// </summary>
        private async Task GetAllowedExtension()
        {
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                _cloudEntityExtensionDetails = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("SYST00000001", null, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Refresh(object parameter)
        {
            // Both loads are async void, so the settings and the voucher counts may finish in
            // either order.
            GetOptionSetting();
            Refresh();

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // Removes the event handler added in the constructor so the notification service stops
            // calling this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= RefreshAfterQueuingProcessCompleted;
            if (_voucherCount != null)
            {
                _voucherCount.Cleanup();
                _voucherCount = null;
            }

            // Nulling the command fields means any later access builds a new command.
            _openFileCommand = null;
            _openFolderCommand = null;
            _processCommand = null;
            _refreshCommand = null;
            _revalidateCommand = null;
            _uploadDocumentCommand = null;

            if (_configSetting != null)
            {
                _configSetting.Cleanup();
                _configSetting = null;
            }

            if (_accountingCompanies != null)
            {
                _accountingCompanies.Clear();
                _accountingCompanies = null;
            }

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            // Unregisters the messenger handler registered in the constructor before the base
            // cleanup runs.
            Messenger.Default.Unregister<bool>(this, "MtsInterfaceErrorUpdateToken", OnErrorTransactionSave);
            base.Cleanup();
        }
    }
}
