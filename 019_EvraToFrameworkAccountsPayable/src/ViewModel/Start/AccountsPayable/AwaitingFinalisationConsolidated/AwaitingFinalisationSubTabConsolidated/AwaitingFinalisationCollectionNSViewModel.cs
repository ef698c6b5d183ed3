/*
 * Shows the payee and bank payment rows that are waiting to be finalised for one accounting
 * company and payment method. RefreshItems loads every page from the finance API and copies
 * settlement values from any rows passed in earlier through SetPreSeletedItem. Selected rows can
 * then be finalised through a dialog, after a payment-date threshold check, or rolled back. A
 * single rollback runs directly; several are queued on the core accounts API. For DKine the class
 * listens for queue responses and refreshes when the response matching ReportRequestId arrives.
 * Cleanup removes that subscription.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using Spire.Xls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisationConsolidated.AwaitingFinalisationSubTabConsolidated
{
    /// <summary>
    /// Collection view model of AccountsPayablePayeeAndBankNSWrapper rows. Loading, selection,
    /// filtering and busy tracking come from BaseEditableCollection, which this class extends with
    /// finalise and rollback actions.
    /// </summary>
    public class AwaitingFinalisationCollectionNSViewModel : BaseEditableCollection<AccountsPayablePayeeAndBankNSWrapper>
    {
        #region Variables
        private bool _isImportVisible;
        /// <summary>
        /// Invoked after a refresh only when the collection holds at least one item; cleared in
        /// Cleanup.
        /// </summary>
        private Action _onRefreshComplete;
        /// <summary>
        /// Supplies the context menu returned by InitialiseContextMenu; when it is null the
        /// collection has no menu.
        /// </summary>
        private Func<List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem>> _getContextMenuForCollectionAction;
        /// <summary>
        /// Chooses the page data requested, the rollback path and confirm text, and whether queue
        /// responses are handled (DKine only).
        /// </summary>
        private AccountsPaymentMethod _accountsPaymentMethod;
        /// <summary>
        /// Earliest payment date that may be rolled back, set by SetDateParameter. When it is null,
        /// the lifted comparison in RollbackInvoice is false, so no row is blocked.
        /// </summary>
        public DateTime? _rollBackPermissibleDate;
        /// <summary>
        /// Rows whose settlement values are applied by the next RefreshItems; that refresh then
        /// clears the list and sets it to null, so it applies once.
        /// </summary>
        List<AccountsPayablePayeeAndBankNSWrapper> _preSelectedNonFinalisedPaymentInvoices;
        /// <summary>
        /// Accounting company context used for requests, active-company checks and the finalise and
        /// rollback date rules.
        /// </summary>
        private readonly AccountingCompanyPreviewWrapperViewModel _parameter;
        #endregion

        #region Properties
        public bool IsImportVisible
        {
            get { return _isImportVisible; }
            set { Set(() => IsImportVisible, ref _isImportVisible, value); }
        }
        /// <summary>
        /// Id of the last queued multi-rollback; ReportCreated acts only on the queue response
        /// carrying this id.
        /// </summary>
        private string ReportRequestId { get; set; }
        string _multiRollbackRequestId;
        #endregion

        #region Commands
        #region Import Command
        RelayCommand _importCommand;
        #endregion

        #region Rollback Invoice Command
        /// <summary>
        /// Gets the Rollback Invoice Command.
        /// </summary>
        RelayCommand _rollbackCommand;
        /// <summary>
        /// Created on first access; enabled by CanRollbackInvoice, which requires a selection and
        /// an active company.
        /// </summary>
        public RelayCommand RollbackCommand
        {
            get
            {
                return _rollbackCommand
                    ?? (_rollbackCommand = new RelayCommand(RollbackInvoice, CanRollbackInvoice));
            }
        }
        #endregion

        #region Finalise Command
        /// <summary>
        /// Gets the Finalise Command.
        /// </summary>
        RelayCommand _finaliseCommand;
        /// <summary>
        /// Created on first access; enabled by CanFinalise under the same selection and
        /// active-company rule.
        /// </summary>
        public RelayCommand FinaliseCommand
        {
            get
            {
                return _finaliseCommand
                    ?? (_finaliseCommand = new RelayCommand(Finalise, CanFinalise));
            }
        }
        #endregion

        #region Download Remittance Advice Document Command
        RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        /// <summary>
        /// Has no can-execute check, so it is always enabled; the command parameter is the document
        /// id to download.
        /// </summary>
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand
        {
            get
            {
                return _downloadRemittanceAdviceDocumentCommand
                    ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));
            }
        }
        #endregion

        #region Refresh Command
        /// <summary>
        /// Gets the Refresh Command.
        /// </summary>        
        RelayCommand _refreshCommand;
        /// <summary>
        /// Reloads the list through the base Refresh; it has no can-execute check.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand
                    ?? (_refreshCommand = new RelayCommand(RefreshFinalizationTab));
            }
        }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Computes the rollback date from the parameter, stores the delegates and context, and
        /// subscribes to queue responses for DKine. Cleanup must remove that subscription under the
        /// same condition.
        /// </summary>
        public AwaitingFinalisationCollectionNSViewModel(
            INavigationContext context,
            AccountingCompanyPreviewWrapperViewModel parameter,
            AccountsPaymentMethod accountsPaymentMethod,
            Func<List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem>> getContextMenuForCollectionAction,
            Action onRefreshComplete)

            : base(context)
        {
            _onRefreshComplete = onRefreshComplete;
            SetDateParameter(parameter);
            _getContextMenuForCollectionAction = getContextMenuForCollectionAction;
            _parameter = parameter;
            _accountsPaymentMethod = accountsPaymentMethod;
            if (_accountsPaymentMethod == AccountsPaymentMethod.DKine)
            {
                ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Uses the day after the purchase ledger cut-off, else the vessel management start date,
        /// else null. For example, a cut-off of 31 March gives 1 April, so rows paid on 31 March
        /// can no longer be rolled back.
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
        #endregion
        #region Overrides
        /// <summary>
        /// Delegates to the supplied factory and returns null when none was given.
        /// </summary>
        protected override List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> InitialiseContextMenu()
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

        /// <summary>
        /// Pages through the awaiting-finalisation API 800 rows at a time. The first response fixes
        /// totalPages, and the loop runs until the page number passes it. With TotalPages 3, pages
        /// 1 to 3 are fetched; the number then becomes 4 and the loop stops. A null response sets
        /// totalPages to 0, which ends the loop at once. Cancellation also stops it and is
        /// swallowed, so rows fetched so far are still added.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            List<PayeeBankDetailResponse> items = new List<PayeeBankDetailResponse>();
            int? totalPages = null;

            PagedRequest pageRequest = new PagedRequest() { PageNumber = 1 };
            pageRequest.PageSize = 800;
            PaymentAwaitingForFinalizationRequest payment = new PaymentAwaitingForFinalizationRequest()
            {
                PageRequest = pageRequest,
                AccountingCompanyId = _parameter.AccountingCompanyId,
                PayMethod = _accountsPaymentMethod
            };

            AddIsBusy();
            try
            {
                while ((!totalPages.HasValue || payment.PageRequest.PageNumber <= totalPages.Value) && !token.IsCancellationRequested)
                {
                    var result = await VMService.DataService.SSFinanceAPI.GetPaymentAwaitingForFinalization(payment, token);

                    if (result != null && result.Result != null)
                    {
                        items.AddRange(result.Result);
                        if (totalPages == null)
                        {
                            // Only the first response's totals are kept; later pages do not change
                            // the loop bound.
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else
                    {
                        totalPages = 0;
                    }
                    pageRequest.PageNumber++;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (items != null)
            {
                // Each response row becomes a wrapper carrying the company id, ready for the
                // pre-selection pass.
                List<AccountsPayablePayeeAndBankNSWrapper> vms = items.Select(x => new AccountsPayablePayeeAndBankNSWrapper(x, NavigationContext, null, true, null)
                {
                    AccountingCompanyId = _parameter?.AccountingCompanyId,
                }).ToList();

                // Each pre-selected row is matched on payee, bank currency, bank amount, bank
                // account and pay run, and only the first match is updated. Its settled amount is
                // stored as an absolute value, so -250.00 becomes 250.00; bank charges and
                // exchange difference are copied unchanged.
                if (_preSelectedNonFinalisedPaymentInvoices != null && _preSelectedNonFinalisedPaymentInvoices.Any())
                {
                    foreach (var preSelectedInvoice in _preSelectedNonFinalisedPaymentInvoices)
                    {
                        var itemTobeSelected = vms.Where(item => item.PayeeId == preSelectedInvoice.PayeeId
                                                                && item.BankCurrency == preSelectedInvoice.BankCurrency
                                                                && item.BankAmount == preSelectedInvoice.BankAmount
                                                                && item.BankAccountNo == preSelectedInvoice.BankAccountNo
                                                                && item.PayRunNumber == preSelectedInvoice.PayRunNumber
                        ).FirstOrDefault();

                        if (itemTobeSelected != null)
                        {
                            itemTobeSelected.SettledAmount = Math.Abs((decimal)preSelectedInvoice.SettledAmount.Value);
                            itemTobeSelected.BankCharges = preSelectedInvoice.BankCharges;
                            itemTobeSelected.ExchangeDifferenceAmount = preSelectedInvoice.ExchangeDifference;
                        }
                    }
                    _preSelectedNonFinalisedPaymentInvoices.Clear();
                    _preSelectedNonFinalisedPaymentInvoices = null;
                }

                vms = vms.Select(wrapper => wrapper).ToList();
                AddRange(vms);

                // The completion callback fires only when the collection is non-empty, so an empty
                // result does not trigger it.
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
        /// Broadcasts the selected row, tagged with this navigation context id, only when exactly
        /// one row is selected; multi-selection sends nothing.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (FilteredList.SelectedItems != null)
            {
                if (FilteredList.SelectedItemCount == 1)
                {
                    Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankNSWrapper>(SelectedItem, NavigationContext.ID));
                }
            }
        }

        /// <summary>
        /// Flags the row as updated whenever SettlementAmountReadOnly has a value, before the base
        /// update runs.
        /// </summary>
        protected override void UpdateItem(AccountsPayablePayeeAndBankNSWrapper item)
        {
            if (item.SettlementAmountReadOnly.HasValue)
            {
                item.IsInvoiceUpdated = true;
            }
            base.UpdateItem(item);
        }

        /// <summary>
        /// Commands are created lazily by their getters, so only those already created get their
        /// can-execute state refreshed.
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
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Must be called before the next RefreshItems for the values to be applied; the list
        /// reference is stored as given.
        /// </summary>
        public void SetPreSeletedItem(List<AccountsPayablePayeeAndBankNSWrapper> nonFinalisedPaymentInvoices)
        {
            _preSelectedNonFinalisedPaymentInvoices = nonFinalisedPaymentInvoices;
        }
        /// <summary>
        /// Starts the download without awaiting it; the returned task is discarded.
        /// </summary>
        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            var t = GetRemittanceAdviceDocument(documentId);
        }
        /// <summary>
        /// Cancels any earlier token and creates a new one. It downloads the document, passing the
        /// fixed EtxId value and the id as EttId, then opens the returned path with the shell's
        /// default handler. An empty id does nothing; only a cancellation is caught, and it leaves
        /// the path empty so nothing opens.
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
                    path = await base.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new EvraTo.Framework.Common.Model.DocumentAPI.DownloadDocumentRequest { EtxId = "GLAS00000020", EttId = documentId }, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                if (!string.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }
                RemoveIsBusy();
            }
        }
        #endregion

        #region Other Methods
        /// <summary>
        /// True only when at least one row is selected and the company is not inactive.
        /// </summary>
        private bool CanFinalise()
        {
            return FilteredList != null && FilteredList.SelectedItems != null && FilteredList.SelectedItems.Count > 0
                && _parameter != null && !_parameter.IsCoyInactive;
        }
        /// <summary>
        /// Opens the finalise dialog only when every selected row's payment date falls on or before
        /// a threshold date. Otherwise it shows an alert giving the threshold days. Nothing happens
        /// when the list is empty or _parameter is null.
        /// </summary>
        private void Finalise()
        {
            // Null when the filtered list is empty or has no selection collection, which skips
            // both the dialog and the alert.
            List<AccountsPayablePayeeAndBankNSWrapper> selectedItems = FilteredList != null && FilteredList.Any() && FilteredList.SelectedItems != null ? FilteredList.SelectedItems.ToList() : null;
            if (_parameter != null)
            {
                // The global threshold days apply only when the company has a type; otherwise 0
                // days are added.
                double finalizationThresholdDays = !string.IsNullOrWhiteSpace(_parameter.AccountingCompanyType) ? VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays : 0;
                // Picks the vessel management start date if it is not in the future, else the
                // purchase management start date if it is not in the future. Otherwise it falls
                // back to the vessel date, even if that is future or null.
                DateTime? vesselManagementStartDate = _parameter.VesselManagementStartDate.HasValue && _parameter.VesselManagementStartDate.Value.Date <= DateTime.Today
                    ? _parameter.VesselManagementStartDate
                    : _parameter.VesPurchManagementStartDate.HasValue && _parameter.VesPurchManagementStartDate.Value.Date <= DateTime.Today
                     ? _parameter.VesPurchManagementStartDate : _parameter.VesselManagementStartDate;
                // A cut-off of 31 January with 5 days gives 5 February. Without a cut-off, a start
                // of 10 January with 5 days gives 14 January, because one day is subtracted. With
                // neither date, the threshold is today.
                DateTime thresholdDate = _parameter.PurchaseLedgerCutOffDate.HasValue ?
                    _parameter.PurchaseLedgerCutOffDate.Value.AddDays(finalizationThresholdDays) : vesselManagementStartDate.HasValue ? vesselManagementStartDate.Value.AddDays(finalizationThresholdDays - 1) : DateTime.Now.Date;
                if (selectedItems != null && selectedItems.TrueForAll(item => item.PaymentDate.Date <= thresholdDate.Date))
                {
                    VMService.ModuleNavigationService.AccountsPayable.CreateFinalisePaymentNSDialog(NavigationContext, selectedItems, _parameter, _accountsPaymentMethod);
                }
                else if (selectedItems != null)
                {
                    VMService.DialogService.Alert(string.Format(Messages.FinaliseThresholdLimitMessage, finalizationThresholdDays, "Payment"));
                }
            }
        }

        /// <summary>
        /// Handles queue responses, which are only subscribed for DKine. Only the response whose id
        /// equals ReportRequestId is processed. A successful one whose content ends in an xlsx, xls
        /// or csv extension key shows the import success message. The list is refreshed whether or
        /// not the response succeeded.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                if (String.Equals(reportGenerationMessage.ResponseId, ReportRequestId))
                {
                    if (reportGenerationMessage.IsSuccess)
                    {
                        if (!string.IsNullOrWhiteSpace(reportGenerationMessage.MessageContent))
                        {
                            if (reportGenerationMessage.MessageContent.EndsWith(EnumsHelper.GetKeyValue(ReportExportTypes.xlsx)) ||
                                                    reportGenerationMessage.MessageContent.EndsWith(EnumsHelper.GetKeyValue(ReportExportTypes.xls)) ||
                                                    reportGenerationMessage.MessageContent.EndsWith(EnumsHelper.GetKeyValue(ReportExportTypes.csv)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Info, Messages.FinalisationImportSuccessMessage);
                            }
                        }
                    }
                    Refresh();
                }
            }
        }
        private void RefreshFinalizationTab()
        {
            this.Refresh();
        }

        /// <summary>
        /// Same rule as CanFinalise: a non-empty selection and an active company.
        /// </summary>
        bool CanRollbackInvoice()
        {
            return FilteredList != null && FilteredList.SelectedItems != null && FilteredList.SelectedItems.Any()
                && _parameter != null && !_parameter.IsCoyInactive;
        }

        /// <summary>
        /// Only the first selected row is checked against the permissible rollback date; a row paid
        /// earlier stops the whole action with a warning. The confirm text depends on whether the
        /// method is Send, and only a Yes answer starts the rollback.
        /// </summary>
        private void RollbackInvoice()
        {
            AccountsPayablePayeeAndBankNSWrapper selectedItem = FilteredList.SelectedItems.FirstOrDefault();
            if (SelectedItem != null)
            {
                if (selectedItem.PaymentDate.Date < _rollBackPermissibleDate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.RollbackValidationFailureMessage);
                    return;
                }
                VMService.DialogService.Confirm(new DialogParameters()
                {
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Content = _accountsPaymentMethod == AccountsPaymentMethod.Send ? Messages.RollbackConfirmMessage : Messages.ElectronicRollbackConfirmMessage,
                    Closed = (result) =>
                    {
                        if (result == true)
                        {
                            RollbackInvoiceAsync(selectedItem);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// The selection count is read when the rollback runs, after the dialog closes. One row
        /// uses the direct rollback API and yields a boolean. Several rows are sent together to the
        /// core accounts API as a queued request, whose Result string holds the request id on
        /// success. Payment methods other than DKine and Send call nothing and end in the failure
        /// warning.
        /// </summary>
        private async void RollbackInvoiceAsync(AccountsPayablePayeeAndBankNSWrapper selectedItem)
        {
            bool result = false;
            UpdateResponse<String> multiRollbackResult = null;
            AddIsBusy();
            try
            {
                var token = GetCurrentCancellationToken();
                if (_accountsPaymentMethod == AccountsPaymentMethod.DKine || _accountsPaymentMethod == AccountsPaymentMethod.Send)
                {
                    if (FilteredList.SelectedItems.Count == 1)
                    {
                        var request = new FinalizeInvoiceRequest()
                        {
                            AccountingCompanyId = _parameter?.AccountingCompanyId,
                            PayRunNumber = selectedItem.PayRunNumber,
                            CompanyId = selectedItem.PayeeId,
                            BankAccountNumber = selectedItem.BankAccountNo,
                            InvoiceCurrencyId = selectedItem.PaymentCurrency,
                            InvoicePaidDate = selectedItem.PaymentDate,
                            PayMethod = _accountsPaymentMethod.GetKeyValue(),
                            PayNoteNumber = selectedItem.PayNoteNumber,
                            IsFetchAccounts = false
                        };

                        // The single-row request is built from the row passed in, not re-read from
                        // the selection.
                        result = await VMService.DataService.SSFinanceAPI.RollbackInvoiceConfirmPayment(request, token);
                    }
                    else
                    {
                        List<RollbackInvoiceConfirmPaymentRequest> multiRollbackRequest = new List<RollbackInvoiceConfirmPaymentRequest>();
                        foreach (var item in FilteredList.SelectedItems)
                        {
                            multiRollbackRequest.Add(new RollbackInvoiceConfirmPaymentRequest()
                            {
                                AccountingCompanyId = _parameter?.AccountingCompanyId,
                                PayRunNumber = item.PayRunNumber,
                                CompanyId = item.PayeeId,
                                BankAccountNumber = item.BankAccountNo,
                                InvoiceCurrencyId = item.PaymentCurrency,
                                InvoicePaidDate = item.PaymentDate,
                                PayMethod = _accountsPaymentMethod.GetKeyValue(),
                                PayNoteNumber = item.PayNoteNumber,
                            });
                        }
                        multiRollbackResult = await VMService.DataService.AccountsServiceCoreAPI.MultiRollbackInvoiceConfirmPayment(multiRollbackRequest, token);
                    }
                }
            }
            catch (OperationCanceledException)
            { }
            // Busy state is cleared after a completed or cancelled call, before any outcome is
            // shown.
            RemoveIsBusy();

            // Direct success notifies the select-for-payment view and confirms the rollback. A
            // queued request counts as accepted only when RecordsAffected is above zero.
            if (result)
            {
                Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment);
                VMService.DialogService.AlertOnUI(MessageType.Info, Messages.InvoiceRollbackMessage);
            }
            else if (multiRollbackResult != null && multiRollbackResult.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Selected Invoices has been queued for rollback processing.");
                SendRequestMessenger(multiRollbackResult.Result);
            }
            else
            {
                // Shows the server's Result text when the queued call returned one; otherwise it
                // shows the generic rollback failure message.
                VMService.DialogService.AlertOnUI(MessageType.Warning, multiRollbackResult != null && !string.IsNullOrEmpty(multiRollbackResult.Result) ? multiRollbackResult.Result : Messages.InvoiceRollbackFailureMessage);
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // The queue request carries the id returned by the multi-rollback call and a success
            // message built from the message resource.
            CustomQueueRequest reportgenerationrequest = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                SuccessMessage = string.Format(Messages.MultiInvoiceRollbackMessage),
            };
            // The request id is kept so the matching queue response refreshes the list, and the
            // queue request is sent along with the SelectForPayment message.
            ReportRequestId = reportRequestId;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(reportgenerationrequest, ChangeTypes.Add, NavigationContext.ID));
            Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment);
        }

        /// <summary>
        /// Marks every currently selected row with SelectionBeforeFilter. It uses a snapshot list
        /// so that changing the rows does not alter the sequence being iterated. It then refreshes
        /// the commands' enabled state.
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

        /// <summary>
        /// Drops command references and callbacks, and unsubscribes from queue responses under the
        /// same DKine condition used in the constructor. It also cleans up and releases any
        /// pre-selected rows that were never applied, then runs the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            _rollbackCommand = null;
            _finaliseCommand = null;
            _importCommand = null;
            _refreshCommand = null;
            _onRefreshComplete = null;
            if (this._accountsPaymentMethod == AccountsPaymentMethod.DKine)
            {
                ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            }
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
    }
}
