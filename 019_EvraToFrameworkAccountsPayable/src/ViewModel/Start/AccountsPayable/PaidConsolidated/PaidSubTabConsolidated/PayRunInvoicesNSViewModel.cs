/*
 * Pages the paid invoices of one pay run and offers viewing each invoice and downloading invoice
 * and remittance advice documents. The owning pay-run list calls SelectedPayRunChanged and then
 * Refresh, and GetItems queries the finance service only while a pay run with a number is held.
 * The scope of the query is either an accounting company id or a user menu item, chosen by the
 * constructor used. Rows report selection through OnSelectionChanged, which together with
 * OnFilterChanged keeps the SelectionBeforeFilter flags of selected rows up to date and re-queries
 * the View command. Each download raises the busy count, replaces the current cancellation token
 * and hands any returned path to Process.Start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated
{
    public class PayRunInvoicesNSViewModel : BaseScrollCollection<PaidInvoiceDetailsWrapper>
    {
        /// <summary>
        /// Sent unchanged as IsFetchAccounts in every paged request.
        /// </summary>
        private bool _isFetchAccounts;
        /// <summary>
        /// Company scope of the query; given directly, taken from a menu item of type
        /// AccountingCompany, or left null.
        /// </summary>
        private string _coyId;
        private UserMenuItem _menuItem;
        /// <summary>
        /// Set only by SelectedPayRunChanged; while it is null or has no PayRunNo, GetItems returns
        /// an empty page.
        /// </summary>
        private InvoicePayRunResponseViewModel _selectedPayRun;
        /// <summary>
        /// Holds the single "View" entry bound to DisplayInvoiceDetailCommand; Cleanup clears it
        /// and drops it.
        /// </summary>
        private List<MenuItem> _contextMenu;

        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }

            set
            {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }

        /// <summary>
        /// Backing field for IsVisible: false with the company-id and design-time constructors,
        /// true with the menu-item constructor.
        /// </summary>
        public bool _isVisible;

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }

        /// <summary>
        /// Functional currency shown for the page, taken from the first row when the scope is a
        /// single company or company group.
        /// </summary>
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

        /// <summary>
        /// Passed as the last argument when the invoice dialog is opened; set to false by the
        /// company-id constructor and left at its default otherwise.
        /// </summary>
        private bool _showVChatOnView;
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

        /// <summary>
        /// Created on first access and reused afterwards; Cleanup drops the instance.
        /// </summary>
        private RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand
        {
            get
            {
                return _downloadRemittanceAdviceDocumentCommand
                    ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));
            }
        }

        /// <summary>
        /// Can execute only while SelectedItem is set; it is re-queried on pay-run changes, row
        /// selection changes, filter changes and SelectedItem changes.
        /// </summary>
        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand
                    ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        private RelayCommand<PaidInvoiceDetailsWrapper> _downloadInvoiceDocumentCommand;

        public RelayCommand<PaidInvoiceDetailsWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand
                    ?? (_downloadInvoiceDocumentCommand = new RelayCommand<PaidInvoiceDetailsWrapper>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// Company-id scope: no menu item is kept, so every request carries only the id.
        /// </summary>
        public PayRunInvoicesNSViewModel(INavigationContext context, string coyId, bool isFetchAccounts) : base(context, false)
        {
            _coyId = coyId;
            _menuItem = null;
            IsVisible = false;
            AutoPage = true;
            IsFilteringEnabled = true;

            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem
            {
                Label = "View",
                Command = DisplayInvoiceDetailCommand,
                Icon = "ViewGeometry"
            });
            _isFetchAccounts = isFetchAccounts;
            ShowVChatOnView = false;
        }

        /// <summary>
        /// Menu-item scope; with a null menu item, _coyId keeps its default of null and the request
        /// carries no scope.
        /// </summary>
        public PayRunInvoicesNSViewModel(INavigationContext context, UserMenuItem menuItem, bool isFetchAccounts) : base(context, false)
        {
            IsVisible = true;

            if (menuItem != null)
            {
                // For an AccountingCompany item the Identifier becomes the company id; any other
                // item type leaves the id null and relies on the menu item alone.
                if (menuItem.UserMenuItemType == UserMenuItemType.AccountingCompany)
                {
                    _coyId = menuItem.Identifier;

                }
                else
                {
                    _coyId = null;
                }

            }

            _menuItem = menuItem;
            AutoPage = true;
            IsFilteringEnabled = true;

            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem
            {
                Label = "View",
                Command = DisplayInvoiceDetailCommand,
                Icon = "ViewGeometry"
            });

            _isFetchAccounts = isFetchAccounts;
        }
        /// <summary>
        /// Design-time instance with a fixed company id; PayRunListNSViewModel's parameterless
        /// constructor builds its child with it.
        /// </summary>
        public PayRunInvoicesNSViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), enableFirstResultDefaultSelection: false)
        {
            _coyId = "TQAH";
            _menuItem = null;
            IsVisible = false;

        }

        /// <summary>
        /// Only stores the pay run and re-queries the View command; the rows are reloaded when the
        /// caller runs Refresh afterwards.
        /// </summary>
        public void SelectedPayRunChanged(InvoicePayRunResponseViewModel selectedPayRun)
        {
            _selectedPayRun = selectedPayRun;
            DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Row selection callback: selected rows lose their SelectionBeforeFilter flag before the
        /// View command is re-queried.
        /// </summary>
        private void OnSelectionChanged(PaidInvoiceDetailsWrapper item)
        {
            SetSelectionFilterFlag(false);
            SetSelectedList();
        }

        /// <summary>
        /// The command is re-queried only when FilteredList exists and holds at least one row.
        /// </summary>
        private void SetSelectedList()
        {
            if (FilteredList != null)
            {
                if (FilteredList.Any())
                {
                    DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Sets the flag on every currently selected row of FilteredList, for example on the two
        /// selected rows out of three visible.
        /// </summary>
        private void SetSelectionFilterFlag(bool flag)
        {
            FilteredList.Where(i => i.IsSelected).ToList().ForEach(i => i.SelectionBeforeFilter = flag);
        }


        /// <summary>
        /// After a filter change, selected rows are marked true; a later row selection sets them
        /// back to false.
        /// </summary>
        protected override void OnFilterChanged()
        {
            SetSelectionFilterFlag(true);
            SetSelectedList();
        }

        protected async override Task<ScrollResult<List<PaidInvoiceDetailsWrapper>>> GetItems(PagedRequest pagedRequest, CancellationToken token)
        {
            // In design mode no service call is made and the page is empty.
            if (!IsInDesignMode)
            {
                if (_selectedPayRun != null)
                {
                    if (_selectedPayRun.PayRunNo != null)
                    {
                        PaidInvoicesByPayRunNoPagedRequest request = new PaidInvoicesByPayRunNoPagedRequest()
                        {
                            Request = new PaidInvoicesByPayRunNoRequest()
                            {
                                MenuItem = _menuItem,
                                AccountingCompanyId = _coyId,
                                PayRunNo = _selectedPayRun.PayRunNo,
                                PaidDate = _selectedPayRun.PaidDate,
                                IsFetchAccounts = _isFetchAccounts
                            },
                            PagedRequest = pagedRequest
                        };

                        var data = await VMService.DataService.SSFinanceAPI.GetPaidInvoicesByPayRunNoPagedConsolidated(request, token);
                        if (data != null)
                        {
                            if (data.Result != null)
                            {
                                // vms is a deferred query: each FirstOrDefault below and the final
                                // ToList build new wrappers, so the returned rows are the ones
                                // built by ToList.
                                IEnumerable<PaidInvoiceDetailsWrapper> vms = data.Result.Select((item) => new PaidInvoiceDetailsWrapper(NavigationContext, item, OnSelectionChanged, false));

                                // Example: with a company id set, or a menu item of type
                                // AccountingCompanyGroup or AccountingCompany, the first row's
                                // currency is used; a menu item of any other type with no id sets
                                // FuncCurr to null.
                                if (!string.IsNullOrWhiteSpace(_coyId) || (_menuItem != null && (_menuItem.UserMenuItemType == UserMenuItemType.AccountingCompanyGroup || _menuItem.UserMenuItemType == UserMenuItemType.AccountingCompany)))
                                {
                                    // If the first row has no functional currency, FuncCurr keeps
                                    // whatever value it held before.
                                    if (vms.Select(x => x.FunctionalCurrency).FirstOrDefault() != null)
                                    {
                                        FuncCurr = vms.Select(x => x.FunctionalCurrency).FirstOrDefault().ToString();
                                    }
                                }
                                else
                                {
                                    FuncCurr = null;
                                }

                                // Paging figures come from the service response unchanged.
                                return new ScrollResult<List<PaidInvoiceDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                            }
                        }

                    }
                }
            }

            return ScrollResult<List<PaidInvoiceDetailsWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Opens the invoice dialog for SelectedItem only when that row has an accounting company
        /// id, passing the permission read from the module's security key.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            PaidInvoiceDetailsWrapper selectedDocument = SelectedItem;

            if (selectedDocument != null)
            {
                if (selectedDocument.AccountingCompanyId != null)
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext,
                                                                                        selectedDocument.AccountingCompanyId,
                                                                                        selectedDocument.VoucherNumber,
                                                                                        selectedDocument.InvoiceHeaderId,
                                                                                        VMService.ModuleService.GetSecurityKey("AccountsPayable", "8E5BC692-BADB-4A14-B0CA-E5D502F0280F").Permission,
                                                                                        false,
                                                                                        null,
                                                                                        ShowVChatOnView);
                }

            }
        }

        /// <summary>
        /// Can-execute test for DisplayInvoiceDetailCommand.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Starts the download and discards the task, so the command returns at once.
        /// </summary>
        private void DownloadInvoiceDocument(PaidInvoiceDetailsWrapper selectedDocument)
        {
            var task = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(PaidInvoiceDetailsWrapper selectedDocument)
        {
            if (selectedDocument != null)
            {
                // The busy count is raised first and lowered in the finally block below.
                AddIsBusy();

                try
                {
                    // The current cancellation token is replaced by a fresh one before each
                    // invoice download.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    string path = string.Empty;
                    path = await VMService.DataService
                                                    .SolmeLixDocumentServiceAPI
                                                    .DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                                                    {
                                                        EttId = selectedDocument.FinanceDocumentEttId,
                                                        CoyId = selectedDocument.AccountingCompanyId,
                                                        InhVoucher = selectedDocument.VoucherNumber
                                                    }, null, cancelToken);
                    // An empty or blank path opens nothing.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    // This runs on success, on cancellation and on any other exception.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Starts the download and discards the task, so the command returns at once.
        /// </summary>
        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            var task = GetRemittanceAdviceDocument(documentId);
        }

        private async Task GetRemittanceAdviceDocument(string documentId)
        {
            // A null or empty document id does nothing and leaves the busy count unchanged.
            if (!string.IsNullOrEmpty(documentId))
            {
                string path = string.Empty;
                // Here the token is replaced before the busy count is raised, and the path is
                // opened only after the busy count is lowered.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();

                try
                {
                    path = await VMService.DataService
                                                    .SolmeLixDocumentServiceAPI
                                                    .DownloadDocument(new DownloadDocumentRequest
                                                    {
                                                        EttId = documentId,
                                                        EtxId = "GLAS00000020"
                                                    }, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    // Lowers the busy count on success, on cancellation and on any other
                    // exception.
                    RemoveIsBusy();
                }

                // A cancelled download leaves path empty, so nothing is opened.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }
            }
        }

        /// <summary>
        /// The View command is re-queried before the base selection handling runs.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Empties the context menu, drops the command, menu item and pay-run references, then runs
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_downloadInvoiceDocumentCommand != null)
            {
                _downloadInvoiceDocumentCommand = null;
            }

            if (_menuItem != null)
            {
                _menuItem = null;
            }

            if (_selectedPayRun != null)
            {
                _selectedPayRun = null;
            }

            _downloadRemittanceAdviceDocumentCommand = null;
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;

            base.Cleanup();
        }
    }
}
