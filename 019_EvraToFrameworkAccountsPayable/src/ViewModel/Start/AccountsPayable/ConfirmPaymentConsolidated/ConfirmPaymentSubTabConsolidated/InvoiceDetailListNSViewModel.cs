/*
 * Loads and shows the invoices behind one payee and bank entry on the consolidated confirm-payment
 * screen, and offers view, create-memo, rollback and document-download actions on the selected
 * invoices. Refresh, the base-class override, passes the entry to GetInvoiceData, which builds a
 * filter request from it, fetches invoices through SSFinanceAPI, wraps them in a
 * SpecialisedObservableCollection and derives counts and totals. Selection changes in that
 * collection call RaiseCommandChanges, which re-evaluates the three guarded commands and
 * recomputes the selected-row totals. A successful rollback passes the last loaded entry to the
 * owner's refresh callback so the list can reload. Cleanup releases the collection, commands,
 * callback, stored entry and context menu.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated
{
    /// <summary>
    /// Detail view model typed on the payee and bank wrapper; the wrapper given to Refresh or
    /// GetInvoiceData decides which invoices are loaded and which header values are shown.
    /// </summary>
    public class InvoiceDetailListNSViewModel : 
        BaseDetailsViewModel<AccountsPayablePayeeAndBankNSWrapper>
    {
        #region Variable Declaration
        /// <summary>
        /// Copied unchanged into every fetch request, in both normal and discount mode.
        /// </summary>
        private bool _isFetchAccounts;
        /// <summary>
        /// Sent to the fetch only when not in discount mode.
        /// </summary>
        private InvoicePaymentTypeEnum _invoicePaymentType;
        /// <summary>
        /// A null company id stops GetInvoiceData from fetching and ShowInvoiceDetail from opening
        /// a dialog; it is also the company id sent with memos and rollbacks.
        /// </summary>
        private readonly string _coyId;
        /// <summary>
        /// Replaced with a new instance on each non-null fetch result rather than refilled, so the
        /// selection hook is attached again every time.
        /// </summary>
        SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> _invoiceDetails;
        private int _noOfInvoice;
        private int _overDueDateCount;
        private int _yetToOverDueCount;
        private decimal _totalAmount;
        private int _invoicesThresholdCount;
        private string _curId;
        private string _supplier;
        private string _bankAccountNo;
        private List<MenuItem> _contextMenuDetail;
        /// <summary>
        /// Supplied by the owner and called only after a successful rollback; the design-mode
        /// constructor leaves it null.
        /// </summary>
        private Action<AccountsPayablePayeeAndBankNSWrapper> _refreshItems;
        /// <summary>
        /// Overwritten at the start of every GetInvoiceData call, even when the entry is null or
        /// the fetch is skipped.
        /// </summary>
        private AccountsPayablePayeeAndBankNSWrapper _seletedSupplier;
        private decimal _totalFunctionalAmount;
        private decimal _totalSelectedDiscountedAmount;
        /// <summary>
        /// True only when the security check grants permission; also forwarded to the invoice
        /// dialog.
        /// </summary>
        private bool _isCreateMemoActionVisible;
        /// <summary>
        /// When true, the memo and rollback commands stay disabled whatever is selected.
        /// </summary>
        private bool _isCoyInactive;
        /// <summary>
        /// In discount mode the fetch request carries only the company id and the fetch-accounts
        /// flag, with no payee, currency, date or bank filters.
        /// </summary>
        private bool _isDiscountInvoice;
        /// <summary>
        /// Set to true by the application constructor and forwarded to the invoice detail dialog.
        /// </summary>
        private bool _showVChatOnView;

        #endregion

        #region Properties
        public SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> InvoiceDetails
        {
            get { return _invoiceDetails; }
            set { Set(() => InvoiceDetails, ref _invoiceDetails, value); }
        }
        /// <summary>
        /// Row count of the last loaded list, set in GetInvoiceData.
        /// </summary>
        public int NoOfInvoice
        {
            get { return _noOfInvoice; }
            set { Set(() => NoOfInvoice, ref _noOfInvoice, value); }
        }
        /// <summary>
        /// Counts rows whose due date is strictly before today; rows due today or with no due date
        /// are counted here and in YetToOverDueCount by neither.
        /// </summary>
        public int OverDueDateCount
        {
            get { return _overDueDateCount; }
            set { Set(() => OverDueDateCount, ref _overDueDateCount, value); }
        }
        /// <summary>
        /// Counts rows due strictly after today, so it overlaps InvoicesThresholdCount for rows due
        /// within the threshold.
        /// </summary>
        public int YetToOverDueCount
        {
            get { return _yetToOverDueCount; }
            set { Set(() => YetToOverDueCount, ref _yetToOverDueCount, value); }
        }
        /// <summary>
        /// Sum of Amount over all loaded rows, unlike the two selected totals below, which cover
        /// only selected rows.
        /// </summary>
        public decimal TotalAmount
        {
            get { return _totalAmount; }
            set { Set(() => TotalAmount, ref _totalAmount, value); }
        }
        /// <summary>
        /// Rows due from today up to the global overdue threshold in days, both ends included;
        /// computed in GetInvoiceData.
        /// </summary>
        public int InvoicesThresholdCount
        {
            get { return _invoicesThresholdCount; }
            set { Set(() => InvoicesThresholdCount, ref _invoicesThresholdCount, value); }
        }
        public string CurId
        {
            get { return _curId; }
            set { Set(() => CurId, ref _curId, value); }
        }
        public string Supplier
        {
            get { return _supplier; }
            set { Set(() => Supplier, ref _supplier, value); }
        }
        public string BankAccountNo
        {
            get { return _bankAccountNo; }
            set { Set(() => BankAccountNo, ref _bankAccountNo, value); }
        }
        public List<MenuItem> ContextMenuDetail
        {
            get { return _contextMenuDetail; }
            set { Set(() => ContextMenuDetail, ref _contextMenuDetail, value); }
        }
        /// <summary>
        /// Sum of FunctionalAmount over the selected rows only, recomputed on each selection
        /// change.
        /// </summary>
        public decimal TotalFunctionalAmount
        {
            get { return _totalFunctionalAmount; }
            set { Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value); }
        }
        /// <summary>
        /// Sum of AfterDiscountAmount over the selected rows, so rows with no discount entry add
        /// their default value.
        /// </summary>
        public decimal TotalSelectedDiscountedAmount
        {
            get { return _totalSelectedDiscountedAmount; }
            set { Set(() => TotalSelectedDiscountedAmount, ref _totalSelectedDiscountedAmount, value); }
        }
        public bool ShowVChatOnView
        {
            get { return _showVChatOnView; }
            set { Set(() => ShowVChatOnView, ref _showVChatOnView, value); }
        }
        #endregion

        #region Constructor
        //Constructor for rendering in ui design mode
        public InvoiceDetailListNSViewModel(INavigationContext navigationContext,  bool isDetailVisible, bool isDiscountInvoice = false)
            : base(navigationContext)
        {
            // Only visibility and discount mode are set: _coyId stays null, so GetInvoiceData
            // never fetches, and no context menu or refresh callback exists.
            IsVisible = isDetailVisible;
            _isDiscountInvoice = isDiscountInvoice;
        }

        //Constructor for rendering in application
        public InvoiceDetailListNSViewModel(INavigationContext navigationContext, string coyId, bool isFetchAccounts, InvoicePaymentTypeEnum invoicePaymentType,
            bool isDetailVisible, Action<AccountsPayablePayeeAndBankNSWrapper> refreshItems, bool isConfirmPaymentVisible, bool isRollbackGroupVisible,
            bool isCoyInactive, bool isDiscountInvoice = false) : base(navigationContext)
        {
            // The isConfirmPaymentVisible argument is not stored.
            _refreshItems = refreshItems;
            _coyId = coyId;
            _invoicePaymentType = invoicePaymentType;
            IsVisible = isDetailVisible;
            _isFetchAccounts = isFetchAccounts;
            _isCoyInactive = isCoyInactive;
            _isDiscountInvoice = isDiscountInvoice;


            // Reading the command properties here creates them, so RaiseCommandChanges later finds
            // them non-null and can update the enabled state of these menu items. Menu order is
            // View, then Create Invoice Memo when permitted, then Roll Back when requested.
            ContextMenuDetail = new List<MenuItem>();
            ContextMenuDetail.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            // The result of this security-key lookup decides both the memo menu item and the memo
            // flag passed to the invoice dialog.
            var toCheckForOpenInvoiceMemo = VMService.ModuleService.GetSecurityKey("AccountsPayable",
            "8E5BC692-BADB-4A14-B0CA-E5D502F0280F");
            if (toCheckForOpenInvoiceMemo.Permission)
            {
                _isCreateMemoActionVisible = true;
                ContextMenuDetail.Add(new MenuItem() { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });
            }
            if (isRollbackGroupVisible)
            {
                ContextMenuDetail.Add(new MenuItem()
                {
                    Label = "Roll Back",
                    Command = RollBackInvoiceCommand,
                    Icon = "RollbackGeometry"
                });
            }

            ShowVChatOnView = true;
        }
        #endregion

        #region Overidden Methods
        /// <summary>
        /// Rows are cleared only when an entry is present and not flagged as called from finalise;
        /// in that flagged case the old rows stay, matching GetInvoiceData, which also skips the
        /// fetch.
        /// </summary>
        protected override void Reset()
        {
            if (InvoiceDetails != null && Entity != null && Entity.IsCalledFromFinalise == false)
            {
                InvoiceDetails.Clear();
            }
        }

        /// <summary>
        /// Forwards the base class's token so a newer refresh can cancel this fetch.
        /// </summary>
        protected async override Task Refresh(AccountsPayablePayeeAndBankNSWrapper entity, CancellationToken token)
        {
            await GetInvoiceData(entity, token);
        }

        /// <summary>
        /// Public, so callers can reload for an entry directly without going through Refresh.
        /// </summary>
        public async Task GetInvoiceData(AccountsPayablePayeeAndBankNSWrapper entity, CancellationToken token)
        {
            _seletedSupplier = entity;
            // The fetch needs an entry with a non-null inner Entity and a company id, and is
            // skipped for entries flagged as called from finalise.
            if (entity != null && entity.Entity != null && _coyId != null && entity.IsCalledFromFinalise == false)
            {
                // Only cancellation is caught; it leaves the rows and header fields from the
                // earlier load, while other exceptions reach the caller.
                try
                {

                    AccountsPayableInvToConfirmNSRequest filterRequest = new AccountsPayableInvToConfirmNSRequest();
                    filterRequest.ParentAccoutingCompanyId = _coyId;
                    filterRequest.IsFetchAccounts = _isFetchAccounts;
                    // Normal mode narrows the fetch to this entry's payment date, currency, payee,
                    // bank account, payment type and source type.
                    if (!_isDiscountInvoice)
                    {
                        filterRequest.DateStateChange = entity.Entity.SelectedForPaymentDate;
                        filterRequest.InvoiceCurrencyId = entity.Entity.PaymentCurrency;
                        filterRequest.PayeeId = entity.Entity.PayeeId;
                        filterRequest.PaymentAccountCode = entity.Entity.BankAccountNo;
                        filterRequest.InvoicePaymentType = _invoicePaymentType;
                        filterRequest.AstId = entity.AstId;
                    }

                    AddIsBusy();

                    // When the API returns null, InvoiceDetails is left as it was, and the counts
                    // below are computed from that earlier collection.
                    List<AccountsPayableInvoice> result = new List<AccountsPayableInvoice>();
                    try
                    {
                        result = await VMService.DataService.SSFinanceAPI.ConfirmPaymentSideDetailFetch(filterRequest, token);
                    }
                    finally
                    {
                        // The busy indicator is cleared whether the fetch completes, throws or is
                        // cancelled.
                        RemoveIsBusy();
                    }

                    if (result != null)
                    {
                        // Each row is wrapped with the same navigation context; the totals and
                        // commands below read these wrappers, not the raw invoices.
                        InvoiceDetails = new SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>(result.Select(x => new AccountsPayableInvoiceWrapper(x, NavigationContext, false)).ToList());
                        // Links selection changes to command re-evaluation and the selected
                        // totals.
                        InvoiceDetails.OnSelectedItemsChanged = RaiseCommandChanges;
                    }

                    if (InvoiceDetails != null)
                    {
                        // Copies discounted amounts onto rows by voucher number, using the first
                        // matching key; for example, an entry list holding V1 to 90 gives the V1
                        // row an AfterDiscountAmount of 90 and leaves other rows unchanged.
                        InvoiceDetails.ToList().ForEach(x => {
                            if (entity.Entity.ListOfVoucherDiscountAmt != null && entity.Entity.ListOfVoucherDiscountAmt.Any() && entity.Entity.ListOfVoucherDiscountAmt
                                .Any(voucherNo => voucherNo.Key == x.Entity.VoucherNumber))
                            {
                                x.AfterDiscountAmount = entity.Entity.ListOfVoucherDiscountAmt
                                    .Where(voucherNo => voucherNo.Key == x.Entity.VoucherNumber).First().Value;
                            }
                        });
                        NoOfInvoice = InvoiceDetails.Count();
                        OverDueDateCount = InvoiceDetails.Where(x => x.Entity.DueDate < DateTime.Now.Date).Count();
                        YetToOverDueCount = InvoiceDetails.Where(x => x.Entity.DueDate > DateTime.Now.Date).Count();
                        // Days until due are measured date to date; with a threshold of 7, rows
                        // due today (0) or in 7 days count, while rows due in 8 days or yesterday
                        // (-1) do not.
                        InvoicesThresholdCount = InvoiceDetails.Where(x => x.Entity.DueDate.HasValue && (x.Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold)
                                                && (x.Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)).Count();
                        TotalAmount = InvoiceDetails.Select(x => x.Entity.Amount).Sum();
                    }

                    // Header fields come from the entry and are set even when the fetch returned
                    // null.
                    CurId = entity.Entity.PaymentCurrency;
                    Supplier = entity.Entity.PayeeName;
                    BankAccountNo = entity.Entity.BankAccountNo;

                }
                catch (OperationCanceledException)
                {
                    
                }
            }
        }
        #endregion

        #region Commands

        #region CreateInvoiceMemo command
        /// <summary>
        /// Created on first read and cached; the constructor's menu reads it when permission is
        /// granted.
        /// </summary>
        public RelayCommand CreateInvoiceMemoCommand
        {
            get { return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo)); }
        }
        private RelayCommand _createInvoiceMemoCommand;

        /// <summary>
        /// Enabled only for exactly one selected row and an active company.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            return InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1 && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.FirstOrDefault() != null && !_isCoyInactive;
        }



        /// <summary>
        /// Repeats the single-selection check but not the inactive-company check, which is left to
        /// the CanExecute guard.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            if (InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1 && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.FirstOrDefault() != null)
            {

                // The memo request carries the screen's company id with the selected row's voucher
                // number and invoice header id.
                InvoiceHeader invoice = new InvoiceHeader()
                {
                    AccountingCompanyID = _coyId,
                    VoucherNumber = InvoiceDetails.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                    InvoiceHeaderId = InvoiceDetails.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId
                };
                VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, invoice);

            }
        }

        #endregion

        #region DisplayInvoiceDetail command
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); }
        }
        private RelayCommand _displayInvoiceDetailCommand;

        /// <summary>
        /// Enabled for exactly one selected row; the company id is checked only when the command
        /// runs.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            return InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1 ;
        }
        public void ShowInvoiceDetail()
        {
            // Uses the first selected row, passing that row's own company id to the dialog.
            if (InvoiceDetails != null && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.Any())
            {
                var selectedInv = InvoiceDetails.SelectedItems.FirstOrDefault();
                if (_coyId != null)
                {
                    // Charter and commission source rows open with a matching approval type; any
                    // other source passes null.
                    AwaitingApprovalInvoiceTypeEnum? awaitingInvType = GetApprovalInvoiceType(selectedInv);
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, selectedInv.Entity.AccountingCompanyID,
                        selectedInv.Entity.VoucherNumber, selectedInv.Entity.InvoiceHeaderId, _isCreateMemoActionVisible, false, awaitingInvType, ShowVChatOnView);
                }
            }
        }
        #endregion

        #region Rollback Invoice command
        public RelayCommand RollBackInvoiceCommand
        {
            get { return _rollBackInvoiceCommand ?? (_rollBackInvoiceCommand = new RelayCommand(RollbackConfirmation, CanRollBackInvoice)); }
        }
        private RelayCommand _rollBackInvoiceCommand;

        /// <summary>
        /// Unlike the other guarded commands, any number of selected rows from one upward is
        /// accepted, as long as the company is active.
        /// </summary>
        private bool CanRollBackInvoice()
        {
            return InvoiceDetails != null && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.Any() && !_isCoyInactive;
        }

        /// <summary>
        /// The rollback runs only when the dialog closes with true; No or a null result does
        /// nothing.
        /// </summary>
        public void RollbackConfirmation()
        {
            VMService.DialogService.Confirm(new DialogParameters()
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
            });
        }

        /// <summary>
        /// Async void because it is started from the dialog's Closed callback, which cannot await
        /// it.
        /// </summary>
        private async void RollBackInvoice()
        {
            bool result = false;
                // A new token is taken from the base class for this call.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                RollbackConsolidatedInvoicesRequest rollbackInvoices = new RollbackConsolidatedInvoicesRequest();
                rollbackInvoices.AccountingCompanyId = _coyId;
                rollbackInvoices.VoucherNumbersList = new List<AccountsPayableInvoiceDet>();
                // Each selected row becomes a company and voucher pair using the row's own
                // company, while the request-level company is _coyId.
                if (InvoiceDetails != null && InvoiceDetails.SelectedItems.Any())
                {
                    foreach( var invoice in InvoiceDetails.SelectedItems)
                    {
                        rollbackInvoices.VoucherNumbersList.Add(new AccountsPayableInvoiceDet()
                        {
                            CoyId = invoice.AccountingCompanyID,
                            VoucherNo = invoice.VoucherNumber,
                        });
                    }
                }
                // Asks for the rolled-back invoices to end in Open status.
                rollbackInvoices.FinalInvoiceStatus = InvoiceStatus.Open;

                AddIsBusy();

                // The result stays false on cancellation, so neither the success message nor the
                // refresh callback runs.
                result = await VMService.DataService.SSFinanceAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);

            }
            catch (OperationCanceledException)
            {
                
            }
            finally
            {
                RemoveIsBusy();
            }

            // On success the owner's callback gets the last loaded entry, so the owner can reload
            // the list after the rolled-back rows leave this state.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceRollbackMessage);
                _refreshItems(_seletedSupplier);
            }
        }

        #endregion


        #region Get Invoice Document command
        /// <summary>
        /// No CanExecute guard, so it is always enabled; the row to download arrives as the command
        /// parameter.
        /// </summary>
        public RelayCommand<AccountsPayableInvoiceWrapper> DownloadInvoiceDocumentCommand
        {
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AccountsPayableInvoiceWrapper>(DownloadInvoiceDocument)); }
        }
        private RelayCommand<AccountsPayableInvoiceWrapper> _downloadInvoiceDocumentCommand;

        private void DownloadInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
        {
            // The task is not awaited, so the command returns at once while the download
            // continues.
            var dummy = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
        {
            // Nothing happens without a row and its entity.
            if (selectedDocument != null && selectedDocument.Entity!=null)
            {
                string path = string.Empty;
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // The request is keyed by the row's EttId, company id and voucher number; the
                    // call returns the path of the downloaded document.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);

                    // A blank path means nothing was saved, so nothing is opened; otherwise
                    // Process.Start opens the file with the program the system associates with it.
                    if (string.IsNullOrWhiteSpace(path) == false)
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Clears the busy indicator even after cancellation, and even if opening the
                    // file throws.
                    RemoveIsBusy();
                }

            }
        }

        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Maps a row's source type to the approval type the invoice dialog takes; a null row would
        /// throw here, and ShowInvoiceDetail only passes a row taken from a non-empty selection.
        /// </summary>
        private static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(AccountsPayableInvoiceWrapper selectedInv)
        {
            AwaitingApprovalInvoiceTypeEnum? awaitingInvType = null;

            //For Invoices from Charter Party
            if (selectedInv.AstId == AccountsSourceType.CharterAccount.GetKeyValue())
            {
                awaitingInvType = AwaitingApprovalInvoiceTypeEnum.CharterInvoice;
            }
            //For Invoices from Commission Account
            else if (selectedInv.AstId == AccountsSourceType.CommissionAccount.GetKeyValue())
            {
                awaitingInvType = AwaitingApprovalInvoiceTypeEnum.CommNonTankerInvoice;
            }
            return awaitingInvType;
        }

        /// <summary>
        /// Called by the collection whenever its selection changes; the null checks cover commands
        /// that have not yet been read and so were never created.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if(_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
            if (_rollBackInvoiceCommand != null)
            {
                _rollBackInvoiceCommand.RaiseCanExecuteChanged();
            }
            if (_createInvoiceMemoCommand != null)
            {
                _createInvoiceMemoCommand.RaiseCanExecuteChanged();
            }
            // Example: selecting two rows with functional amounts 100 and 250 sets
            // TotalFunctionalAmount to 350, and clearing the collection's selection list resets
            // both totals to 0.
            if (InvoiceDetails != null && InvoiceDetails.SelectedItems !=null)
            {
                TotalFunctionalAmount = InvoiceDetails.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
                TotalSelectedDiscountedAmount = InvoiceDetails.SelectedItems.Select(x => x.AfterDiscountAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = 0;
                TotalSelectedDiscountedAmount = 0;
            }
        }

        /// <summary>
        /// Releases the collection, commands, owner callback and context menu, and also calls
        /// Cleanup on the last loaded entry before handing over to the base class last.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceDetails != null)
            {
                _invoiceDetails.Cleanup();
                _invoiceDetails = null;
            }
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _rollBackInvoiceCommand = null;
            _createInvoiceMemoCommand = null;

            _refreshItems = null;

            if (_seletedSupplier != null)
            {
                _seletedSupplier.Cleanup();
                _seletedSupplier = null;
            }
            
            if (_contextMenuDetail != null)
            {
                _contextMenuDetail.ForEach(item => item.Cleanup());
                _contextMenuDetail.Clear();
                _contextMenuDetail = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
