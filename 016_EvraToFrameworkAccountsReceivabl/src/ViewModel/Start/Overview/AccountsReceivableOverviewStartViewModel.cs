/*
 * Drives an accounts receivable landing page built from per-company overview counts, and the
 * detail list behind each count. RefreshAsync is the entry point. It loads Purchasing rights once,
 * rebuilds the side-list filter with My Vessels as the default, sets the module visibility flags,
 * starts LoadData and builds the shortcuts. LoadData fetches AP and AR overview counts and table
 * attributes in parallel, merges them into one row per accounting company, and adds
 * awaiting-approval sales invoice totals to each row. Clicking a count cell calls GetItemDetail,
 * which stores the vessel and status; GetDetailsGridList then builds the one detail collection for
 * that status, whose completion callback sets ListTotalCount. Each load path releases the current
 * cancellation token and creates a new one first, so an older request stops once a newer one
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using System.Threading;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview;
using EvraTo.DataServices.Shared.Enumerations;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.AccountsReceivable.ViewModel.Data.Enumerations;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Accounts;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.Overview
{
    public class AccountsReceivableOverviewStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set to true at the end of CheckClaimInsuranceAccessAsync, even when its request was
        /// cancelled, so RefreshAsync looks up Purchasing rights at most once per instance.
        /// </summary>
        private bool _isModuleRightsLoaded;
        /// <summary>
        /// True when the module list contains "Purchasing". It is passed into every AP detail
        /// collection that GetDetailsGridList builds, so it must be loaded before a cell is
        /// selected.
        /// </summary>
        private bool _hasPurchasingRights;

        /// <summary>
        /// Holds the invoices of one pay run. After it is first created, SetPayRunDetailsAsync
        /// resets and refills this same instance rather than replacing it.
        /// </summary>
        private SpecialisedObservableCollection<SalesInvoiceDetailViewModel> _invoiceDetailsList;
        public SpecialisedObservableCollection<SalesInvoiceDetailViewModel> InvoiceDetailsList
        {
            get
            {
                return _invoiceDetailsList;
            }
            set
            {
                Set(() => this.InvoiceDetailsList, ref _invoiceDetailsList, value);
            }
        }

        /// <summary>
        /// Set from the "AccountsPayable" module being present. NavigateAccountsPayableByVoucher
        /// does nothing while this is false.
        /// </summary>
        private bool _isNavigateAccountsPayableVisible;
        public bool IsNavigateAccountsPayableVisible
        {
            get
            {
                return _isNavigateAccountsPayableVisible;
            }
            set
            {
                Set(() => this.IsNavigateAccountsPayableVisible, ref _isNavigateAccountsPayableVisible, value);
            }
        }

        /// <summary>
        /// Taken from a security key permission, not from the module list.
        /// NavigateAccountsReceivable checks it before navigating.
        /// </summary>
        private bool _isNavigateAccountsReceivableVisible;
        public bool IsNavigateAccountsReceivableVisible
        {
            get
            {
                return _isNavigateAccountsReceivableVisible;
            }
            set
            {
                Set(() => this.IsNavigateAccountsReceivableVisible, ref _isNavigateAccountsReceivableVisible, value);
            }
        }

        /// <summary>
        /// True only when the loaded module list has an entry named exactly "Vessel".
        /// </summary>
        private bool _isNavigateVesselDetailsVisible;
        public bool IsNavigateVesselDetailsVisible
        {
            get
            {
                return _isNavigateVesselDetailsVisible;
            }
            set
            {
                Set(() => this.IsNavigateVesselDetailsVisible, ref _isNavigateVesselDetailsVisible, value);
            }
        }

        /// <summary>
        /// Set from the "SalesInvoicing" module. It decides whether GetAllShorcutActions adds the
        /// invoice operation shortcut.
        /// </summary>
        private bool _isNavigateVesselInvoiceOperationsVisible;
        public bool IsNavigateVesselInvoiceOperationsVisible
        {
            get
            {
                return _isNavigateVesselInvoiceOperationsVisible;
            }
            set
            {
                Set(() => this.IsNavigateVesselInvoiceOperationsVisible, ref _isNavigateVesselInvoiceOperationsVisible, value);
            }
        }

        /// <summary>
        /// Set from the "Ledger" module. It decides whether GetAllShorcutActions adds the sales
        /// ledger shortcut.
        /// </summary>
        private bool _isNavigateSalesLedgerVisible;
        public bool IsNavigateSalesLedgerVisible
        {
            get
            {
                return _isNavigateSalesLedgerVisible;
            }
            set
            {
                Set(() => this.IsNavigateSalesLedgerVisible, ref _isNavigateSalesLedgerVisible, value);
            }
        }

        /// <summary>
        /// Cleared on every GetItemDetail call, then copied from the newly selected row, so it
        /// shows the currency of the company whose details are open.
        /// </summary>
        private string _coyCurrency;
        public string CoyCurrency
        {
            get
            {
                return _coyCurrency;
            }
            set
            {
                Set(() => this.CoyCurrency, ref _coyCurrency, value);
            }
        }


        /// <summary>
        /// Built for the ConfirmPayment and FinalisePayment statuses. GetDetailsGridList cleans up
        /// all four detail collections before it builds one, so at most one of them is non-null
        /// afterwards.
        /// </summary>
        private APOverviewConfirmPaymentCollectionViewModel _confirmPaymentList;
        public APOverviewConfirmPaymentCollectionViewModel ConfirmPaymentList
        {
            get
            {
                return _confirmPaymentList;
            }
            set
            {
                Set(() => this.ConfirmPaymentList, ref _confirmPaymentList, value);
            }
        }

        /// <summary>
        /// Built for the three AR statuses: posted outstanding, partial outstanding, and posted and
        /// AP paid.
        /// </summary>
        private ArInvoicesCollectionViewModel _arInvoicesCollection;
        public ArInvoicesCollectionViewModel ArInvoicesCollection
        {
            get
            {
                return _arInvoicesCollection;
            }
            set
            {
                Set(() => this.ArInvoicesCollection, ref _arInvoicesCollection, value);
            }
        }

        /// <summary>
        /// Built for the AvailableForPosting and SelectForPayment statuses.
        /// </summary>
        private APPostingAndPaymentCollectionViewModel _postingAndPaymentList;
        public APPostingAndPaymentCollectionViewModel PostingAndPaymentList
        {
            get
            {
                return _postingAndPaymentList;
            }
            set
            {
                Set(() => this.PostingAndPaymentList, ref _postingAndPaymentList, value);
            }
        }
        /// <summary>
        /// The status of the clicked cell. NavigateAccountsPayableByVoucher switches on it to
        /// choose which payables screen to open.
        /// </summary>
        private AccountReceivableOverviewLandingPageEnum? _selectedOverviewDetailFlags;
        public AccountReceivableOverviewLandingPageEnum? SelectedOverviewDetailFlags
        {
            get
            {

                return _selectedOverviewDetailFlags;
            }
            set
            {

                Set(() => this.SelectedOverviewDetailFlags, ref _selectedOverviewDetailFlags, value);
            }
        }

        /// <summary>
        /// The row whose cell was clicked. Its AccountingCompanyId scopes the detail lists, the pay
        /// run request and the AR voucher dialog.
        /// </summary>
        private AccountsReceivableLandingPageItem _selectedVessel;
        public AccountsReceivableLandingPageItem SelectedVessel
        {
            get
            {

                return _selectedVessel;
            }
            set
            {

                Set(() => this.SelectedVessel, ref _selectedVessel, value);
            }
        }

        /// <summary>
        /// Description of the selected status. GetItemDetail compares it with the new status to
        /// tell a repeat click on the same cell from a new selection.
        /// </summary>
        private string _selectedItemHeader;
        public string SelectedItemHeader
        {
            get
            {
                return _selectedItemHeader;
            }
            set
            {
                Set(() => this.SelectedItemHeader, ref _selectedItemHeader, value);
            }
        }

        /// <summary>
        /// Reset to zero on each cell click. It is later set by whichever On...Complete callback
        /// belongs to the active detail collection.
        /// </summary>
        private int _listTotalCount;
        public int ListTotalCount
        {
            get
            {
                return _listTotalCount;
            }
            set
            {
                Set(() => this.ListTotalCount, ref _listTotalCount, value);
            }
        }

        /// <summary>
        /// Recreated on every RefreshAsync. The type of its menu item decides whether LoadData
        /// fetches rows, and choosing a filter calls GetAllCompany, which reloads.
        /// </summary>
        private VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;
        public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            get
            {
                return _sideListFilter;
            }
            set
            {
                Set(() => this.SideListFilter, ref _sideListFilter, value);
            }
        }

        /// <summary>
        /// Text of the chosen side-list menu item. It is set from the enum name at refresh time and
        /// from the menu item's DisplayText when the filter changes.
        /// </summary>
        private string _selectedItemDisplayText;
        public string SelectedItemDisplayText
        {
            get
            {
                return _selectedItemDisplayText;
            }
            set
            {
                Set(() => this.SelectedItemDisplayText, ref _selectedItemDisplayText, value);
            }
        }

        /// <summary>
        /// Grid rows, one for each AP overview entry. It is set to null when the selected menu type
        /// is one that LoadData does not handle.
        /// </summary>
        private SpecialisedObservableCollection<AccountsReceivableLandingPageItem> _vesselOrderItems;
        public SpecialisedObservableCollection<AccountsReceivableLandingPageItem> VesselOrderItems
        {
            get
            {
                return _vesselOrderItems;
            }
            set
            {
                Set(() => this.VesselOrderItems, ref _vesselOrderItems, value);
            }
        }

        /// <summary>
        /// Written by GetAPDetailsAsync only when the service returns a list. It is cleared after
        /// each merge but not set to null. If a later request returns null, the empty list stays
        /// and the merge yields no rows.
        /// </summary>
        private List<APDetailsLandingPageResponseViewModel> _apDetailsOverview;

        /// <summary>
        /// Written by GetARDetailsAsync and used only as a lookup by accounting company id during
        /// the merge. It is cleared afterwards, just like the AP list.
        /// </summary>
        private List<ARDetailsLandingPageResponseViewModel> _arDetailsOverview;

        /// <summary>
        /// Shortcut menu items rebuilt on each RefreshAsync from the visibility flags that are set
        /// at that time.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _shortcuts;
        public SpecialisedObservableCollection<MenuItem> Shortcuts
        {
            get
            {
                return _shortcuts;
            }
            set
            {
                Set(() => this.Shortcuts, ref _shortcuts, value);
            }
        }

        /// <summary>
        /// Table attributes for "VesInvHeader", fetched once by GetAttribute and passed to each
        /// sales invoice collection. Once set, it is reused until Cleanup.
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.TableAttribute> _attributeList;

        /// <summary>
        /// Built for the awaiting-approval invoice and credit note statuses. The two differ only in
        /// the GetCreditNote flag of the search request.
        /// </summary>
        private SalesConsolidatedInvoiceCollectionViewModel _salesConsolidatedInvoice;
        public SalesConsolidatedInvoiceCollectionViewModel SalesConsolidatedInvoice
        {
            get
            {
                return _salesConsolidatedInvoice;
            }
            set
            {
                Set(() => this.SalesConsolidatedInvoice, ref _salesConsolidatedInvoice, value);
            }
        }



        /// <summary>
        /// Each command is created on first read and reused after that. Cleanup sets the backing
        /// fields to null, so a later read creates a new command.
        /// </summary>
        RelayCommand<object> _orderDetailCommand;
        public RelayCommand<object> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<object>(ViewOrder));
            }
        }

        RelayCommand<object> _viewApVoucherCommand;
        public RelayCommand<object> ViewApVoucherCommand
        {
            get
            {
                return _viewApVoucherCommand ?? (_viewApVoucherCommand = new RelayCommand<object>(ViewApVoucher));
            }
        }

        RelayCommand<object> _viewArVoucherCommand;
        public RelayCommand<object> ViewArVoucherCommand
        {
            get
            {
                return _viewArVoucherCommand ?? (_viewArVoucherCommand = new RelayCommand<object>(ViewArVoucher));
            }
        }

        /// <summary>
        /// Takes a pay run number as its parameter. A blank value only empties the invoice list.
        /// </summary>
        RelayCommand<string> _getInvoiceDetailsCommand;
        public RelayCommand<string> GetInvoiceDetailsCommand
        {
            get
            {
                return _getInvoiceDetailsCommand ?? (_getInvoiceDetailsCommand = new RelayCommand<string>(GetInvoiceDetails));
            }
        }

        private RelayCommand<object> _navigateAccountsPayableByVoucherCommand;
        public RelayCommand<object> NavigateAccountsPayableByVoucherCommand
        {
            get
            {
                return _navigateAccountsPayableByVoucherCommand ?? (_navigateAccountsPayableByVoucherCommand = new RelayCommand<object>(NavigateAccountsPayableByVoucher));
            }
        }

        private RelayCommand<object> _navigateAccountsReceivableCommand;
        public RelayCommand<object> NavigateAccountsReceivableCommand
        {
            get
            {
                return _navigateAccountsReceivableCommand ?? (_navigateAccountsReceivableCommand = new RelayCommand<object>(NavigateAccountsReceivable));
            }
        }


        /// <summary>
        /// Reloads only the grid rows with the current filter. Rights, the filter and the shortcuts
        /// are left unchanged.
        /// </summary>
        RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails));
            }
        }

        /// <summary>
        /// The parameter must be a List&lt;object&gt; holding the status enum at index 0 and the
        /// grid row at index 1.
        /// </summary>
        RelayCommand<object> _getItemDetailCommand;
        public RelayCommand<object> GetItemDetailCommand
        {
            get
            {
                return _getItemDetailCommand ?? (_getItemDetailCommand = new RelayCommand<object>(GetItemDetail));
            }
        }

        RelayCommand<object> _navigateVesselCommand;
        public RelayCommand<object> NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand<object>(NavigateVessel));
            }
        }

        private RelayCommand<object> _navigateVesselSalesLedgerCommand;
        public RelayCommand<object> NavigateVesselSalesLedgerCommand
        {
            get
            {
                return _navigateVesselSalesLedgerCommand ?? (_navigateVesselSalesLedgerCommand = new RelayCommand<object>(NavigateVesselSalesLedger));
            }
        }

        private RelayCommand<object> _navigateVesselInvoiceOperationCommand;
        public RelayCommand<object> NavigateVesselInvoiceOperationCommand
        {
            get
            {
                return _navigateVesselInvoiceOperationCommand ?? (_navigateVesselInvoiceOperationCommand = new RelayCommand<object>(NavigateVesselInvoiceOperations));
            }
        }

        /// <summary>
        /// View vessel sales ledger consolidated
        /// </summary>
        private RelayCommand _viewVesselSalesLedgerConsolidatedCommand;
        /// <summary>
        /// Parameterless. It opens the consolidated ledger through the shortcut menu and needs no
        /// selected row.
        /// </summary>
        public RelayCommand ViewVesselSalesLedgerConsolidatedCommand
        {
            get
            {
                return _viewVesselSalesLedgerConsolidatedCommand ?? (_viewVesselSalesLedgerConsolidatedCommand = new RelayCommand(ViewVesselSalesLedgerConsolidated));
            }
        }

        /// <summary>
        /// View vessel ledger invoice operation consolidated
        /// </summary>
        private RelayCommand _viewVesselInvOperationConsolidatedCommand;
        public RelayCommand ViewVesselInvoiceOperationConsolidatedCommand
        {
            get
            {
                return _viewVesselInvOperationConsolidatedCommand ?? (_viewVesselInvOperationConsolidatedCommand = new RelayCommand(ViewVesselInvOperationConsolidated));
            }
        }

        /// <summary>
        /// View vessel account receivable consolidated
        /// </summary>
        private RelayCommand _viewVesselAccountReceivableConsolidatedCommand;
        public RelayCommand ViewVesselAccountReceivableConsolidatedCommand
        {
            get
            {
                return _viewVesselAccountReceivableConsolidatedCommand ?? (_viewVesselAccountReceivableConsolidatedCommand = new RelayCommand(ViewVesselAccountReceivableConsolidated));
            }
        }


        /// <summary>
        /// Title, header and icon go to the base navigation view model. In the designer only, one
        /// sample row is seeded so the grid layout has data to show.
        /// </summary>
        public AccountsReceivableOverviewStartViewModel() : base("Accounts Receivable Overview", "Accounts Receivable Overview", new ResourceIcon("AccountsReceivableGeometry"))
        {
            if (IsInDesignMode)
            {
                VesselOrderItems = new SpecialisedObservableCollection<AccountsReceivableLandingPageItem>(NavigationContext.DesignContext());
                VesselOrderItems.Add(new AccountsReceivableLandingPageItem(NavigationContext)
                {
                    Identifier = "GLAS00000001",
                    AccountingCompanyId = "5150",
                    Description = "NORTHERN MAGNUM",


                    AvailableForPostingCount = 17,
                    SelectForPaymentCount = 7,
                    ConfirmPaymentCount = 7,
                    FinalisePaymentCount = 11,

                    PostedArCount = 19,
                    PartialArCount = 6,
                    PostedPartialArCount = 6,

                    CoyCurrency = "EUR"
                });

            }
        }

        /// <summary>
        /// Opens the consolidated AR invoice dialog for the clicked invoice's voucher, within the
        /// selected vessel's company. Memo creation and chat are turned off. Nothing happens if the
        /// argument is not a SalesInvoiceDetailViewModel or no vessel is selected.
        /// </summary>
        private void ViewArVoucher(object obj)
        {
            var selecteditem = obj as SalesInvoiceDetailViewModel;

            if (selecteditem != null)
            {
                if (SelectedVessel != null)
                {
                    var param = new Dictionary<string, object>
                    {
                        {"AccountingCompanyId", SelectedVessel.AccountingCompanyId },
                        {"VoucherNo", selecteditem.VoucherNumber},
                        {"InvoiceHeaderId",selecteditem.InvoiceHeaderId },
                        {"AllowToCreateOrReplyToMemo", false },
                        {"ShowVchat", false },
                    };

                    VMService.ModuleNavigationService.Common.VesselConsolidatedARInvoiceDialog(NavigationContext, param);
                }
            }
        }

        /// <summary>
        /// Opens the invoice dialog for the customer side of the invoice, using the customer
        /// company, voucher and header ids rather than the selected vessel. It does not need a
        /// selected vessel.
        /// </summary>
        private void ViewApVoucher(object obj)
        {
            var selecteditem = obj as SalesInvoiceDetailViewModel;

            if (selecteditem != null)
            {
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext,
                                                                                selecteditem.CustomerAccountingCompanyId,
                                                                                selecteditem.CustomerVoucherNumber,
                                                                                selecteditem.CustomerInvoiceHeaderId,
                                                                                false, false);
            }
        }


        /// <summary>
        /// Cancels any pay run request still running, then starts a new one without awaiting it.
        /// Only the latest pay run number's results get past their cancellation point.
        /// </summary>
        private void GetInvoiceDetails(string payRunNum)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var task = SetPayRunDetailsAsync(payRunNum, token);
        }

        /// <summary>
        /// Set pay run details. Workaround used to reset collection for new pay run
        /// </summary>
        /// <param name="payRunNum"></param>
        /// <param name="token"></param>
        protected async Task SetPayRunDetailsAsync(string payRunNum, CancellationToken token)
        {
            // SelectedVessel must be set before a non-blank pay run number arrives, because the
            // request reads its AccountingCompanyId. A blank or whitespace number leaves the list
            // empty.
            if (InvoiceDetailsList != null)
            {
                InvoiceDetailsList.Reset();
            }
            else
            {
                InvoiceDetailsList = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>();
            }

            if (!string.IsNullOrWhiteSpace(payRunNum))
            {
                List<SalesLedgerInvoiceDetail> invoiceList = null;
                // The busy marker is removed in finally, so the indicator clears whether the
                // request completes, is cancelled or fails.
                InvoiceDetailsList.AddIsBusy();
                try
                {

                    var request = new EvraTo.Contracts.Custom.Accounts.ReceivablePaymentRequest
                    {
                        CoyId = SelectedVessel.AccountingCompanyId,
                        PayRunNo = payRunNum
                    };
                    // On cancellation, invoiceList stays null and nothing is added below.
                    invoiceList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselARPaymentInvoicesList(request, token);
                }
                catch (OperationCanceledException)
                {
                    // Request aborted, no need to handle.
                }
                finally
                {
                    InvoiceDetailsList.RemoveIsBusy();
                }

                // A null or empty response adds no rows. Otherwise each SalesLedgerInvoiceDetail
                // is wrapped in a SalesInvoiceDetailViewModel.
                if (invoiceList != null && invoiceList.Any())
                {
                    InvoiceDetailsList.AddRange(invoiceList.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, false, false)));
                }
            }

            // When the existing instance was reset and refilled, the property reference is
            // unchanged. This call makes bindings read the list again.
            RaisePropertyChanged(() => this.InvoiceDetailsList);
        }


        /// <summary>
        /// Uses the same cancel-then-create token step as the other loaders, so a refresh
        /// supersedes a load that is still running.
        /// </summary>
        private void RefreshPageDetails()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            LoadData(token);
        }

        /// <summary>
        /// Navigates only when the argument is a landing page row with a non-null Identifier.
        /// </summary>
        private void NavigateVessel(object selectedItem)
        {
            var item = selectedItem as AccountsReceivableLandingPageItem;
            if (item != null)
            {
                if (item.Identifier != null)
                {
                    VMService.ModuleNavigationService.Vessel.VesselNavigateItem(item.Identifier, false);
                }
            }
        }

        /// <summary>
        /// Opens the sales ledger for the row's accounting company. Rows with a null company id are
        /// ignored.
        /// </summary>
        private void NavigateVesselSalesLedger(object selectedItem)
        {
            var item = selectedItem as AccountsReceivableLandingPageItem;
            if (item != null)
            {
                if (item.AccountingCompanyId != null)
                {
                    VMService.ModuleNavigationService.Ledger.OpenVesselSalesLedger(item.AccountingCompanyId);
                }
            }
        }

        /// <summary>
        /// Opens the purchasing order only when the wrapper's entity has both a non-blank
        /// accounting company id and a non-blank order.
        /// </summary>
        private void ViewOrder(object selectedItem)
        {
            var item = selectedItem as AccountReceivableAvailableForPostingWrapper;
            if (item != null)
            {
                if (item.Entity != null && !string.IsNullOrWhiteSpace(item.Entity.AccountingCompanyID)
                    && !string.IsNullOrWhiteSpace(item.Entity.Order))
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(item.Entity.Order, item.Entity.AccountingCompanyID);
                }
            }
        }
        /// <summary>
        /// Opens the sales invoice operations for the row's accounting company. Rows with a null
        /// company id are ignored.
        /// </summary>
        private void NavigateVesselInvoiceOperations(object selectedItem)
        {
            var item = selectedItem as AccountsReceivableLandingPageItem;
            if (item != null)
            {
                if (item.AccountingCompanyId != null)
                {

                    VMService.ModuleNavigationService.SalesInvoicing.NavigateToVessalSalesInvoiceOperations(item.AccountingCompanyId);
                }
            }
        }


        /// <summary>
        /// Needs both a non-blank company id and the AR permission flag. Otherwise the click does
        /// nothing.
        /// </summary>
        private void NavigateAccountsReceivable(object selectedItem)
        {
            var item = selectedItem as AccountsReceivableLandingPageItem;
            if (item != null)
            {
                if (!string.IsNullOrWhiteSpace(item.AccountingCompanyId) && IsNavigateAccountsReceivableVisible)
                {
                    VMService.ModuleNavigationService.AccountsReceivable.NavigateAccountsReceivableConsolidatedStart(item.AccountingCompanyId);
                }
            }
        }

        /// <summary>
        /// Acts only when a vessel is selected, the AccountsPayable module is present, the argument
        /// is a wrapper with an entity, and a status is selected. Any missing condition returns
        /// silently.
        /// </summary>
        private void NavigateAccountsPayableByVoucher(object selectedInvoice)
        {
            if (SelectedVessel != null)
            {
                if (IsNavigateAccountsPayableVisible)
                {
                    var account = selectedInvoice as AccountReceivableAvailableForPostingWrapper;

                    // Filled only in the branches that open payable accounts, from the selected
                    // row's company id and description.
                    var vessel = new ManagementVesselDetail();

                    if (account != null && account.Entity != null)
                    {
                        if (SelectedOverviewDetailFlags != null)
                        {
                            // AvailableForPosting, ConfirmPayment and FinalisePayment all open the
                            // voucher in payable accounts. SelectForPayment chooses among three
                            // screens. Any other status does nothing.
                            switch (SelectedOverviewDetailFlags.GetValueOrDefault())
                            {
                                case AccountReceivableOverviewLandingPageEnum.AvailableForPosting:
                                case AccountReceivableOverviewLandingPageEnum.ConfirmPayment:
                                case AccountReceivableOverviewLandingPageEnum.FinalisePayment:

                                    vessel.AccountingCompanyId = SelectedVessel.AccountingCompanyId;
                                    vessel.VesselName = SelectedVessel.Description;
                                    // The last argument is true for a negative amount. For
                                    // example, an Amount of -150 passes true and 150 passes false.
                                    VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(vessel, account.Entity.VoucherNumber, account.Entity.Amount < 0);

                                    break;
                                case AccountReceivableOverviewLandingPageEnum.SelectForPayment:

                                    // A posted date later than today opens prepayment invoices.
                                    // For example, a voucher posted for tomorrow goes here, while
                                    // a null date falls through to the next checks.
                                    if (account.Entity.PostedDate != null && account.Entity.PostedDate > DateTime.Today)
                                    {
                                        VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(SelectedVessel.AccountingCompanyId, account.Entity.VoucherNumber, false);
                                    }
                                    else if (account.Entity.InvoiceStatusCodeId ==EnumsHelper.GetKeyValue(InvoiceStatusCategory.PartialDeferPayment))
                                    {
                                        // Reached when the invoice status code equals the key of
                                        // PartialDeferPayment. This screen opens for the whole
                                        // company, and no voucher number is passed.
                                        VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(SelectedVessel.AccountingCompanyId);
                                    }
                                    else
                                    {

                                        // Any other SelectForPayment voucher opens like the
                                        // posting statuses, with the same negative-amount flag.
                                        vessel.AccountingCompanyId = SelectedVessel.AccountingCompanyId;
                                        vessel.VesselName = SelectedVessel.Description;
                                        VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(vessel, account.Entity.VoucherNumber, account.Entity.Amount < 0);
                                    }


                                    break;
                                // The AR and awaiting-approval statuses have no payables screen,
                                // so nothing happens.
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Not tied to a selected row; only the navigation context is passed.
        /// </summary>
        private void ViewVesselSalesLedgerConsolidated()
        {
            VMService.ModuleNavigationService.Ledger.OpenVesselSalesLedgerConsolidated(NavigationContext);
        }
        private void ViewVesselInvOperationConsolidated()
        {
            VMService.ModuleNavigationService.SalesInvoicing.NavigateToVessalSalesInvoiceOperationsConsolidated(NavigationContext);
        }

        private void ViewVesselAccountReceivableConsolidated()
        {
            // Passing null opens the consolidated AR start screen without a specific accounting
            // company.
            VMService.ModuleNavigationService.AccountsReceivable.NavigateAccountsReceivableConsolidatedStart(null);
        }

        /// <summary>
        /// Runs as async void, so callers cannot await it. It loads only when a filter menu item
        /// exists, and the menu types listed below decide whether rows are fetched or cleared.
        /// </summary>
        async void LoadData(CancellationToken token)
        {
            if (SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter.MenuItem != null)
            {
                // Only these menu item types trigger a fetch. Any other type sets VesselOrderItems
                // to null.
                if (SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AllAccountingCompany ||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.MyVessels ||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AllFavouriteVessels ||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.LabelFavouriteVessels ||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.CompanyName ||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.MyCompanyVessels ||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.PinnedVessels ||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AllSigmaVessels ||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.WatchList ||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.CompacAccounts||
                    SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AccountingCompanyFavourites)
                {
                    // Creates the collection on first load and resets it afterwards, so the grid
                    // keeps one collection instance across reloads.
                    if (VesselOrderItems == null)
                    {
                        VesselOrderItems = new SpecialisedObservableCollection<AccountsReceivableLandingPageItem>();
                    }
                    else
                    {
                        VesselOrderItems.Reset();
                    }

                    // Busy is removed in finally, so a cancelled or failed load still clears the
                    // grid's indicator.
                    VesselOrderItems.AddIsBusy();
                    try
                    {
                        // The three requests run concurrently. Each one catches its own
                        // cancellation, so WhenAll still completes. Results arrive through the two
                        // fields rather than as return values, and the continuation reads those
                        // fields.
                        var orders = await Task.WhenAll(GetAPDetailsAsync(token), GetARDetailsAsync(token),GetAttribute(token)).ContinueWith(response =>
                        {
                            // Both lists must exist. If either request never stored a list, for
                            // example because the first load was cancelled, the result is an empty
                            // collection.
                            if (_apDetailsOverview != null && _arDetailsOverview != null)
                            {
                                var result = new SpecialisedObservableCollection<AccountsReceivableLandingPageItem>();
                                // Builds one row per AP entry, paired with the first AR entry that
                                // has the same company id. With AP companies A and B and AR only
                                // A, two rows are made and B's AR counts are 0. AR entries without
                                // an AP match are dropped.
                                result.AddRange(_apDetailsOverview.Select(apDetailOverview => new { apDetailOverview, arDetailOverview = _arDetailsOverview.FirstOrDefault(x => x.AccountingCompanyId == apDetailOverview.AccountingCompanyId) }).Select(b => new AccountsReceivableLandingPageItem(NavigationContext)
                                {
                                    Identifier = b.apDetailOverview.Identifier,
                                    AccountingCompanyId = b.apDetailOverview.AccountingCompanyId,
                                    Description = b.apDetailOverview.Description,
                                    AvailableForPostingCount = b.apDetailOverview.AvailableForPostingInvoiceCount,
                                    SelectForPaymentCount = b.apDetailOverview.SelectForPaymentInvoiceCount,
                                    ConfirmPaymentCount = b.apDetailOverview.ConfirmPaymentInvoiceCount,
                                    FinalisePaymentCount = b.apDetailOverview.FinalisePaymentInvoiceCount,
                                    PostedArCount = b.arDetailOverview != null ? b.arDetailOverview.OutstandingInvoicePostedCount : 0,
                                    PartialArCount = b.arDetailOverview != null ? b.arDetailOverview.OutstandingPartialPaidCount : 0,
                                    PostedPartialArCount = b.arDetailOverview != null ? b.arDetailOverview.PaymentsToBeAppliedInvoicePostedCount : 0,
                                    CoyCurrency = b.apDetailOverview.CoyCurrency
                                }));


                                // Emptied after the merge so the next load does not reuse them;
                                // the next fetch replaces them when it returns data.
                                _apDetailsOverview.Clear();
                                _arDetailsOverview.Clear();

                                // Each row works out its derived totals from the counts just
                                // copied. ToList gives a list to run ForEach over.
                                result.ToList().ForEach(x => x.CalculateAccountPayableDetails());

                                return result;
                            }
                            return new SpecialisedObservableCollection<AccountsReceivableLandingPageItem>();
                        });

                        // An empty merge skips the sales request, and the AddRange below adds
                        // nothing.
                        if (orders != null && orders.Any())
                        {
                            // Keeps non-blank company ids and removes duplicates. For example, [A,
                            // A, B, ""] becomes [A, B] for the sales count request.
                            var coyIds = orders.Where(y => !string.IsNullOrWhiteSpace(y.AccountingCompanyId)).Select(x => x.AccountingCompanyId).Distinct().ToList();

                            var requestSalesCount = new SalesInvoicingTotalCountReq
                            {
                                CoyIds = coyIds,
                                Status = SalesInvoiceStatus.AwaitingApproval
                            };

                            // GetSalesDetailsAsync returns an empty list on cancellation. This
                            // check is what ends the method at that point, and the catch below
                            // leaves the grid without rows.
                            var salesDetailsOverview = await GetSalesDetailsAsync(token, requestSalesCount);
                            token.ThrowIfCancellationRequested();

                            foreach (var item in orders)
                            {
                                // Uses the first sales total for the row's company. A missing
                                // entry sets all four sales fields to 0, and each null total
                                // inside a found entry also becomes 0.
                                var selectedItem = salesDetailsOverview.FirstOrDefault(x => x.CoyId == item.AccountingCompanyId);
                                if (selectedItem != null)
                                {
                                    item.SalesInvoiceCount = selectedItem.TotalInvoice.HasValue ? selectedItem.TotalInvoice.Value : 0;
                                    item.SalesInvoiceFunctionalAmount = selectedItem.TotalFuncAmount.HasValue ? selectedItem.TotalFuncAmount.Value : 0;
                                    item.SalesCreditNoteCount = selectedItem.TotalCreditNoteInvoice.HasValue ? selectedItem.TotalCreditNoteInvoice.Value : 0;
                                    item.SalesCreditNoteFunctionalAmount = selectedItem.TotalCreditNoteFuncAmount.HasValue ? selectedItem.TotalCreditNoteFuncAmount.Value : 0;
                                }
                                else
                                {
                                    item.SalesInvoiceCount = 0;
                                    item.SalesInvoiceFunctionalAmount = 0;
                                    item.SalesCreditNoteCount = 0;
                                    item.SalesCreditNoteFunctionalAmount = 0;
                                }
                            }
                        }

                        // The rows are added only here, after the sales totals are filled in, so
                        // the grid never shows rows without them.
                        VesselOrderItems.AddRange(orders);

                    }
                    catch (OperationCanceledException)
                    {
                        // Request aborted, no need to handle.
                    }
                    finally
                    {
                        VesselOrderItems.RemoveIsBusy();
                    }
                }
                else
                {
                    // An unsupported menu type leaves the grid with no collection at all.
                    VesselOrderItems = null;
                }
            }
        }

        /// <summary>
        /// Called by the side-list filter when its selection changes. It reads the menu item from
        /// SideListFilter itself, shows its text, and reloads with a fresh token.
        /// </summary>
        private void GetAllCompany(EntityAccountingCompanyStartParameter menuItem)
        {
            if (SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null && SideListFilter.Filter.Filter.MenuItem != null)
            {
                SelectedItemDisplayText = SideListFilter.Filter.Filter.MenuItem.DisplayText;

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                LoadData(token);
            }
        }

        /// <summary>
        /// Clicking a new vessel or status selects it and builds its detail list. Clicking the same
        /// vessel and status again clears the selection. For example, clicking Confirm Payment on
        /// vessel X twice opens the list and then closes the selection.
        /// </summary>
        private void GetItemDetail(object selectedItem)
        {
            // Both the count and the currency are cleared on every click, including one that only
            // clears the selection.
            ListTotalCount = 0;
            var overviewItem = (List<object>) selectedItem;
            CoyCurrency = null;
            var statusFlag = (AccountReceivableOverviewLandingPageEnum)overviewItem[0];
            if (overviewItem[0] is AccountReceivableOverviewLandingPageEnum && overviewItem.Any())
            {
                //Avoids overwriting of SelectedVessel
                if (SelectedVessel != (overviewItem[1] as AccountsReceivableLandingPageItem) || SelectedItemHeader != statusFlag.GetDescription())
                {
                    // Properties are cleared before being set. When the same vessel is clicked
                    // with a different status, the vessel reference does not change, so clearing
                    // first makes the later assignment raise a notification.
                    SelectedVessel = null;
                    SelectedItemHeader = null;
                    SelectedOverviewDetailFlags = null;
                    SelectedVessel = (AccountsReceivableLandingPageItem)overviewItem[1];
                    CoyCurrency = SelectedVessel.CoyCurrency;
                    SelectedItemHeader = statusFlag.GetDescription();
                    SelectedOverviewDetailFlags = statusFlag;
                    // Runs after SelectedVessel is set, because GetDetailsGridList builds nothing
                    // without a selected vessel.
                    GetDetailsGridList(statusFlag);


                }
                else
                {
                    // Only the selection and header are cleared here. The detail collection built
                    // earlier stays in place.
                    SelectedVessel = null;
                    SelectedItemHeader = null;
                }
            }
        }

        /// <summary>
        /// Callback set before Refresh so the count reflects the loaded posting and payment rows.
        /// </summary>
        private void OnPostingAndPaymentListComplete()
        {
            ListTotalCount = PostingAndPaymentList != null ? PostingAndPaymentList.Count() : 0;
        }

        /// <summary>
        /// Shared by the ConfirmPayment and FinalisePayment collections.
        /// </summary>
        private void OnConfirmPaymentListComplete()
        {
            ListTotalCount = ConfirmPaymentList != null ? ConfirmPaymentList.Count() : 0;
        }

        /// <summary>
        /// Shared by all three AR status collections.
        /// </summary>
        private void OnArInvoicesCollectionComplete()
        {
            ListTotalCount = ArInvoicesCollection != null ? ArInvoicesCollection.Count() : 0;
        }

        /// <summary>
        /// Shared by the awaiting-approval invoice and credit note collections.
        /// </summary>
        private void OnSalesInvoicesCollectionComplete()
        {
            ListTotalCount = SalesConsolidatedInvoice != null ? SalesConsolidatedInvoice.Count() : 0;
        }

        /// <summary>
        /// First cleans up and clears all four detail collections, so only the one built for
        /// selectedFlag remains. With no selected vessel, every collection ends up null.
        /// </summary>
        private void GetDetailsGridList(AccountReceivableOverviewLandingPageEnum selectedFlag)
        {
            if (PostingAndPaymentList != null)
            {
                PostingAndPaymentList.Cleanup();
                PostingAndPaymentList = null;
            }

            if (ConfirmPaymentList != null)
            {
                ConfirmPaymentList.Cleanup();
                ConfirmPaymentList = null;
            }
            if (ArInvoicesCollection != null)
            {
                ArInvoicesCollection.Cleanup();
                ArInvoicesCollection = null;
            }
            if (SalesConsolidatedInvoice != null)
            {
                SalesConsolidatedInvoice.Cleanup();
                SalesConsolidatedInvoice = null;
            }
            if (SelectedVessel != null)
            {
                switch (selectedFlag)
                {
                    case AccountReceivableOverviewLandingPageEnum.AvailableForPosting:
                        // AvailableForPosting sets IsFuturePostedVouchers to false, while
                        // SelectForPayment below sets it to null. Both pass the Purchasing rights
                        // loaded at refresh.
                        PostingAndPaymentList = new APPostingAndPaymentCollectionViewModel(NavigationContext, SelectedVessel.AccountingCompanyId, InvoiceStatusCategory.AvailableForPosting, false, true, _hasPurchasingRights);
                        PostingAndPaymentList.IsFuturePostedVouchers = false;
                        PostingAndPaymentList.OnRefreshComplete = OnPostingAndPaymentListComplete;
                        // OnRefreshComplete is assigned before Refresh, so the count callback is
                        // in place when loading finishes.
                        PostingAndPaymentList.Refresh();
                        break;
                    case AccountReceivableOverviewLandingPageEnum.SelectForPayment:
                        PostingAndPaymentList = new APPostingAndPaymentCollectionViewModel(NavigationContext, SelectedVessel.AccountingCompanyId, InvoiceStatusCategory.SelectForPayment, false, false, _hasPurchasingRights);
                        PostingAndPaymentList.IsFuturePostedVouchers = null;
                        PostingAndPaymentList.OnRefreshComplete = OnPostingAndPaymentListComplete;
                        PostingAndPaymentList.Refresh();
                        break;
                    case AccountReceivableOverviewLandingPageEnum.ConfirmPayment:
                        // ConfirmPayment and FinalisePayment build the same type. They differ only
                        // in the third argument, false here and true below.
                        ConfirmPaymentList = new APOverviewConfirmPaymentCollectionViewModel(NavigationContext, SelectedVessel.AccountingCompanyId, false, _hasPurchasingRights);
                        ConfirmPaymentList.OnRefreshComplete = OnConfirmPaymentListComplete;
                        ConfirmPaymentList.Refresh();
                        break;
                    case AccountReceivableOverviewLandingPageEnum.FinalisePayment:
                        ConfirmPaymentList = new APOverviewConfirmPaymentCollectionViewModel(NavigationContext, SelectedVessel.AccountingCompanyId, true, _hasPurchasingRights);
                        ConfirmPaymentList.OnRefreshComplete = OnConfirmPaymentListComplete;
                        ConfirmPaymentList.Refresh();
                        break;
                    case AccountReceivableOverviewLandingPageEnum.PostedOutstandingInvoices:
                        // Each AR status maps to a request status. PostedAndApPaidInvoices maps to
                        // PostedAndApPaidPartialInvoices.
                        ArInvoicesCollection = new ArInvoicesCollectionViewModel(NavigationContext, SelectedVessel.AccountingCompanyId, AROverviewRequestStatus.PostedOutstandingInvoices);
                        ArInvoicesCollection.OnRefreshComplete = OnArInvoicesCollectionComplete;
                        ArInvoicesCollection.Refresh();
                        break;
                    case AccountReceivableOverviewLandingPageEnum.PartialOutstandingInvoices:
                        ArInvoicesCollection = new ArInvoicesCollectionViewModel(NavigationContext, SelectedVessel.AccountingCompanyId, AROverviewRequestStatus.PartialOutstandingInvoices);
                        ArInvoicesCollection.OnRefreshComplete = OnArInvoicesCollectionComplete;
                        ArInvoicesCollection.Refresh();
                        break;
                    case AccountReceivableOverviewLandingPageEnum.PostedAndApPaidInvoices:
                        ArInvoicesCollection = new ArInvoicesCollectionViewModel(NavigationContext, SelectedVessel.AccountingCompanyId, AROverviewRequestStatus.PostedAndApPaidPartialInvoices);
                        ArInvoicesCollection.OnRefreshComplete = OnArInvoicesCollectionComplete;
                        ArInvoicesCollection.Refresh();
                        break;
                    case AccountReceivableOverviewLandingPageEnum.AwaitingApprovalInvoice:
                        // Receives the cached attribute list. It is still null if GetAttribute has
                        // not finished or was cancelled.
                        SalesConsolidatedInvoice = new SalesConsolidatedInvoiceCollectionViewModel(NavigationContext, _attributeList);
                        SalesConsolidatedInvoice.SearchRequest = new SalesInvoiceRequest
                        {
                            AccountingCompanyId = SelectedVessel.AccountingCompanyId,
                            Status = SalesInvoiceStatus.AwaitingApproval,
                            GetCreditNote = false
                        };
                        SalesConsolidatedInvoice.OnRefreshComplete = OnSalesInvoicesCollectionComplete;
                        SalesConsolidatedInvoice.Refresh();
                        break;
                    case AccountReceivableOverviewLandingPageEnum.AwaitingApprovalCreditNote:
                        // Same as the invoice case except that GetCreditNote is true, so credit
                        // notes awaiting approval are requested.
                        SalesConsolidatedInvoice = new SalesConsolidatedInvoiceCollectionViewModel(NavigationContext, _attributeList);
                        SalesConsolidatedInvoice.SearchRequest = new SalesInvoiceRequest
                        {
                            AccountingCompanyId = SelectedVessel.AccountingCompanyId,
                            Status = SalesInvoiceStatus.AwaitingApproval,
                            GetCreditNote = true
                        };
                        SalesConsolidatedInvoice.OnRefreshComplete = OnSalesInvoicesCollectionComplete;
                        SalesConsolidatedInvoice.Refresh();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Queries with the filter's current menu item. It stores the result only when the service
        /// returns a list, and a cancellation leaves the field as it was.
        /// </summary>
        private async Task GetAPDetailsAsync(CancellationToken token)
        {
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAPDetailsOverview(SideListFilter.Filter.Filter.MenuItem, token);

                if (result != null)
                {
                    _apDetailsOverview = (result.Select(x => new APDetailsLandingPageResponseViewModel(x, NavigationContext))).ToList();
                }
            }
            catch (OperationCanceledException)
            {
                // Request aborted, no need to handle.
            }
        }
        /// <summary>
        /// Mirrors GetAPDetailsAsync for AR counts, writing _arDetailsOverview for the merge in
        /// LoadData.
        /// </summary>
        private async Task GetARDetailsAsync(CancellationToken token)
        {
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAROverviewDetails(SideListFilter.Filter.Filter.MenuItem, token);

                if (result != null)
                {
                    _arDetailsOverview = (result.Select(x => new ARDetailsLandingPageResponseViewModel(x, NavigationContext))).ToList();
                }
            }
            catch (OperationCanceledException)
            {
                // Request aborted, no need to handle.
            }
        }

        /// <summary>
        /// Async void and not awaited by RefreshAsync, so these flags are set whenever GetModules
        /// completes. A null module list makes the four module-based flags false.
        /// </summary>
        private async void CheckIfModuleIsAssigned(CancellationToken token)
        {
            var ModuleList = await VMService.ModuleService.GetModules();
            
            IsNavigateVesselDetailsVisible = ModuleList != null && ModuleList.Any(x => x.ModuleName == "Vessel");
            IsNavigateAccountsPayableVisible = ModuleList != null && ModuleList.Any(x => x.ModuleName == "AccountsPayable");
            IsNavigateSalesLedgerVisible = ModuleList != null && ModuleList.Any(x => x.ModuleName == "Ledger");
            IsNavigateVesselInvoiceOperationsVisible = ModuleList != null && ModuleList.Any(x => x.ModuleName == "SalesInvoicing");
            // This flag comes from the permission on a security key in the AccountsReceivable
            // module, not from the module list.
            IsNavigateAccountsReceivableVisible = VMService.ModuleService.GetSecurityKey("AccountsReceivable", "8F346966-EAAF-4B83-80CC-488621D55CCF").Permission;
        }

        /// <summary>
        /// Sets _hasPurchasingRights from the module list, showing this view model as busy while it
        /// runs. Cancellation is swallowed, and the loaded flag is then still set, so the lookup is
        /// not retried.
        /// </summary>
        private async Task CheckClaimInsuranceAccessAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                _hasPurchasingRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Purchasing");
            }
            catch (OperationCanceledException)
            {
                //do nothing.
            }
            finally
            {
                RemoveIsBusy();
            }
            _isModuleRightsLoaded = true;
        }

        /// <summary>
        /// The consolidated AR shortcut is always added. The invoice operation and sales ledger
        /// shortcuts depend on the visibility flags as they stand when this runs.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> GetAllShorcutActions()
        {
            SpecialisedObservableCollection<MenuItem> allItems = new SpecialisedObservableCollection<MenuItem>();

            allItems.Add(new MenuItem()
            {
                Command = ViewVesselAccountReceivableConsolidatedCommand,
                Label = "Account Receivable Consolidated",
                ToolTip = "Account Receivable Consolidated",
                DisplaySize = DisplaySize.Small,
                Icon = "AccountsReceivableGeometry"
            });

            if (IsNavigateVesselInvoiceOperationsVisible)
            {
                allItems.Add(new MenuItem()
                {
                    Command = ViewVesselInvoiceOperationConsolidatedCommand,
                    Label = "Invoice Operation Consolidated",
                    ToolTip = "Invoice Operation Consolidated",
                    DisplaySize = DisplaySize.Small,
                    Icon = "SalesInvoicingGeometry"
                });
            }

 

            if (IsNavigateSalesLedgerVisible)
            {
              
                allItems.Add(new MenuItem()
                {
                    Command = ViewVesselSalesLedgerConsolidatedCommand,
                    Label = "Sales Ledger Consolidated",
                    ToolTip = "Sales Ledger Consolidated",
                    DisplaySize = DisplaySize.Small,
                    Icon = "LedgerGeometry"
                });
            }

            return allItems;
        }

        /// <summary>
        /// Returns an empty list when the service returns null or the request is cancelled, so
        /// LoadData can call FirstOrDefault on it without a null check.
        /// </summary>
        private async Task<List<SalesInvoicingTotalCountRes>> GetSalesDetailsAsync(CancellationToken token, SalesInvoicingTotalCountReq request)
        {
            List<SalesInvoicingTotalCountRes> salesDetailsOverview = null;
            try
            {
                salesDetailsOverview = await VMService.DataService.AccountsServiceCoreAPI.GetTotalSalesInvoicingCountByStatus(request, token);
            }
            catch (OperationCanceledException)
            {
                // Request aborted, no need to handle.
            }

            return salesDetailsOverview ?? new List<SalesInvoicingTotalCountRes>();
        }

        /// <summary>
        /// Fetches the attributes only while the cache is null. Later loads skip the request, and a
        /// cancelled fetch leaves it null for the next try.
        /// </summary>
        private async Task GetAttribute(CancellationToken token)
        {
            try
            {
                if (_attributeList == null)
                {
                    _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("VesInvHeader", token);
                }


            }
            catch (OperationCanceledException)
            {
                // Request aborted, no need to handle.
            }
        }

        /// <summary>
        /// Order matters here. Purchasing rights are awaited before anything else so detail lists
        /// get the right flag. The filter is rebuilt before LoadData reads its menu item.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (!_isModuleRightsLoaded)
            {
                await CheckClaimInsuranceAccessAsync(token);
            }

            if (SideListFilter != null)
            {
                // The old filter is cleaned up before it is replaced, so its GetAllCompany
                // callback no longer fires for this view model.
                SideListFilter.Cleanup();
                SideListFilter = null;
            }

            // GetAllCompany is passed as the callback that reloads rows whenever the user picks
            // another filter entry.
            SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, new EntityAccountingCompanyStartParameter(), GetAllCompany);
            SideListFilter.IsVesselsOpen = false;
            // Defaults to MyVessels, which is one of the types LoadData accepts, so the first
            // refresh always fetches rows.
            SideListFilter.Filter.Filter.MenuItem = new UserMenuItem()
            {
                UserMenuItemType = UserMenuItemType.MyVessels
            };
            SideListFilter.Vessels.Initialise();
            // The display text is the enum name found from the MyVessels key value, matching the
            // default menu item set above.
            SelectedItemDisplayText = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserMenuItemType), EnumsHelper.GetKeyValue(UserMenuItemType.MyVessels));

            // Not awaited, so LoadData and the shortcuts below start before the visibility flags
            // may be set.
            CheckIfModuleIsAssigned(token);

            LoadData(token);

            Shortcuts = GetAllShorcutActions();
        }

        /// <summary>
        /// Clears the command fields and cleans up each child view model and collection this
        /// instance created, then calls the base Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            _getInvoiceDetailsCommand = null;
            _getItemDetailCommand = null;
            _navigateAccountsPayableByVoucherCommand = null;
            _navigateAccountsReceivableCommand = null;
            _navigateVesselCommand = null;
            _navigateVesselInvoiceOperationCommand = null;
            _navigateVesselSalesLedgerCommand = null;
            _refreshCommand = null;
            _viewApVoucherCommand = null;
            _viewArVoucherCommand = null;
            _viewVesselAccountReceivableConsolidatedCommand = null;
            _viewVesselInvOperationConsolidatedCommand = null;
            _viewVesselSalesLedgerConsolidatedCommand = null;

            if (_invoiceDetailsList != null)
            {
                // The invoice list is only reset before release, not cleaned up like the other
                // collections.
                _invoiceDetailsList.Reset();
                _invoiceDetailsList = null;

            }

            if (_confirmPaymentList != null)
            {
                _confirmPaymentList.Cleanup();
                _confirmPaymentList = null;
            }

            if (_arInvoicesCollection != null)
            {
                _arInvoicesCollection.Cleanup();
                _arInvoicesCollection = null;
            }

            if (_postingAndPaymentList != null)
            {
                _postingAndPaymentList.Cleanup();
                _postingAndPaymentList = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;

            }

            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;

            }

            if (_vesselOrderItems != null)
            {
                _vesselOrderItems.Cleanup();
                _vesselOrderItems = null;

            }

            if (_shortcuts != null)
            {
                _shortcuts.Cleanup();
                _shortcuts = null;

            }

            if (_apDetailsOverview != null)
            {
                // Each AP entry is cleaned up before the list is cleared and released.
                _apDetailsOverview.ForEach(x => x.Cleanup());
                _apDetailsOverview.Clear();
                _apDetailsOverview = null;
            }

            if (_salesConsolidatedInvoice != null)
            {
                _salesConsolidatedInvoice.Cleanup();
                _salesConsolidatedInvoice = null;
            }


            if (_attributeList != null)
            {
                // Clearing the cached attributes means a reused instance would fetch them again on
                // its next load.
                _attributeList.Clear();
                _attributeList = null;
            }
            base.Cleanup();
        }

    }
}
