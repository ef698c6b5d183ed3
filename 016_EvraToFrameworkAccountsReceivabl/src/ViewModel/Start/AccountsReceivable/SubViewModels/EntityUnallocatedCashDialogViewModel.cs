/*
 * Drives a dialog that records an unallocated cash credit note for one customer and can attach a
 * single document to it. RefreshAsync reads the customer, accounting company, functional currency
 * and ledger cut-off date from a parameter dictionary. It then loads the chart header, company
 * details and allowed file extensions in parallel, loads currencies (which need the company
 * details), and finally builds the bank lookup. Choosing a file passes through a file dialog and
 * extension, in-use and size checks, and setting UploadInvoiceFileName opens a preview that can
 * clear it again. Save validates the request, fills in customer and company fields, sends it,
 * uploads any attached file against the returned document id, then notifies listeners and closes.
 */
#region USING

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
#endregion

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.SubViewModels
{
    public class EntityUnallocatedCashDialogViewModel : BaseNavigationViewModel
    {
        #region DECLARATION

        /// <summary>
        /// Accounting company id from the "AccountingCompanyId" parameter; it goes to the chart
        /// header and company lookups, the bank lookup, the saved request and the document upload.
        /// </summary>
        private string _coyId;
        private string _functionalCurrency;
        /// <summary>
        /// Set by GetCoyChhIdAsync and left unchanged when the service returns null.
        /// </summary>
        private string _chhId;
        /// <summary>
        /// Loaded by GetAccCompanyDetailsAsync; GetCurrencyAsync reads its Company.CmpId, so it
        /// must be loaded before currencies are fetched.
        /// </summary>
        private AccCompanyDetail _accCompany;
        /// <summary>
        /// Ledger cut-off date from the refresh parameters; SelectableStartDate is derived from it.
        /// </summary>
        private DateTime? _generalLedgerCutOffDate;
        /// <summary>
        /// Extension rules used both to build the file dialog filter and to pick the size limit and
        /// upload detail for a chosen file.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        /// <summary>
        /// Set for the duration of Save so a second invocation while one is running returns
        /// immediately.
        /// </summary>
        private bool _isExcecuting;
        private BankLookupControlViewModel _bankCodeLookup;
        private CompanySearchResponse _customer;
        private List<Lookup> _currencyList;

        private bool _isMultiCurrencyAccount;
        private string _uploadInvoiceFileName;

        private UnallocatedCashInvoiceRequestViewModel _invoiceRequest;
        private ProgressIndicator _progress;

        private RelayCommand _openFileCommand;
        private RelayCommand _saveCommand;

        #endregion

        #region PROPERTIES

        public BankLookupControlViewModel BankCodeLookup
        {
            get { return _bankCodeLookup; }
            set { Set(() => BankCodeLookup, ref _bankCodeLookup, value); }
        }

        public CompanySearchResponse Customer
        {
            get { return _customer; }
            set { Set(() => Customer, ref _customer, value); }
        }

        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        public bool IsMultiCurrencyAccount
        {
            get { return _isMultiCurrencyAccount; }
            set { Set(() => IsMultiCurrencyAccount, ref _isMultiCurrencyAccount, value); }
        }

        public string UploadInvoiceFileName
        {
            get { return _uploadInvoiceFileName; }
            // Reacts only when the value actually changes. A non-blank name opens the document
            // preview, a blank one marks the request as having no file, and either way the dialog
            // is marked dirty and the save command is re-evaluated.
            set
            {
                if (Set(() => UploadInvoiceFileName, ref _uploadInvoiceFileName, value))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        OnInvoiceFileNameChanged();
                    }
                    else
                    {
                        InvoiceRequest.FileAttached = false;
                    }

                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public UnallocatedCashInvoiceRequestViewModel InvoiceRequest
        {
            get { return _invoiceRequest; }
            set { Set(() => InvoiceRequest, ref _invoiceRequest, value); }
        }

        public ProgressIndicator ProgressIndicator
        {
            get { return _progress; }
            set { Set(() => ProgressIndicator, ref _progress, value); }
        }

        /// <summary>
        /// Earliest pickable date is the day after the cut-off, e.g. a cut-off of 31 March gives 1
        /// April; with no cut-off it stays null and there is no lower bound.
        /// </summary>
        public DateTime? SelectableStartDate
        {
            get { return _generalLedgerCutOffDate.HasValue ? _generalLedgerCutOffDate.Value.AddDays(1) : _generalLedgerCutOffDate; }
        }

        /// <summary>
        /// Latest pickable date is eighteen months from today, e.g. 10 January gives 10 July of the
        /// next year; it is recomputed on every read.
        /// </summary>
        public DateTime SelectableEndDate
        {
            get { return DateTime.Now.Date.AddMonths(18); }
        }

        #endregion

        #region COMMANDS

        public RelayCommand OpenFileCommand
        {
            // Created on first read and cached; Cleanup nulls the field, so a later read builds a
            // new command.
            get { return _openFileCommand ?? (_openFileCommand = new RelayCommand(OpenFile)); }
        }

        public RelayCommand SaveCommand
        {
            // The command runs Save without awaiting it; CanSave decides whether it is enabled,
            // and RaiseCommandChanges makes the view re-query that.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave)); }
        }

        #endregion

        #region CONSTRUCTORS

        public EntityUnallocatedCashDialogViewModel() : base("Unallocated Cash", "Unallocated Cash", null) { }

        #endregion

        #region INITIALISATION

        /// <summary>
        /// Keys that are absent leave earlier values in place, and a value of the wrong type
        /// becomes null through the as casts.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> parameters)
            {
                if (parameters.ContainsKey("Customer")) { Customer = parameters["Customer"] as CompanySearchResponse; }
                if (parameters.ContainsKey("AccountingCompanyId")) { _coyId = parameters["AccountingCompanyId"] as string; }
                if (parameters.ContainsKey("FunctionalCurrency")) { _functionalCurrency = parameters["FunctionalCurrency"] as string; }
                if (parameters.ContainsKey("GeneralLedgerCutoffDate")) { _generalLedgerCutOffDate = parameters["GeneralLedgerCutoffDate"] as DateTime?; }
            }

            // A fresh request is built on each refresh, and its PropertyChanged subscription keeps
            // the save command's enabled state in step with edits.
            InvoiceRequest = new UnallocatedCashInvoiceRequestViewModel(NavigationContext);
            InvoiceRequest.PropertyChanged += InvoiceRequestPropertyChanged;

            // Replaces the token from any earlier refresh before the new loads start.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // These three loads do not depend on each other and run concurrently; each one
            // swallows cancellation, so WhenAll does not throw when they are cancelled.
            var results = new[] { GetCoyChhIdAsync(token), GetAccCompanyDetailsAsync(token), GetAllowedExtension(token) };
            await Task.WhenAll(results);

            // Must follow the parallel batch because it reads _accCompany, which one of those
            // tasks fills.
            await GetCurrencyAsync(token);

            // Built only after CurrencyList is loaded, because its selection callback checks that
            // list; it is scoped to the accounting company and the functional currency.
            BankCodeLookup = new BankLookupControlViewModel(NavigationContext, BankCodeLookup_SelectedItemChanged, _coyId, null, isCompulsaryForAllTransactionType: true, functionalCurrency: _functionalCurrency);

            // Both dates are computed properties, so the view is told to re-read them once the
            // cut-off date is known.
            RaisePropertyChanged(() => SelectableStartDate);
            RaisePropertyChanged(() => SelectableEndDate);
        }

        /// <summary>
        /// The save command may not exist yet if it was never read, hence the null-conditional
        /// call.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            
            base.RaiseCommandChanges();
        }

        private async Task GetCoyChhIdAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var request = new GetChartHeaderForAccCompanyRequest { AccountingCompanyId = _coyId };
                var details = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeaderForAccCompany(request, token);
                if (details != null)
                {
                    _chhId = details.Identifier;
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Three outcomes. A single-currency account whose currency is in CurrencyList sets both
        /// the account code and the currency. A multi-currency account sets only the account code.
        /// Any other account raises a warning and clears the selection. A null selection changes
        /// nothing.
        /// </summary>
        private void BankCodeLookup_SelectedItemChanged(BankLookupWrapper selectedAccount)
        {
            if (selectedAccount != null)
            {
                if (!selectedAccount.Entity.IsMultiCurrencyAccount && CurrencyList.Any(x => x.Identifier == selectedAccount.Entity.CurrencyId))
                {
                    InvoiceRequest.AccountCode = selectedAccount.Entity.ChartDetailAccountNo;
                    InvoiceRequest.CurrencyId = selectedAccount.Entity.CurrencyId;
                    return;
                }
                if (selectedAccount.Entity.IsMultiCurrencyAccount)
                {
                    InvoiceRequest.AccountCode = selectedAccount.Entity.ChartDetailAccountNo;
                    return;
                }
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Account currency does not match with supplier currency.");
                BankCodeLookup.SelectedItem = null;
            }
        }

        /// <summary>
        /// The list is emptied in place or created first, so CurrencyList is non-null even if a
        /// later call is cancelled.
        /// </summary>
        private async Task GetCurrencyAsync(CancellationToken token)
        {
            if (CurrencyList != null)
            {
                CurrencyList.Clear();
            }
            else
            {
                CurrencyList = new List<Lookup>();
            }
            var fullCurrencyList = await GetCurrencyLookup(token);
            List<CmpCurrDetail> lookups = null;
            AddIsBusy();
            try
            {
                lookups = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string> { _accCompany.Company.CmpId }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (lookups != null && fullCurrencyList != null)
            {
                // Supplier currencies are sorted with the default first, but the result below
                // keeps the order of the full lookup list, because curList is used only for
                // membership.
                var curList = lookups.OrderByDescending(x => x.CmcDefault).Select(x => x.CurId).ToList();
                // Assigned as a new list so the setter raises change notification; if either call
                // was cancelled, the emptied list from above remains.
                CurrencyList = fullCurrencyList.Where(x => curList.Contains(x.Identifier))
                                               .ToList();
            }
        }

        private async Task GetAccCompanyDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _accCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(_coyId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task GetAllowedExtension(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // A cancelled call leaves the field null, which gives an empty dialog filter and
                // the default size limit later on.
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("SYST00000001", null, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task<List<Lookup>> GetCurrencyLookup(CancellationToken token)
        {
            List<Lookup> lookups = null;
            AddIsBusy();
            try
            {
                lookups = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Each description is prefixed with its code, e.g. identifier "EUR" with description
            // "Euro" becomes "EUR - Euro"; a null or empty result is returned as it is.
            if (lookups != null && lookups.Any())
                lookups = lookups.Select(l => new Lookup
                {
                    Identifier = l.Identifier,
                    Description = l.Identifier + " - " + l.Description
                }).ToList();

            return lookups;
        }
        #endregion

        #region COMMANDS

        private void OpenFile()
        {
            OpenFileWithDrag(false);
        }

        private void OpenFileWithDrag(bool isDrag)
        {
            var fileDialogParameters = GetFileDialogParameters();
            VMService.DialogService.OpenFileDialog(fileDialogParameters, ConfirmUpload);
        }

        /// <summary>
        /// Builds alternating name and pattern pairs, e.g. ("PDF files", ".pdf") and ("Images",
        /// ".png") give "PDF files|*.pdf|Images|*.png|", and Trim then drops the trailing pipe;
        /// with no extensions the filter is empty.
        /// </summary>
        private FileDialogParameters GetFileDialogParameters()
        {
            var filter = "";
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                foreach (CloudEntityExtensionDetail ext in _cloudEntityExtensionDetails)
                {
                    filter = filter + ext.DetName + "|*" + ext.DetExtension + "|";
                }
                filter = filter.Trim('|');
            }
            return new FileDialogParameters(true)
            {
                Filter = filter,
                Title = "Open",
                Multiselect = false
            };
        }

        /// <summary>
        /// Every rejection path, including a cancelled dialog, sets UploadInvoiceFileName to empty,
        /// which through the setter marks the request as having no file if a name was set before.
        /// </summary>
        private void ConfirmUpload(bool? confirm, FileDialogParameters parameters)
        {
            if (confirm == true)
            {
                if (parameters.ValidateSelectedFileForExtension() && parameters.ValidateSelectedFilesForExtension())
                {
                    var fileInUseMessage = parameters.IsFileinUse();
                    if (string.IsNullOrWhiteSpace(fileInUseMessage))
                    {
                        // Default limit of 10 MB, replaced by the byte limit of the extension that
                        // matches case-insensitively, e.g. a CteMaxUploadSize of 5242880 gives 5
                        // MB.
                        double maxSize = 10;
                        if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(parameters.FileName).Extension.ToLower()))
                        {
                            var detail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(parameters.FileName).Extension.ToLower());
                            if (detail != null)
                                maxSize = detail.CteMaxUploadSize / (1024.0 * 1024.0);
                        }
                        // Bytes are converted to megabytes, e.g. 15728640 bytes is 15 MB, which
                        // exceeds the 10 MB default and triggers the alert.
                        double fileSize = new FileInfo(parameters.FileName).Length;
                        fileSize /= (1024.0 * 1024.0);
                        if (fileSize > maxSize)
                        {
                            VMService.DialogService.Alert(string.Format("File '{0}' is greater than {1} MB!", parameters.FileName, Math.Round(maxSize, 2)) + Environment.NewLine);
                            UploadInvoiceFileName = "";
                        }
                        else if (fileSize <= 0)
                        {
                            VMService.DialogService.Alert("Cannot upload 0 byte file.");
                            UploadInvoiceFileName = "";
                        }
                        else
                        {
                            // Setting the name opens the preview through the setter before
                            // FileAttached is set true on the next line.
                            UploadInvoiceFileName = parameters.FileName;
                            InvoiceRequest.FileAttached = true;
                        }
                    }
                    else
                    {
                        VMService.DialogService.Alert(fileInUseMessage);
                        UploadInvoiceFileName = "";
                    }
                }
                else
                {
                    VMService.DialogService.Alert("Cannot select file. Extension not valid.");
                    UploadInvoiceFileName = "";
                }
            }
            else
            {
                UploadInvoiceFileName = "";
            }
        }

        /// <summary>
        /// Shows the chosen file without letting more be added; cancelling the preview runs
        /// RejectDocumentAction, which clears the name again.
        /// </summary>
        private void OnInvoiceFileNameChanged()
        {
            var request = new DocumentPreviewRequest
            {
                Files = new List<string> { UploadInvoiceFileName },
                CanAddNewFiles = false,
                CloseOnCancelAction = RejectDocumentAction
            };
            VMService.ModuleNavigationService.Common.NavigateToDocumentPreviewView(NavigationContext, request);
        }

        private void RejectDocumentAction()
        {
            UploadInvoiceFileName = string.Empty;
        }

        /// <summary>
        /// The flag and the busy count are reset in finally, so an exception from SaveAsync still
        /// leaves the dialog able to save again.
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting) return;

            AddIsBusy();

            try
            {
                _isExcecuting = true;

                await SaveAsync();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        private async Task SaveAsync()
        {
            // When validation fails nothing is sent and the dialog stays open.
            if (InvoiceRequest.Validate())
            {
                InvoiceRequest.AccountingCompanyId = _coyId;
                InvoiceRequest.CustomerCompanyId = _customer.CompanyId;
                InvoiceRequest.CustomerCoyId = _customer.CustomerCoyId;
                InvoiceRequest.CustomerName = _customer.CompanyName;

                // A new token for the save replaces the one used by the refresh loads.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                UpdateResponse<UnallocatedCashInvoiceResponse> result = null;
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveUnallocatedCashInvoice(InvoiceRequest.Entity, token);
                }
                catch (OperationCanceledException) { }
                finally { }

                // Success means at least one record was affected; a cancelled call leaves result
                // null and shows the failure warning.
                if (result != null && result.RecordsAffected > 0)
                {
                    VMService.DialogService.Alert("Unallocated cash credit note saved successfully. Voucher number: " + result.Result.VoucherNumber);
                    if (!string.IsNullOrWhiteSpace(UploadInvoiceFileName))
                    {
                        // The upload comes after the save because it needs the DocumentId the save
                        // returns; it reuses the save's token.
                        await UploadFileAsync(result.Result.DocumentId, token);
                    }
                    // Broadcast on the "UnpaidTabToken" channel so that only recipients registered
                    // with that token receive it, and the dialog then closes.
                    var finaliseMessageRequest = new EntityFinaliseReceivableInvoiceRequestViewModel(NavigationContext, _functionalCurrency, _generalLedgerCutOffDate, null);
                    Messenger.Default.Send(finaliseMessageRequest, "UnpaidTabToken");
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to save unallocated cash credit note.");
                }
            }
        }

        private async Task UploadFileAsync(string documentId, CancellationToken token)
        {
            // Starts as a new instance, so after a cancelled upload this default response is the
            // one checked below.
            ApiCloudDocumentUploadResponse documentUploadResponse = new ApiCloudDocumentUploadResponse();
            CreateProgess();

            try
            {
                CloudEntityExtensionDetail extDetail = null;
                // Picks the extension rule that matches the file's extension case-insensitively,
                // or passes null when none matches.
                if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(UploadInvoiceFileName).Extension.ToLower()))
                {
                    extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(UploadInvoiceFileName).Extension.ToLower());
                }
                documentUploadResponse = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew { CoyId = _coyId }, documentId, UploadInvoiceFileName, "Invoice Document", true, extDetail, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
            }
            // Reached when the upload returns or is cancelled; any other exception leaves the
            // method before this line.
            CleanupProgess();

            if (documentUploadResponse != null && documentUploadResponse.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Document saved successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Could not save document.");
            }
        }

        /// <summary>
        /// Keeps at most one indicator; both its completion handler and CleanupProgess detach and
        /// null it, so whichever runs second finds nothing to do.
        /// </summary>
        private void CreateProgess()
        {
            if (ProgressIndicator == null)
            {
                ProgressIndicator = new ProgressIndicator();
                ProgressIndicator.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }
        private void CleanupProgess()
        {
            if (ProgressIndicator != null)
            {
                ProgressIndicator.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                ProgressIndicator = null;
            }
        }
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Cleans up the child view models, empties and drops the lists and commands, then lets the
        /// base class finish.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceRequest != null)
            {
                _invoiceRequest.Cleanup();
                _invoiceRequest = null;
            }

            if (_bankCodeLookup != null)
            {
                _bankCodeLookup.Cleanup();
                _bankCodeLookup = null;
            }

            _customer = null;

            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            _saveCommand = null;
            _openFileCommand = null;

            _accCompany = null;

            base.Cleanup();
        }

        #endregion

        /// <summary>
        /// Save is enabled only after something has marked the context dirty, e.g. choosing or
        /// clearing a file through AddIsDirty.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Any change on the request, whatever the property, re-evaluates whether save is enabled.
        /// </summary>
        private void InvoiceRequestPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
    }
}
