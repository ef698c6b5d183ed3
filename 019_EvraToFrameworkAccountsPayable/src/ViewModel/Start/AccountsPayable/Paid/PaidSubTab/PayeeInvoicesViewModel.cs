/*
 * Loads the paid invoices of one selected payee for a company or menu item and a date range, and
 * lets the user open an invoice's detail dialog or download the invoice or remittance advice
 * document. Data flows from SelectedPayeeChanged, which only stores the payee, into the GetItems
 * override, which builds each page from either an entity service or a core accounts service,
 * chosen by the isForEntity flag given at construction. Each loaded row gets OnSelectionChanged as
 * its callback, so row selection and filter changes lead to RaiseCommandChanges, which refreshes
 * command enablement. Both downloads replace the shared current cancellation token and hold the
 * busy counter while they run, and Cleanup drops the cached commands, menu and request.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using ServiceTask = System.Threading.Tasks.Task;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab
{
    /// <summary>
    /// The view model for PayeeInvoices.
    /// </summary>
    public class PayeeInvoicesViewModel : BaseScrollCollection<PaidInvoiceDetailsWrapper>
    {
        #region Fields

        /// <summary>
        /// The three commands are created lazily by their getters and stay null until first read;
        /// Cleanup sets them back to null.
        /// </summary>
        private RelayCommand<string> _downloadRemittanceAdviceDocumentCommand = null;
        private RelayCommand _displayInvoiceDetailCommand = null;
        private RelayCommand<PaidInvoiceDetailsWrapper> _downloadInvoiceDocumentCommand = null;
        /// <summary>
        /// Used only on the entity path and kept between pages; its FilterRequest is rebuilt on
        /// every GetItems call.
        /// </summary>
        private PaidInvoicesByPayeePagedRequest _paidInvoicesByPayeePagedRequest;
        private bool _isFetchAccounts;
        /// <summary>
        /// Company id sent in every filter; it is null when the menu-item constructor gets anything
        /// but a CompCode item, and it decides whether FuncCurr is filled.
        /// </summary>
        private readonly string _coyId;
        /// <summary>
        /// Only the menu-item constructor sets this; with the other constructor it stays null and
        /// is sent as null in the filter.
        /// </summary>
        private UserMenuItem _menuItem;
        private DateTime _fromDate;
        private DateTime _toDate;
        /// <summary>
        /// GetItems returns an empty result without calling a service while this is null or has no
        /// PayeeId.
        /// </summary>
        private InvoicePayeeResponseViewModel _selectedPayee;
        private List<MenuItem> _contextMenu = null;
        public bool _isVisible;
        private string _invoiceCurrency;
        /// <summary>
        /// Chooses the service in GetItems, the dialog in ShowInvoiceDetail and the wrapper mode of
        /// each row.
        /// </summary>
        private bool _isForEntity;

        private string _funcCurr;
        private bool _showVChatOnView;
        #endregion

        #region Command

        /// <summary>
        /// Gets the command to download the remittance advice document.
        /// </summary>
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand => _downloadRemittanceAdviceDocumentCommand ??= new RelayCommand<string>(DownloadRemittanceAdviceDocument);

        /// <summary>
        /// Gets the command to display the selected invoice detail.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // CanShowInvoiceDetail gates this command, and RaiseCommandChanges must run when
                // the selection changes for the enabled state to follow it.
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }
        public RelayCommand<PaidInvoiceDetailsWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<PaidInvoiceDetailsWrapper>(DownloadInvoiceDocument));
            }
        }

        #endregion Command

        #region Properties

        /// <summary>
        /// Holds the single "View" entry bound to DisplayInvoiceDetailCommand; Cleanup empties it
        /// and sets it to null.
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
        /// <summary>
        /// Filled in GetItems from the first row's functional currency when a company context
        /// exists, and cleared otherwise.
        /// </summary>
        public string FuncCurr
        {
            get { return _funcCurr; }
            set { Set(() => FuncCurr, ref _funcCurr, value); }
        }
        /// <summary>
        /// The company-id constructor sets this to the opposite of isForEntity; the menu-item
        /// constructor leaves it false. Only the non-entity dialog receives it.
        /// </summary>
        public bool ShowVChatOnView
        {
            get { return _showVChatOnView; }
            set { Set(() => ShowVChatOnView, ref _showVChatOnView, value); }
        }
        #endregion Properties
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PayeeInvoicesViewModel class.
        /// </summary>
        public PayeeInvoicesViewModel(INavigationContext context, string coyId, bool isFetchAccounts, DateTime fromDate, DateTime toDate, bool isForEntity) : base(context, false)
        {
            // Company-id constructor: no menu item is kept, the list starts hidden and filtering
            // is turned on.
            _coyId = coyId;
            _fromDate = fromDate;
            _toDate = toDate;
            IsVisible = false;
            AutoPage = true;
            IsFilteringEnabled = true;
            ContextMenu = new List<MenuItem>();
            // Reading DisplayInvoiceDetailCommand here creates and caches the command, so the menu
            // entry and RaiseCommandChanges work on one instance.
            ContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            _isFetchAccounts = isFetchAccounts;
            _isForEntity = isForEntity;
            // Entity lists get false and all other lists true.
            ShowVChatOnView = isForEntity ? false : true;
        }

        public PayeeInvoicesViewModel(INavigationContext context, UserMenuItem menuItem, bool isFetchAccounts, DateTime fromDate, DateTime toDate, bool isForEntity) : base(context, false)
        {
            _fromDate = fromDate;

            _toDate = toDate;
            _menuItem = menuItem;
            // The company id comes from the menu item only for CompCode items; a CompFleet item
            // leaves _coyId null, and the filter then carries the menu item alone. This
            // constructor starts visible and does not set IsFilteringEnabled.
            if (menuItem != null && menuItem.UserMenuItemType == UserMenuItemType.CompCode)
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
            ContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            _isFetchAccounts = isFetchAccounts;
            _isForEntity = isForEntity;

        }
        #endregion

        #region Methods


        /// <summary>
        /// Sets the Selected Payee
        /// </summary>
        public void SelectedPayeeChanged(InvoicePayeeResponseViewModel selectedPayee)
        {
            // Storing the payee does not reload anything; the next GetItems call picks it up, and
            // only command enablement is refreshed now.
            _selectedPayee = selectedPayee;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Passed to every row wrapper; a selection change clears SelectionBeforeFilter on the
        /// selected rows.
        /// </summary>
        private void OnSelectionChanged(PaidInvoiceDetailsWrapper item)
        {
            SetSelectionFilterFlag(false);
            SetSelectedList();
        }

        private void SetSelectedList()
        {
            if (FilteredList != null && FilteredList.Any())
            {
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Sets SelectionBeforeFilter on every currently selected row of FilteredList, which must
        /// not be null here: true on a filter change, false on a selection change.
        /// </summary>
        private void SetSelectionFilterFlag(bool flag)
        {
            FilteredList.Where(i => i.IsSelected == true).ToList().ForEach(i => { i.SelectionBeforeFilter = flag; });
        }




        protected override void OnFilterChanged()
        {
            SetSelectionFilterFlag(true);
            SetSelectedList();
        }

        protected override async System.Threading.Tasks.Task<ScrollResult<List<PaidInvoiceDetailsWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Without a payee id no request is sent and the empty result at the end is returned.
            if (_selectedPayee != null && _selectedPayee.PayeeId != null)
            {
                if (_selectedPayee != null && _selectedPayee.InvoiceCurrency != null)
                {
                    // InvoiceCurrency keeps its previous value when the payee has no currency.
                    InvoiceCurrency = _selectedPayee.InvoiceCurrency;
                }

                PagedResponse<List<PaymentRunDetail>> data;

                if (_isForEntity)
                {
                    // The request object is created once and reused for later pages, but its
                    // filter is replaced below so no old values carry over.
                    if (_paidInvoicesByPayeePagedRequest == null)
                    {
                        _paidInvoicesByPayeePagedRequest = new PaidInvoicesByPayeePagedRequest();
                    }

                    _paidInvoicesByPayeePagedRequest.FilterRequest = new PaidInvoicesByPayeeRequest();
                    _paidInvoicesByPayeePagedRequest.PageRequest = request;
                    // Every entity page asks for 1200 rows, whatever page size the caller's
                    // request held.
                    _paidInvoicesByPayeePagedRequest.PageRequest.PageSize = 1200;
                    _paidInvoicesByPayeePagedRequest.FilterRequest.MenuItem = _menuItem;
                    _paidInvoicesByPayeePagedRequest.FilterRequest.AccountingCompanyId = _coyId;
                    _paidInvoicesByPayeePagedRequest.FilterRequest.PayeeId = _selectedPayee.PayeeId;
                    _paidInvoicesByPayeePagedRequest.FilterRequest.CurrencyId = _selectedPayee.InvoiceCurrency;
                    // Rebuilding from year, month and day drops the time of day, so a from time of
                    // 17:45 becomes midnight of the same day; the to date is cut the same way.
                    _paidInvoicesByPayeePagedRequest.FilterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
                    _paidInvoicesByPayeePagedRequest.FilterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
                    _paidInvoicesByPayeePagedRequest.FilterRequest.IsFetchAccounts = _isFetchAccounts;
                    _paidInvoicesByPayeePagedRequest.FilterRequest.IsForEntity = _isForEntity;
                    data = await VMService.DataService.SSFinanceAPI.GetEntPaidInvoicesByPayee(this._paidInvoicesByPayeePagedRequest, token);
                }
                else
                {
                    // Core path: a fresh filter each call, wrapped with the page request unchanged
                    // in a CorePagedRequest.
                    var filterRequest = new PaidInvoicesByPayeeRequest();
                    filterRequest.MenuItem = _menuItem;
                    filterRequest.AccountingCompanyId = _coyId;
                    filterRequest.PayeeId = _selectedPayee.PayeeId;
                    filterRequest.CurrencyId = _selectedPayee.InvoiceCurrency;
                    filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
                    filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
                    filterRequest.IsFetchAccounts = _isFetchAccounts;
                    filterRequest.IsForEntity = _isForEntity;
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetPaidInvoicesByPayeePaged(new CorePagedRequest<PaidInvoicesByPayeeRequest>(request, filterRequest), token);
                }

                // A null response or null Result falls through to the empty result.
                if (data != null && data.Result != null)
                {
                    // vms is a deferred query, so each ToList below runs the Select again and
                    // builds new wrappers over the same result items.
                    var vms = data.Result.Select(item => new PaidInvoiceDetailsWrapper(NavigationContext, item, OnSelectionChanged, _isForEntity));
                    vms.ToList().ForEach(x => x.Entity.PayeeName = _selectedPayee.PayeeName);
                    // FuncCurr is set only with a company context: a non-blank _coyId, or a
                    // CompFleet or CompCode menu item. Any other menu item with no company id
                    // clears it; with a context but a null first-row currency, the old value
                    // stays.
                    if (!string.IsNullOrWhiteSpace(_coyId) || (_menuItem != null && (_menuItem.UserMenuItemType == UserMenuItemType.CompFleet || _menuItem.UserMenuItemType == UserMenuItemType.CompCode)))
                    {
                        if (vms.Select(x => x.FunctionalCurrency).FirstOrDefault() != null)
                        {
                            FuncCurr = vms.Select(x => x.FunctionalCurrency).FirstOrDefault().ToString();
                        }
                    }
                    else
                    {
                        FuncCurr = null;
                    }
                    // Paging totals, page size and page number are passed through from the service
                    // response unchanged.
                    return new ScrollResult<List<PaidInvoiceDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }

            return ScrollResult<List<PaidInvoiceDetailsWrapper>>.EmptyResult();
        }

        /// <summary>
        /// View Selected Invoice Detail
        /// </summary>
        public void ShowInvoiceDetail()
        {
            var selectedInv = SelectedItem;
            if (selectedInv != null)
            {
                // The entity dialog always receives ShowVchat true, whatever ShowVChatOnView
                // holds.
                if (_isForEntity)
                {
                    var parameter = new Dictionary<string, object>
                    {
                        { "AccountingCompanyId", selectedInv.AccountingCompanyId },
                        { "VoucherNo", selectedInv.VoucherNumber },
                        { "InvoiceHeaderId", selectedInv.InvoiceHeaderId }
                        ,{ "ShowVchat", true }
                    };
                    this.VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(this.NavigationContext, parameter);
                }
                else
                {
                    // The invoice type comes from the row's AstId, and the permission is looked up
                    // by module name and key each time the dialog opens.
                    var approvalInvoiceType = GetApprovalInvoiceType(selectedInv);
                    this.VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, selectedInv.AccountingCompanyId,
                        selectedInv.VoucherNumber, selectedInv.InvoiceHeaderId,
                        this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission,
                    invType: approvalInvoiceType,
                    ShowVchat: ShowVChatOnView);
                }
            }

        }
        /// <summary>
        /// Checks if item is selected.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            return SelectedItem is not null;
        }

        #region Download Payee Paid Invoice Document
        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once.
        /// </summary>
        private void DownloadInvoiceDocument(PaidInvoiceDetailsWrapper selectedDocument)
        {
            var task = GetInvoiceDocument(selectedDocument);
        }
        private async ServiceTask GetInvoiceDocument(PaidInvoiceDetailsWrapper selectedDocument)
        {
            if (selectedDocument != null)
            {
                string path = string.Empty;
                // The current token is released before a new one is made, so this download becomes
                // the view model's current operation.
                this.ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                // Paired with RemoveIsBusy in finally, so the busy count drops after success,
                // cancellation or an exception.
                AddIsBusy();
                try
                {
                    DownloadInvoiceDocumentRequest request = new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.Entity.FinanceDocumentEttId,
                        CoyId = selectedDocument.AccountingCompanyId,
                        InhVoucher = selectedDocument.VoucherNumber
                    };

                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(request, customQueue: null, token: cancelToken);
                    // The returned file opens through the shell only when a non-blank path came
                    // back.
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
        #endregion
        #region Download Remittance Advice Document

        #region Download Remittance Document
        /// <summary>
        /// Starts the remittance download without awaiting it, like DownloadInvoiceDocument.
        /// </summary>
        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            var task = GetRemittanceAdviceDocument(documentId);
        }
        private static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(PaidInvoiceDetailsWrapper selectedInv)
        {
            AwaitingApprovalInvoiceTypeEnum? approvalInvoiceType = null;

            // Debit and credit invoice sources map to their approval types; any other AstId gives
            // null, which InvoiceMainDialogView receives as invType.
            if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.INVDebitInvoice))
            {
                approvalInvoiceType = AwaitingApprovalInvoiceTypeEnum.DebitNotes;
            }
            else if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.INVCreditInvoice))
            {
                approvalInvoiceType = AwaitingApprovalInvoiceTypeEnum.CreditNote;
            }
            return approvalInvoiceType;
        }

        private async ServiceTask GetRemittanceAdviceDocument(string documentId)
        {
            // A null or empty document id does nothing: no token change and no busy state.
            if (!string.IsNullOrEmpty(documentId))
            {
                string path = string.Empty;
                this.ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // The document id is sent as EttId together with a fixed EtxId value.
                    DownloadDocumentRequest request = new DownloadDocumentRequest()
                    {
                        EttId = documentId,
                        EtxId = "GLAS00000020"
                    };

                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(request, customQueue: null, token: this.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Runs after the busy state is removed; on cancellation the path stays empty, so
                // nothing opens.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }
            }
        }
        #endregion

        #endregion
        protected override void OnSelectedItemChanged()
        {
            // Command enablement is refreshed before the base class handles the new selection.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Only commands already created are refreshed; the remittance command has no can-execute
        /// check and is not included.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_downloadInvoiceDocumentCommand is not null)
            {
                _downloadInvoiceDocumentCommand.RaiseCanExecuteChanged();
            }

            if (_displayInvoiceDetailCommand is not null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Releases the menu, payee, reused request and cached commands before the base cleanup; a
        /// later read of a command property creates a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (_contextMenu is not null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (_selectedPayee is not null)
            {
                _selectedPayee = null;
            }
            if (_paidInvoicesByPayeePagedRequest is not null)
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
