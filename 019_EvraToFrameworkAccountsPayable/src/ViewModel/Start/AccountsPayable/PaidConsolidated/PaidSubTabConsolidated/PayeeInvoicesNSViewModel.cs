/*
 * Pages through the paid invoices of one selected payee, limited to a company or menu-rule scope
 * and a date range, and lets the user open an invoice's detail dialog or download its documents.
 * The owning payee list calls SelectedPayeeChanged and then Refresh, so GetItems can build a
 * filter request from the stored scope, dates and payee and turn each result into a row wrapper.
 * Commands are created the first time they are read, and RaiseCommandChanges re-queries whichever
 * ones exist when the payee or selected row changes. Both downloads share the base class's current
 * cancellation token and busy counter, and open the returned file path with the shell. Cleanup
 * releases the context menu, payee and commands before the base cleanup.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.DocumentAPI;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;

    public class PayeeInvoicesNSViewModel : BaseScrollCollection<Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper>
    {

        #region Private Fields

        private RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        private RelayCommand _displayInvoiceDetailCommand;
        private RelayCommand<Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper> _downloadInvoiceDocumentCommand;

        private PaidInvoicesByPayeePagedRequest _paidInvoicesByPayeePagedRequest;

        /// <summary>
        /// Passed unchanged into every filter request as IsFetchAccounts.
        /// </summary>
        private bool _isFetchAccounts;

        /// <summary>
        /// Either the constructor's company id or, in the menu constructor, the menu identifier for
        /// a RuleForCompanyGroup item; a non-blank value makes GetItems fill FuncCurr.
        /// </summary>
        private readonly string _coyId;


        private UserMenuItem _menuItem;

        private DateTime _fromDate;

        private DateTime _toDate;

        /// <summary>
        /// Null until SelectedPayeeChanged is called; while it or its PayeeId is null, GetItems
        /// returns an empty page.
        /// </summary>
        private InvoicePayeeResponseViewModel _selectedPayee;

        public bool _isVisible;

        private string _invoiceCurrency;

        private List<MenuItem> _contextMenu;

        string _funcCurr;

        private bool _showVChatOnView;
        #endregion

        #region Public Properties

        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand
        {
            get
            {
                // This command is built without a can-execute predicate, so it is always enabled,
                // and RaiseCommandChanges never refreshes it.
                return _downloadRemittanceAdviceDocumentCommand ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));
            }
        }

        /// <summary>
        /// Button Command to show invoice details dialog
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand
        {
            // CanShowInvoiceDetail is the guard, so the button is enabled only while a row is
            // selected.
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); }
        }

        public RelayCommand<Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper> DownloadInvoiceDocumentCommand
        {
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper>(DownloadInvoiceDocument)); }
        }

        /// <summary>
        /// List of context actions
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        public string InvoiceCurrency
        {
            get { return _invoiceCurrency; }
            set { Set(() => InvoiceCurrency, ref _invoiceCurrency, value); }
        }

        public string FuncCurr
        {
            get { return _funcCurr; }
            set { Set(() => FuncCurr, ref _funcCurr, value); }
        }

        public bool ShowVChatOnView
        {
            get { return _showVChatOnView; }
            set { Set(() => ShowVChatOnView, ref _showVChatOnView, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Company-id scope: the menu item stays null, the view starts hidden and filtering is
        /// enabled. Reading DisplayInvoiceDetailCommand for the "View" entry creates that command
        /// here, so RaiseCommandChanges finds it non-null from the start.
        /// </summary>
        public PayeeInvoicesNSViewModel(INavigationContext context, string coyId, bool isFetchAccounts, DateTime fromDate, DateTime toDate)
            : base(context, false)
        {
            _coyId = coyId;
            _fromDate = fromDate;
            _toDate = toDate;
            IsVisible = false;
            AutoPage = true;
            IsFilteringEnabled = true;
            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            _isFetchAccounts = isFetchAccounts;

        }

        /// <summary>
        /// Menu scope: the company id comes from the menu only for a RuleForCompanyGroup item;
        /// otherwise it is null and the menu item alone carries the scope. This view starts visible
        /// and leaves IsFilteringEnabled unset.
        /// </summary>
        public PayeeInvoicesNSViewModel(INavigationContext context, UserMenuItem menuItem, bool isFetchAccounts, DateTime fromDate, DateTime toDate)
            : base(context, false)
        {
            _fromDate = fromDate;
            _toDate = toDate;
            _menuItem = menuItem;

            if (menuItem != null && menuItem.UserMenuItemType == UserMenuItemType.RuleForCompanyGroup)
            {
                _coyId = menuItem.Identifier;
            }
            else
            {
                _coyId = null;
            }

            IsVisible = true;
            AutoPage = true;
            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            _isFetchAccounts = isFetchAccounts;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Only stores the payee and refreshes command state; the list is not reloaded here, so the
        /// caller must call Refresh afterwards.
        /// </summary>
        public void SelectedPayeeChanged(InvoicePayeeResponseViewModel selectedPayee)
        {
            _selectedPayee = selectedPayee;
            RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Handed to every row wrapper as its selection callback.
        /// </summary>
        private void OnSelectionChanged(Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper item)
        {
            SetSelectionFilterFlag(false);
            SetSelectedList();
        }

        /// <summary>
        /// Raises command changes only when the filtered list holds at least one row.
        /// </summary>
        private void SetSelectedList()
        {
            if (FilteredList != null && FilteredList.Any())
            {
                RaiseCommandChanges();
            }
        }

        private void SetSelectionFilterFlag(bool flag)
        {
        }
        #endregion


        #region Override Methods

        protected override void OnFilterChanged()
        {
            SetSelectionFilterFlag(true);
            SetSelectedList();
        }




        /// <summary>
        /// Returns rows only when a payee with a PayeeId is selected; the request uses the supplied
        /// page request and token as they are.
        /// </summary>
        protected override async Task<ScrollResult<List<Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            if (_selectedPayee != null && _selectedPayee.PayeeId != null)
            {
                // InvoiceCurrency is overwritten only when the payee has one; otherwise it keeps
                // the value from the previous payee.
                if (_selectedPayee != null && _selectedPayee.InvoiceCurrency != null)
                {
                    InvoiceCurrency = _selectedPayee.InvoiceCurrency;
                }

                var invoicesByPayeePagedRequest = new PaidInvoicesByPayeePagedRequest();

                var filterRequest = new PaidInvoicesByPayeeRequest();

                filterRequest.MenuItem = _menuItem;
                filterRequest.AccountingCompanyId = _coyId;
                filterRequest.PayeeId = _selectedPayee.PayeeId;
                filterRequest.CurrencyId = _selectedPayee.InvoiceCurrency;
                // Only the date parts are sent, so a from date that includes a time of 14:30
                // becomes midnight of the same day, with an unspecified DateTime kind.
                filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
                filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
                filterRequest.IsFetchAccounts = _isFetchAccounts;
                invoicesByPayeePagedRequest.FilterRequest = filterRequest;
                invoicesByPayeePagedRequest.PageRequest = request;

                var data = await VMService.DataService.SSFinanceAPI.GetPaidInvoicesByPayeePaged(invoicesByPayeePagedRequest, token);

                if (data != null && data.Result != null)
                {
                    // vms is a deferred query; each later ToList runs the wrapper constructor
                    // again for every result item.
                    var vms = data.Result.Select(item => new Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper(NavigationContext, item,
                            OnSelectionChanged, false));

                    vms.ToList().ForEach(x => x.Entity.PayeeName = _selectedPayee.PayeeName);

                    // FuncCurr is filled only for a single-company scope (non-blank company id, or
                    // a company or company-group rule menu). Otherwise it is cleared. It comes
                    // from the first row, so an empty page or a null first value leaves the
                    // previous FuncCurr in place.
                    if (!string.IsNullOrWhiteSpace(_coyId) ||
                        (_menuItem != null && (_menuItem.UserMenuItemType == UserMenuItemType.RuleForCompany || _menuItem.UserMenuItemType == UserMenuItemType.RuleForCompanyGroup)))
                    {
                        var funcCurrValue = vms.Select(x => x.FunctionalCurrency).FirstOrDefault();
                        if(funcCurrValue != null)
                            FuncCurr = vms.Select(x => x.FunctionalCurrency).FirstOrDefault().ToString();
                    }
                    else
                    {
                        FuncCurr = null;
                    }

                    // Paging figures are passed through from the service response unchanged.
                    return new ScrollResult<List<Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            // Reached when there is no payee, no PayeeId, or a null response or result.
            return ScrollResult<List<Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper>>.EmptyResult();
        }


        /// <summary>
        /// Opens the invoice dialog for the selected row, passing its company, voucher number and
        /// header id. It also passes the permission read from the module's security key, the
        /// approval type and ShowVChatOnView. With no selection it does nothing.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            var invoiceWrapper = SelectedItem;

            if (invoiceWrapper != null)
            {
                AwaitingApprovalInvoiceTypeEnum? approvalType = GetApprovalInvoiceType(invoiceWrapper);

                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, invoiceWrapper.AccountingCompanyId, invoiceWrapper.VoucherNumber, invoiceWrapper.InvoiceHeaderId, VMService.ModuleService.GetSecurityKey("AccountsPayable", "8E5BC692-BADB-4A14-B0CA-E5D502F0280F").Permission,
                                                                                false, approvalType , ShowVChatOnView);
            }
        }

        public bool CanShowInvoiceDetail()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Starts GetInvoiceDocument and returns at once; the command does not wait for the
        /// download.
        /// </summary>
        private void DownloadInvoiceDocument(Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper selectedDocument)
        {
            Task tskGetRemittanceAdvicePath = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// A null document is ignored. The shared current cancellation token is replaced before the
        /// request, and the new token is passed to the download.
        /// </summary>
        private async Task GetInvoiceDocument(Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper selectedDocument)
        {
            if (selectedDocument != null)
            {
                var path = string.Empty;
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // Paired with RemoveIsBusy in the finally block, so the busy count drops on
                // success, cancellation or any other exception.
                AddIsBusy();

                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.FinanceDocumentEttId,
                        CoyId = selectedDocument.AccountingCompanyId,
                        InhVoucher = selectedDocument.VoucherNumber
                    }, null, cancelToken);

                    // A blank path opens nothing; otherwise the file is started with its default
                    // shell handler.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                // Runs on every exit, so the busy count is always decreased.
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            Task tskGetRemittanceAdvicePath = GetRemittanceAdviceDocument(documentId);
        }

        /// <summary>
        /// Static mapping from the row's AstId: an AMS credit-note source gives AMS, a MOA
        /// credit-note source gives MOA, and any other value gives null.
        /// </summary>
        private static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab.PaidInvoiceDetailsWrapper selectedInv)
        {
            AwaitingApprovalInvoiceTypeEnum? approvalType = null;

            if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.AMSCreditNote))
                approvalType = AwaitingApprovalInvoiceTypeEnum.AMS;
            else if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.MOACreditNote))
                approvalType = AwaitingApprovalInvoiceTypeEnum.MOA;
            return approvalType;
        }

        /// <summary>
        /// Unlike the invoice download, the file is opened after the finally block. A cancelled
        /// request leaves path empty, so nothing is opened.
        /// </summary>
        private async Task GetRemittanceAdviceDocument(string documentId)
        {
            if (!string.IsNullOrEmpty(documentId))
            {
                var path = string.Empty;
                ReleaseCurrentCancelationToken();
                CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                    {
                        EttId = documentId,
                        EtxId = "GLAS00000020"   // RemittanceAdviceDocument
                    }, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }
            }
        }

        /// <summary>
        /// Commands are re-queried before the base handler runs, so CanShowInvoiceDetail sees the
        /// new SelectedItem.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Refreshes only commands that have already been created; the remittance advice command is
        /// not included.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_downloadInvoiceDocumentCommand != null)
            {
                _downloadInvoiceDocumentCommand.RaiseCanExecuteChanged();
            }


            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Dropping the payee makes any later GetItems return an empty page. The command fields are
        /// nulled, so the next read of a command property builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_selectedPayee != null)
            {
                _selectedPayee = null;
            }

            if (_paidInvoicesByPayeePagedRequest != null)
            {
                _paidInvoicesByPayeePagedRequest = null;
            }

            _downloadInvoiceDocumentCommand = null;
            _displayInvoiceDetailCommand = null;
            _downloadRemittanceAdviceDocumentCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
