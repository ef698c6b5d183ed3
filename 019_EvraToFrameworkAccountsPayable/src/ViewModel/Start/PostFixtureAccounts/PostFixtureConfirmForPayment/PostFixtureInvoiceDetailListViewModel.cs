/*
 * Loads and shows the invoices waiting for payment confirmation for one selected payee, bank
 * account and currency group. It also offers view, roll back, memo and document download actions
 * on them. The base class calls Refresh with the selected entity, and Refresh hands it to
 * GetInvoiceData. That method pages through the accounts service, replaces InvoiceDetails with a
 * new collection, and fills the due-date counts, totals and header fields. Each selection change
 * in that collection runs RaiseCommandChanges, which re-checks command availability and sums the
 * functional amounts of the selected rows. A roll back needs a yes/no dialog first and, on
 * success, calls the owner's refresh callback with the last loaded supplier.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureConfirmForPayment
{
    /// <summary>
    /// Detail list bound to one AccountsPayablePayeeAndBankWrapper at a time; most state is filled
    /// by GetInvoiceData and released in Cleanup.
    /// </summary>
    public class PostFixtureInvoiceDetailListViewModel : BaseDetailsViewModel<AccountsPayablePayeeAndBankWrapper>
    {
        /// <summary>
        /// Sent unchanged as IsFetchAccounts in every invoice request.
        /// </summary>
        private bool _isFetchAccounts;
        /// <summary>
        /// Sent as the InvoiceType filter of the invoice request.
        /// </summary>
        private bool _isInvoiceTab;
        #region Properties

        /// <summary>
        /// Becomes true only when the security key grants permission, and is then passed to the
        /// invoice dialog opened by ShowInvoiceDetail.
        /// </summary>
        private bool _isCreateMemoActionVisible;
        /// <summary>
        /// When true, both CanRollBackInvoice and CanCreateInvoiceMemo return false, whatever is
        /// selected.
        /// </summary>
        private bool _isCoyInactive;

        private InvoicePaymentTypeEnum _invoicePaymentType;
        /// <summary>
        /// Company id for every request; when it is null, GetInvoiceData loads nothing and
        /// ShowInvoiceDetail opens no dialog.
        /// </summary>
        private readonly string _coyId;

        /// <summary>
        /// Replaced with a new collection on every load rather than refilled, so bound views see
        /// the property change.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> _invoiceDetails;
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

        private int _noOfInvoice;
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
        /// Counts invoices whose due date is strictly before today; an invoice due today is not
        /// counted here.
        /// </summary>
        private int _overDueDateCount;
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
        /// Counts invoices due strictly after today, so together with OverDueDateCount it leaves
        /// out both today's invoices and those with no due date.
        /// </summary>
        private int _yetToOverDueCount;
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

        private decimal _totalAmount;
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

        private int _invoicesThresholdCount;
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
        private string _curId;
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
        private string _supplier;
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
        private string _bankAccountNo;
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

        private List<MenuItem> _contextMenuDetail;
        public List<MenuItem> ContextMenuDetail
        {
            get
            {
                return _contextMenuDetail;
            }
            set
            {
                Set(() => ContextMenuDetail, ref _contextMenuDetail, value);
            }
        }

        /// <summary>
        /// Callback supplied by the owning view model; RollBackInvoice calls it with
        /// _seletedSupplier after a successful roll back, and Cleanup sets it to null.
        /// </summary>
        Action<AccountsPayablePayeeAndBankWrapper> _refreshItems;

        /// <summary>
        /// Set to whatever GetInvoiceData receives, even when the guard then skips loading.
        /// </summary>
        private AccountsPayablePayeeAndBankWrapper _seletedSupplier;

        /// <summary>
        /// Sum over the selected rows only, recomputed in RaiseCommandChanges, unlike TotalAmount
        /// which covers every loaded row.
        /// </summary>
        private decimal _totalFunctionalAmount;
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
        private string _funcCurr;
        public string FuncCurr
        {
            get
            {
                return _funcCurr;
            }
            set
            {
                Set(() => FuncCurr, ref _funcCurr, value);
            }
        }

        #endregion

        #region Command

        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // Commands are created on first access, and RaiseCommandChanges notifies only the
                // ones that already exist.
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
                // Takes its invoice as the command parameter rather than from the selection, and
                // has no can-execute check.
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

        /// <summary>
        /// Needs exactly one selected row and an active company; selecting two rows disables the
        /// memo command.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            return InvoiceDetails != null && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.Count == 1 && !_isCoyInactive;
        }

        /// <summary>
        /// Reads the first selected row, which CanCreateInvoiceMemo has already limited to exactly
        /// one.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            InvoiceHeader invoiceHeader = new InvoiceHeader()
            {
                AccountingCompanyID = _coyId,
                VoucherNumber = InvoiceDetails.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                InvoiceHeaderId = InvoiceDetails.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId
            };
            VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, invoiceHeader);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets only visibility, so there is no menu and _coyId stays null, which makes
        /// GetInvoiceData load nothing.
        /// </summary>
        public PostFixtureInvoiceDetailListViewModel(INavigationContext navigationContext, bool isDetailVisible)
                : base(navigationContext)
        {
            IsVisible = isDetailVisible;
        }

        public PostFixtureInvoiceDetailListViewModel(INavigationContext navigationContext, string coyId, bool isFetchAccounts, InvoicePaymentTypeEnum invoicePaymentType, bool isDetailVisible, Action<AccountsPayablePayeeAndBankWrapper> refreshItems, bool isConfirmPaymentVisible, bool isRollbackGroupVisible, bool isCoyInactive, bool isInvoiceTab)
            : base(navigationContext)
        {
            _isInvoiceTab = isInvoiceTab;
            _refreshItems = refreshItems;
            _coyId = coyId;
            _invoicePaymentType = invoicePaymentType;
            IsVisible = isDetailVisible;
            _isFetchAccounts = isFetchAccounts;
            _isCoyInactive = isCoyInactive;

            ContextMenuDetail = new List<MenuItem>();
            // The View entry is added in every case; Roll Back is appended after it only when
            // requested.
            ContextMenuDetail.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });

            //Check can Create Invoice memo
            SecurityKey sSecurityKey = VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13");
            // Without the permission the flag keeps its default of false.
            if (sSecurityKey.Permission) _isCreateMemoActionVisible = true;

            if (isRollbackGroupVisible) ContextMenuDetail.Add(new MenuItem { Label = "Roll Back", Command = RollBackInvoiceCommand, Icon = "RollbackGeometry" });
        }

        #endregion

        /// <summary>
        /// Releases the collection, commands, callback, supplier and menu items before the base
        /// cleanup runs.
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

        /// <summary>
        /// Clears the rows unless the entity is flagged as called from finalise; with a null Entity
        /// nothing is cleared.
        /// </summary>
        protected override void Reset()
        {
            if (InvoiceDetails != null)
            {
                if (Entity != null && !Entity.IsCalledFromFinalise)
                {
                    InvoiceDetails.Clear();
                }
            }
        }

        protected override async Task Refresh(AccountsPayablePayeeAndBankWrapper entity, CancellationToken token)
        {
            await GetInvoiceData(entity, token);
        }

        #region Action

        public async Task GetInvoiceData(AccountsPayablePayeeAndBankWrapper entity, CancellationToken token)
        {
            _seletedSupplier = entity;
            if (entity != null && entity.Entity != null && _coyId != null && !entity.IsCalledFromFinalise)
            {
                // Stays null until the first response reports the page count, which keeps the loop
                // running for at least one request.
                int? totalPages = null;

                AccountsPayableInvoiceToConfirmRequest filterRequest = new AccountsPayableInvoiceToConfirmRequest()
                {
                    AccoutingCompanyId = _coyId,
                    IsFetchAccounts = _isFetchAccounts,
                    InvoiceType = _isInvoiceTab,
                    DateStateChange = entity.Entity.SelectedForPaymentDate,
                    InvoiceCurrencyId = entity.Entity.PaymentCurrency,
                    PayeeId = entity.Entity.PayeeId,
                    PaymentAccountCode = entity.Entity.BankAccountNo,
                    InvoicePaymentType = _invoicePaymentType,
                    AstId = entity.AstId
                };

                // Paired with RemoveIsBusy in the finally block, so the busy indicator drops even
                // when the load is cancelled.
                AddIsBusy();

                List<AccountsPayableInvoice> invoices = new List<AccountsPayableInvoice>();
                PagedRequest pageRequest = new PagedRequest
                {
                    PageNumber = 1,
                    PageSize = 800
                };

                // A cancellation ends paging quietly, and the rows fetched so far are still shown
                // below.
                try
                {
                    // If the service reports 3 pages for 1,900 records, pages 1, 2 and 3 are
                    // fetched (800, 800 and 300 rows) and the loop stops when PageNumber reaches
                    // 4; a cancelled token stops it between pages.
                    while ((!totalPages.HasValue || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                    {
                        PagedResponse<List<AccountsPayableInvoice>> pagedResponse = await VMService.DataService.AccountsServiceCoreAPI.GetPFPayableInvoicesToConfirm(new CorePagedRequest<AccountsPayableInvoiceToConfirmRequest>(pageRequest, filterRequest), token);
                        if (pagedResponse != null && pagedResponse.Result != null)
                        {
                            invoices.AddRange(pagedResponse.Result);
                            // The page count and record total are taken from the first successful
                            // response only.
                            if (!totalPages.HasValue)
                            {
                                totalPages = pagedResponse.TotalPages;
                                pageRequest.TotalRecords = pagedResponse.TotalRecords;
                            }
                        }
                        else
                        {
                            // A null response or result sets the page count to zero, which ends
                            // the loop.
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

                // The list is never null here, so the collection is always rebuilt, possibly
                // empty.
                if (invoices != null)
                {
                    InvoiceDetails = new SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>(invoices.Select(x => new AccountsPayableInvoiceWrapper(x, NavigationContext, false)).ToList());
                    // Hooks selection changes so command states and TotalFunctionalAmount follow
                    // the user's selection.
                    InvoiceDetails.OnSelectedItemsChanged = RaiseCommandChanges;
                }

                if (InvoiceDetails != null)
                {
                    // These counts come only from the loaded rows, so after a cancelled load they
                    // cover a partial list.
                    NoOfInvoice = InvoiceDetails.Count();
                    OverDueDateCount = InvoiceDetails.Where(x => x.Entity.DueDate < DateTime.Now.Date).Count();
                    YetToOverDueCount = InvoiceDetails.Where(x => x.Entity.DueDate > DateTime.Now.Date).Count();
                    // Counts invoices due from today up to the global threshold, inclusive at both
                    // ends. Example: with a threshold of 5, due dates from today to five days
                    // ahead count, and yesterday does not. Invoices with no due date are not
                    // counted.
                    InvoicesThresholdCount = InvoiceDetails.Where(x => x.Entity.DueDate.HasValue && x.Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold && x.Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0).Count();
                    // Sum of Amount over all loaded rows, regardless of selection.
                    TotalAmount = InvoiceDetails.Select(x => x.Entity.Amount).Sum();
                }

                // Header fields are copied from the entity after the load, even when it was
                // cancelled.
                CurId = entity.Entity.PaymentCurrency;
                Supplier = entity.Entity.PayeeName;
                BankAccountNo = entity.Entity.BankAccountNo;
                FuncCurr = entity.Entity.FuncCurrency;
            }
        }
      
        /// <summary>
        /// Enabled only for exactly one selected row.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            return InvoiceDetails != null && InvoiceDetails.SelectedItemCount == 1;
        }

        public void ShowInvoiceDetail()
        {
            // Opens the first selected row, passing the memo permission flag along with fixed
            // display options.
            if (InvoiceDetails != null && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.Any())
            {
                AccountsPayableInvoiceWrapper selectedInvoice = InvoiceDetails.SelectedItems.FirstOrDefault();
                if (_coyId != null)
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, _coyId, selectedInvoice.Entity.VoucherNumber, selectedInvoice.Entity.InvoiceHeaderId, _isCreateMemoActionVisible, false, true, false, invoiceType:null);
                }
            }
        }

        /// <summary>
        /// Any non-empty selection qualifies, so several invoices can be rolled back at once.
        /// </summary>
        bool CanRollBackInvoice()
        {
            return InvoiceDetails != null && InvoiceDetails.SelectedItems != null && InvoiceDetails.SelectedItems.Any() && !_isCoyInactive;
        }

        /// <summary>
        /// Only an explicit true from the dialog starts the roll back; No or a null result does
        /// nothing.
        /// </summary>
        public void RollbackConfirmation()
        {
            VMService.DialogService.Confirm(new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = Messages.RollbackConfirmMessage,
                Closed = result =>
                {
                    if (result == true)
                    {
                        RollBackInvoice();
                    }
                }
            });
        }

        /// <summary>
        /// Swaps the current cancellation token for a new one, the same mechanism
        /// GetInvoiceDocument uses.
        /// </summary>
        private async void RollBackInvoice()
        {
            bool result = false;

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                RollbackInvoicesRequest rollbackInvoices = new RollbackInvoicesRequest()
                {
                    AccountingCompanyId = _coyId,
                    VoucherNumbers = InvoiceDetails.SelectedItems.Select(x => x.VoucherNumber).ToList() ,
                    FinalInvoiceStatus = InvoiceStatus.ToBeCreated
                };
                AddIsBusy();
                result = await VMService.DataService.AccountsServiceCoreAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves result false, so it shows the failure alert.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceRollbackMessage);
                // The owner reloads the last supplier passed to GetInvoiceData, so the rolled-back
                // invoices drop out of this list.
                _refreshItems(_seletedSupplier);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.InvoiceRollbackFailureMessage);
            }
        }


        /// <summary>
        /// Runs on every selection change of InvoiceDetails.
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

            if (InvoiceDetails != null && InvoiceDetails.SelectedItems != null)
            {
                // Selecting rows with functional amounts 100 and 250 sets the total to 350;
                // clearing the selection gives 0.
                TotalFunctionalAmount = InvoiceDetails.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = 0;
            }
        }

        #endregion

        /// <summary>
        /// Starts the download without awaiting it; the busy state and cancellation are handled
        /// inside GetInvoiceDocument.
        /// </summary>
        private void DownloadInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
        {
            _ = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                AddIsBusy();
                try
                {
                    // Creates a fresh current cancellation token before the request, replacing the
                    // one a roll back may have created.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    string path = string.Empty;
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);

                    // An empty or whitespace path opens nothing; otherwise the path is handed to
                    // Process.Start.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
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
    }
}
