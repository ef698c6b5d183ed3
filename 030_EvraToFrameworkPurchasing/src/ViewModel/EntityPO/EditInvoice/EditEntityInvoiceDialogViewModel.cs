/*
 * Edits an existing supplier invoice or credit note of an entity purchase order. RefreshAsync
 * takes the invoice from the navigation dictionary and calls GetDetails. GetDetails fetches the
 * invoice, turns its amounts into magnitudes, wraps it in a detail view model, derives the tax
 * flags and title, loads supplier credit days, and builds the supplier lookup once. Picking a
 * supplier starts a currency check and then a credit-days lookup. Picking a PDF checks its size
 * and opens a preview; cancelling the preview clears the file name. Loads and supplier checks
 * share one cancellation-token slot, so starting either cancels whichever is still running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EditInvoice
{
    public class EditEntityInvoiceDialogViewModel : BaseNavigationViewModel
    {
        private bool _isCreditNote;
        private EntityEditInvoiceDetailViewModel _invoiceDetails;
        private bool _isTax1Applicable;
        private bool _isTaxesApplicable;
        private bool _isTax2Applicable;
        private bool _isTax3Applicable;
        private bool _isTax4Applicable;
        /// <summary>
        /// Document identifier of the loaded invoice; UploadInvoiceFileName falls back to it while
        /// no new file is chosen.
        /// </summary>
        private string _oldInvoiceFileName;
        private string _uploadInvoiceFileName;
        private ProgressIndicator _progress;
        private CompanyLookupControlViewModel _supplierLookup;
        /// <summary>
        /// Stays null when the supplier has no payment term that matches the location rule in
        /// GetCreditDays.
        /// </summary>
        private int? _creditDays;

        private RelayCommand _saveCommand;
        private RelayCommand _openFileCommand;
        private string _accountingCompanyId;
        private string _orderNumber;

        public bool IsCreditNote
        {
            get => _isCreditNote;
            set => Set(() => IsCreditNote, ref _isCreditNote, value);
        }

        public EntityEditInvoiceDetailViewModel InvoiceDetails
        {
            get => _invoiceDetails;
            set
            {
                // Both commands are re-evaluated, because OpenFile is only enabled once
                // InvoiceDetails exists.
                if (Set(ref _invoiceDetails, value))
                    RaiseOrderInvoiceCommandChanges();
            }
        }

        public bool IsTax1Applicable
        {
            get => _isTax1Applicable;
            set => Set(() => IsTax1Applicable, ref _isTax1Applicable, value);
        }

        public bool IsTaxesApplicable
        {
            get => _isTaxesApplicable;
            set => Set(() => IsTaxesApplicable, ref _isTaxesApplicable, value);
        }

        public bool IsTax2Applicable
        {
            get => _isTax2Applicable;
            set => Set(() => IsTax2Applicable, ref _isTax2Applicable, value);
        }

        public bool IsTax3Applicable
        {
            get => _isTax3Applicable;
            set => Set(() => IsTax3Applicable, ref _isTax3Applicable, value);
        }

        public bool IsTax4Applicable
        {
            get => _isTax4Applicable;
            set => Set(() => IsTax4Applicable, ref _isTax4Applicable, value);
        }

        public string UploadInvoiceFileName
        {
            // Example: with no upload chosen, or after it is cleared to "", the getter returns the
            // stored document identifier, so the display falls back to the existing document.
            get => !string.IsNullOrWhiteSpace(_uploadInvoiceFileName) ? _uploadInvoiceFileName : _oldInvoiceFileName;
            set
            {
                if (Set(() => UploadInvoiceFileName, ref _uploadInvoiceFileName, value))
                {
                    // Only a non-blank name opens the preview, so clearing the name never reopens
                    // it.
                    if (!string.IsNullOrWhiteSpace(value))
                        OnInvoiceFileNameChanged();

                    // Changes count as edits only once data is loaded.
                    if (IsDataLoaded)
                        AddIsDirty();

                    RaiseOrderInvoiceCommandChanges();
                }
            }
        }

        public ProgressIndicator ProgressIndicator
        {
            get => _progress;
            set => Set(() => ProgressIndicator, ref _progress, value);
        }

        public CompanyLookupControlViewModel SupplierLookup
        {
            get => _supplierLookup;
            set => Set(() => SupplierLookup, ref _supplierLookup, value);
        }

        public int? CreditDays
        {
            get => _creditDays;
            set => Set(() => CreditDays, ref _creditDays, value);
        }
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand OpenFileCommand
        {
            get { return _openFileCommand ?? (_openFileCommand = new RelayCommand(OpenFile, CanOpenFile)); }
        }

        public EditEntityInvoiceDialogViewModel()
            : base("Edit Invoice", "Edit Invoice", new ResourceIcon("InvoiceGeometry"))
        {
        }

#region L O A D I N G    D A T A

        public async Task GetDetails(string accountingCompanyId, string vouchedNumber)
        {
            AddIsBusy();

            // Cancels any load or supplier check still running before taking a fresh token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // If the call is cancelled, this empty instance remains and is processed below like a
            // loaded one; only a null response skips the block.
            var responseInvoiceDetails = new EntityEditInvoiceDetail();
            try
            {
                responseInvoiceDetails = await VMService.DataService.PurchasingDataserviceAPI.GetEntityInvoiceDetail(
                    new GetEntityInvoiceDetailRequest() { AccountingCompanyId = accountingCompanyId, VoucherNumber = vouchedNumber },
                    token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (responseInvoiceDetails != null)
            {
                // Amounts are shown as magnitudes and missing ones become 0. Example: a stored
                // -150 goods amount displays as 150.
                responseInvoiceDetails.GoodsAmount = Math.Abs(responseInvoiceDetails.GoodsAmount.GetValueOrDefault());
                responseInvoiceDetails.FreightAmount = Math.Abs(responseInvoiceDetails.FreightAmount.GetValueOrDefault());
                responseInvoiceDetails.Tax2Amount = Math.Abs(responseInvoiceDetails.Tax2Amount.GetValueOrDefault());
                responseInvoiceDetails.Tax3Amount = Math.Abs(responseInvoiceDetails.Tax3Amount.GetValueOrDefault());
                responseInvoiceDetails.Tax4Amount = Math.Abs(responseInvoiceDetails.Tax4Amount.GetValueOrDefault());
                responseInvoiceDetails.TotalAmount = Math.Abs(responseInvoiceDetails.TotalAmount.GetValueOrDefault());

                InvoiceDetails = new EntityEditInvoiceDetailViewModel(responseInvoiceDetails, NavigationContext);
                // Edits to the detail re-evaluate SaveCommand.
                InvoiceDetails.PropertyChanged += InvoiceDetails_PropertyChanged;

                if (InvoiceDetails != null && InvoiceDetails.TaxDescriptor != null)
                {
                    // Taxes apply when any of the four tax account IDs is set. The individual
                    // flags are assigned only in that case; otherwise they keep their current
                    // values.
                    IsTaxesApplicable = InvoiceDetails.TaxDescriptor.Tax1AccountId != null || InvoiceDetails.TaxDescriptor.Tax2AccountId != null
                        || InvoiceDetails.TaxDescriptor.Tax3AccountId != null || InvoiceDetails.TaxDescriptor.Tax4AccountId != null;

                    if (IsTaxesApplicable)
                    {
                        IsTax1Applicable = InvoiceDetails.TaxDescriptor.Tax1AccountId != null;
                        IsTax2Applicable = InvoiceDetails.TaxDescriptor.Tax2AccountId != null;
                        IsTax3Applicable = InvoiceDetails.TaxDescriptor.Tax3AccountId != null;
                        IsTax4Applicable = InvoiceDetails.TaxDescriptor.Tax4AccountId != null;
                    }
                }
                // The invoice is treated as a credit note when its journal type equals the Credit
                // key.
                IsCreditNote = InvoiceDetails != null && InvoiceDetails.JournalType == JournalType.Credit.GetKeyValue();

                Title = IsCreditNote ? "Edit Credit note" : "Edit Invoice";

                _oldInvoiceFileName = InvoiceDetails.InvoiceDocumentIdentifier;
                // The field was set directly, bypassing the setter, so no preview opens and
                // nothing is marked dirty. The binding is notified by hand instead.
                RaisePropertyChanged(() => UploadInvoiceFileName);

                // Uses the load's token, so a newer load or supplier check also cancels this
                // lookup.
                await GetCreditDays(responseInvoiceDetails.InvoiceSupplierId, token);
            }

            // The lookup is built once; later calls to GetDetails keep the existing lookup and its
            // selection.
            if (SupplierLookup == null)
            {
                var filter = new CompanyLookupParameters();

                //Show only selection of Supplier
                filter.CompanyTypes = new List<EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum> { CompanyTypeEnum.Suppliers };
                // Preselects the invoice's current supplier when it has one.
                if (responseInvoiceDetails != null && !string.IsNullOrWhiteSpace(responseInvoiceDetails.InvoiceSupplierId))
                {
                    filter.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                    {
                        CompanyId = responseInvoiceDetails.InvoiceSupplierId,
                        CompanyName = responseInvoiceDetails.InvoiceSupplierName
                    });
                }

                SupplierLookup = new CompanyLookupControlViewModel(NavigationContext, filter, OnSelectedCompanyChange, false);
            }
        }

        private void InvoiceDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanged();
        }

        private void OnSelectedCompanyChange(BaseScrollItem<CompanySearchResponse> selectedItem)
        {

            // A real selection starts the currency check without awaiting it. The check applies or
            // rejects the supplier itself and re-evaluates SaveCommand.
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.CompanyId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                var loadingFileTask = GetInvoiceSupplierCurrency(selectedItem.Entity, token);
            }
            else
            {
                // Clearing the selection removes the supplier and its credit days from the
                // invoice.
                if (InvoiceDetails != null)
                {
                    InvoiceDetails.InvoiceSupplierId = null;
                    InvoiceDetails.InvoiceSupplierName = null;
                }
                CreditDays = null;
                RaiseCommandChanged();
            }
        }

        private async Task GetInvoiceSupplierCurrency(CompanySearchResponse company, CancellationToken cancelToken)
        {
            List<CmpCurrDetail> currencyList = null;

            AddIsBusy();

            try
            {
                currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string>() { company.CompanyId }, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled request leaves the newer selection untouched.
            if (cancelToken.IsCancellationRequested)
                return;

            // A supplier is rejected when its currency list could not be loaded or when it
            // lacks the invoice currency. An invoice with no currency accepts any supplier with
            // a loaded list.
            if (currencyList == null || (InvoiceDetails != null && !string.IsNullOrWhiteSpace(InvoiceDetails.Currency) && !currencyList.Any(x => x.CurId == InvoiceDetails.Currency)))
            {
                // On rejection the lookup selection is cleared, and the invoice's supplier fields
                // are left as they were.
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot select supplier. Invoice curency is not available for selected supplier.");

                if (SupplierLookup != null)
                    SupplierLookup.SelectedItem = null;
            }
            else
            {
                if (InvoiceDetails != null)
                {
                    // On acceptance the supplier is copied onto the invoice, and credit days are
                    // refreshed with the same token.
                    InvoiceDetails.InvoiceSupplierId = company.CompanyId;
                    InvoiceDetails.InvoiceSupplierName = company.CompanyName;
                }
                if (company != null && !string.IsNullOrWhiteSpace(company.CompanyId))
                    await GetCreditDays(company.CompanyId, cancelToken);
            }
            RaiseCommandChanged();
        }


        private async Task GetCreditDays(string invoiceSupplierId, CancellationToken token)
        {
            AddIsBusy();

            try
            {
                var companyPaymentTerm = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyPaymentTermsByCompanyId(invoiceSupplierId, token);
                // Credit days are taken only when the payment term's location code equals the
                // literal shown or is null. Example: a term with a null location and 30 credit
                // days gives 30; a term with any other location gives null.
                CreditDays = companyPaymentTerm != null && (companyPaymentTerm.LocationCode == "GLAS" || companyPaymentTerm.LocationCode == null) ?
                 companyPaymentTerm.CreditDays : null;
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
#endregion

        public override bool CanClose()
        {
            // The dialog cannot close while any load, check or lookup holds the busy counter.
            return base.CanClose() && !IsBusy;
        }

        private void CreateProgess()
        {
            if (ProgressIndicator == null)
            {
                ProgressIndicator = new ProgressIndicator();
                // Completion is routed to CleanupProgess, which unsubscribes and drops the
                // indicator.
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
        private void RaiseCommandChanged()
        {
            // Checks the field first, so no command is created just to notify it.
            if (_saveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
        }

        private void RaiseOrderInvoiceCommandChanges()
        {
            if (_openFileCommand != null)
                OpenFileCommand.RaiseCanExecuteChanged();

            RaiseCommandChanged();
        }
        private void OpenFile()
        {
            var parameters = GetFileDialogParameters();
            VMService.DialogService.OpenFileDialog(parameters, ConfirmUpload);
        }

        private FileDialogParameters GetFileDialogParameters()
        {
            // Restricts the dialog to a single PDF file.
            var ofParameters = new FileDialogParameters(true)
            {
                Filter = "Pdf Files (*.pdf)|*.pdf",
                Title = "Open",
                Multiselect = false
            };

            return ofParameters;
        }
        private void ConfirmUpload(bool? confirm, FileDialogParameters parameters)
        {
            if (confirm == true)
            {
                // Both the single-file and multi-file extension checks must pass before the size
                // is examined.
                if (parameters.ValidateSelectedFileForExtension() && parameters.ValidateSelectedFilesForExtension())
                {
                    var fileLength = new FileInfo(parameters.FileName).Length;
                    var fileSize = (double)fileLength;
                    // Bytes are converted to megabytes. Example: 3,145,728 / 1,048,576 = 3.0 is
                    // rejected; exactly 2,097,152 gives 2.0 and is accepted; a 0-byte file is
                    // rejected by the next branch.
                    fileSize /= (1024 * 1024);
                    if (fileSize > 2)
                    {
                        VMService.DialogService.Alert("Select file with size less than 2 MB");
                        // Clearing through the setter marks the dialog dirty only if a different
                        // upload was set before.
                        UploadInvoiceFileName = "";
                    }
                    else if (fileSize <= 0)
                    {
                        VMService.DialogService.Alert("Cannot upload 0 byte file.");
                        UploadInvoiceFileName = "";
                    }
                    else
                    {
                        // Assigning a valid name opens the preview through the setter.
                        UploadInvoiceFileName = parameters.FileName;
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
                // Cancelling the file dialog discards any earlier chosen upload.
                UploadInvoiceFileName = "";
            }
        }

        private void OnInvoiceFileNameChanged()
        {
            // The preview cannot add files, and cancelling it runs RejectDocumentAction, which
            // clears the upload again.
            var parameter = new DocumentPreviewRequest
            {
                Files = new List<string>() { UploadInvoiceFileName },
                CanAddNewFiles = false,
                CloseOnCancelAction = RejectDocumentAction
            };

            VMService.ModuleNavigationService.Common.NavigateToDocumentPreviewView(NavigationContext, parameter);
        }

        private void RejectDocumentAction()
        {
            UploadInvoiceFileName = string.Empty;
        }

        private bool CanOpenFile()
        {
            return InvoiceDetails != null;
        }

        private bool CanSave()
        {
            // Saving is enabled when the dialog itself changed (a new file) or the invoice detail
            // has edits.
            return IsDirty || (InvoiceDetails != null && InvoiceDetails.IsDirty);
        }

        private async void Save()
        {
            // Rechecks availability and validation, so running the command on clean or invalid
            // data returns at once.
            if (!CanSave() || !Validate())
                return;
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }
        
        public override bool Validate()
        {
            // The non-short-circuit & runs the detail validation even when base validation fails.
            return base.Validate() & (InvoiceDetails != null && InvoiceDetails.Validate());
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> navigationParameter)
            {
                // The dictionary must hold both keys, and Invoice must be an
                // EntityOrderWithSupplierInvoice, or the lookup or cast throws.
                var invoice = (EntityOrderWithSupplierInvoice)navigationParameter["Invoice"];
                var stage = navigationParameter["OrderStage"].ToString();

                // Company and order number are kept for later use.
                _accountingCompanyId = invoice.CoyId;
                _orderNumber = invoice.OrderNo;

                await GetDetails(invoice.CoyId, invoice.InvoiceVoucherNumber);
            }
        }

        public override void Cleanup()
        {
            // Cleans up in order: progress indicator first, then the invoice detail, then the
            // commands, then the base class.
            CleanupProgess();

            if (InvoiceDetails != null)
            {
                InvoiceDetails.Cleanup();
                // Setting null through the property notifies both commands one last time, before
                // their fields are dropped below.
                InvoiceDetails = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            _openFileCommand = null;

            base.Cleanup();
        }
    }
}
