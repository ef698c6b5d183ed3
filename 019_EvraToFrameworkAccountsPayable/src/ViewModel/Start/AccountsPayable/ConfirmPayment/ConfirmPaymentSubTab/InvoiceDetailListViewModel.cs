/*
 * Loads the invoices awaiting payment confirmation for one selected payee and bank account, and
 * lets the user view, create a memo for, roll back or download a selected invoice. The base class
 * calls Reset and then Refresh with the selected wrapper. Refresh hands it to GetInvoiceData,
 * which builds a request from the constructor's company id, fetch flag, payment type and discount
 * mode, picks one of three service calls, wraps the rows and computes summary counts and totals.
 * The new collection's selection callback is RaiseCommandChanges, which re-evaluates each created
 * command and recalculates the selected totals. A confirmed rollback calls the owner's refresh
 * callback with the last supplier passed to GetInvoiceData.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab
{
    public class InvoiceDetailListViewModel : BaseDetailsViewModel<AccountsPayablePayeeAndBankWrapper>
    {
        #region Fields

        /// <summary>
        /// Copied into every request's IsFetchAccounts; only the second constructor sets it.
        /// </summary>
        private bool _isFetchAccounts;
        private InvoicePaymentTypeEnum _invoicePaymentType;
        /// <summary>
        /// Readonly and assigned only by the second constructor. With the first constructor it
        /// stays null, so GetInvoiceData loads nothing and ShowInvoiceDetail opens no dialog.
        /// </summary>
        private readonly string _coyId;
        private SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> _invoiceDetails;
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
        /// Owner-supplied reload callback, invoked after a successful rollback; Cleanup sets it to
        /// null.
        /// </summary>
        private Action<AccountsPayablePayeeAndBankWrapper> _refreshItems;
        /// <summary>
        /// Holds the last entity passed to GetInvoiceData, stored even when no load happens, and is
        /// the argument handed to _refreshItems after a rollback.
        /// </summary>
        private AccountsPayablePayeeAndBankWrapper _seletedSupplier;
        /// <summary>
        /// Chooses the service call, the wrapper flag, the dialog ShowInvoiceDetail opens and which
        /// security key governs memo creation.
        /// </summary>
        private VesselEntityType _coyType;
        private decimal _totalFunctionalAmount;
        private decimal _totalSelectedDiscountedAmount;
        /// <summary>
        /// True only when the memo permission check in the second constructor passes; it is passed
        /// on to the invoice dialog.
        /// </summary>
        private bool _isCreateMemoActionVisible;
        /// <summary>
        /// When true, the memo and rollback commands report that they cannot execute.
        /// </summary>
        private bool _isCoyInactive;
        /// <summary>
        /// Switches GetInvoiceData to the discount query, which filters by voucher numbers instead
        /// of payee, currency and account.
        /// </summary>
        private bool _isDiscountInvoice;
        private bool _showVChatOnView;

        #endregion

        #region Properties

        /// <summary>
        /// Replaced with a new instance on each successful load instead of being refilled, so Set
        /// raises a change for the new collection.
        /// </summary>
        public SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> InvoiceDetails
        {
            get
            {
                return _invoiceDetails;
            }
            set
            {
                Set(() => InvoiceDetails, ref _invoiceDetails, value);
            }
        }

        //Invoice Block
        public int NoOfInvoice
        {
            get
            {
                return _noOfInvoice;
            }
            set
            {
                Set(() => NoOfInvoice, ref _noOfInvoice, value);
            }
        }

        /// <summary>
        /// Counts rows due strictly before today. Rows due today fall into neither this count nor
        /// YetToOverDueCount, and rows with no due date compare false and fall into neither.
        /// </summary>
        public int OverDueDateCount
        {
            get
            {
                return _overDueDateCount;
            }
            set
            {
                Set(() => OverDueDateCount, ref _overDueDateCount, value);
            }
        }

        /// <summary>
        /// Counts rows due strictly after today.
        /// </summary>
        public int YetToOverDueCount
        {
            get
            {
                return _yetToOverDueCount;
            }
            set
            {
                Set(() => YetToOverDueCount, ref _yetToOverDueCount, value);
            }
        }

        /// <summary>
        /// Sum of Entity.Amount over all loaded rows, regardless of selection.
        /// </summary>
        public decimal TotalAmount
        {
            get
            {
                return _totalAmount;
            }
            set
            {
                Set(() => TotalAmount, ref _totalAmount, value);
            }
        }

        /// <summary>
        /// Computed in GetInvoiceData from the global threshold setting.
        /// </summary>
        public int InvoicesThresholdCount
        {
            get
            {
                return _invoicesThresholdCount;
            }
            set
            {
                Set(() => InvoicesThresholdCount, ref _invoicesThresholdCount, value);
            }
        }

        /// <summary>
        /// Set from the entity's payment currency after each load attempt, even when the service
        /// returns null.
        /// </summary>
        public string CurId
        {
            get
            {
                return _curId;
            }
            set
            {
                Set(() => CurId, ref _curId, value);
            }
        }

        public string Supplier
        {
            get
            {
                return _supplier;
            }
            set
            {
                Set(() => Supplier, ref _supplier, value);
            }
        }

        public string BankAccountNo
        {
            get
            {
                return _bankAccountNo;
            }
            set
            {
                Set(() => BankAccountNo, ref _bankAccountNo, value);
            }
        }

        public List<MenuItem> ContextMenuDetail
        {
            get { return _contextMenuDetail; }
            set
            {
                Set(() => ContextMenuDetail, ref _contextMenuDetail, value);
            }
        }

        /// <summary>
        /// Sum of Entity.FunctionalAmount over the selected rows only, recalculated on every
        /// selection change.
        /// </summary>
        public decimal TotalFunctionalAmount
        {
            get
            {
                return _totalFunctionalAmount;
            }
            set
            {
                Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value);
            }
        }

        /// <summary>
        /// Sum of AfterDiscountAmount over the selected rows. A row with no matching discount
        /// voucher contributes its wrapper's default value.
        /// </summary>
        public decimal TotalSelectedDiscountedAmount
        {
            get
            {
                return _totalSelectedDiscountedAmount;
            }
            set
            {
                Set(() => TotalSelectedDiscountedAmount, ref _totalSelectedDiscountedAmount, value);
            }
        }

        /// <summary>
        /// True only when the second constructor is given the Vessel company type; it is passed to
        /// the general invoice dialog.
        /// </summary>
        public bool ShowVChatOnView
        {
            get
            {
                return _showVChatOnView;
            }
            set
            {
                Set(() => ShowVChatOnView, ref _showVChatOnView, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // Created lazily. RaiseCommandChanges reads the backing fields, so a command not
                // yet created is skipped there.
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        private RelayCommand _rollBackInvoiceCommand;
        public RelayCommand RollBackInvoiceCommand
        {
            get
            {
                return _rollBackInvoiceCommand ?? (_rollBackInvoiceCommand = new RelayCommand(RollbackConfirmation, CanRollBackInvoice));
            }
        }

        private RelayCommand<AccountsPayableInvoiceWrapper> _downloadInvoiceDocumentCommand;
        public RelayCommand<AccountsPayableInvoiceWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                // Has no CanExecute, so it is always enabled. A null argument is ignored in
                // GetInvoiceDocument.
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AccountsPayableInvoiceWrapper>(DownloadInvoiceDocument));
            }
        }

        private RelayCommand _createInvoiceMemoCommand;
        public RelayCommand CreateInvoiceMemoCommand
        {
            get
            {
                return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo));
            }
        }

        #endregion

        #region Contructor

        /// <summary>
        /// Lighter constructor with no company id, context menu or refresh callback. Because _coyId
        /// stays null, loads and dialogs do nothing for this instance.
        /// </summary>
        public InvoiceDetailListViewModel(INavigationContext navigationContext, bool isDetailVisible, VesselEntityType coyType, bool isDiscountInvoice = false) : base(navigationContext)
        {
            IsVisible = isDetailVisible;
            _coyType = coyType;
            this._isDiscountInvoice = isDiscountInvoice;
        }

        //Confirm payment view constructor for invoice details in it's own tab
        public InvoiceDetailListViewModel(
            INavigationContext navigationContext,
            string coyId,
            bool isFetchAccounts,
            InvoicePaymentTypeEnum invoicePaymentType,
            bool isDetailVisible,
            Action<AccountsPayablePayeeAndBankWrapper> refreshItems,
            bool isConfirmPaymentVisible,
            bool isRollbackGroupVisible, VesselEntityType coyType, bool isCoyInactive, bool isDiscountInvoice = false
            ) : base(navigationContext)
        {
            // Constructor for the confirm payment view, which wires the reload callback and builds
            // the context menu.
            _coyType = coyType;
            _refreshItems = refreshItems;
            _coyId = coyId;
            _invoicePaymentType = invoicePaymentType;
            IsVisible = isDetailVisible;
            _isFetchAccounts = isFetchAccounts;
            _isCoyInactive = isCoyInactive;
            this._isDiscountInvoice = isDiscountInvoice;
            // Menu order is View, then Create Invoice Memo if permitted, then Roll Back if
            // requested.
            ContextMenuDetail = new List<MenuItem>();

            ContextMenuDetail.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });

            // Each company type is checked against its own security key. Any other company type
            // never gets the memo entry, and _isCreateMemoActionVisible stays false.
            if ((coyType == VesselEntityType.Vessel && VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission)
                || (coyType == VesselEntityType.AccountingCompany && VMService.ModuleService.GetSecurityKey("AccountsPayable", "2B44DB08-629F-4126-BB8D-93FBF482497A").Permission))
            {
                _isCreateMemoActionVisible = true;
                ContextMenuDetail.Add(new MenuItem() { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });
            }

            // The rollback entry is added only when the caller asks for the rollback group.
            if (isRollbackGroupVisible)
            {
                ContextMenuDetail.Add(new MenuItem() { Label = "Roll Back", Command = RollBackInvoiceCommand, Icon = "RollbackGeometry" });
            }

            ShowVChatOnView = coyType == VesselEntityType.Vessel;
        }

        /// <summary>
        /// Rows are cleared before a refresh unless the current Entity comes from finalise. In that
        /// case the old rows stay, matching GetInvoiceData, which also skips loading for such
        /// entities.
        /// </summary>
        protected override void Reset()
        {
            if (InvoiceDetails != null && Entity != null && !Entity.IsCalledFromFinalise)
            {
                InvoiceDetails.Clear();
            }
        }

        /// <summary>
        /// Delegates entirely to GetInvoiceData with the base class's cancellation token.
        /// </summary>
        protected override async Task Refresh(AccountsPayablePayeeAndBankWrapper entity, CancellationToken token)
        {
            await GetInvoiceData(entity, token);
        }

        #endregion

        #region Request

        /// <summary>
        /// Public so the owner can also reload directly. It loads only when the entity and its
        /// inner Entity are non-null, a company id exists and the call is not from finalise.
        /// </summary>
        public async Task GetInvoiceData(AccountsPayablePayeeAndBankWrapper entity, CancellationToken token)
        {
            _seletedSupplier = entity;

            if (entity != null && entity.Entity != null && _coyId != null && !entity.IsCalledFromFinalise)
            {
                try
                {
                    // Company id and fetch flag are common to all three service calls.
                    AccountsPayableInvoiceToConfirmRequest filterRequest = new AccountsPayableInvoiceToConfirmRequest
                    {
                        AccoutingCompanyId = _coyId,
                        IsFetchAccounts = _isFetchAccounts
                    };
                    // In the normal mode the request narrows to one payee, currency, selection
                    // date, bank account, payment type and AstId.
                    if (!_isDiscountInvoice)
                    {
                        filterRequest.DateStateChange = entity.Entity.SelectedForPaymentDate;
                        filterRequest.InvoiceCurrencyId = entity.Entity.PaymentCurrency;
                        filterRequest.PayeeId = entity.Entity.PayeeId;
                        filterRequest.PaymentAccountCode = entity.Entity.BankAccountNo;
                        filterRequest.InvoicePaymentType = _invoicePaymentType;
                        filterRequest.AstId = entity.AstId;
                    }
                    else
                    {
                        // In discount mode only the voucher numbers, which are the keys of
                        // ListOfVoucherDiscountAmt, identify the invoices.
                        filterRequest.Vouchers = entity.Entity.ListOfVoucherDiscountAmt.Select(x => x.Key).ToList();
                    }


                    // Paired with the RemoveIsBusy in the finally block below, so the busy state
                    // is released even on cancellation or error.
                    AddIsBusy();
                    List<AccountsPayableInvoice> data = new List<AccountsPayableInvoice>();
                    try
                    {
                    if (_isDiscountInvoice)
                    {
                        data = await VMService.DataService.AccountsServiceCoreAPI.GetAccPayableDiscountInvoicesToConfirm(filterRequest, token);
                    }
                    else
                    {
                        if (_coyType == VesselEntityType.AccountingCompany)
                        {
                            // Accounting companies go through the paged helper with 800 as its
                            // numeric argument. Each PagedRequest is wrapped with the same filter
                            // into a CorePagedRequest.
                            data = await SharedFunctions.GetTotalItemsByPagedServiceAsync(800, async (PagedRequest pageRequest) =>
                                                                                                                await VMService.DataService.AccountsServiceCoreAPI.EntGetAPInvToConfirm(new Framework.Common.Model.Common.CorePagedRequest<AccountsPayableInvoiceToConfirmRequest>(pageRequest, filterRequest), token));
                        }
                        else
                        {
                            data = await VMService.DataService.AccountsServiceCoreAPI.GetAccPayableInvoicesToConfirm(filterRequest, token);
                        }
                    }
                    }
                    finally
                    {
                        // RemoveIsBusy runs however the load ends.
                        RemoveIsBusy();
                    }

                    // If the service returns null, the previous collection (possibly already
                    // emptied by Reset) is kept, and the counts below are recomputed from it.
                    if (data != null)
                    {
                        // The wrapper flag is true only for AccountingCompany.
                        InvoiceDetails = new SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>(data.Select(x => new AccountsPayableInvoiceWrapper(x, NavigationContext, _coyType == VesselEntityType.AccountingCompany ? true : false)).ToList());
                        // Hooks selection changes to command and total updates; it must be
                        // reattached because each load creates a new collection.
                        InvoiceDetails.OnSelectedItemsChanged = RaiseCommandChanges;
                    }
                    if (InvoiceDetails != null)
                    {
                        // Each row whose voucher number is a key in the discount map gets that
                        // key's value as AfterDiscountAmount. For example, with the map {V1: 90},
                        // row V1 gets 90 and the other rows keep their default value.
                        InvoiceDetails.ToList().ForEach(x =>
                        {
                            if (entity.Entity.ListOfVoucherDiscountAmt != null && entity.Entity.ListOfVoucherDiscountAmt.Any() && entity.Entity.ListOfVoucherDiscountAmt.Any(voucherNo => voucherNo.Key == x.Entity.VoucherNumber))
                            {
                                x.AfterDiscountAmount = entity.Entity.ListOfVoucherDiscountAmt.Where(voucherNo => voucherNo.Key == x.Entity.VoucherNumber).First().Value;
                            }
                        });
                        // Counts all loaded rows, not the selection.
                        NoOfInvoice = InvoiceDetails.Count();

                        OverDueDateCount = InvoiceDetails.Where(x => x.Entity.DueDate < DateTime.Now.Date).Count();

                        YetToOverDueCount = InvoiceDetails.Where(x => x.Entity.DueDate > DateTime.Now.Date).Count();

                        // The window runs from today up to and including today plus
                        // AccountPayableOverdueThreshold days, so it overlaps YetToOverDueCount
                        // and also counts invoices due today. With a threshold of 3 and today the
                        // 10th, invoices due on the 10th to the 13th are counted. Invoices
                        // without a due date are not counted.
                        InvoicesThresholdCount = InvoiceDetails.Where(x => x.Entity.DueDate.HasValue && x.Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold && x.Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0).Count();

                        TotalAmount = InvoiceDetails.Select(x => x.Entity.Amount).Sum();
                    }

                    // Header fields come from the entity, not from the returned rows, so they
                    // update even when nothing is returned.
                    CurId = entity.Entity.PaymentCurrency;
                    Supplier = entity.Entity.PayeeName;
                    BankAccountNo = entity.Entity.BankAccountNo;
                }
                catch (OperationCanceledException) { }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Also disabled when the company is inactive.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            // The memo is built from the selected row. Both
            // conditions hold only when exactly one row is selected.
            return InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1 && InvoiceDetails.FirstOrDefault() != null && !_isCoyInactive;
        }

        /// <summary>
        /// Builds a header from the first selected row's voucher number and header id plus _coyId,
        /// and passes it to the memo dialog.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            if (InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1 && InvoiceDetails.FirstOrDefault() != null)
            {
                var unsettledInvoice = new InvoiceHeader()
                {
                    AccountingCompanyID = _coyId,
                    VoucherNumber = InvoiceDetails.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                    InvoiceHeaderId = InvoiceDetails.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId,
                };

                VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, unsettledInvoice);
            }
        }

        /// <summary>
        /// Enabled only for exactly one selected row.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            return InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1;
        }

        /// <summary>
        /// Opens the first selected row. Accounting companies get the entity invoice dialog; other
        /// types get the general dialog with the memo flag, a credit or debit note type and the
        /// VChat flag.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            if (InvoiceDetails != null && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.Any())
            {
                AccountsPayableInvoiceWrapper selectedInv = InvoiceDetails.SelectedItems.FirstOrDefault();

                if (_coyId != null)
                {
                    if (_coyType == VesselEntityType.AccountingCompany)
                        VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, _coyId, selectedInv.Entity.VoucherNumber, selectedInv.Entity.InvoiceHeaderId);
                    else
                    {
                        AwaitingApprovalInvoiceTypeEnum? invoiceType = GetApprovalInvoiceType(selectedInv);

                        VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, _coyId, selectedInv.Entity.VoucherNumber, selectedInv.Entity.InvoiceHeaderId, _isCreateMemoActionVisible, false, invoiceType, ShowVChatOnView);
                    }
                }
            }
        }

        /// <summary>
        /// Any positive selection enables rollback, so several invoices can be rolled back in one
        /// request.
        /// </summary>
        private bool CanRollBackInvoice()
        {
            return InvoiceDetails != null && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.Any() && !_isCoyInactive;
        }

        /// <summary>
        /// Only a result of true, from the Yes button, starts the rollback. No, or closing the
        /// dialog, does nothing.
        /// </summary>
        public void RollbackConfirmation()
        {
            VMService.DialogService.Confirm(new DialogParameters() { CancelButtonContent = "No", OkButtonContent = "Yes", Content = Messages.RollbackConfirmMessage, Closed = (result) => { if (result == true) { RollBackInvoice(); } } });
        }

        private async void RollBackInvoice()
        {
            bool result = false;
            // Releases the current cancellation token before creating a new one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // All selected voucher numbers go in one request with the final status RollBack.
                RollbackInvoicesRequest rollbackInvoices = new RollbackInvoicesRequest
                {
                    AccountingCompanyId = _coyId,
                    VoucherNumbers = InvoiceDetails.SelectedItems.Select(x => x.VoucherNumber).ToList(),
                    FinalInvoiceStatus = InvoiceStatus.RollBack
                };

                AddIsBusy();
                result = await VMService.DataService.AccountsServiceCoreAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Result stays false on cancellation or a false service reply, so no alert or reload
            // follows.
            if (result)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Info, Messages.InvoiceRollbackMessage);
                // The owner reloads using the supplier last passed to GetInvoiceData.
                _refreshItems(_seletedSupplier);
            }
        }

        /// <summary>
        /// Maps the row's AstId to the dialog's invoice type: CreditMemo gives CreditNote,
        /// DebitMemo gives DebitNote, and anything else gives null.
        /// </summary>
        private static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(AccountsPayableInvoiceWrapper selectedInv)
        {
            AwaitingApprovalInvoiceTypeEnum? invoiceType = default(AwaitingApprovalInvoiceTypeEnum?);
            if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.CreditMemo))
            {
                invoiceType = AwaitingApprovalInvoiceTypeEnum.CreditNote;
            }
            else if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.DebitMemo))
            {
                invoiceType = AwaitingApprovalInvoiceTypeEnum.DebitNote;
            }

            return invoiceType;
        }

        /// <summary>
        /// Runs on every selection change of the current collection.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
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

            // Example: two selected rows with functional amounts 100 and 50 give a
            // TotalFunctionalAmount of 150. With no selection list, both totals are reset to zero.
            if (InvoiceDetails != null && InvoiceDetails.SelectedItems != null)
            {
                TotalFunctionalAmount = InvoiceDetails.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
                TotalSelectedDiscountedAmount = InvoiceDetails.SelectedItems.Select(x => x.AfterDiscountAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = decimal.Zero;
                TotalSelectedDiscountedAmount = decimal.Zero;
            }
        }
        #endregion

        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once.
        /// </summary>
        private void DownloadInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
        {
            var task = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Requests the document by the entity's EttId, the wrapper's company id and the voucher
        /// number. It then opens the returned path with Process.Start, which hands it to the
        /// system's default handler.
        /// </summary>
        private async Task GetInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                string path = string.Empty;

                // Releases the current cancellation token before creating a new one.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new Framework.Common.Model.DocumentAPI.DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);

                    // A blank path means nothing is opened.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }

                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
            }
        }

        #region Private Methods

        /// <summary>
        /// Releases the collection, commands, callback, supplier and menu items, then calls the
        /// base Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceDetails != null)
            {
                _invoiceDetails.Cleanup();
                // Set to null after Cleanup, so RaiseCommandChanges and the command checks treat
                // the list as absent.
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
                // Each menu item is cleaned up before the list is cleared and set to null.
                _contextMenuDetail.ForEach((item) => item.Cleanup());
                _contextMenuDetail.Clear();
                _contextMenuDetail = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
