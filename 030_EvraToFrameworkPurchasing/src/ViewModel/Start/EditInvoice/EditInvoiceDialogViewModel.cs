/*
 * Loads one supplier invoice or credit note by accounting company and voucher number, lets the
 * user change its supplier, amounts and attached PDF, and writes the changes back. RefreshAsync
 * reads the navigation parameters and keeps company, order and voucher in fields. It then calls
 * GetDetails, which fetches the invoice, wraps it in an EditInvoiceDetailViewModel, sets the tax
 * and credit-note flags, loads credit days and builds the supplier lookup once, and afterwards the
 * allowed cloud file extensions are loaded. Picking a supplier triggers a currency check before
 * the supplier is accepted. Save validates, may ask about an existing proforma invoice, and then
 * UpdateInvoice checks totals and duplicates, creates or reuses a document record, sends the
 * update, uploads the file and broadcasts change messages, replacing the shared current
 * cancellation token before each group of requests.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using System.Linq;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.EditInvoice
{
    public class EditInvoiceDialogViewModel : BaseNavigationViewModel
    {
        #region Public properties

        /// <summary>
        /// Reset to false on every Save and set from the service in
        /// CheckOrderHasPreformaInvoiceAsync; only read there to decide whether to ask before
        /// saving.
        /// </summary>
        private bool _hasOrderPrepaymentInvoice;
        private bool _isFreightOrder;
        private bool _isCreditNote;
        /// <summary>
        /// These three are set only in RefreshAsync from the navigation invoice. They feed the
        /// proforma check and the purchase order change message sent after a successful update.
        /// </summary>
        private string _accountingCompanyId;
        private string _voucher;
        private string _orderNumber;

        public bool IsFreightOrder
        {
            get { return _isFreightOrder; }
            set { Set(() => IsFreightOrder, ref _isFreightOrder, value); }
        }

        public bool IsCreditNote
        {
            get { return _isCreditNote; }
            set { Set(() => IsCreditNote, ref _isCreditNote, value); }
        }

        /// <summary>
        /// Replacing the detail view model re-evaluates the open-file, save and bank-detail
        /// commands, because each command's CanExecute depends on it.
        /// </summary>
        public EditInvoiceDetailViewModel InvoiceDetails
        {
            get { return _invoiceDetails; }
            set
            {
                if (Set(() => InvoiceDetails, ref _invoiceDetails, value))
                {                   
                    RaiseOrderInvoiceCommandChanges();
                }
            }
        }

        /// <summary>
        /// Holds the stored invoice's document identifier from GetDetails. UploadInvoiceFileName
        /// falls back to it while no new file is picked.
        /// </summary>
        private string _oldInvoiceFileName;
        private EditInvoiceDetailViewModel _invoiceDetails;
        /// <summary>
        /// The numbered flags are shifted by one against the descriptor: GetDetails sets
        /// IsTax2Applicable from Tax1AccountId, IsTax3Applicable from Tax2AccountId and
        /// IsTax4Applicable from Tax3AccountId.
        /// </summary>
        private bool _isTaxesApplicable;
        private bool _isTax2Applicable;
        private bool _isTax3Applicable;
        private bool _isTax4Applicable;

        public bool IsTaxesApplicable
        {
            get { return _isTaxesApplicable; }
            set { Set(() => IsTaxesApplicable, ref _isTaxesApplicable, value); }
        }

        public bool IsTax2Applicable
        {
            get { return _isTax2Applicable; }
            set { Set(() => IsTax2Applicable, ref _isTax2Applicable, value); }
        }

        public bool IsTax3Applicable
        {
            get { return _isTax3Applicable; }
            set { Set(() => IsTax3Applicable, ref _isTax3Applicable, value); }
        }

        public bool IsTax4Applicable
        {
            get { return _isTax4Applicable; }
            set { Set(() => IsTax4Applicable, ref _isTax4Applicable, value); }
        }

        private string _uploadInvoiceFileName;
        private ProgressIndicator _progress;
        private RelatedCompanyLookupControlViewModel _supplierLookup;
        private int? _creditDays;
        private bool? _isAccountingCompanyRateApplicable;

        /// <summary>
        /// Reads the newly picked file path when one is set, otherwise the stored document
        /// identifier. After a pick is cleared back to "", the getter shows the stored identifier
        /// again.
        /// </summary>
        public string UploadInvoiceFileName
        {
            get { return !string.IsNullOrWhiteSpace(_uploadInvoiceFileName) ? _uploadInvoiceFileName : _oldInvoiceFileName; }
            set
            {
                // A non-blank value opens the document preview. The value marks the dialog dirty
                // only once IsDataLoaded is true, and every change re-evaluates the commands.
                if (Set(() => UploadInvoiceFileName, ref _uploadInvoiceFileName, value))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        // If the preview is rejected, RejectDocumentAction sets the name to empty,
                        // which re-enters this setter with a blank value, so no second preview
                        // opens.
                        OnInvoiceFileNameChanged();
                    }

                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }

                    RaiseOrderInvoiceCommandChanges();
                }
            }
        }

        public ProgressIndicator ProgressIndicator
        {
            get { return _progress; }
            set { Set(() => ProgressIndicator, ref _progress, value); }
        }

        public RelatedCompanyLookupControlViewModel SupplierLookup
        {
            get { return _supplierLookup; }
            set { Set(() => SupplierLookup, ref _supplierLookup, value); }
        }

        /// <summary>
        /// Filled by GetCreditDays for the invoice supplier and set to null when the supplier
        /// lookup is cleared.
        /// </summary>
        public int? CreditDays
        {
            get { return _creditDays; }
            set { Set(() => CreditDays, ref _creditDays, value); }
        }
        #endregion

        /// <summary>
        /// In design mode only, sample identifiers are loaded. The returned task is not awaited.
        /// </summary>
        public EditInvoiceDialogViewModel() : base("Edit Invoice", "Edit Invoice", new ResourceIcon("InvoiceGeometry"))
        {
            if (IsInDesignMode)
            {
                IsFreightOrder = true;
                var response = GetDetails("1111", "10001");
            }                
        }
        #region Commands 
        /// <summary>
        /// Commands are created lazily on first access. RaiseCommandChanged checks the backing
        /// fields so that raising never creates a command.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get {
                return _saveCommand ??
                (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _openFileCommand;
        
        public RelayCommand OpenFileCommand
        {
            get
            {
                return _openFileCommand ??
                (_openFileCommand = new RelayCommand(OpenFile, CanOpenFile));
            }
        }

        private RelayCommand _displayBankDetailCommand;
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand ??
                (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }
        #endregion

        #region Public Methods       
        /// <summary>
        /// Busy is removed in finally before the result is used. If the request is cancelled,
        /// responseInvoiceDetails keeps its fresh empty instance, so the block below still runs on
        /// empty data. If the service returns null, only the supplier lookup is built.
        /// </summary>
        public async Task GetDetails(string accountingCompanyId, string vouchedNumber)
        {
            AddIsBusy();

            // Releases the old token and creates a new one, which is also passed to GetCreditDays
            // below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var responseInvoiceDetails = new EditInvoiceDetail();

            try
            {
                var request = new GetInvoiceDetailRequest { AccountingCompanyId = accountingCompanyId, VoucherNumber = vouchedNumber };
                responseInvoiceDetails = await VMService.DataService.PurchasingDataserviceAPI.GetInvoiceDetail(request, token);
            }
            catch(OperationCanceledException) {  }
            finally { RemoveIsBusy(); }

            if (responseInvoiceDetails != null)
            {
                // Amounts are shown as magnitudes, and null becomes 0; for example, a stored -120
                // becomes 120. UpdateInvoice later sends these positive values and compares their
                // sum with TotalAmount.
                responseInvoiceDetails.GoodsAmount = Math.Abs(responseInvoiceDetails.GoodsAmount ?? 0);
                responseInvoiceDetails.FreightAmount = Math.Abs(responseInvoiceDetails.FreightAmount ?? 0);
                responseInvoiceDetails.PackagingAmount = Math.Abs(responseInvoiceDetails.PackagingAmount ?? 0);
                responseInvoiceDetails.Tax2Amount = Math.Abs(responseInvoiceDetails.Tax2Amount ?? 0);
                responseInvoiceDetails.Tax3Amount = Math.Abs(responseInvoiceDetails.Tax3Amount ?? 0);
                responseInvoiceDetails.Tax4Amount = Math.Abs(responseInvoiceDetails.Tax4Amount ?? 0);
                responseInvoiceDetails.TotalAmount = Math.Abs(responseInvoiceDetails.TotalAmount ?? 0);

                InvoiceDetails = new EditInvoiceDetailViewModel(responseInvoiceDetails, NavigationContext);
                InvoiceDetails.IsFreightOrder = IsFreightOrder;
                // Any change inside the detail re-evaluates the save and bank-detail commands;
                // CanSave reads the detail's IsDirty.
                InvoiceDetails.PropertyChanged += InvoiceDetails_PropertyChanged;

                if (InvoiceDetails != null && InvoiceDetails.TaxDescriptor != null)
                {
                    // Taxes apply when any of the three account ids is set. The per-tax flags are
                    // assigned only in that case, so otherwise they keep their previous values.
                    // For example, with only Tax2AccountId set, just IsTax3Applicable becomes
                    // true.
                    IsTaxesApplicable = InvoiceDetails.TaxDescriptor.Tax1AccountId != null || InvoiceDetails.TaxDescriptor.Tax2AccountId != null || InvoiceDetails.TaxDescriptor.Tax3AccountId != null;

                    if(IsTaxesApplicable)
                    {                        
                        IsTax2Applicable = InvoiceDetails.TaxDescriptor.Tax1AccountId != null;
                        IsTax3Applicable = InvoiceDetails.TaxDescriptor.Tax2AccountId != null;
                        IsTax4Applicable = InvoiceDetails.TaxDescriptor.Tax3AccountId != null;
                    }                    
                }

                // With a null detail, this compares null with CreditNote, which gives false, so
                // the title becomes "Edit Invoice".
                IsCreditNote = InvoiceDetails?.JournalType == JournalType.CreditNote;

                Title = IsCreditNote ? "Edit Credit note" : "Edit Invoice";

                // The getter of UploadInvoiceFileName depends on this plain field, so a change
                // notification is raised by hand.
                _oldInvoiceFileName = InvoiceDetails.InvoiceDocumentIdentifier;
                RaisePropertyChanged(() => UploadInvoiceFileName);

                // Loads credit days for the invoice supplier using the same token as the detail
                // request.
                await GetCreditDays(responseInvoiceDetails.InvoiceSupplierId, token);
            }

            // The lookup is built only on the first load; later GetDetails calls keep the existing
            // lookup and its selection.
            if (SupplierLookup == null)
            {
                var filter = new RelatedCompanyLookupParameters();
                // Only supplier and internal companies can be chosen.
                filter.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Supplier, CompanyTypeEnum.Internal };
                if (responseInvoiceDetails != null && !String.IsNullOrWhiteSpace(responseInvoiceDetails.InvoiceSupplierId))
                {
                    // The displayed selection uses the invoice supplier's id and name, while
                    // SelectedCompanyId is taken from the separate SupplierId field.
                    filter.SelectedItem = new RelatedCompanySearchResponse { CompanyId = responseInvoiceDetails.InvoiceSupplierId, CompanyName = responseInvoiceDetails.InvoiceSupplierName };
                    filter.SelectedCompanyId = responseInvoiceDetails.SupplierId;
                }

                // Missing global settings count as not client-based.
                filter.IsClientBasedSupplier = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.ClientBasedSupplier : false;
                // OnSelectedCompanyChange runs whenever the lookup selection changes.
                SupplierLookup = new RelatedCompanyLookupControlViewModel(NavigationContext, filter, OnSelectedCompanyChange, false);
            }
        }

        private void InvoiceDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanged();
        }

        /// <summary>
        /// A selection with a non-blank company id starts the currency check. A null or blank
        /// selection clears the supplier on the detail and resets credit days. In both cases the
        /// commands are re-evaluated at once.
        /// </summary>
        private void OnSelectedCompanyChange(BaseScrollItem<RelatedCompanySearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.CompanyId))
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // The check is not awaited. Its outcome, either accepting the supplier or clearing
                // the selection, arrives later under the new token.
                var response = GetInvoiceSupplierCurrency(selectedItem.Entity, cancelToken);
            }
            else
            {
                if (InvoiceDetails != null)
                {
                    InvoiceDetails.InvoiceSupplierId = null;
                    InvoiceDetails.InvoiceSupplierName = null;
                }

                CreditDays = null;
            }

            RaiseCommandChanged();
        }       
        #endregion
        /// <summary>
        /// Disposing the detail and setting it to null runs the InvoiceDetails setter, which raises
        /// command changes before the commands are dropped. Later access to a command property
        /// creates a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (InvoiceDetails != null)
            {
                InvoiceDetails.Cleanup();
                InvoiceDetails = null;
            }
            
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand = null;
            }

            if(_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            base.Cleanup();
        }
        /// <summary>
        /// Accepts the new supplier only if the invoice currency is among that supplier's
        /// currencies. A null list counts as a rejection, and a cancelled request leaves the newer
        /// selection untouched. An invoice with a blank currency accepts any supplier whose list
        /// loaded.
        /// </summary>
        private async Task GetInvoiceSupplierCurrency(RelatedCompanySearchResponse supplier, System.Threading.CancellationToken cancelToken)
        {
            List<CmpCurrDetail> currencyList = null;

            AddIsBusy();
            try {
                currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string>() { supplier.CompanyId } , cancelToken);
            }
            catch (OperationCanceledException) {  }
            finally { RemoveIsBusy(); }

            // A cancelled token returns before any alert, change or command refresh, so a stale
            // result cannot override a newer selection.
            if (cancelToken.IsCancellationRequested)
            {
                return;
            }

            // For example, an invoice in USD is rejected for a supplier whose list holds only EUR.
            // A null list is rejected even when the invoice currency is blank.
            if (currencyList == null || (InvoiceDetails != null && !string.IsNullOrWhiteSpace(InvoiceDetails.Currency) && !currencyList.Any(x => x.CurId == InvoiceDetails.Currency)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot select supplier. Invoice curency is not available for selected supplier.");

                if (SupplierLookup != null)
                {
                    SupplierLookup.SelectedItem = null;
                }
            }
            else
            {
                if (InvoiceDetails != null)
                {
                    InvoiceDetails.InvoiceSupplierId = supplier.CompanyId;
                    InvoiceDetails.InvoiceSupplierName = supplier.CompanyName;
                }

                if (supplier != null && !string.IsNullOrWhiteSpace(supplier.CompanyId))
                {
                    // Credit days are reloaded for the accepted supplier under the same token.
                    await GetCreditDays(supplier.CompanyId, cancelToken);
                }
            }

            RaiseCommandChanged();
        }
        /// <summary>
        /// Payment terms count only when their location code is "GLAS" or null; otherwise, or when
        /// no terms come back, the global DefaultCreditDays is used. For example, terms with a
        /// different location code lead to the default. A cancelled request leaves CreditDays
        /// unchanged.
        /// </summary>
        private async Task GetCreditDays(string invoiceSupplierId, System.Threading.CancellationToken token)
        {
            AddIsBusy();

            try
            {
                var companyPaymentTerm = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyPaymentTermsByCompanyId(invoiceSupplierId, token);

                CreditDays = companyPaymentTerm != null && (companyPaymentTerm.LocationCode == "GLAS" || companyPaymentTerm.LocationCode == null) ? companyPaymentTerm.CreditDays : null;

                if (!CreditDays.HasValue)
                {
                    CreditDays = VMService.ModuleService.GlobalSettings.DefaultCreditDays;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }           
        }
        /// <summary>
        /// Returns null only when the picked file is reported in use. Every other path returns an
        /// empty response, and success is shown through dialogs, change messages and CloseAfterSave
        /// rather than the return value.
        /// </summary>
        private async Task<UpdateResponse<DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>>> UpdateInvoice()
        {
            // The newly picked file is checked before anything is sent, so a locked file stops the
            // whole save.
            if (!string.IsNullOrWhiteSpace(_uploadInvoiceFileName))
            {
                var fileParameters = GetFileDialogParameters();
                if (fileParameters != null)
                {
                    fileParameters.FileName = _uploadInvoiceFileName;
                    var fileValidateMessage = fileParameters.IsFileinUse();
                    fileParameters = null;
                    if (!String.IsNullOrWhiteSpace(fileValidateMessage))
                    {
                        VMService.DialogService.Alert(fileValidateMessage);
                        return null;
                    }
                }
            }

            // Null parts count as 0. For example, goods 100, freight 10, packaging 0 and taxes 5,
            // 0 and 0 give 115, which must equal TotalAmount. A null TotalAmount never compares
            // equal, so the mismatch alert is shown.
            decimal lineTotal = InvoiceDetails.GoodsAmount.GetValueOrDefault() + InvoiceDetails.FreightAmount.GetValueOrDefault() + InvoiceDetails.PackagingAmount.GetValueOrDefault()
                + InvoiceDetails.Tax2Amount.GetValueOrDefault() + InvoiceDetails.Tax3Amount.GetValueOrDefault() + InvoiceDetails.Tax4Amount.GetValueOrDefault();

            if (lineTotal == InvoiceDetails.TotalAmount)
            {
                bool _isInvoiceAlreadyExists = false;

                // The duplicate check needs company, order and reference. If any of them is empty,
                // the method returns an empty response with no alert and no save.
                if (!String.IsNullOrEmpty(InvoiceDetails.AccountingCompanyId) && !String.IsNullOrEmpty(InvoiceDetails.OrderNumber)
                && !String.IsNullOrEmpty(InvoiceDetails.ReferenceNumber))
                {
                    AddIsBusy();                    
                    ReleaseCurrentCancelationToken();
                    var cancellationToken = CreateCurrentCancelationToken();

                    var duplicateInvoiceRequest = new DuplicateInvoiceSearchRequest()
                    {
                        AccountingCompanyId = InvoiceDetails.AccountingCompanyId,
                        OrderNumber = InvoiceDetails.OrderNumber,
                        ReferenceNumber = InvoiceDetails.ReferenceNumber,
                        SupplierId = InvoiceDetails.InvoiceSupplierId,
                        InvoiceHeaderId = InvoiceDetails.InvoiceIdentifier,
                        InvoiceComparatorId = ""
                    };

                    try
                    {
                        // A cancelled check leaves the flag false, so the save goes ahead.
                        _isInvoiceAlreadyExists = await VMService.DataService.AccountsServiceCoreAPI.CheckInvoiceExistsForPO(duplicateInvoiceRequest, cancellationToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }                    

                    RemoveIsBusy();
                    if (_isInvoiceAlreadyExists)
                    {
                        // The alert wording follows the journal type; any type other than Invoice
                        // gets the credit-note text.
                        if (InvoiceDetails.JournalType == JournalType.Invoice)
                        {
                            VMService.DialogService.Alert("Cannot create invoice. Invoice already exists.");
                        }
                        else
                        {
                            VMService.DialogService.Alert("Cannot create credit note. Credit note already exists.");
                        }                        
                        return new UpdateResponse<DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>>();
                    }
                }
                else
                {
                    return new UpdateResponse<DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>>();
                }

                // Busy and the progress indicator stay on through document, update and upload, and
                // are removed together further down.
                AddIsBusy();                             
                CreateProgess();

                UpdateResponse<InvoiceDocumentDetail> invoiceDocument = null;

                // A document record is needed only when a new file was picked in this dialog.
                if (!String.IsNullOrEmpty(_uploadInvoiceFileName))
                {
                    invoiceDocument = new UpdateResponse<InvoiceDocumentDetail>();

                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    // An existing document record on the invoice is reused. When there is none, or
                    // it cannot be fetched, a placeholder record with zero size for this company
                    // and order is saved instead.
                    if (!string.IsNullOrWhiteSpace(InvoiceDetails.InvoiceDocumentIdentifier))
                    {
                        try
                        {
                            invoiceDocument.Result = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceDocumentById(InvoiceDetails.InvoiceDocumentIdentifier, cancelToken);
                        }
                        catch (OperationCanceledException) {  }
                    }                        

                    if (invoiceDocument?.Result == null)
                    {
                        try 
                        {
                            invoiceDocument = await VMService.DataService.AccountsServiceCoreAPI.SaveInvDocument(new SaveInvoiceDocumentReq()
                            {
                                InvoiceDocumentDetail = new InvoiceDocumentDetail()
                                {
                                    IncId = ".",
                                    FileSize = 0,
                                    CreatedOn = DateTime.Now,
                                    CoyId = InvoiceDetails.AccountingCompanyId,
                                    OrdOrderno = InvoiceDetails.OrderNumber
                                },
                                Refetch = true
                            }, cancelToken);
                        }
                        catch (OperationCanceledException)
                        {
                            // After this alert, invoiceDocument is still the empty response with a
                            // null Result, so no document id is sent and the upload block is
                            // skipped.
                            VMService.DialogService.Alert("Invoice created. Document upload failed!");
                        }                        
                    }
                }

                // A fresh token covers the rate lookup and the update request.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                if (InvoiceDetails != null)
                {
                    // Sets _isAccountingCompanyRateApplicable, which is copied into the request
                    // below.
                    await IsAccountingCompanyRateApplicable(InvoiceDetails.AccountingCompanyId, token);
                }

                var request = new UpdateInvoiceRequest();
                var result = new UpdateResponse<bool>();

                request.AccountingCompanyId = InvoiceDetails.AccountingCompanyId;
                request.Currency = InvoiceDetails.Currency;
                request.FreightAmount = InvoiceDetails.FreightAmount;
                request.PackagingAmount = InvoiceDetails.PackagingAmount;
                request.GoodsAmount = InvoiceDetails.GoodsAmount;
                request.OrderNumber = InvoiceDetails.OrderNumber;
                request.Tax2Amount = InvoiceDetails.Tax2Amount;
                request.Tax3Amount = InvoiceDetails.Tax3Amount;
                request.Tax4Amount = InvoiceDetails.Tax4Amount;
                request.TaxDescriptor = InvoiceDetails.TaxDescriptor;
                // SupplierInvoiceDate has a value at this point: InvoiceDetails.Validate requires
                // it before the save runs.
                request.InvoiceDate = InvoiceDetails.SupplierInvoiceDate.Value;
                request.ReferenceNumber = InvoiceDetails.ReferenceNumber;
                request.VoucherNumber = InvoiceDetails.VoucherNumber;
                request.InvoiceSupplierId = InvoiceDetails.InvoiceSupplierId;
                request.IsProformaInv = InvoiceDetails.IsProformaInv;
                // The update links the document only when the record has a non-blank IndId.
                if (invoiceDocument?.Result != null && !String.IsNullOrWhiteSpace(invoiceDocument.Result.IndId))
                {
                    request.UpdatedInvoiceDocumentId = invoiceDocument.Result.IndId;
                }                
                // An unknown rate flag is sent as false.
                request.IsAccountingCompanyRateApplicable = _isAccountingCompanyRateApplicable ?? false;

                try
                {
                    // If cancelled, result stays a new UpdateResponse<bool>, whose Result is
                    // false, so the success branch below is skipped.
                    result = await VMService.DataService.PurchasingDataserviceAPI.UpdateInvoiceDetail(request, token);
                }
                catch (OperationCanceledException) { }

                // The upload runs whenever a document record exists, whatever the update result
                // was.
                if (invoiceDocument?.Result != null)
                {
                    var documentUploadResponse = new ApiCloudDocumentUploadResponse();
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    try
                    {
                        CloudEntityExtensionDetail extDetail = null;

                        // The extension detail is matched case-insensitively against the file's
                        // extension. If none matches, extDetail stays null, and no file type is
                        // sent with the cloud status.
                        if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new System.IO.FileInfo(UploadInvoiceFileName).Extension.ToLower()))
                        {
                            extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == System.IO.Path.GetExtension(UploadInvoiceFileName).ToLower());
                        }

                        // Uploading the file to cloud.
                        documentUploadResponse = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew()
                        {
                            CoyId = invoiceDocument.Result.CoyId,
                            EttId = InvoiceDetails.InvoiceDocEttId
                        }, invoiceDocument.Result.IndId, UploadInvoiceFileName, "Invoice Document", true, extDetail, cancelToken);

                        // Only a non-null response with OperationSuccess counts as uploaded, and
                        // only then is the cloud status of the document record updated.
                        var uploadresult = documentUploadResponse != null && documentUploadResponse.OperationSuccess;

                        if (uploadresult)
                        {
                            bool response = false;
                            // The boolean answer of the status update is not used further.
                            var req = new EvraTo.Framework.Common.Model.Finance.CloudStatusForInvoiceDocumentRequest
                            {
                                IndId = invoiceDocument.Result.IndId,
                                CloudStatus = 2,
                                FileType = extDetail?.DetExtension
                            };

                            response = await VMService.DataService.SSFinanceAPI.UpdateCloudStatusForInvoiceDocument(req, cancelToken);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        VMService.DialogService.Alert("Invoice created. Document upload failed!");
                    }

                    // On failure, a modified-entity message for a blank invoice comparator entity
                    // is also raised.
                    if (documentUploadResponse != null && documentUploadResponse.OperationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Invoice created and document uploaded successfully.");
                    }
                    else
                    {
                        VMService.DialogService.Alert("Invoice created. Document upload failed!");
                        new Data.InvoiceComparatorViewModel(new InvoiceComparatorEntity(), NavigationContext).RaiseEntityChangeMessage(ChangeTypes.Modified);
                    }

                    // Keyed by the detail's company and order. It is sent after any upload
                    // attempt, successful or not.
                    Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(
                          new EntityChangedMessage<PurchorderEntity>(
                              new PurchorderEntity { CoyId = InvoiceDetails.AccountingCompanyId, OrdOrderNo = InvoiceDetails.OrderNumber },
                              ChangeTypes.Modified,
                              NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                // Progress and busy are cleared before the update result is checked, so CanClose
                // allows closing again.
                CleanupProgess();
                RemoveIsBusy();

                // Only a true update result clears dirty state on both view models, informs the
                // user, broadcasts the change keyed by the company and order from navigation, and
                // closes the dialog.
                if (result != null && result.Result)
                {
                    ClearIsDirty();
                    if (InvoiceDetails != null)
                    {
                        InvoiceDetails.ClearIsDirty();
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Invoice updated successfully");
                    Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(
                        new EntityChangedMessage<PurchorderEntity>(
                            new PurchorderEntity { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber },
                            ChangeTypes.Modified,
                            NavigationContext != null ? NavigationContext.ID : string.Empty));
                    
                    CloseAfterSave();
                }
            }
            else
            {
                // The totals did not match, so nothing was sent and the dialog stays open.
                VMService.DialogService.Alert("Current and projected invoice total does not match.");
            }

            return new UpdateResponse<DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>>();
        }
        /// <summary>
        /// Closing is blocked while any request holds the busy state.
        /// </summary>
        public override bool CanClose()
        {
            return base.CanClose() && !IsBusy;
        }

        /// <summary>
        /// Creates the indicator at most once. Its completion handler calls CleanupProgess, which
        /// unhooks and drops it.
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

        private void RaiseCommandChanged()
        {
            if (_saveCommand != null)
            {
                // The field is already set here, so the getter returns the existing command.
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            }
        }
        #region Orderinvoicing

        private void RaiseOrderInvoiceCommandChanges()
        {
            if (_openFileCommand != null)
            {
                OpenFileCommand.RaiseCanExecuteChanged();
            }

            RaiseCommandChanged();
        }

        /// <summary>
        /// ConfirmUpload receives the dialog result and the same parameters object.
        /// </summary>
        private void OpenFile()
        {
            var parameters = GetFileDialogParameters();
            VMService.DialogService.OpenFileDialog(parameters, ConfirmUpload);
        }

        /// <summary>
        /// The same PDF-only parameters are reused by UpdateInvoice to test whether the chosen file
        /// is in use.
        /// </summary>
        private FileDialogParameters GetFileDialogParameters()
        {
            return new FileDialogParameters(true)
            {
                Filter = "Pdf Files (*.pdf)|*.pdf",
                Title = "Open",
                Multiselect = false
            };
        }

        /// <summary>
        /// Accepts a file only when both extension checks pass and its size is above 0 and at most
        /// 2 MB. For example, 3,145,728 bytes / 1,048,576 gives 3.0, which is rejected, while
        /// exactly 2.0 passes. Each rejection or cancel sets the name to "", which falls back to
        /// the stored document and marks the dialog dirty once data is loaded.
        /// </summary>
        private void ConfirmUpload(bool? confirm, FileDialogParameters parameters)
        {
            if (confirm == true)
            {
                if (parameters.ValidateSelectedFileForExtension() && parameters.ValidateSelectedFilesForExtension())
                {
                    // The variable holds bytes first and is converted to megabytes on the next
                    // line.
                    double fileSizeInMB = new System.IO.FileInfo(parameters.FileName).Length;
                    fileSizeInMB = fileSizeInMB / (1024 * 1024);

                    if (fileSizeInMB > 2)
                    {
                        VMService.DialogService.Alert("Select file with size less than 2 MB");
                        UploadInvoiceFileName = "";
                    }
                    else if (fileSizeInMB <= 0)
                    {
                        VMService.DialogService.Alert("Cannot upload 0 byte file.");
                        UploadInvoiceFileName = "";
                    }
                    else
                    {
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
                UploadInvoiceFileName = "";
            }
        }

        /// <summary>
        /// The preview shows only the picked file and allows no others. Cancelling it runs
        /// RejectDocumentAction.
        /// </summary>
        private void OnInvoiceFileNameChanged()
        {
            var documentPreviewRequest = new DocumentPreviewRequest
            {
                Files = new List<string> { UploadInvoiceFileName },
                CanAddNewFiles = false,                
                CloseOnCancelAction = RejectDocumentAction
            };

            VMService.ModuleNavigationService.Common.NavigateToDocumentPreviewView(NavigationContext, documentPreviewRequest);
        }

        private void RejectDocumentAction()
        {
            UploadInvoiceFileName = string.Empty;
        }

        private bool CanOpenFile()
        {
            return InvoiceDetails != null;
        }
        #endregion
        #region Save
        /// <summary>
        /// Save is enabled when either this dialog or the detail has unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty || (InvoiceDetails != null && InvoiceDetails.IsDirty);
        }

        /// <summary>
        /// Validate runs both this view model's and the detail's validation. The save tasks started
        /// below are not awaited.
        /// </summary>
        private async void Save()
        {
            if (CanSave() && Validate())
            {
                _hasOrderPrepaymentInvoice = false;

                // A proforma invoice first checks for an existing prepayment invoice. If company,
                // order or voucher from navigation is blank, CheckOrderHasPreformaInvoice does
                // nothing and no save happens.
                if (InvoiceDetails != null && InvoiceDetails.IsProformaInv == true)
                {
                    CheckOrderHasPreformaInvoice();
                }
                else
                {
                    _ = SaveInvoice();
                }                
            }
        }

        private async Task CheckOrderHasPreformaInvoice()
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber) && !string.IsNullOrWhiteSpace(_voucher))
            {
                await CheckOrderHasPreformaInvoiceAsync();
            }
        }

        /// <summary>
        /// Saves only when the user explicitly confirms.
        /// </summary>
        private void ConfirmPrepayment(bool? confirm)
        {
            if (confirm == true)
            {
                _ = SaveInvoice();
            }
        }

        private async Task CheckOrderHasPreformaInvoiceAsync()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            OrderPrePaymentInvoiceRequest request = new OrderPrePaymentInvoiceRequest
            {
                AccountingCompanyIdentifier = _accountingCompanyId,
                OrderNumber = _orderNumber,
                Voucher = _voucher
            };

            AddIsBusy();
            try
            {
                // A cancelled check leaves the flag false, so the save proceeds without asking.
                _hasOrderPrepaymentInvoice = await VMService.DataService.AccountsServiceCoreAPI.CheckOrderHasPrepaymentInvoice(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_hasOrderPrepaymentInvoice)
            {
                VMService.DialogService.Confirm("A Proforma invoice has already been processed for this PO. Proceeding/Continuing may create a duplicate invoice.Do you want to continue?", ConfirmPrepayment);
            }
            else
            {
                _ = SaveInvoice();
            }
        }

        /// <summary>
        /// The response of UpdateInvoice is not used here.
        /// </summary>
        private async Task SaveInvoice()
        {            
            UpdateResponse<DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity>> result = await UpdateInvoice();            
        }
        #endregion
        #region Bank Details
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Both the supplier id and name must be non-blank. ShowBankDetail repeats this check
        /// before navigating.
        /// </summary>
        public bool CanShowBankDetail()
        {
            return InvoiceDetails != null && !string.IsNullOrWhiteSpace(InvoiceDetails.InvoiceSupplierId) && !string.IsNullOrWhiteSpace(InvoiceDetails.InvoiceSupplierName);
        }

        public void ShowBankDetail()
        {
            if (CanShowBankDetail())
            {                
                VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext,InvoiceDetails.InvoiceSupplierId, InvoiceDetails.InvoiceSupplierName);
            }
        }
        #endregion
        #region Common methods
        public override bool Validate()
        {
            // The single & evaluates both sides, so base validation runs even when the detail is
            // null or invalid.
            return base.Validate() & (InvoiceDetails != null && InvoiceDetails.Validate());
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        /// <summary>
        /// Expects a dictionary with "Invoice" and "Stage" entries. Any other parameter type is
        /// ignored, and a missing key throws from the indexer.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> navigationParameter = parameter as Dictionary<string, object>;

            if (navigationParameter != null)
            {
                var invoice = (OrderWithSupplierInvoice)navigationParameter["Invoice"];
                var stage = (EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage)navigationParameter["Stage"];

                _accountingCompanyId = invoice.CoyId;
                _orderNumber = invoice.OrderNo;
                _voucher = invoice.InvoiceVoucherNumber;
                // Set before GetDetails because GetDetails copies this flag onto the new detail
                // view model.
                IsFreightOrder = stage == DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage.Freight;
                await GetDetails(invoice.CoyId, invoice.InvoiceVoucherNumber);

                // Extensions are loaded only after the details, and they are used when the upload
                // picks a file type.
                await GetAllowedExtension();
            }
        }
        #endregion

        /// <summary>
        /// Filled by GetAllowedExtension. A null list means no file type is sent with the cloud
        /// status. Cleanup clears it.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        private async Task GetAllowedExtension()
        {
            var token = CreateCurrentCancelationToken();
            
            AddIsBusy();

            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("SYST00000001", null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Resets the flag to false first, then takes the first entry whose CoyId matches. A
        /// cancelled request or a response without a match leaves it false.
        /// </summary>
        private async Task IsAccountingCompanyRateApplicable(string coyId, System.Threading.CancellationToken token)
        {
            List<AccCompanyApplicableRateRes> isApplicableRateResonse = null;
            _isAccountingCompanyRateApplicable = false;

            AddIsBusy();
            try
            {
                isApplicableRateResonse = await VMService.DataService.AccountsServiceCoreAPI.IsAccountingCompanyRateApplicable(new List<string> { coyId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (isApplicableRateResonse != null && isApplicableRateResonse.Any() && isApplicableRateResonse.Any(x => x.CoyId == coyId))
            {
                _isAccountingCompanyRateApplicable = isApplicableRateResonse.FirstOrDefault(x => x.CoyId == coyId).IsAccCompanyRateApplicable;
            }
        }
    }
}
