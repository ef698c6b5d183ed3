/*
 * Lists crew invoice beneficiary payments that wait to be finalised for one accounting company and
 * payment method, and lets the user finalise or roll them back. RefreshItems loads the rows from
 * the accounts service, and the Finalise and Rollback commands act on the current selection after
 * checks against the company's purchase ledger cut-off or vessel management start date. An import
 * upload stores a request id through a callback, and a matching queue response from the
 * notification service triggers a refresh. The subscription to that service is made in the
 * constructor and removed in Cleanup, so Cleanup must run when the view model is discarded.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    public class CrewAwaitingFinalisationCollectionViewModel : BaseEditableCollection<CrewInvoiceBeneficiaryDetailViewModel>
    {
        /// <summary>
        /// Invoked after a refresh that leaves the collection non-empty; it is cleared in Cleanup.
        /// </summary>
        private Action _onRefreshComplete;
        private Func<List<MenuItem>> _getContextMenuForCollectionAction;
        private AccountsPaymentMethod _accountsPaymentMethod;
        /// <summary>
        /// The selected accounting company; a null value disables every command that checks it.
        /// </summary>
        private readonly AccountingCompanyPreviewWrapperViewModel _parameter;
        private List<CrewInvoiceBeneficiaryDetailViewModel> _preSelectedNonFinalisedPaymentInvoices;
        /// <summary>
        /// Request id handed back by the import screen; queue responses are matched against it in
        /// RefreshOnImport.
        /// </summary>
        string _importRequestId = null;

        private bool _isImportVisible = false;

        public bool IsImportVisible
        {
            get { return _isImportVisible; }
            set
            {
                Set(() => IsImportVisible, ref _isImportVisible, value);
            }
        }

        /// <summary>
        /// Earliest payment date that may be rolled back; SetDateParameter sets it once from the
        /// constructor argument.
        /// </summary>
        public DateTime? _rollBackPermissibleDate = null;
        public CrewAwaitingFinalisationCollectionViewModel(INavigationContext context, AccountingCompanyPreviewWrapperViewModel parameter,
            AccountsPaymentMethod accountsPaymentMethod,
            Func<List<MenuItem>> getContextMenuForCollectionAction,Action onRefreshComplete) : base(context)
        {
            _onRefreshComplete = onRefreshComplete;
            // Runs before _parameter is assigned, which is why the argument is passed in.
            SetDateParameter(parameter);
            _getContextMenuForCollectionAction = getContextMenuForCollectionAction;
            _parameter = parameter;
            _accountsPaymentMethod = accountsPaymentMethod;

            // The notification service keeps a reference to this instance until Cleanup removes
            // the handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived +=
                new EventHandler<CustomQueueResponse>(RefreshOnImport);

            RaiseCommandChanges();
        }
        /// <summary>
        /// Builds the menu only from items the user holds permission for, so the result can be
        /// empty.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var items = new List<MenuItem>();

            // Wire payments and all other methods use different security keys for the same action.
            bool hasPermissionForFinalise = _accountsPaymentMethod == EvraTo.DataServices.Shared.Enumerations.Accounts.AccountsPaymentMethod.WirePayment ?
                    VMService.ModuleService.GetSecurityKey("AccountsPayable", "3026246F-4CBC-41FB-B3B0-1AE94C25F837").Permission
                    :
                    VMService.ModuleService.GetSecurityKey("AccountsPayable", "0D52CC1D-2A7B-47D5-8313-58FFB15803A9").Permission;

            if (hasPermissionForFinalise)
            {
                items.Add(new MenuItem()
                {
                    Label = "Finalise Payment",
                    Command = FinaliseCommand,
                    Icon = "FinaliseGeometry"
                });
            }

            // Rollback uses its own pair of keys, chosen the same way as for finalise.
            bool hasPermissionForRollBack = _accountsPaymentMethod == EvraTo.DataServices.Shared.Enumerations.Accounts.AccountsPaymentMethod.WirePayment ?
                VMService.ModuleService.GetSecurityKey("AccountsPayable", "5E7938EB-A12E-4EEA-8755-D1FF66C2894C").Permission
                :
                VMService.ModuleService.GetSecurityKey("AccountsPayable", "16AE2601-B465-4687-981B-2C4AE3256FBE").Permission;
            if (hasPermissionForRollBack)
            {
                items.Add(new MenuItem()
                {
                    Label = "Rollback Payment",
                    Command = RollbackCommand,
                    Icon = "RollbackGeometry"
                });
            }


            return items;
        }

        /// <summary>
        /// A cancelled request leaves result null, and the method then adds nothing, skips the
        /// callback and raises no command changes.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            List<CrewInvoiceBeneficiaryDetail> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewFinalisePaymentList(new GetCrewInvoicesToFinaliseRequest()
                {
                    AccountingCompanyId = _parameter?.AccountingCompanyId,
                    PayMethod = _accountsPaymentMethod
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or null result leaves the collection as it is.
            if (result != null && result.Any())
            {
                // Each row is wrapped with the company id copied from _parameter so that it
                // travels with the row.
                var vms = result.Select(x => new CrewInvoiceBeneficiaryDetailViewModel(x, NavigationContext, null, true)
                {
                    AccountingCompanyId = _parameter?.AccountingCompanyId
                }).ToList();
                AddRange(vms);
                // The completion callback fires only when the collection holds items after the
                // add.
                if (Items != null && Items.Any())
                {
                    _onRefreshComplete?.Invoke();
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// A selection message goes out only when exactly one row is selected; multiple or zero
        /// selections send nothing.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (FilteredList.SelectedItems != null)
            {
                if (FilteredList.SelectedItemCount == 1)
                {
                    Messenger.Default.Send(new SelectionMessage<CrewInvoiceBeneficiaryDetailViewModel>(SelectedItem, NavigationContext.ID));
                }
            }
        }

        /// <summary>
        /// Commands that have not been created yet are skipped, because their fields are filled
        /// lazily on first access.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_finaliseCommand != null)
                _finaliseCommand.RaiseCanExecuteChanged();

            if (_rollbackCommand != null)
                _rollbackCommand.RaiseCanExecuteChanged();

            if (_refreshCommand != null)
                _refreshCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public void SetPreSeletedItem(List<CrewInvoiceBeneficiaryDetailViewModel> nonFinalisedPaymentInvoices)
        {
            _preSelectedNonFinalisedPaymentInvoices = nonFinalisedPaymentInvoices;
        }

        RelayCommand _rollbackCommand;
        public RelayCommand RollbackCommand => _rollbackCommand ?? (_rollbackCommand = new RelayCommand(RollbackInvoice, CanRollbackInvoice));
        RelayCommand _finaliseCommand;
        public RelayCommand FinaliseCommand => _finaliseCommand ?? (_finaliseCommand = new RelayCommand(Finalise, CanFinalise));
        RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand => _downloadRemittanceAdviceDocumentCommand ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));

        RelayCommand _refreshCommand;
        /// <summary>
        /// Has no CanExecute predicate, so it stays enabled at all times.
        /// </summary>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshFinalizationTab));

        RelayCommand _importFileUploadCommand;
        public RelayCommand ImportFileUploadCommand => _importFileUploadCommand ?? (_importFileUploadCommand = new RelayCommand(ImportFileUpload, CanImportFileUpload));

        private bool CanImportFileUpload()
        {
            return _parameter != null && !_parameter.IsCoyInactive;
        }


        private async void ImportFileUpload()
        {
            // The upload screen opens only when the company id and type are both present.
            if (_parameter != null && _parameter.AccountingCompanyId != null && _parameter.AccountingCompanyType != null)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    { "CoyId", _parameter.AccountingCompanyId },
                    { "AccountingCompanyType", _parameter.AccountingCompanyType },
                    {"CrewAPImportFileToken", new Action<string>(RefreshTabAfterImport) },
                    { "IsCalledFromCrewAP", true }


                };
              VMService.ModuleNavigationService.AccountsPayable.NavigateToImportFileUpload(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Only records the id; the refresh itself happens in RefreshOnImport once the queue
        /// reports back.
        /// </summary>
        private void RefreshTabAfterImport(string requestId)
        {
            _importRequestId = requestId;
        }

        private void RefreshOnImport(object sender, CustomQueueResponse requestMessage)
        {
            // The comparison is ordinal and exact, so responses for other requests are ignored.
            if (requestMessage != null && string.Equals(requestMessage.ResponseId, _importRequestId))
            {
                Refresh();
            }
        }

        /// <summary>
        /// A cut-off date takes priority; for a cut-off of 31 March the earliest rollback date
        /// becomes 1 April. With no cut-off the vessel management start date is used as it is, and
        /// with neither the date stays null.
        /// </summary>
        private void SetDateParameter(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            _rollBackPermissibleDate = null;
            if (parameter != null && parameter.PurchaseLedgerCutOffDate != null)
            {
                _rollBackPermissibleDate = parameter.PurchaseLedgerCutOffDate.Value.AddDays(1);
            }
            else if (parameter != null && parameter.VesselManagementStartDate != null)
            {
                _rollBackPermissibleDate = parameter.VesselManagementStartDate;
            }
        }

        private void RollbackInvoice()
        {
            var selectedItem = FilteredList.SelectedItems.FirstOrDefault();
            if (SelectedItem != null)
            {
                // When _rollBackPermissibleDate is null the lifted comparison is false, so no date
                // check blocks the rollback. With a permissible date of 1 April, a payment dated
                // 31 March is refused here.
                if (selectedItem.PaymentDate.Value.Date < _rollBackPermissibleDate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, EvraTo.Framework.AccountsPayable.Model.Messages.RollbackValidationFailureMessage);
                    return;
                }

                // The rollback runs only if the dialog closes with Yes; the wording of the message
                // depends on whether this is a wire payment.
                VMService.DialogService.Confirm(new DialogParameters()
                {
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Content = _accountsPaymentMethod == AccountsPaymentMethod.WirePayment ? EvraTo.Framework.AccountsPayable.Model.Messages.RollbackConfirmMessage : EvraTo.Framework.AccountsPayable.Model.Messages.ElectronicRollbackConfirmMessage,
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

        private async void RollbackInvoiceAsync(CrewInvoiceBeneficiaryDetailViewModel selectedItem)
        {
            // The request identifies the payment by pay run, company, bank account, currency, paid
            // date and pay note taken from the selected row.
            FinaliseInvoiceRequest request = new FinaliseInvoiceRequest()
            {
                AccountingCompanyId = _parameter?.AccountingCompanyId,
                PayRunNumber = selectedItem.PayRunNumber,
                CompanyId = selectedItem.CompanyId,
                BankAccountNumber = selectedItem.BankAccountNumber,
                InvoiceCurrencyId = selectedItem.PaymentCurrency,
                InvoicePaidDate = selectedItem.PaymentDate,
                PayMethod = EnumsHelper.GetKeyValue(_accountsPaymentMethod),
                PayNoteNumber = selectedItem.PayNoteNumber,
            };
            var result = false;
            AddIsBusy();

            try
            {
                CancellationToken token = GetCurrentCancellationToken();
                // For any other payment method no call is made, result stays false and the failure
                // alert is shown.
                if (_accountsPaymentMethod == AccountsPaymentMethod.WirePayment || _accountsPaymentMethod == AccountsPaymentMethod.ElectronicPayment)
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.RollbackInvoiceConfirmPayment(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                // On success, listeners on this navigation context are told to return to payment
                // selection before the list reloads.
                Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment, NavigationContext.ID);
                VMService.DialogService.AlertOnUI(MessageType.Information, EvraTo.Framework.AccountsPayable.Model.Messages.InvoiceRollbackMessage);
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, EvraTo.Framework.AccountsPayable.Model.Messages.InvoiceRollbackFailureMessage);
            }
        }

        /// <summary>
        /// Rollback works on exactly one selected row and on an active company.
        /// </summary>
        private bool CanRollbackInvoice()
        {
            return FilteredList != null && FilteredList.SelectedItemCount == 1 && _parameter != null && !_parameter.IsCoyInactive;
        }

        /// <summary>
        /// Checks that every selected payment date falls on or before a threshold date, then opens
        /// the finalise dialog; otherwise it shows the threshold message.
        /// </summary>
        private void Finalise()
        {
            //-1:: verify if the allowable number of days is passed on “PaymentDate” or not

            List<CrewInvoiceBeneficiaryDetailViewModel> selectedItems = (FilteredList != null && FilteredList.Any() && FilteredList.SelectedItems != null) ? FilteredList.SelectedItems.ToList() : null;
            if (_parameter != null)
            {
                // Entity companies use the entity threshold setting and all other types use the
                // vessel setting; a blank company type gives zero days.
                var thresholdDays = !string.IsNullOrWhiteSpace(_parameter.AccountingCompanyType) ?
                 (_parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity))
                    ? VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays
                    : VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays
                 : 0;

                // With a cut-off of 31 March and 5 threshold days the limit is 5 April. From a
                // vessel start of 1 April the limit is start plus days minus one, also 5 April.
                // With neither date the limit is today.
                DateTime thresholdDate = _parameter.PurchaseLedgerCutOffDate != null
                    ? _parameter.PurchaseLedgerCutOffDate.Value.AddDays(thresholdDays)
                    : _parameter.VesselManagementStartDate != null
                        ? _parameter.VesselManagementStartDate.Value.AddDays(thresholdDays - 1)
                        : DateTime.Now.Date;

                // Every selected row must pass; a single payment dated after the limit rejects the
                // whole selection.
                if (selectedItems != null && selectedItems.TrueForAll(item => { return item.PaymentDate.Value.Date <= thresholdDate.Date; }))
                {
                    VMService.ModuleNavigationService.AccountsPayable.CrewFinalisePaymentDialogView(NavigationContext, selectedItems, _parameter, _accountsPaymentMethod);
                }
                else if (selectedItems != null)
                {
                    // The message is formatted with the threshold day count and the word Payment.
                    VMService.DialogService.Alert(string.Format(EvraTo.Framework.AccountsPayable.Model.Messages.FinaliseThresholdLimitMessage, thresholdDays, "Payment"));
                }
            }
        }

        /// <summary>
        /// Unlike rollback, finalise accepts one or more selected rows.
        /// </summary>
        private bool CanFinalise()
        {
            return FilteredList != null && FilteredList.SelectedItemCount > 0 && _parameter != null && !_parameter.IsCoyInactive;
        }

        /// <summary>
        /// Starts the download without awaiting it, so the command returns straight away.
        /// </summary>
        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            var downloadTask = GetRemittanceAdviceDocument(documentId);
        }

        private async Task GetRemittanceAdviceDocument(string documentId)
        {
            // An empty document id does nothing and leaves the busy state untouched.
            if (!string.IsNullOrEmpty(documentId))
            {
                string path = null;
                AddIsBusy();
                // Replaces the shared cancellation token, so a new download cancels whatever was
                // tied to the previous one.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                var progress = new ProgressIndicator();
                try
                {

                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()

                    {
                        EttId = documentId,
                        EtxId = "GLAS00000020"
                    }, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }


                // Opens the downloaded file with the shell's default handler; a cancelled or
                // failed download leaves path empty and nothing opens.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    System.Diagnostics.Process.Start(path);
                }
                RemoveIsBusy();
            }
        }

        private void RefreshFinalizationTab()
        {
            Refresh();
        }

        protected override void OnFilterChanged()
        {
            if (FilteredList.SelectedItems != null)
            {
                // Marks each selected row as selected before the filter change, then refreshes
                // command state because the visible selection may have changed.
                FilteredList.SelectedItems.Select(i => i).ToList().ForEach(i => i.SelectionBeforeFilter = true);

                RaiseCommandChanges();
            }
        }

        public override void Cleanup()
        {
            // A new delegate for the same method on this instance compares equal, so this removes
            // the handler added in the constructor.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -=
                new EventHandler<CustomQueueResponse>(RefreshOnImport);
            _parameter?.Cleanup();
            if (_preSelectedNonFinalisedPaymentInvoices != null)
            {
                // The pre-selected invoices are cleaned up here as well as being dropped.
                _preSelectedNonFinalisedPaymentInvoices.ForEach(x => x.Cleanup());
                _preSelectedNonFinalisedPaymentInvoices.Clear();
                _preSelectedNonFinalisedPaymentInvoices = null;
            }
            _onRefreshComplete = null;
            _getContextMenuForCollectionAction = null;
            _downloadRemittanceAdviceDocumentCommand = null;
            _refreshCommand = null;
            _finaliseCommand = null;
            _rollbackCommand = null;
            _importFileUploadCommand = null;
            base.Cleanup();
        }
    }
}
