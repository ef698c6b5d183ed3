/*
 * Loads and shows the crew invoices awaiting confirmation for one selected beneficiary, then
 * offers view, invoice memo, roll back and document download actions on them. When a beneficiary
 * arrives through Refresh, GetInvoiceData builds a request from the company and options given at
 * construction and the beneficiary's payment data. It wraps each returned invoice in a view model
 * and recomputes the counts and totals shown beside the list. Selection changes in the collection
 * call RaiseCommandChanges, which re-evaluates the commands and the selected functional total.
 * After a confirmed roll back, the owner's refresh delegate is called with the last beneficiary so
 * the list reloads, and Cleanup releases everything the instance holds.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// Defines the <see cref="CrewInvoiceDetailListViewModel" />.
    /// </summary>
    public class CrewInvoiceDetailListViewModel : BaseDetailsViewModel<CrewInvoiceBeneficiaryDetailViewModel>
    {
        #region Attributes

        /// <summary>
        /// Callback from the construction parameters, set only by the parameter constructor. After
        /// a successful roll back it is called with the last loaded beneficiary so the owner can
        /// reload.
        /// </summary>
        private Action<CrewInvoiceBeneficiaryDetailViewModel> _refreshItems;

        /// <summary>
        /// Beneficiary most recently passed to GetInvoiceData, stored even when it is null or not
        /// loaded. Roll back passes it back through _refreshItems, and Cleanup cleans it up.
        /// </summary>
        private CrewInvoiceBeneficiaryDetailViewModel _seletedBeneficiary;

        /// <summary>
        /// Defines the _isFetchAccounts.
        /// </summary>
        private bool _isFetchAccounts;

        /// <summary>
        /// Defines the _invoicePaymentType.
        /// </summary>
        private InvoicePaymentTypeEnum _invoicePaymentType;

        /// <summary>
        /// Defines the _invoiceDetails.
        /// </summary>
        private SpecialisedObservableCollection<CrewAccountsPayableInvoiceViewModel> _invoiceDetails;

        /// <summary>
        /// Defines the _noOfInvoice.
        /// </summary>
        private int _noOfInvoice;

        /// <summary>
        /// Defines the _overDueDateCount.
        /// </summary>
        private int _overDueDateCount;

        /// <summary>
        /// Defines the _yetToOverDueCount.
        /// </summary>
        private int _yetToOverDueCount;

        /// <summary>
        /// Defines the _totalAmount.
        /// </summary>
        private decimal _totalAmount;

        /// <summary>
        /// Defines the _invoicesThresholdCount.
        /// </summary>
        private int _invoicesThresholdCount;

        /// <summary>
        /// Defines the _curId.
        /// </summary>
        private string _curId;

        /// <summary>
        /// Defines the _beneficiary.
        /// </summary>
        private string _beneficiary;

        /// <summary>
        /// Defines the _bankAccountNumber.
        /// </summary>
        private string _bankAccountNumber;

        /// <summary>
        /// Defines the _contextMenu.
        /// </summary>
        private List<MenuItem> _contextMenu;

        /// <summary>
        /// Accounting company id, set only by the parameter constructor. While it is null,
        /// GetInvoiceData loads nothing and ShowInvoiceDetail opens no dialog.
        /// </summary>
        private readonly string _coyId;

        /// <summary>
        /// Passed to the invoice detail dialog. It is true only after the parameter constructor ran
        /// with non-null parameters and is otherwise false.
        /// </summary>
        private bool _isCreateMemoActionVisible;

        /// <summary>
        /// When true, CanCreateInvoiceMemo and CanRollBackInvoice both return false, so memo and
        /// roll back stay disabled whatever is selected.
        /// </summary>
        private bool _isCoyInactive;

        /// <summary>
        /// Defines the _totalFunctionalAmount.
        /// </summary>
        private decimal _totalFunctionalAmount;

        #endregion

        #region Declaration

        #region Declaration
        /// <summary>
        /// Gets or sets the InvoiceDetails.
        /// </summary>
        public SpecialisedObservableCollection<CrewAccountsPayableInvoiceViewModel> InvoiceDetails
        {
            // Replaced as a whole by GetInvoiceData rather than refilled, so the selection
            // callback is attached to each new instance.
            get { return _invoiceDetails; }
            // MvvmLight Set raises PropertyChanged only when the new value differs from the stored
            // one, and every bound property below behaves the same way.
            set { Set(() => InvoiceDetails, ref _invoiceDetails, value); }
        }

        /// <summary>
        /// Gets or sets the NoOfInvoice.
        /// </summary>
        public int NoOfInvoice
        {
            get { return _noOfInvoice; }
            set { Set(() => NoOfInvoice, ref _noOfInvoice, value); }
        }

        /// <summary>
        /// Gets or sets the OverDueDateCount.
        /// </summary>
        public int OverDueDateCount
        {
            get { return _overDueDateCount; }
            set { Set(() => OverDueDateCount, ref _overDueDateCount, value); }
        }

        /// <summary>
        /// Gets or sets the YetToOverDueCount.
        /// </summary>
        public int YetToOverDueCount
        {
            get { return _yetToOverDueCount; }
            set { Set(() => YetToOverDueCount, ref _yetToOverDueCount, value); }
        }

        /// <summary>
        /// Gets or sets the TotalAmount.
        /// </summary>
        public decimal TotalAmount
        {
            get { return _totalAmount; }
            set { Set(() => TotalAmount, ref _totalAmount, value); }
        }

        /// <summary>
        /// Gets or sets the InvoicesThresholdCount.
        /// </summary>
        public int InvoicesThresholdCount
        {
            get { return _invoicesThresholdCount; }
            set { Set(() => InvoicesThresholdCount, ref _invoicesThresholdCount, value); }
        }

        /// <summary>
        /// Gets or sets the CurId.
        /// </summary>
        public string CurId
        {
            get { return _curId; }
            set { Set(() => CurId, ref _curId, value); }
        }

        /// <summary>
        /// Gets or sets the Beneficiary.
        /// </summary>
        public string Beneficiary
        {
            get { return _beneficiary; }
            set { Set(() => Beneficiary, ref _beneficiary, value); }
        }

        /// <summary>
        /// Gets or sets the BankAccountNumber.
        /// </summary>
        public string BankAccountNumber
        {
            get { return _bankAccountNumber; }
            set { Set(() => BankAccountNumber, ref _bankAccountNumber, value); }
        }

        /// <summary>
        /// Gets or sets the ContextMenu.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        /// <summary>
        /// Gets or sets the TotalFunctionalAmount.
        /// </summary>
        public decimal TotalFunctionalAmount
        {
            get { return _totalFunctionalAmount; }
            set { Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value); }
        }
        #endregion

        #region DeclarationRelayCommand

        /// <summary>
        /// Defines the _displayInvoiceDetailCommand.
        /// </summary>
        private RelayCommand _displayInvoiceDetailCommand;

        /// <summary>
        /// Defines the _rollBackInvoiceCommand.
        /// </summary>
        private RelayCommand _rollBackInvoiceCommand;

        /// <summary>
        /// Defines the _createInvoiceMemoCommand.
        /// </summary>
        private RelayCommand _createInvoiceMemoCommand;

        /// <summary>
        /// Defines the _downloadInvoiceDocumentCommand.
        /// </summary>
        private RelayCommand<CrewAccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand;

        /// <summary>
        /// Gets the DisplayInvoiceDetailCommand.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand
        {
            // Created lazily on first access. RaiseCommandChanges checks the backing field, so a
            // command never read is never refreshed.
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); }
        }

        /// <summary>
        /// Gets the RollBackInvoiceCommand.
        /// </summary>
        public RelayCommand RollBackInvoiceCommand
        {
            // Enabled for one or more selected invoices, unlike View and Create Invoice Memo,
            // which need exactly one.
            get { return _rollBackInvoiceCommand ?? (_rollBackInvoiceCommand = new RelayCommand(RollbackConfirmation, CanRollBackInvoice)); }
        }

        /// <summary>
        /// Gets the CreateInvoiceMemoCommand.
        /// </summary>
        public RelayCommand CreateInvoiceMemoCommand
        {
            get { return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo)); }
        }

        /// <summary>
        /// Gets the DownloadInvoiceDocumentCommand.
        /// </summary>
        public RelayCommand<CrewAccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand
        {
            get
            {
                // Has no CanExecute predicate, so it is always enabled and RaiseCommandChanges
                // does not touch it.
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<CrewAccountsPayableInvoiceViewModel>(DownloadInvoiceDocument));
            }
        }
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewInvoiceDetailListViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigationContext<see cref="INavigationContext"/></param>
        /// <param name="isDetailVisible">The isDetailVisible<see cref="bool"/></param>
        public CrewInvoiceDetailListViewModel(INavigationContext navigationContext, bool isDetailVisible) : base(navigationContext)
        {
            // This constructor sets only visibility: no company id, delegate or context menu.
            // Loading and the menu actions therefore stay inert for such an instance.
            IsVisible = isDetailVisible;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewInvoiceDetailListViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigationContext<see cref="INavigationContext"/></param>
        /// <param name="parameters">The parameters<see cref="InvoiceDetailListParameters"/></param>
        public CrewInvoiceDetailListViewModel(INavigationContext navigationContext, InvoiceDetailListParameters parameters) : base(navigationContext)
        {
            // With null parameters every field keeps its default, which leaves the instance in the
            // same inert state as the other constructor.
            if (parameters != null)
            {
                _refreshItems = parameters.RefreshItems;
                _coyId = parameters.CoyId;
                _invoicePaymentType = parameters.InvoicePaymentType;
                IsVisible = parameters.IsDetailVisible;
                _isFetchAccounts = parameters.IsFetchAccounts;
                _isCoyInactive = parameters.IsCoyInactive;
                ContextMenu = new List<MenuItem>();
                // Reading the command properties here creates the commands, so RaiseCommandChanges
                // can later update their enabled state.
                ContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
                _isCreateMemoActionVisible = true;
                ContextMenu.Add(new MenuItem() { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });

                // The menu order is View, then Create Invoice Memo, then Roll Back, and the last
                // is added only when the parameters ask for it.
                if (parameters.IsRollbackGroupControlVisible)
                {
                    ContextMenu.Add(new MenuItem() { Label = "Roll Back", Command = RollBackInvoiceCommand, Icon = "RollbackGeometry" });
                }
            }
        }
        #endregion

        /// <summary>
        /// The Refresh.
        /// </summary>
        /// <param name="entity">The entity<see cref="CrewInvoiceBeneficiaryDetailViewModel"/>.</param>
        /// <param name="token">The token<see cref="CancellationToken"/>.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        protected async override Task Refresh(CrewInvoiceBeneficiaryDetailViewModel entity, CancellationToken token)
        {
            // Skips loading when the beneficiary comes from finalising. Reset applies the same
            // flag, so such a refresh keeps the current list.
            if (entity != null && entity.IsCalledFromFinalise == false)
            {
                await GetInvoiceData(entity, token);
            }
        }

        /// <summary>
        /// The GetInvoiceData.
        /// </summary>
        /// <param name="entity">The entity<see cref="CrewInvoiceBeneficiaryDetailViewModel"/>.</param>
        /// <param name="token">The token<see cref="CancellationToken"/>.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        public async Task GetInvoiceData(CrewInvoiceBeneficiaryDetailViewModel entity, CancellationToken token)
        {
            _seletedBeneficiary = entity;
            // Needs both the beneficiary's payment entity and a company id. Otherwise nothing is
            // requested and every count and total keeps its previous value.
            if (entity != null && entity.Entity != null && _coyId != null)
            {
                try
                {
                    // Paired with RemoveIsBusy in the finally block, so the busy state is released
                    // on success, cancellation or error.
                    AddIsBusy();
                    var request = new CrewInvoicesToConfirmRequest()
                    {
                        AccoutingCompanyId = _coyId,
                        SelectedForPaymentDate = entity.Entity.SelectedForPaymentDate,
                        PaymentCurrency = entity.Entity.PaymentCurrency,
                        PtaId = entity.Entity.PtaId,
                        BankAccountNumber = entity.Entity.BankAccountNumber,
                        InvoicePaymentType = _invoicePaymentType,
                        IsFetchAccounts = _isFetchAccounts
                    };

                    // The token comes from the caller. A cancellation is swallowed below and
                    // leaves the list and counts as they were.
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewInvoicesToConfirm(request, token);
                    if (result != null)
                    {
                        // Each result becomes a new collection of view models, and its selection
                        // callback is wired to RaiseCommandChanges at once so commands react to
                        // later selections.
                        InvoiceDetails = new SpecialisedObservableCollection<CrewAccountsPayableInvoiceViewModel>(result.Select(x => new CrewAccountsPayableInvoiceViewModel(x, NavigationContext)).ToList());
                        InvoiceDetails.OnSelectedItemsChanged = RaiseCommandChanges;
                    }
                    else if (InvoiceDetails == null)
                    {
                        // A null result keeps any existing list. An empty collection is created
                        // only when none exists, so the counting below never runs on a null
                        // collection.
                        InvoiceDetails = new SpecialisedObservableCollection<CrewAccountsPayableInvoiceViewModel>(new List<CrewAccountsPayableInvoiceViewModel>());
                        InvoiceDetails.OnSelectedItemsChanged = RaiseCommandChanges;
                    }

                    NoOfInvoice = InvoiceDetails.Count();

                    // Counts invoices due strictly before today. An invoice due today falls in
                    // neither this count nor the next, and a missing due date compares false, so
                    // it is excluded from both.
                    OverDueDateCount = InvoiceDetails.Where(x => x.Entity.DueDate < DateTime.Now.Date).Count();

                    // Counts invoices due strictly after today. With today's date, an invoice due
                    // tomorrow counts here, one due today does not, and one due yesterday counts
                    // only as overdue.
                    YetToOverDueCount = InvoiceDetails.Where(x => x.Entity.DueDate > DateTime.Now.Date).Count();

                    // Counts invoices due between today and the global threshold in days,
                    // inclusive. With a threshold of 5, invoices due in 0, 3 or 5 days count,
                    // while ones due in 6 days or 1 day ago do not.
                    InvoicesThresholdCount = InvoiceDetails.Where(x => x.Entity.DueDate.HasValue && x.Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold &&
                                                x.Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0).Count();

                    // Sums the amount of every loaded invoice, not only the selected ones. The
                    // selected sum is kept separately in TotalFunctionalAmount.
                    TotalAmount = InvoiceDetails.Select(x => x.Entity.Amount).Sum();

                    // Header values are copied from the beneficiary even when the service returned
                    // null and the old list was kept.
                    CurId = entity.Entity.PaymentCurrency;

                    Beneficiary = entity.Entity.BeneficiaryName;

                    BankAccountNumber = entity.Entity.BankAccountNumber;

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// The Reset.
        /// </summary>
        protected override void Reset()
        {
            // Clears only when the base's current entity exists and did not come from finalising.
            // This mirrors the check in Refresh, so the finalise path keeps its invoices.
            if (InvoiceDetails != null)
            {
                if (Entity != null && Entity.IsCalledFromFinalise == false)
                {
                    InvoiceDetails.Clear();
                }
            }
        }

        /// <summary>
        /// The CanCreateInvoiceMemo.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanCreateInvoiceMemo()
        {
            // Requires exactly one non-null selected invoice and an active company.
            return InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1 && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.FirstOrDefault() != null && !_isCoyInactive;
        }

        /// <summary>
        /// The CreateInvoiceMemo.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            // Repeats the single-selection check because the method can run without going through
            // CanCreateInvoiceMemo.
            if (InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1)
            {
                var selectedItem = InvoiceDetails.SelectedItems?.FirstOrDefault();
                if (selectedItem != null)
                {
                    // The memo dialog gets the company, the voucher number and the invoice header
                    // id of the selected invoice, together with the description of the
                    // InvoiceMemoReceivables journal type.
                    var invoiceHeader = new InvoiceHeader()
                    {
                        AccountingCompanyID = _coyId,
                        VoucherNumber = selectedItem.Entity.VoucherNumber,
                        InvoiceHeaderId = selectedItem.Entity.InvoiceHeaderId,
                        JournalTypeDescription = JournalType.InvoiceMemoReceivables.GetDescription()
                    };
                    VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, invoiceHeader);
                }
            }
        }

        /// <summary>
        /// The CanShowInvoiceDetail.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool CanShowInvoiceDetail()
        {
            // Does not check the company id. ShowInvoiceDetail checks it and does nothing while it
            // is null.
            return InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1;
        }

        /// <summary>
        /// The ShowInvoiceDetail.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            if (InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1)
            {
                // SelectedItemCount being 1 is relied on here to mean SelectedItems holds that one
                // invoice.
                var selectedItem = InvoiceDetails.SelectedItems.FirstOrDefault();
                if (_coyId != null)
                {
                    VMService.ModuleNavigationService.AccountsPayable.NavigateCrewInvoiceDetailDialogView(NavigationContext, _coyId, selectedItem.Entity.VoucherNumber, selectedItem.Entity.InvoiceHeaderId, _isCreateMemoActionVisible);
                }
            }
        }

        /// <summary>
        /// The CanRollBackInvoice.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanRollBackInvoice()
        {
            // Any non-empty selection counts, so several invoices can be rolled back in one
            // request.
            return InvoiceDetails != null && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.Any() && !_isCoyInactive;
        }

        /// <summary>
        /// The RollbackConfirmation.
        /// </summary>
        public void RollbackConfirmation()
        {
            // The dialog's Yes and No buttons map to a true or false result. Only an explicit true
            // starts the roll back, so closing the dialog any other way does nothing.
            DialogParameters dialogParameters = new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = Messages.RollbackConfirmMessage,
                Closed = (result) =>
                {
                    if (result == true)
                    {
                        RollBackInvoice();
                    }
                }
            };
            // Only shows the dialog and returns. The roll back runs later from the Closed
            // callback.
            VMService.DialogService.Confirm(dialogParameters);

        }

        /// <summary>
        /// The RollBackInvoice.
        /// </summary>
        private async void RollBackInvoice()
        {
            // Stays false on cancellation or when the service reports failure, so no message is
            // shown and no reload is triggered.
            var result = false;
            // Replaces the base's current cancellation token with a fresh one before the request.
            // GetInvoiceDocument uses the same pair of helpers.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var rollbackInvoices = new RollbackInvoicesRequest();
                rollbackInvoices.AccountingCompanyId = _coyId;
                // Uses the voucher numbers of all selected invoices, read from the view models
                // rather than their Entity.
                rollbackInvoices.VoucherNumbers = InvoiceDetails.SelectedItems.Select(x => x.VoucherNumber).ToList();
                // Asks the service to return the selected invoices to the temporary invoice
                // status.
                rollbackInvoices.FinalInvoiceStatus = InvoiceStatus.TemporaryInvoice;
                AddIsBusy();
                // Being async void, the method cannot be awaited by its caller. It shows its
                // result and triggers the reload itself.
                result =  await VMService.DataService.AccountsServiceCoreAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Reload happens only after success and after the busy state was released in the
            // finally block.
            if(result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, Messages.InvoiceRollbackMessage);
                // The owner's delegate gets the beneficiary stored by the last GetInvoiceData call
                // and is expected to reload the list.
                _refreshItems(_seletedBeneficiary);
            }
        }

        /// <summary>
        /// The DownloadInvoiceDocument.
        /// </summary>
        /// <param name="selectedDocument">The selectedDocument<see cref="CrewAccountsPayableInvoiceViewModel"/>.</param>
        private void DownloadInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            // Discards the task so the command handler returns at once while the download runs.
            _ = GetInvoiceDocument(selectedDocument);

        }

        /// <summary>
        /// The GetInvoiceDocument.
        /// </summary>
        /// <param name="selectedDocument">The selectedDocument<see cref="CrewAccountsPayableInvoiceViewModel"/>.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            // A null document or one without an entity does nothing, and no busy state is set.
            if (selectedDocument != null && selectedDocument.Entity != null)
            { 
                // Stays empty when the download is cancelled, so nothing is opened.
                var path = string.Empty;

                // Replaces the current token, as the roll back does, before starting the download.
                ReleaseCurrentCancelationToken();

                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // Prefers the document id when one is set. Without it, the document is looked
                    // up by the invoice's accounting company and voucher number.
                    if (!string.IsNullOrWhiteSpace(selectedDocument.Entity.DocumentId))
                    {
                        path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest() { IndId = selectedDocument.Entity.DocumentId }, null, cancelToken);
                    }
                    else
                    {
                        path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest() { CoyId = selectedDocument.Entity.AccountingCompanyID, InhVoucher = selectedDocument.Entity.VoucherNumber }, null, cancelToken);
                    }
                    // An empty or whitespace path from the service means nothing is opened. Any
                    // other path is handed to Process.Start.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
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
        }

        /// <summary>
        /// The RaiseCommandChanges.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Only commands already created are refreshed, because each is built lazily on first
            // access.
            if(_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
            if(_rollBackInvoiceCommand != null)
            {
                _rollBackInvoiceCommand.RaiseCanExecuteChanged();
            }
            if(_createInvoiceMemoCommand != null)
            {
                _createInvoiceMemoCommand.RaiseCanExecuteChanged();
            }
            // Sums the functional amount of the selected invoices only. Two selected invoices of
            // 100 and 250.50 give 350.50, and no collection or no selection list gives zero.
            if(InvoiceDetails != null && InvoiceDetails.SelectedItems != null)
            {
                TotalFunctionalAmount = InvoiceDetails.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = decimal.Zero;
            }
        }

        /// <summary>
        /// The Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the collection, then drops it so its selection callback no longer reaches
            // this instance.
            if (InvoiceDetails != null)
            {
                InvoiceDetails.Cleanup();
                InvoiceDetails = null;
            }
            if (_seletedBeneficiary != null)
            {
                // This instance cleans up the last beneficiary it was given, even though the owner
                // created it.
                _seletedBeneficiary.Cleanup();
                _seletedBeneficiary = null;
            }
            if (_contextMenu != null)
            {
                // Each menu item is cleaned up before the list is cleared and dropped.
                _contextMenu.ForEach(item => item.Cleanup());
                _contextMenu.Clear();
                _contextMenu = null;
            }
            // Drops the refresh delegate and all four commands, so a later property read would
            // create new commands.
            _refreshItems = null;
            _displayInvoiceDetailCommand = null;
            _rollBackInvoiceCommand = null;
            _createInvoiceMemoCommand = null;
            _downloadInvoiceDocumentCommand = null;

            // Runs last, after this class has released everything it holds.
            base.Cleanup();
        }
    }
}
