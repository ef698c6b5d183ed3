/*
 * Loads the payee and bank payments that are waiting for finalisation for one accounting company
 * and pay method, and drives the finalise, rollback, import and remittance-download actions on
 * them. RefreshItems pages through the accounts service and wraps each row, copying in amounts
 * from any pre-selected items. The command CanExecute checks read the grid selection and the
 * company parameter, and RaiseCommandChanges re-evaluates them. The two import paths finish when
 * the notification service raises OnQueueResponseReceived with a response id matching a stored
 * request id, which triggers a refresh. Cleanup detaches the handlers that the constructor
 * attached, for the same pay method.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisation
{
	/// <summary>
	/// Editable grid collection of payment wrappers for the awaiting-finalisation tab, built for a
	/// single company parameter and pay method that are fixed at construction.
	/// </summary>
	public class AwaitingFinalisationCollectionViewModel : BaseEditableCollection<AccountsPayablePayeeAndBankWrapper>
    {
        #region Fields

        /// <summary>
        /// Callback invoked after a refresh that ends with at least one item loaded; Cleanup clears
        /// it.
        /// </summary>
        private Action _onRefreshComplete;

        /// <summary>
        /// Request id received from the file-upload screen through RefreshTabAfterImport;
        /// RefreshOnImport compares queue responses against it.
        /// </summary>
        private string _importRequestId;
        private Func<List<MenuItem>> _getContextMenuForCollectionAction;
        /// <summary>
        /// Pay method chosen at construction; it selects the page size, whether ReportCreated is
        /// subscribed, and the rollback confirmation text.
        /// </summary>
        private AccountsPaymentMethod _accountsPaymentMethod;

        /// <summary>
        /// Earliest payment date that may still be rolled back, set by SetDateParameter; null means
        /// RollbackInvoice applies no date limit.
        /// </summary>
        public DateTime? _rollBackPermissibleDate;

        private bool _isImportVisible;
        /// <summary>
        /// Items whose settled amount, bank charges and exchange difference are copied onto
        /// matching rows at the next RefreshItems; the list is then cleared and set to null, so it
        /// applies once.
        /// </summary>
        private List<AccountsPayablePayeeAndBankWrapper> _preSelectedNonFinalisedPaymentInvoices;

        private readonly AccountingCompanyPreviewWrapperViewModel _parameter = null;
        /// <summary>
        /// Company id and type are copied from the parameter only inside RefreshItems, so
        /// ImportFileUpload does nothing until a refresh has run with both values non-empty.
        /// </summary>
        private string _coyId;
        private string _accountingCompanyType;
        #endregion

        #region Properties      

        public bool IsImportVisible
        {
            get { return _isImportVisible; }
            set
            {
                Set(() => IsImportVisible, ref _isImportVisible, value);
            }
        }

        /// <summary>
        /// Id returned by ImportFinalisationXml; ReportCreated matches queue responses against it.
        /// </summary>
        private string ReportRequestId { get; set; }

        #endregion

        #region Commands
        /// <summary>
        /// The commands are created lazily on first get, which is why RaiseCommandChanges checks
        /// each backing field for null.
        /// </summary>
        RelayCommand _importCommand;
        public RelayCommand ImportCommand
        {
            get
            {
                return _importCommand ??
                    (_importCommand = new RelayCommand(Import, CanImport));
            }
        }

        RelayCommand _importFileUploadCommand;
        public RelayCommand ImportFileUploadCommand
        {
            get
            {
                return _importFileUploadCommand ??
                    (_importFileUploadCommand = new RelayCommand(ImportFileUpload, CanImportFileUpload));
            }
        }

        RelayCommand _rollbackCommand;
        public RelayCommand RollbackCommand
        {
            get
            {
                return _rollbackCommand ??
                    (_rollbackCommand = new RelayCommand(RollbackInvoice, CanRollbackInvoice));
            }
        }

        RelayCommand _finaliseCommand;
        public RelayCommand FinaliseCommand
        {
            get
            {
                return _finaliseCommand ??
                    (_finaliseCommand = new RelayCommand(Finalise, CanFinalise));
            }
        }

        RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand
        {
            get
            {
                return _downloadRemittanceAdviceDocumentCommand ??
                    (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));
            }
        }

        RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ??
                       (_refreshCommand = new RelayCommand(RefreshFinalizationTab));
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Date limits are set from the parameter before it is stored. ReportCreated is subscribed
        /// only for electronic payments, RefreshOnImport always; Cleanup removes them on the same
        /// condition.
        /// </summary>
        public AwaitingFinalisationCollectionViewModel(EvraTo.Framework.Common.Services.INavigationContext context
                                                       , AccountingCompanyPreviewWrapperViewModel parameter
                                                       , AccountsPaymentMethod accountsPaymentMethod
                                                       , Func<List<MenuItem>> getContextMenuForCollectionAction
                                                       , Action onRefreshComplete)
            : base(context)
        {
            _onRefreshComplete = onRefreshComplete;            
            SetDateParameter(parameter);
            _getContextMenuForCollectionAction = getContextMenuForCollectionAction;
            _parameter = parameter;
            _accountsPaymentMethod = accountsPaymentMethod;
            if (_accountsPaymentMethod == AccountsPaymentMethod.Electronic)
            {
                ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += RefreshOnImport;

            RaiseCommandChanges();
        }

        #endregion

        /// <summary>
        /// Uses the day after the purchase ledger cut-off when there is one, otherwise the vessel
        /// management start date, otherwise null. Example: cut-off 31 Mar gives 1 Apr, so a payment
        /// dated 31 Mar cannot be rolled back.
        /// </summary>
        private void SetDateParameter(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            _rollBackPermissibleDate = null;
            if (parameter != null && parameter.PurchaseLedgerCutOffDate.HasValue)
            {
                _rollBackPermissibleDate = parameter.PurchaseLedgerCutOffDate.Value.AddDays(1);
            }
            else if (parameter != null && parameter.VesselManagementStartDate.HasValue)
            {
                _rollBackPermissibleDate = parameter.VesselManagementStartDate.Value;
            }
        }

        /// <summary>
        /// Returns null when no menu delegate was supplied.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            if (_getContextMenuForCollectionAction != null)
            {
                return _getContextMenuForCollectionAction();
            }
            else
            {
                return null;
            }
        }

        #region Overriden Methods
        /// <summary>
        /// Loads every page, stopping early on cancellation, then wraps the rows, applies the
        /// pre-selection and adds them to the collection.
        /// </summary>
        public async override Task RefreshItems(CancellationToken token)
        {

            if (_parameter != null && !string.IsNullOrEmpty(_parameter.AccountingCompanyType) && !string.IsNullOrEmpty(_parameter.AccountingCompanyId))
            {
                _coyId = _parameter.AccountingCompanyId;
                _accountingCompanyType = _parameter.AccountingCompanyType;
            }

            List<PayeeBankDetail> paymentAwaitingForFinalisations = new List<PayeeBankDetail>();
            int? totalPages = null;
            var pageRequest = new PagedRequest { PageNumber = 1 };
            // Page size depends on company type and pay method: entity with Adhoc, entity with
            // another method, or a non-entity company.
            if (_parameter != null && _parameter.AccountingCompanyType == AccountingCompanyType.Accounting_Entity.GetKeyValue())
            {
                pageRequest.PageSize = _accountsPaymentMethod == AccountsPaymentMethod.Adhoc ? 1025 : 870;
            }
            else
            {
                pageRequest.PageSize = 800;
            }
            // The busy counter is released in finally, so it is balanced even when the call throws
            // or is cancelled.
            AddIsBusy();
            try
            {
                var req = new GetPaymentAwaitingForFinalisationRequest()
                {
                    AccountingCompanyId = _parameter?.AccountingCompanyId,
                    PayMethod = _accountsPaymentMethod,
                };
                // totalPages stays null until the first response, so page 1 is always requested.
                // Example: TotalPages 3 fetches pages 1, 2 and 3 and stops when PageNumber reaches
                // 4.
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetPaymentAwaitingForFinalisation(new CorePagedRequest<GetPaymentAwaitingForFinalisationRequest>(pageRequest, req), token);
                    if (result != null && result.Result != null)
                    {
                        paymentAwaitingForFinalisations.AddRange(result.Result);
                        if (totalPages == null)
                        {
                            // Only the first response sets the page count and total records; later
                            // pages do not change them.
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else
                    {
                        // A null response or null result sets the page count to 0, so the next
                        // check ends the loop and the rows already collected are kept.
                        totalPages = 0;
                    }
                    pageRequest.PageNumber++;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (paymentAwaitingForFinalisations != null)
            {
                // Each row is wrapped with the company id from the parameter so that later actions
                // on the item know its company.
                List<AccountsPayablePayeeAndBankWrapper> vms = paymentAwaitingForFinalisations.Select(x => new AccountsPayablePayeeAndBankWrapper(x, NavigationContext, null, true, null) { AccountingCompanyId = _parameter?.AccountingCompanyId }).ToList();
                if (_preSelectedNonFinalisedPaymentInvoices != null && _preSelectedNonFinalisedPaymentInvoices.Any())
                {
                    foreach (var preSelectedInvoice in _preSelectedNonFinalisedPaymentInvoices)
                    {
                        // A pre-selected item matches the first loaded row with the same payee,
                        // bank currency, bank amount, bank account and pay run number; items with
                        // no match are skipped.
                        var itemTobeSelected = vms.Where(item => item.PayeeId == preSelectedInvoice.PayeeId && item.BankCurrency == preSelectedInvoice.BankCurrency && item.BankAmount == preSelectedInvoice.BankAmount && item.BankAccountNo == preSelectedInvoice.BankAccountNo && item.PayRunNumber == preSelectedInvoice.PayRunNumber).FirstOrDefault();
                        if (itemTobeSelected != null)
                        {
                            // Calls .Value, so a pre-selected item must have a settled amount; the
                            // sign is dropped and the amount is stored as positive.
                            itemTobeSelected.SettledAmount = Math.Abs(preSelectedInvoice.SettledAmount.Value);
                            itemTobeSelected.BankCharges = preSelectedInvoice.BankCharges;
                            itemTobeSelected.ExchangeDifferenceAmount = preSelectedInvoice.ExchangeDifference;
                        }
                    }
                    _preSelectedNonFinalisedPaymentInvoices.Clear();
                    _preSelectedNonFinalisedPaymentInvoices = null;
                }
                vms = vms.Select(wrapper => wrapper).ToList();
                AddRange(vms);
                // The completion callback runs only when the collection holds items after the add.
                if (Items != null && Items.Any())
                {
                    if (_onRefreshComplete != null)
                    {
                        _onRefreshComplete();
                    }
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Broadcasts the selection to listeners in this navigation context only when exactly one
        /// row is selected; multi-selection sends nothing.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (FilteredList.SelectedItems != null)
            {
                if (FilteredList.SelectedItemCount == 1)
                {
                    Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(SelectedItem, NavigationContext.ID, null));
                }
            }
        }

        /// <summary>
        /// Flags the invoice as updated when it has a read-only settlement amount, before the base
        /// class handles the edit.
        /// </summary>
        protected override void UpdateItem(AccountsPayablePayeeAndBankWrapper item)
        {
            if (item.SettlementAmountReadOnly != null)
            {
                item.IsInvoiceUpdated = true;
            }
            base.UpdateItem(item);
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// Re-evaluates CanExecute for each command that has already been created; the download
        /// command has no CanExecute and is not raised.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_finaliseCommand != null)
            {
                _finaliseCommand.RaiseCanExecuteChanged();
            }
            if (_rollbackCommand != null)
            {
                _rollbackCommand.RaiseCanExecuteChanged();
            }
            if (_importCommand != null)
            {
                _importCommand.RaiseCanExecuteChanged();
            }
            if (_refreshCommand != null)
            {
                _refreshCommand.RaiseCanExecuteChanged();
            }
            if (_importFileUploadCommand != null)
            {
                _importFileUploadCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        /// <summary>
        /// Stores the list as given; RefreshItems consumes it and sets the field to null
        /// afterwards.
        /// </summary>
        public void SetPreSeletedItem(List<AccountsPayablePayeeAndBankWrapper> nonFinalisedPaymentInvoices)
        {
            _preSelectedNonFinalisedPaymentInvoices = nonFinalisedPaymentInvoices;
        }

        #region Remittance Advice

        /// <summary>
        /// Starts the download without awaiting it, so the command returns right away and the busy
        /// indicator tracks the work.
        /// </summary>
        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            var downloadTask = GetRemittanceAdviceDocument(documentId);
        }

        /// <summary>
        /// Empty ids are ignored. Any earlier request token is released before a new one is
        /// created, then the document is downloaded with a fixed EtxId and the local path is passed
        /// to Process.Start.
        /// </summary>
        private async Task GetRemittanceAdviceDocument(string documentId)
        {
            if (!string.IsNullOrEmpty(documentId))
            {
                string path = string.Empty;
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();

                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest { EttId = documentId, EtxId = "GLAS00000020" }, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }

                // A cancelled or failed download leaves the path empty, so nothing is opened.
                if (!String.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }

                RemoveIsBusy();
            }
        }

        #endregion

        #region Finalise

        /// <summary>
        /// Enabled when at least one row is selected, a company parameter exists and the company is
        /// active.
        /// </summary>
        private bool CanFinalise()
        {
            return FilteredList != null && FilteredList.SelectedItems != null && FilteredList.SelectedItems.Count > 0 && _parameter != null && !_parameter.IsCoyInactive;
        }

        private void Finalise()
        {
            // Null when the filtered list is empty or has no selection, and then Finalise shows
            // neither the dialog nor the alert.
            var selectedInvoice = FilteredList != null && FilteredList.Any() && FilteredList.SelectedItems != null ? FilteredList.SelectedItems.ToList() : null;
            if (_parameter != null)
            {
                // Threshold days come from global settings, one value for entity companies and
                // another for other types, and are 0 when the company type is blank.
                var thresholdDays = !string.IsNullOrWhiteSpace(_parameter.AccountingCompanyType) ?
                                    _parameter.AccountingCompanyType == AccountingCompanyType.Accounting_Entity.GetKeyValue() ?
                                    VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays :
                                    VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays : 0;
                // Start date is the vessel management start if it is set and not in the future,
                // otherwise the purchasing management start if it is set and not in the future,
                // otherwise the vessel management start (which may be future or null).
                var startDate = _parameter.VesselManagementStartDate != null && !(_parameter.VesselManagementStartDate.Value.Date > DateTime.Today) ? _parameter.VesselManagementStartDate : _parameter.VesPurchManagementStartDate != null && _parameter.VesPurchManagementStartDate.Value.Date <= DateTime.Today ? _parameter.VesPurchManagementStartDate : _parameter.VesselManagementStartDate;
                // With a cut-off, threshold = cut-off + days (31 Mar + 5 = 5 Apr); otherwise start
                // + days - 1 (1 Apr with 5 days = 5 Apr); otherwise today.
                DateTime thresholdDate = _parameter.PurchaseLedgerCutOffDate.HasValue ? _parameter.PurchaseLedgerCutOffDate.Value.AddDays(thresholdDays) : startDate.HasValue ? startDate.Value.AddDays(thresholdDays - 1) : DateTime.Now.Date;
                // Opens the finalise dialog only when every selected payment date is on or before
                // the threshold; a single later date shows the threshold alert.
                if (selectedInvoice != null && selectedInvoice.TrueForAll(item => item.PaymentDate.Date <= thresholdDate.Date))
                {
                    VMService.ModuleNavigationService.AccountsPayable.CreateFinalisePaymentDialog(NavigationContext, selectedInvoice, _parameter, _accountsPaymentMethod);
                }
                else if (selectedInvoice != null)
                {
                    VMService.DialogService.Alert(string.Format(Messages.FinaliseThresholdLimitMessage, thresholdDays, "Payment"));
                }
            }
        }

        #endregion

        #region Import

        /// <summary>
        /// Import is allowed whenever a company parameter exists and the company is active, with no
        /// selection needed.
        /// </summary>
        private bool CanImport()
        {
            return _parameter != null && !_parameter.IsCoyInactive;
        }

        /// <summary>
        /// Asks the service to import the finalisation XML for entity or non-entity companies and
        /// gets back a request id; the result arrives later as a queue response.
        /// </summary>
        private async void Import()
        {
            var isEntity = _parameter != null && _parameter.AccountingCompanyType == AccountingCompanyType.Accounting_Entity.GetKeyValue();
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                ReportRequestId = await VMService.DataService.AccountsServiceCoreAPI.ImportFinalisationXml(isEntity, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty request id shows an error; a valid one is posted to the queue
            // listener.
            if (!string.IsNullOrWhiteSpace(ReportRequestId))
            {
                SendRequestMessenger();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Import finalisation request failed to sent for processing.");
            }
        }
        private bool CanImportFileUpload()
        {
            return _parameter != null && !_parameter.IsCoyInactive;
        }
        /// <summary>
        /// Opens the upload screen with the company id, company type and a callback. The screen
        /// passes the request id back through RefreshTabAfterImport, which RefreshOnImport then
        /// uses.
        /// </summary>
        private async void ImportFileUpload()
        {
            if (_coyId != null && _accountingCompanyType != null)
            {
                var parameters = new Dictionary<string, object>
                    {
                        { "CoyId", _coyId },
                        { "AccountingCompanyType", _accountingCompanyType },
                        { "EntityAPImportFileToken", (Action<string>)RefreshTabAfterImport },
                        { "IsCalledFromCrewAP", false },
                    };
                VMService.ModuleNavigationService.AccountsPayable.NavigateToImportFileUpload(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Refreshes only for the response whose id matches the request id from the file upload;
        /// other queue responses are ignored.
        /// </summary>
        private void RefreshOnImport(object sender, CustomQueueResponse requestMessage)
        {
            if (requestMessage != null && string.Equals(requestMessage.ResponseId, _importRequestId))
            {
                Refresh();
            }
        }

        private void RefreshTabAfterImport(string requestId)
        {
            _importRequestId = requestId;
        }

        /// <summary>
        /// Announces the import request id as an added queue request in this navigation context so
        /// it can be tracked until a response arrives.
        /// </summary>
        private void SendRequestMessenger()
        {
            var message = new CustomQueueRequest
            {
                RequestId = ReportRequestId,
                HideDownloadedDocumentOnUI = false
            };
            Messenger.Default.Send(
                new EntityChangedMessage<CustomQueueRequest>(
                    message,
                    ChangeTypes.Add,
                    NavigationContext.ID));
        }

        /// <summary>
        /// Subscribed only for electronic payments. A matching response always refreshes the tab;
        /// the success alert appears only when the content is non-empty and either does not end
        /// with the PDF or CSV key or ends with the Excel key.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && String.Equals(reportGenerationMessage.ResponseId, this.ReportRequestId))
            {
                if (reportGenerationMessage.IsSuccess)
                {
                    if (!string.IsNullOrWhiteSpace(reportGenerationMessage.MessageContent)
                        && ((!reportGenerationMessage.MessageContent.EndsWith(EnumsHelper.GetKeyValue(ReportExportTypes.PDF))
                         && !reportGenerationMessage.MessageContent.EndsWith(EnumsHelper.GetKeyValue(ReportExportTypes.CSV))
                         ) ||
                         reportGenerationMessage.MessageContent.EndsWith(EnumsHelper.GetKeyValue(ReportExportTypes.Excel))))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Complete, Messages.FinalisationImportSuccessMessage);
                    }
                }
                Refresh();
            }
        }
        #endregion

        #region Refresh
        private void RefreshFinalizationTab()
        {
            Refresh();
        }
        #endregion

        #region Rollback

        /// <summary>
        /// Rollback needs exactly one selected row, a company parameter and an active company.
        /// </summary>
        private bool CanRollbackInvoice()
        {
            return FilteredList != null && FilteredList.SelectedItems != null && FilteredList.SelectedItems.Count == 1 && _parameter != null && !_parameter.IsCoyInactive;
        }

        private void RollbackInvoice()
        {
            var selectedItem = FilteredList.SelectedItems.FirstOrDefault();
            if (SelectedItem != null)
            {
                // A payment dated before the permissible date is refused. With no permissible date
                // set the comparison is false, so the rollback goes on to confirmation.
                if (selectedItem.PaymentDate.Date < _rollBackPermissibleDate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, Messages.RollbackValidationFailureMessage);
                }
                else
                {
                    // Adhoc payments show the adhoc confirmation text and every other method shows
                    // the electronic one; the rollback runs only when the user confirms.
                    VMService.DialogService.Confirm(new DialogParameters()
                    {
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Content = (_accountsPaymentMethod == AccountsPaymentMethod.Adhoc) ? Messages.RollbackConfirmMessage : Messages.ElectronicRollbackConfirmMessage,
                        Closed = result =>
                        {
                            if (result == true)
                            {
                                RollbackInvoiceAsync(selectedItem);
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// The request identifies the payment by company, pay run, payee, bank account, currency,
        /// paid date, pay method and pay note.
        /// </summary>
        private async void RollbackInvoiceAsync(AccountsPayablePayeeAndBankWrapper selectedItem)
        {
            var request = new FinaliseInvoiceRequest()
            {
                AccountingCompanyId = _parameter?.AccountingCompanyId,
                PayRunNumber = selectedItem.PayRunNumber,
                CompanyId = selectedItem.PayeeId,
                BankAccountNumber = selectedItem.BankAccountNo,
                InvoiceCurrencyId = selectedItem.PaymentCurrency,
                InvoicePaidDate = selectedItem.PaymentDate,
                PayMethod = _accountsPaymentMethod.GetKeyValue(),
                PayNoteNumber = selectedItem.PayNoteNumber
            };
            bool result = false;
            AddIsBusy();

            try
            {
                var token = GetCurrentCancellationToken();
                // Only Adhoc and Electronic methods reach the service; any other method leaves the
                // result false and shows the failure alert.
                if (_accountsPaymentMethod == AccountsPaymentMethod.Adhoc || _accountsPaymentMethod == AccountsPaymentMethod.Electronic)
                {
                    // Entity companies use the entity rollback endpoint and other company types
                    // use the standard one. _parameter is non-null here because CanRollbackInvoice
                    // requires it.
                    if (_parameter.AccountingCompanyType == AccountingCompanyType.Accounting_Entity.GetKeyValue())
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.EntityRollbackInvoiceConfirmPayment(request, token);
                    }
                    else
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.RollbackInvoiceConfirmPayment(request, token);
                    }
                    
                }
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            // A successful rollback sends SelectForPayment on the messenger for other views; a
            // cancellation leaves the result false and is reported as a failure.
            if (result)
            {
                Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment);
                VMService.DialogService.AlertOnUI(MessageType.Complete, Messages.InvoiceRollbackMessage);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.InvoiceRollbackFailureMessage);
            }
        }

        #endregion
        #region Overriden Methods

        /// <summary>
        /// Marks every currently selected item as selected before the filter; the selection is
        /// copied with ToList first, then the commands are re-evaluated.
        /// </summary>
        protected override void OnFilterChanged()
        {
            if (FilteredList.SelectedItems != null)
            {
                FilteredList.SelectedItems.Select(i => i).ToList().ForEach(i => i.SelectionBeforeFilter = true);
                RaiseCommandChanges();
            }
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Drops the command and callback references, detaches the queue handlers on the same
        /// pay-method condition used at subscription, and cleans up any pre-selected items that
        /// were never consumed before the base class cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _rollbackCommand = null;
            _finaliseCommand = null;
            _importCommand = null;
            _refreshCommand = null;
            _onRefreshComplete = null;
            if (_accountsPaymentMethod == AccountsPaymentMethod.Electronic)
            {
                ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= RefreshOnImport;
            if (_preSelectedNonFinalisedPaymentInvoices != null)
            {
                _preSelectedNonFinalisedPaymentInvoices.ForEach(item => item.Cleanup());
                _preSelectedNonFinalisedPaymentInvoices.Clear();
                _preSelectedNonFinalisedPaymentInvoices = null;
            }
            _downloadRemittanceAdviceDocumentCommand = null;
            _getContextMenuForCollectionAction = null; 
            base.Cleanup();
        }

        #endregion
    }
}
