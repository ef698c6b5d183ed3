/*
 * Builds a consolidated accounts-payable landing screen with one row per accounting company, plus
 * drill-down grids and navigation out to invoicing, payment and purchasing screens. Refresh reads
 * four permission flags and then starts LoadData. LoadData runs four overview fetches in parallel
 * into private list fields, then merges them into VesselOrderItems, matching entries by
 * AccountingCompanyId. Choosing a count on a row goes through GetItemDetail or
 * GetCostApprovalDetail. These record SelectedVessel, SelectedItemHeader and
 * SelectedOverviewDetailFlags and build one paged child collection, whose completion callback sets
 * ListTotalCount. The voucher navigation handlers read those selection properties afterwards and
 * do nothing while SelectedVessel is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    /// <summary>
    /// Each Navigate command handler and OrderDetailCommand checks one of the permission flags that
    /// Refresh assigns. Before Refresh has run those flags are false, so the handlers return
    /// without navigating.
    /// </summary>
    public class AccountsPayableOverviewConsolidatedStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Raw results of the four overview fetches. Each list is written only by its own Get
        /// method and read together in LoadData's continuation, which clears and nulls all four
        /// once they have been mapped into rows.
        /// </summary>
        private List<APDetailsOverviewConsolidatedResponse> _apDetailsOverview;
        private List<InvoiceComparatorOverviewConsolidateResponse> _apComparatorInvoiceCount;
        private List<Contracts.Custom.Accounts.APCostApprovalLandingPageResponse> _apCostApprovalOverview;
        private List<Contracts.Custom.Accounts.APPendingInvCountDeptwiseLandingPageResponse> _apPendingDeptWise;

        /// <summary>
        /// Detail grid for the AvailableForPosting and SelectForPayment counts. GetDetailsGridList
        /// cleans it up and replaces it on every new selection, so at most one instance is live.
        /// </summary>
        private AvlPostingAndPaymentConsolidatedCollectionViewModel _postingAndPaymentList;
        public AvlPostingAndPaymentConsolidatedCollectionViewModel PostingAndPaymentList
        {
            get    { return _postingAndPaymentList ; }
            set
            {
                Set(() => PostingAndPaymentList, ref _postingAndPaymentList, value);
            }
        }

        /// <summary>
        /// Detail grid for the ConfirmPayment and FinalisePayment counts. It is replaced the same
        /// way as PostingAndPaymentList, and the constructor flag chooses which of the two kinds it
        /// loads.
        /// </summary>
        private FinaliseAndConfirmConsolidatedCollectionViewModel _finaliseAndConfirmPaymentList;
        public FinaliseAndConfirmConsolidatedCollectionViewModel FinaliseAndConfirmPaymentList
        {
            get    { return _finaliseAndConfirmPaymentList ; }
            set
            {
                Set(() => FinaliseAndConfirmPaymentList, ref _finaliseAndConfirmPaymentList, value);
            }
        }

        /// <summary>
        /// Detail grid for the ComparatorTotal and ComparatorDisputed counts. It is created by
        /// GetComparatorList after GetDetailsGridList has cleaned up any earlier instance.
        /// </summary>
        private ComparatorConsolidatedCollectionViewModel _comparatorList;
        public ComparatorConsolidatedCollectionViewModel ComparatorList
        {
            get    { return _comparatorList ; }
            set
            {
                Set(() => ComparatorList, ref _comparatorList, value);
            }
        }

        /// <summary>
        /// Detail grid for the cost-approval counts, built only by GetCostApprovalDetail. That
        /// method cleans it up at the start of every call, including a repeat click that only
        /// collapses the selection.
        /// </summary>
        private APInvoicesConsolidatedCollectionViewModel _costApprovalList;
        public APInvoicesConsolidatedCollectionViewModel CostApprovalList
        {
            get    { return _costApprovalList ; }
            set
            {
                Set(() => CostApprovalList, ref _costApprovalList, value);
            }
        }

        /// <summary>
        /// Landing rows, one wrapper per entry of the details overview. Each LoadData replaces the
        /// whole collection rather than editing it, so bindings receive a new instance on every
        /// refresh.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper> _vesselOrderItems;
        public SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper> VesselOrderItems
        {
            get    { return _vesselOrderItems ; }
            set
            {
                Set(() => VesselOrderItems, ref _vesselOrderItems, value);
            }
        }

        /// <summary>
        /// Row whose count was chosen last. It is set back to null when the same row and header are
        /// chosen again, and the voucher navigation handlers then treat the screen as having no
        /// selection.
        /// </summary>
        private AccountsPayableLandingPageItemWrapper _selectedVessel;
        public AccountsPayableLandingPageItemWrapper SelectedVessel
        {
            get    { return _selectedVessel ; }
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        /// <summary>
        /// Identifies which count of the selected row the detail grid shows. The voucher handlers
        /// switch on it to choose a navigation target. It is not cleared when a repeat click
        /// collapses the selection.
        /// </summary>
        private OverviewLandingPageEnum? _selectedOverviewDetailFlags;
        public OverviewLandingPageEnum? SelectedOverviewDetailFlags
        {
            get    { return _selectedOverviewDetailFlags ; }
            set
            {
                Set(() => SelectedOverviewDetailFlags, ref _selectedOverviewDetailFlags, value);
            }
        }

        /// <summary>
        /// Copied from the selected row's company currency in GetItemDetail only. Choosing a
        /// cost-approval count leaves it at its previous value.
        /// </summary>
        private string _coyCurrency;
        public string CoyCurrency
        {
            get    { return _coyCurrency ; }
            set
            {
                Set(() => CoyCurrency, ref _coyCurrency, value);
            }
        }

        /// <summary>
        /// Display description of the chosen flag. Together with SelectedVessel it detects a repeat
        /// click on the same count of the same row.
        /// </summary>
        private string _selectedItemHeader;
        public string SelectedItemHeader
        {
            get    { return _selectedItemHeader ; }
            set
            {
                Set(() => SelectedItemHeader, ref _selectedItemHeader, value);
            }
        }

        /// <summary>
        /// Number of items in the current detail grid. GetItemDetail resets it to 0, and the
        /// completion callbacks set it once a grid has loaded.
        /// </summary>
        private int _listTotalCount;
        public int ListTotalCount
        {
            get    { return _listTotalCount ; }
            set
            {
                Set(() => ListTotalCount, ref _listTotalCount, value);
            }
        }

        /// <summary>
        /// The permission flags below are filled from security keys in Refresh. Besides driving
        /// visibility, they are checked again inside the matching navigation handlers.
        /// </summary>
        private bool _isNavigateVesselCostApprovalVisible;
        public bool IsNavigateVesselCostApprovalVisible
        {
            get    { return _isNavigateVesselCostApprovalVisible ; }
            set
            {
                Set(() => IsNavigateVesselCostApprovalVisible, ref _isNavigateVesselCostApprovalVisible, value);
            }
        }

        private bool _isNavigateComparatorVisible;
        public bool IsNavigateComparatorVisible
        {
            get    { return _isNavigateComparatorVisible ; }
            set
            {
                Set(() => IsNavigateComparatorVisible, ref _isNavigateComparatorVisible, value);
            }
        }

        private bool _isNavigateCreateInvoiceVisible;
        public bool IsNavigateCreateInvoiceVisible
        {
            get    { return _isNavigateCreateInvoiceVisible ; }
            set
            {
                Set(() => IsNavigateCreateInvoiceVisible, ref _isNavigateCreateInvoiceVisible, value);
            }
        }

        private bool _isNavigateAccountsPayableVisible;
        public bool IsNavigateAccountsPayableVisible
        {
            get    { return _isNavigateAccountsPayableVisible ; }
            set
            {
                Set(() => IsNavigateAccountsPayableVisible, ref _isNavigateAccountsPayableVisible, value);
            }
        }

        private bool _isNavigateVesselDetailsVisible;
        public bool IsNavigateVesselDetailsVisible
        {
            get    { return _isNavigateVesselDetailsVisible ; }
            set
            {
                Set(() => IsNavigateVesselDetailsVisible, ref _isNavigateVesselDetailsVisible, value);
            }
        }

        /// <summary>
        /// Built on first read and then cached. The search permission is therefore checked once per
        /// instance, not on each Refresh, until Cleanup clears the base state.
        /// </summary>
        private Common.ViewModel.Menu.MenuItem _searchActions;
        public Common.ViewModel.Menu.MenuItem SearchActions => _searchActions ?? (_searchActions = GetSearchActions());

        /// <summary>
        /// Falls back to the USD key value when the module has no global settings or its
        /// GroupCurrency is null or whitespace. For example, a GroupCurrency of "   " yields the
        /// USD key, while any non-blank value is returned exactly as stored.
        /// </summary>
        public string GroupCurrency
        {
            get
            {
                var enumCurrency = EnumsHelper.GetKeyValue(CurrencyConstants.USD);
                return (VMService.ModuleService.GlobalSettings != null && !String.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency))
                        ? VMService.ModuleService.GlobalSettings.GroupCurrency
                        : enumCurrency;
            }
        }

        /// <summary>
        /// Also true when GroupCurrency fell back to the default, because the fallback is the same
        /// USD key value used in this comparison.
        /// </summary>
        public bool IsGroupCurrencyUSD => GroupCurrency == EnumsHelper.GetKeyValue(CurrencyConstants.USD);

        /// <summary>
        /// Every command here is created on first read and cached in its field. CommandsCleanUp
        /// nulls these fields, so a read after Cleanup builds a new command bound to the same
        /// handler.
        /// </summary>
        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigateVesselCostApprovalCommand;
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigateVesselCostApprovalCommand
        {
            get
            {
                return _navigateVesselCostApprovalCommand ??
                       (_navigateVesselCostApprovalCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigateVesselCostApproval));
            }
        }

        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigatePOComparatorCommand;
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigatePOComparatorCommand
        {
            get
            {
                return _navigatePOComparatorCommand ??
                       (_navigatePOComparatorCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigatePOComparator));
            }
        }

        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigateCreditNoteCommand;
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigateCreditNoteCommand
        {
            get
            {
                return _navigateCreditNoteCommand ??
                       (_navigateCreditNoteCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigateCreditNote));
            }
        }

        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails));

        private RelayCommand<AccountsPayableLandingPageItemWrapper> _navigateAccountsPayableCommand;
        public RelayCommand<AccountsPayableLandingPageItemWrapper> NavigateAccountsPayableCommand
        {
            get
            {
                return _navigateAccountsPayableCommand ??
                       (_navigateAccountsPayableCommand = new RelayCommand<AccountsPayableLandingPageItemWrapper>(NavigateAccountsPayable));
            }
        }

        /// <summary>
        /// The handler casts its parameter to a List&lt;object&gt; holding the flag at index 0 and
        /// the row wrapper at index 1. Any other shape throws an invalid cast or index exception.
        /// </summary>
        private RelayCommand<object> _getItemDetailCommand;
        public RelayCommand<object> GetItemDetailCommand
        {
            get
            {
                return _getItemDetailCommand ??
                       (_getItemDetailCommand = new RelayCommand<object>(GetItemDetail));
            }
        }

        /// <summary>
        /// Expects the same two-element payload as GetItemDetailCommand, with a cost-approval flag
        /// at index 0.
        /// </summary>
        private RelayCommand<object> _getCostApprovalDetailCommand;
        public RelayCommand<object> GetCostApprovalDetailCommand
        {
            get
            {
                return _getCostApprovalDetailCommand ??
                       (_getCostApprovalDetailCommand = new RelayCommand<object>(GetCostApprovalDetail));
            }
        }

        private RelayCommand<object> _navigateCostApprovalByVoucherCommand;
        public RelayCommand<object> NavigateCostApprovalByVoucherCommand
        {
            get
            {
                return _navigateCostApprovalByVoucherCommand ??
                       (_navigateCostApprovalByVoucherCommand = new RelayCommand<object>(NavigateCostApprovalByVoucher));
            }
        }

        /// <summary>
        /// Receives a comparator grid item. Its handler starts an asynchronous order lookup and
        /// returns before that lookup ends.
        /// </summary>
        private RelayCommand<BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel>> _navigateInvoiceOrderCommand;
        public RelayCommand<BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel>> NavigateInvoiceOrderCommand
        {
            get
            {
                return _navigateInvoiceOrderCommand ??
                       (_navigateInvoiceOrderCommand = new RelayCommand<BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel>>(NavigateInvoiceOrder));
            }
        }

        private RelayCommand<object> _navigateAccountsPayableByVoucherCommand;
        public RelayCommand<object> NavigateAccountsPayableByVoucherCommand
        {
            get
            {
                return _navigateAccountsPayableByVoucherCommand ??
                       (_navigateAccountsPayableByVoucherCommand = new RelayCommand<object>(NavigateAccountsPayableByVoucher));
            }
        }

        private RelayCommand<PostingAndPaymentConsolidatedWrapper> _orderDetailCommand;
        public RelayCommand<PostingAndPaymentConsolidatedWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<PostingAndPaymentConsolidatedWrapper>(NavigateToOrder)); }
        }

        /// <summary>
        /// Passes the same text as both base-class captions, together with a resource icon key. No
        /// data is loaded here; loading starts in Refresh.
        /// </summary>
        public AccountsPayableOverviewConsolidatedStartViewModel() : base("Accounts Payable Overview Consolidated", "Accounts Payable Overview Consolidated", new ResourceIcon("AccountsPayableGeometry"))
        {
        }

        /// <summary>
        /// Permissions are read again on every call, and the handlers check the flags when they
        /// run, so a changed permission takes effect after the next Refresh. RefreshCommand skips
        /// this step and only reloads data.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            IsNavigateComparatorVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "0FD9392D-5D13-4CF4-9C8F-D14A61B9044C").Permission;
            IsNavigateCreateInvoiceVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "C60AD8BA-82CA-456E-AAEF-FCF1213B971A").Permission;
            IsNavigateVesselCostApprovalVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission;
            IsNavigateAccountsPayableVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission;

            LoadData();
        }

        /// <summary>
        /// Declared async void, so Refresh and RefreshCommand cannot await it and regain control at
        /// the first await. Errors raised while the results are mapped are caught inside instead of
        /// reaching the caller.
        /// </summary>
        private async void LoadData()
        {
            // On the first load there is no collection yet. One is created here so the busy marker
            // below has something to attach to.
            if (VesselOrderItems == null)
            {
                VesselOrderItems = new SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper>();
            }

            VesselOrderItems.AddIsBusy();

            try
            {
                // The four fetches run concurrently. Each one swallows its own
                // OperationCanceledException, so a cancellation does not fault WhenAll. The
                // continuation has no options and never reads the antecedent's result or
                // exception, so it runs even when a fetch throws; such a fetch just leaves its
                // field unset. The awaited collection returned by the continuation becomes the new
                // VesselOrderItems.
                VesselOrderItems = await Task.WhenAll(GetAPDetailsAsync(), GetAPComparatorCountOverView(),
                    GetAPCostApprovalAsync(), GetAPPendingInvDeptWise()).ContinueWith(response =>
                {
                    // Only builds the rows once all four fetches have left a list; if any fetch
                    // was cancelled or returned nothing its field stays null, and the screen
                    // shows an empty collection instead of partial counts.
                    if (_apDetailsOverview != null && _apComparatorInvoiceCount != null && _apCostApprovalOverview != null && _apPendingDeptWise != null)
                    {
                        SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper> apLandingPageInvoices =
                            new SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper>();

                        // The details overview decides which rows exist, and each of the other
                        // three lists is looked up by AccountingCompanyId with FirstOrDefault, so
                        // on duplicate ids the first entry wins. The nested anonymous objects
                        // explain the a.a.a paths: a.a.a reaches the detail and comparator pair,
                        // a.a the cost approval and a the department counts. For example, if the
                        // details list holds companies X and Y but only X has a comparator entry
                        // with InvoiceCount 5, X shows 5 and its vessel name, while Y shows 0 and
                        // an empty description.
                        var mapOverViews = _apDetailsOverview.Select(detailOverview => new
                        {
                            detailOverview,
                            ComparatorInvoice = _apComparatorInvoiceCount.FirstOrDefault(x => x.AccountingCompanyId == detailOverview.AccountingCompanyId)
                        }).Select(a => new
                        {
                            a,
                            costApproval = _apCostApprovalOverview.FirstOrDefault(x => x.AccountingCompanyId == a.detailOverview.AccountingCompanyId)
                        }).Select(a => new
                        {
                            a,
                            pendingDeptWise = _apPendingDeptWise.FirstOrDefault(x => x.AccountingCompanyId == a.a.detailOverview.AccountingCompanyId)
                        }).Select(a => new AccountsPayableLandingPageItemWrapper(new AccountsPayableLandingPageItem
                        {
                            AccountingCompanyId = a.a.a.detailOverview.AccountingCompanyId,
                            Description = (a.a.a.ComparatorInvoice != null) ? a.a.a.ComparatorInvoice.WelnerenVesselName : String.Empty,
                            AvailableForPostingCount = a.a.a.detailOverview.AvailableForPostingInvoiceCount ,
                            SelectForPaymentCount = a.a.a.detailOverview.AvailableForPaymentInvoiceCount,
                            ConfirmPaymentCount = a.a.a.detailOverview.ConfirmPaymentInvoiceCount,
                            FinalisePaymentCount = a.a.a.detailOverview.FinalisePaymentInvoiceCount,
                            CoyCurrency = a.a.a.detailOverview.CoyCurrency,
                            ComparatorTotalCount = (a.a.a.ComparatorInvoice != null) ? a.a.a.ComparatorInvoice.InvoiceCount : 0,
                            ComparatorDisputedCount = (a.a.a.ComparatorInvoice != null) ? a.a.a.ComparatorInvoice.DisputedInvoiceCount : 0,
                            CostApprovalTotalCount = (a.a.costApproval != null) ? a.a.costApproval.TotalInvoices : 0,
                            CostApprovalPendingCount = (a.a.costApproval != null) ? a.a.costApproval.TotalPendingInvoices : 0,
                            CostApprovalDisputedCount = (a.a.costApproval != null) ? a.a.costApproval.TotalDisputedInvoices : 0,
                            CostApprovalAwaitingCount = (a.a.costApproval != null) ? a.a.costApproval.TotalAwaitingApprovalInvoices : 0,
                            CostApprovalGroupCount = (a.a.costApproval != null) ? a.a.costApproval.TotalGroupInvoices : 0,
                            AccountsCount = (a.pendingDeptWise != null) ? a.pendingDeptWise.TotalPendingInvoiceAccounts : 0,
                            CrewCount = (a.pendingDeptWise != null) ? a.pendingDeptWise.TotalPendingInvoiceCrew : 0,
                            TechnicalCount = (a.pendingDeptWise != null) ? a.pendingDeptWise.TotalPendingInvoicesTechnical : 0,
                            QualityAssuranceCount = (a.pendingDeptWise != null) ? a.pendingDeptWise.TotalPendingInvoicesQA : 0
                }, NavigationContext));
                        // The LINQ query is deferred, so this AddRange is where the lookups
                        // actually run. It has to come before the Clear calls below, or the rows
                        // would be built from emptied lists.
                        apLandingPageInvoices.AddRange(mapOverViews);

                        // The source lists are emptied and released after mapping so a later load
                        // cannot reuse them; a fetch that then leaves no list fails the non-null
                        // check above and yields an empty screen.
                        _apDetailsOverview.Clear();
                        _apComparatorInvoiceCount.Clear();
                        _apCostApprovalOverview.Clear();
                        _apPendingDeptWise.Clear();
                        _apDetailsOverview = null;
                        _apComparatorInvoiceCount = null;
                        _apCostApprovalOverview = null;
                        _apPendingDeptWise = null;
                        return apLandingPageInvoices;
                    }

                    return new SpecialisedObservableCollection<AccountsPayableLandingPageItemWrapper>();
                });
            }
            catch (Exception ex)
            {
            }
            finally
            {
                VesselOrderItems.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Stores the result only when the call completes. On cancellation the field keeps whatever
        /// it held before and the task ends normally. Any other exception propagates into WhenAll,
        /// where the continuation ignores it. This list sets which companies get a row and supplies
        /// the posting and payment counts and company currency.
        /// </summary>
        private async Task GetAPDetailsAsync()
        {
            try
            {
                _apDetailsOverview =
                        await VMService.DataService.SSFinanceAPI.GetAPDetailsOverviewConsolidated(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// Uses the same capture pattern. This list supplies each row's Description and its
        /// comparator total and disputed counts.
        /// </summary>
        private async Task GetAPComparatorCountOverView()
        {
            try
            {
                _apComparatorInvoiceCount =
                    await VMService.DataService.SSFinanceAPI.GetInvoiceComparatorOverviewConsolidate(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// Uses the same capture pattern. This list supplies the five cost-approval counts of each
        /// row.
        /// </summary>
        private async Task GetAPCostApprovalAsync()
        {
            try
            {
                _apCostApprovalOverview =
                    await VMService.DataService.SSFinanceAPI.GetAPConsolidatedInvoicesCount(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// Uses the same capture pattern. This list supplies the four per-department pending counts
        /// of each row.
        /// </summary>
        private async Task GetAPPendingInvDeptWise()
        {
            try
            {
                _apPendingDeptWise =
                    await VMService.DataService.SSFinanceAPI.GetAPConsolidatedPendingInvCountDeptwise(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// Reloads only the landing rows. Unlike Refresh, it does not read the permission flags
        /// again.
        /// </summary>
        private void RefreshPageDetails()
        {
            LoadData();
        }

        /// <summary>
        /// Always returns a root menu item. The Invoice Search child is added only when the search
        /// security key grants permission; otherwise Items stays empty.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            var menuItem = new MenuItem();
            var items = new List<Common.ViewModel.Menu.MenuItem>();
            var SearchKeySecurity = VMService.ModuleService.GetSecurityKey("AccountsPayable", "753ABF25-523C-489F-9A3C-630470174A7A");
            if (SearchKeySecurity.Permission)
            {
                items.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(SearchInvoice), new MenuItem[0]){DisplaySize = DisplaySize.Small});
            }
            if (items.Any())
            {
                menuItem.Items.AddRange(items);
            }
            return menuItem;
        }

        /// <summary>
        /// Opens invoice management with a new ManagementVesselDetail that carries only the row's
        /// company id. The remaining arguments are fixed values, not data taken from the row.
        /// </summary>
        private void NavigateVesselCostApproval(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && IsNavigateVesselCostApprovalVisible)
            {
                var selectedManagedVessel = new DataServices.Shared.Contracts.Common.ManagementVesselDetail();
                selectedManagedVessel.AccountingCompanyId = selectedItem.Entity.AccountingCompanyId;
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(selectedManagedVessel,
                    null, null, false, true);
            }
        }

        /// <summary>
        /// Requires a non-blank company id on the row and comparator permission. It opens the
        /// invoice comparator for that company.
        /// </summary>
        private void NavigatePOComparator(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && IsNavigateComparatorVisible)
            {
                VMService.ModuleNavigationService.Invoicing.NavigateInvoiceComparator(selectedItem.Entity.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Unlike the sibling handlers, this one does not require a company id and passes nothing
        /// from the row. The row only gates the call, and the register screen receives this view's
        /// NavigationContext.
        /// </summary>
        private void NavigateCreditNote(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && IsNavigateCreateInvoiceVisible)
            {
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateRegisterInvoice(NavigationContext,
                    "Register Vessel Invoice / Credit Note", false, null, false);
            }
        }

        /// <summary>
        /// Opens the consolidated accounts-payable screen for the row's company with the two
        /// trailing arguments null. NavigateAccountsPayableByVoucher fills those positions with
        /// vessel and voucher.
        /// </summary>
        private void NavigateAccountsPayable(AccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && IsNavigateAccountsPayableVisible)
            {
                VMService.ModuleNavigationService.AccountsPayable.NavigateAccountsPayableCosnolidated(selectedItem.Entity.AccountingCompanyId, null, null);
            }
        }

        /// <summary>
        /// Toggles the detail grid for a posting, payment or comparator count. Choosing a different
        /// row or a different count selects it and loads its grid. Choosing the same row and count
        /// again clears SelectedVessel and SelectedItemHeader, which collapses the selection. For
        /// example, clicking ConfirmPayment on row X twice loads X's confirm grid and then
        /// deselects it.
        /// </summary>
        private void GetItemDetail(object selectedItem)
        {
            // Reset first so the grid shows 0 until its completion callback runs. Posting and
            // payment grids that come back empty leave it at 0, because their callbacks only set
            // it for non-empty results.
            ListTotalCount = 0;
            var singleItem = (List<object>)selectedItem;

            OverviewLandingPageEnum selectedFlag = (OverviewLandingPageEnum)singleItem[0];

            if (singleItem.Any())
            {
                if (SelectedVessel != (AccountsPayableLandingPageItemWrapper)singleItem[1] || SelectedItemHeader != EnumsHelper.GetDescription(selectedFlag))
                {
                    // MVVM Light's Set raises PropertyChanged only when the value differs.
                    // Clearing all three first makes each of them raise a change even when the
                    // same row is chosen again with a different count.
                    SelectedVessel = null;
                    SelectedItemHeader = null;
                    SelectedOverviewDetailFlags = null;

                    SelectedVessel = (AccountsPayableLandingPageItemWrapper)singleItem[1];
                    SelectedItemHeader = EnumsHelper.GetDescription(selectedFlag);
                    SelectedOverviewDetailFlags = selectedFlag;

                    // GetDetailsGridList reads SelectedVessel, so it must run after the
                    // assignments above.
                    GetDetailsGridList(selectedFlag);
                    CoyCurrency = SelectedVessel.Entity.CoyCurrency;
                }
                else
                {
                    // Only the vessel and header are cleared. The flag, the current grid and
                    // CoyCurrency keep their values, while ListTotalCount is already 0 from the
                    // reset above.
                    SelectedVessel = null;
                    SelectedItemHeader = null;
                }
            }
        }

        /// <summary>
        /// Cleans up all three non-cost-approval grids and then builds only the one that matches
        /// the flag, always starting at page 1. Flags without a case here, such as the
        /// cost-approval ones, leave all three grids null.
        /// </summary>
        private void GetDetailsGridList(OverviewLandingPageEnum selectedFlag)
        {
            if (ComparatorList != null)
            {
                ComparatorList.Cleanup();
                ComparatorList = null;
            }

            if (PostingAndPaymentList != null)
            {
                PostingAndPaymentList.Cleanup();
                PostingAndPaymentList = null;
            }

            if (FinaliseAndConfirmPaymentList != null)
            {
                FinaliseAndConfirmPaymentList.Cleanup();
                FinaliseAndConfirmPaymentList = null;
            }

            if (SelectedVessel != null && SelectedVessel.Entity != null)
            {
                switch (selectedFlag)
                {
                    case OverviewLandingPageEnum.AvailableForPosting:

                        // The posting grid is constructed with true and asks for
                        // PendingAvailableForPosting invoices, with future-posted vouchers
                        // excluded.
                        PostingAndPaymentList = new AvlPostingAndPaymentConsolidatedCollectionViewModel(NavigationContext, true);
                        PostingAndPaymentList.Request = new PostingAndPaymentInvoicesConsolidatedPagedRequest
                        {
                            PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                            {
                                PageNumber = 1
                            },
                            AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId,
                            InvoiceStatusCodeId = EnumsHelper.GetKeyValue(InvoiceStatusCategory.PendingAvailableForPosting),
                            isFuturePostedVouchers = false,
                        };
                        // The callback is assigned before Refresh starts the load.
                        PostingAndPaymentList.OnRefreshComplete = OnPostingAndPaymentListComplete;
                        PostingAndPaymentList.Refresh();
                        break;
                    case OverviewLandingPageEnum.SelectForPayment:

                        // The same grid type is constructed with false and asks for
                        // PostedAndSelectForPayment invoices. The future-posted flag is left unset
                        // here.
                        PostingAndPaymentList = new AvlPostingAndPaymentConsolidatedCollectionViewModel(NavigationContext, false);
                        PostingAndPaymentList.Request = new PostingAndPaymentInvoicesConsolidatedPagedRequest
                        {
                            PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                            {
                                PageNumber = 1
                            },
                            AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId,
                            InvoiceStatusCodeId = EnumsHelper.GetKeyValue(InvoiceStatusCategory.PostedAndSelectForPayment),
                        };
                        PostingAndPaymentList.OnRefreshComplete = OnPostingAndPaymentListComplete;
                        PostingAndPaymentList.Refresh();

                        break;
                    // Both comparator counts share one path. GetComparatorList tells them apart by
                    // the status filter it builds.
                    case OverviewLandingPageEnum.ComparatorTotal:
                    case OverviewLandingPageEnum.ComparatorDisputed:
                        GetComparatorList(selectedFlag);
                        break;
                    case OverviewLandingPageEnum.ConfirmPayment:

                        // The constructor flag and IsFetchForFinalisePayment stay paired: false
                        // for ConfirmPayment and true for FinalisePayment.
                        FinaliseAndConfirmPaymentList = new FinaliseAndConfirmConsolidatedCollectionViewModel(NavigationContext, false);
                        FinaliseAndConfirmPaymentList.Request = new ConfirmAndFinaliseInvoicesPagedRequest
                        {
                            PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                            {
                                PageNumber = 1
                            },
                            AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId,
                            IsFetchForFinalisePayment = false,
                        };
                        FinaliseAndConfirmPaymentList.OnRefreshComplete = OnConfirmPaymentListComplete;
                        FinaliseAndConfirmPaymentList.Refresh();

                        break;
                    case OverviewLandingPageEnum.FinalisePayment:

                        FinaliseAndConfirmPaymentList = new FinaliseAndConfirmConsolidatedCollectionViewModel(NavigationContext, true);
                        FinaliseAndConfirmPaymentList.Request = new ConfirmAndFinaliseInvoicesPagedRequest
                        {
                            PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                            {
                                PageNumber = 1
                            },
                            AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId,
                            IsFetchForFinalisePayment = true,
                        };
                        FinaliseAndConfirmPaymentList.OnRefreshComplete = OnConfirmPaymentListComplete;
                        FinaliseAndConfirmPaymentList.Refresh();

                        break;
                }
            }
        }

        /// <summary>
        /// Runs when a posting or payment grid finishes loading. It resets the grid's dirty state
        /// and records its item count, and it leaves ListTotalCount unchanged when the grid is
        /// empty.
        /// </summary>
        private void OnPostingAndPaymentListComplete()
        {
            if (PostingAndPaymentList != null && PostingAndPaymentList.Any())
            {
                PostingAndPaymentList.ClearIsDirty();
                ListTotalCount = PostingAndPaymentList.Count();
            }
        }

        private void OnConfirmPaymentListComplete()
        {
            if (FinaliseAndConfirmPaymentList != null && FinaliseAndConfirmPaymentList.Any())
            {
                FinaliseAndConfirmPaymentList.ClearIsDirty();
                ListTotalCount = FinaliseAndConfirmPaymentList.Count();
            }
        }

        /// <summary>
        /// Unlike the other two callbacks, this one sets ListTotalCount even when the comparator
        /// grid is empty, so an empty result writes 0.
        /// </summary>
        private void OnComparatorListComplete()
        {
            if (ComparatorList != null)
            {
                ComparatorList.ClearIsDirty();
                ListTotalCount = ComparatorList.Count();
            }
        }

        /// <summary>
        /// When called from GetDetailsGridList, ComparatorList has just been set to null, so a new
        /// collection is created. The status list stays null for ComparatorTotal, so only
        /// ComparatorDisputed narrows the request by status.
        /// </summary>
        private void GetComparatorList(OverviewLandingPageEnum selectedFlag)
        {
            if (ComparatorList == null)
            {
                ComparatorList = new ComparatorConsolidatedCollectionViewModel();
            }

            List<string> comparatorStatus = null;

            if (selectedFlag == OverviewLandingPageEnum.ComparatorDisputed)
            {
                // A disputed count covers three comparator statuses: Disputed, CreditNoteDisputed
                // and DisputeLeve1Rejected.
                comparatorStatus = new List<string>
                {
                    EnumsHelper.GetKeyValue(InvoiceComparatorStatus.Disputed),
                    EnumsHelper.GetKeyValue(InvoiceComparatorStatus.CreditNoteDisputed),
                    EnumsHelper.GetKeyValue(InvoiceComparatorStatus.DisputeLeve1Rejected)
                };
            }

            // Replaces any earlier search with page 1 for the selected row's company.
            ComparatorList.SearchRequest = new ComparatorInvoicesConsolidatedPagedRequest()
            {
                AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId,
                ComparatorStatus = comparatorStatus,
                PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                {
                    PageNumber = 1
                }
            };
            ComparatorList.Refresh();
            ComparatorList.OnRefreshComplete = OnComparatorListComplete;
        }

        /// <summary>
        /// Handles cost-approval counts with the same toggle rule as GetItemDetail. Differences:
        /// the previous CostApprovalList is cleaned up on every call, even a repeat click. The
        /// selection properties are set without being cleared first, ListTotalCount is not reset
        /// and CoyCurrency is not updated.
        /// </summary>
        private void GetCostApprovalDetail(object selectedItem)
        {
            if (CostApprovalList != null)
            {
                CostApprovalList.Cleanup();
                CostApprovalList = null;
            }

            var singleItem = (List<object>)selectedItem;

            // A different row or a different count starts a new grid. The same row and count fall
            // through to the collapse branch.
            if (SelectedVessel != (AccountsPayableLandingPageItemWrapper)singleItem[1] || SelectedItemHeader != EnumsHelper.GetDescription((OverviewLandingPageEnum)singleItem[0]))
            {
                SelectedOverviewDetailFlags = (OverviewLandingPageEnum)singleItem[0];
                SelectedVessel = (AccountsPayableLandingPageItemWrapper)singleItem[1];
                SelectedItemHeader = EnumsHelper.GetDescription((OverviewLandingPageEnum)singleItem[0]);

                var vesselOrder = (AccountsPayableLandingPageItemWrapper)singleItem[1];

                switch (SelectedOverviewDetailFlags)
                {
                    // Total sends no Status filter, so the server response is shown as returned.
                    case OverviewLandingPageEnum.CostApprovalTotal:
                        CostApprovalList = new APInvoicesConsolidatedCollectionViewModel(NavigationContext);
                        CostApprovalList.Request = new InvoicesConsolidatedPagedRequest()
                        {
                            AccountingCompanyId = vesselOrder.Entity.AccountingCompanyId,
                            PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                            {
                                PageNumber = 1
                            },
                        };
                        CostApprovalList.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalList.Refresh();
                        break;

                    // The Awaiting, Pending and Disputed cases differ only in the single approval
                    // status placed in the request.
                    case OverviewLandingPageEnum.CostApprovalAwaitingApproval:
                        CostApprovalList = new APInvoicesConsolidatedCollectionViewModel(NavigationContext);
                        CostApprovalList.Request = new InvoicesConsolidatedPagedRequest()
                        {
                            AccountingCompanyId = vesselOrder.Entity.AccountingCompanyId,
                            Status = new List<InvoiceApprovalStatus>
                            {
                                InvoiceApprovalStatus.Awaiting
                            },
                            PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                            {
                                PageNumber = 1
                            },
                        };
                        CostApprovalList.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalList.Refresh();
                        break;
                    case OverviewLandingPageEnum.Pending:
                        CostApprovalList = new APInvoicesConsolidatedCollectionViewModel(NavigationContext);
                        CostApprovalList.Request = new InvoicesConsolidatedPagedRequest()
                        {
                            AccountingCompanyId = vesselOrder.Entity.AccountingCompanyId,
                            Status = new List<InvoiceApprovalStatus>
                            {
                                InvoiceApprovalStatus.Pending
                            },
                            PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                            {
                                PageNumber = 1
                            },
                        };
                        CostApprovalList.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalList.Refresh();
                        break;
                    case OverviewLandingPageEnum.CostApprovalDisputed:
                        CostApprovalList = new APInvoicesConsolidatedCollectionViewModel(NavigationContext);
                        CostApprovalList.Request = new InvoicesConsolidatedPagedRequest()
                        {
                            AccountingCompanyId = vesselOrder.Entity.AccountingCompanyId,
                            Status = new List<InvoiceApprovalStatus>
                            {
                                InvoiceApprovalStatus.Disputed
                            },
                            PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                            {
                                PageNumber = 1
                            },
                        };
                        CostApprovalList.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalList.Refresh();
                        break;
                    // Sends the same unfiltered request as Total. GetGroupedInvoices then narrows
                    // and reorders the loaded items on the client instead of using the plain
                    // callback.
                    case OverviewLandingPageEnum.Group:
                        CostApprovalList = new APInvoicesConsolidatedCollectionViewModel(NavigationContext);
                        CostApprovalList.Request = new InvoicesConsolidatedPagedRequest()
                        {
                            AccountingCompanyId = vesselOrder.Entity.AccountingCompanyId,
                            PagedRequest = new DataServices.Shared.Contracts.PagedRequest
                            {
                                PageNumber = 1
                            },
                        };
                        CostApprovalList.OnRefreshComplete = GetGroupedInvoices;
                        CostApprovalList.Refresh();
                        break;
                }
            } else
            {
                // Collapses the selection. CostApprovalList was already cleaned up and nulled at
                // the start of the method.
                SelectedVessel = null;
                SelectedItemHeader = null;
            }
        }

        /// <summary>
        /// Resets dirty state on the collection and on each loaded item, then records the count,
        /// which is 0 for an empty grid.
        /// </summary>
        private void CostApprovalOnRefreshComplete()
        {
            if (CostApprovalList != null)
            {
                CostApprovalList.ClearIsDirty();
                CostApprovalList.ForEach(x => x.RemoveIsDirty());
                ListTotalCount = CostApprovalList.Count();
            }
        }

        /// <summary>
        /// Keeps three groups in a fixed order and drops everything else. For example, loaded items
        /// [Awaiting, Disputed with parent, Group, Disputed without parent and Attribute 2,
        /// GroupDisputed] become [Group, GroupDisputed, Disputed] and ListTotalCount is 3.
        /// </summary>
        private void GetGroupedInvoices()
        {
            var groupInvoices = CostApprovalList.Where(x => x.ApprovalStatus == InvoiceApprovalStatus.Group).ToList();
            var disputedInvoices = CostApprovalList.Where(x => x.ApprovalStatus == InvoiceApprovalStatus.GroupDisputed).ToList();
            // A Disputed item is kept only if it has no parent invoice header and its Attribute is
            // neither 4 nor 0.
            var pendingInvoices = CostApprovalList.Where(x => x.ApprovalStatus == InvoiceApprovalStatus.Disputed && x.ParentInvoiceHeaderId == null && x.Attribute != 4 && x.Attribute != 0).ToList();

            // The filtered lists are materialised with ToList above, so clearing the collection
            // here does not empty them before they are added back.
            CostApprovalList.Clear();
            CostApprovalList.AddRange(groupInvoices);
            CostApprovalList.AddRange(disputedInvoices);
            CostApprovalList.AddRange(pendingInvoices);

            if (CostApprovalList != null)
            {
                CostApprovalList.ClearIsDirty();
                CostApprovalList.ForEach(x => x.RemoveIsDirty());
                ListTotalCount = CostApprovalList.Count();
            }
        }

        /// <summary>
        /// Target of the Invoice Search menu item built in GetSearchActions.
        /// </summary>
        private void SearchInvoice()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        /// <summary>
        /// Needs a selected row, cost-approval permission and an
        /// APOverviewConsolidatedInvoicesWrapper with an entity. The company id and vessel name
        /// passed on come from the invoice, not from the selected row.
        /// </summary>
        private void NavigateCostApprovalByVoucher(object selectedInvoice)
        {
            if (SelectedVessel != null && SelectedVessel.Entity != null && IsNavigateVesselCostApprovalVisible)
            {
                if (selectedInvoice is APOverviewConsolidatedInvoicesWrapper invoice && invoice.Entity != null)
                {
                    var selectedApprovalStatus = new List<InvoiceApprovalStatus>();
                    bool isDirectNavigate = false;
                    var selectedManagedVessel = new DataServices.Shared.Contracts.Common.ManagementVesselDetail();

                    selectedManagedVessel.AccountingCompanyId = invoice.Entity.AccountingCompanyId;
                    selectedManagedVessel.VesselName = invoice.Entity.AccountingCompanyName;

                    // Converts the current detail flag into the approval statuses the invoice
                    // management screen receives. Group adds both Group and GroupDisputed. A flag
                    // that matches no branch, such as CostApprovalTotal, sends an empty list.
                    if(SelectedOverviewDetailFlags == OverviewLandingPageEnum.CostApprovalAwaitingApproval || SelectedOverviewDetailFlags == OverviewLandingPageEnum.CommitmentAwaitingApproval)
                    {
                        selectedApprovalStatus.Add(InvoiceApprovalStatus.Awaiting);
                    } 
                    else if (SelectedOverviewDetailFlags == OverviewLandingPageEnum.CostApprovalDisputed || SelectedOverviewDetailFlags == OverviewLandingPageEnum.CommitmentDisputed)
                    {
                        selectedApprovalStatus.Add(InvoiceApprovalStatus.Disputed);
                    }
                    else if (SelectedOverviewDetailFlags == OverviewLandingPageEnum.Pending || SelectedOverviewDetailFlags == OverviewLandingPageEnum.CommitmentPending)
                    {
                        selectedApprovalStatus.Add(InvoiceApprovalStatus.Pending);
                    }
                    else if (SelectedOverviewDetailFlags == OverviewLandingPageEnum.Group)
                    {
                        selectedApprovalStatus.Add(InvoiceApprovalStatus.Group);
                        selectedApprovalStatus.Add(InvoiceApprovalStatus.GroupDisputed);
                    }
                    else if (SelectedOverviewDetailFlags == OverviewLandingPageEnum.CommitmentDraft)
                    {
                        selectedApprovalStatus.Add(InvoiceApprovalStatus.Draft);
                    }
                    // isDirectNavigate is always false here, and the last argument is the enum's
                    // default value.
                    VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(
                        selectedManagedVessel, invoice.Entity.InvoiceVoucherNumber, selectedApprovalStatus,
                        isDirectNavigate, true, default(AwaitingApprovalInvoiceTypeEnum));
                }
            }
        }

        /// <summary>
        /// Accepts either a posting or payment wrapper or a finalise or confirm wrapper. If the
        /// object is neither type, vessel, voucher and status stay null, the amount stays 0 and the
        /// posted date stays empty, while navigation can still proceed with those values.
        /// </summary>
        private void NavigateAccountsPayableByVoucher(object selectedInvoice)
        {
            if (SelectedVessel != null && SelectedVessel.Entity != null && IsNavigateAccountsPayableVisible)
            {
                var invoice = selectedInvoice as PostingAndPaymentConsolidatedWrapper;
                var invoice2 = selectedInvoice as FinaliseAndConfirmConsolidatedWrapper;
                string selectedVessel = null;
                string selectedVesselName = null;
                string selectedVoucher = null;
                string selectedStatusId = null;
                decimal selectedAmount = default(decimal);
                DateTime? selectedPostedDate = default(DateTime?);

                // The target company comes from the selected row. The vessel and voucher passed
                // along come from the chosen invoice.
                var accountingCompanyId = SelectedVessel.Entity.AccountingCompanyId;

                if (invoice != null)
                {
                    selectedVessel = invoice.Entity.AccountingCompanyID;
                    selectedVesselName = invoice.Entity.WelnerenVesselName;
                    selectedVoucher = invoice.Entity.VoucherNumber;
                    selectedAmount = invoice.Entity.Amount;
                    selectedPostedDate = invoice.Entity.PostedDate;
                    selectedStatusId = invoice.Entity.InvoiceStatusCodeId;
                } 
                else if (invoice2 != null)
                {
                    selectedVessel = invoice2.Entity.AccountingCompanyID;
                    selectedVesselName = invoice2.Entity.AccountingCompanyTitle;
                    selectedVoucher = invoice2.Entity.VoucherNumber;
                    selectedAmount = invoice2.Entity.Amount;
                    selectedPostedDate = invoice2.Entity.PostedDate;
                    selectedStatusId = invoice2.Entity.InvoiceStatusCodeId;
                }

                if (!string.IsNullOrWhiteSpace(accountingCompanyId))
                {
                    // Only the posting and payment detail flags navigate. Comparator and
                    // cost-approval flags fall through the switch and do nothing.
                    switch (SelectedOverviewDetailFlags)
                    {
                        case OverviewLandingPageEnum.AvailableForPosting:
                        case OverviewLandingPageEnum.ConfirmPayment:
                        case OverviewLandingPageEnum.FinalisePayment:
                            VMService.ModuleNavigationService.AccountsPayable.NavigateAccountsPayableCosnolidated(accountingCompanyId, selectedVessel, selectedVoucher);
                            break;
                        case OverviewLandingPageEnum.SelectForPayment:
                            // The posted-date test comes first. An invoice posted tomorrow goes to
                            // prepayment even if its status is prepaid-deferred. One posted today
                            // or earlier with that status goes to deferred payments. Everything
                            // else opens the consolidated screen filtered by vessel and voucher.
                            if(selectedPostedDate.HasValue && selectedPostedDate.Value > DateTime.Today)
                            {
                                VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(accountingCompanyId, selectedVoucher, false);
                            } 
                            else if (selectedStatusId == EnumsHelper.GetKeyValue(InvoiceStatusCategory.PrepaidDeferredInvoices))
                            {
                                VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(accountingCompanyId, null, false, false);
                            }
                            else
                            {
                                VMService.ModuleNavigationService.AccountsPayable.NavigateAccountsPayableCosnolidated(accountingCompanyId, selectedVessel, selectedVoucher); 
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Starts the lookup without awaiting it, so the command returns at once. The task is
        /// stored only in a local variable.
        /// </summary>
        private void NavigateInvoiceOrder(BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel> selectedPurchaseOrderDetails)
        {
            if (IsNavigateComparatorVisible)
            {
                Task navigateOrder = NavigateOrderAsync(selectedPurchaseOrderDetails);
            }
        }

        /// <summary>
        /// Looks up the purchase order and navigates to it. The view is marked busy for the
        /// duration.
        /// </summary>
        private async Task NavigateOrderAsync(BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel> selectedPurchaseOrderDetails)
        {
            AddIsBusy();
            EvraTo.Framework.Common.Model.Purchasing.PurchOrderDetails order = null;
            if (selectedPurchaseOrderDetails != null && selectedPurchaseOrderDetails.Entity != null)
            {
                // A blank company id or order number skips the fetch. The order then stays null
                // and the "Order not found." alert is shown.
                if (!string.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.Entity.AccountingCompanyId) && !String.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.Entity.OrderNumber))
                {
                    var req = new Common.Model.Purchasing.PurchOrderDetails
                    {
                        CoyId = selectedPurchaseOrderDetails.Entity.AccountingCompanyId,
                        OrdOrderNo = selectedPurchaseOrderDetails.Entity.OrderNumber
                    };
                    try
                    {
                        order = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req,
                            CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }

                // A cancelled fetch also leaves the order null and leads to the same alert. A null
                // selection or entity skips both the fetch and the alert.
                if (order != null)
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(order.OrdOrderNo, order.CoyId);
                }
                else
                {
                    VMService.DialogService.Alert("Order not found.");
                }
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Navigates with the invoice's own order number and company id. The selected row is only
        /// checked for a non-empty company id, and the comparator permission gates the call.
        /// </summary>
        private void NavigateToOrder(PostingAndPaymentConsolidatedWrapper selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !String.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && 
                !String.IsNullOrEmpty(SelectedVessel.Entity.AccountingCompanyId) && IsNavigateComparatorVisible)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }

        /// <summary>
        /// Releases what the view holds. Fields are assigned directly rather than through the
        /// properties, so no change notifications are raised during cleanup.
        /// </summary>
        public override void Cleanup()
        {
            CommandsCleanUp();

            // The landing collection is only dropped here; Cleanup is not called on it or on its
            // rows.
            if (_vesselOrderItems != null)
            {
                _vesselOrderItems = null;
            }

            // Unlike the rows collection, the selected row wrapper gets its own Cleanup call
            // before it is released.
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            if ( _postingAndPaymentList != null)
            {
                _postingAndPaymentList.Cleanup();
                _postingAndPaymentList = null;
            }

            if (_finaliseAndConfirmPaymentList != null)
            {
                _finaliseAndConfirmPaymentList.Cleanup();
                _finaliseAndConfirmPaymentList = null;
            }

            if (_comparatorList != null)
            {
                    _comparatorList.Cleanup();
                _comparatorList = null;
            }

            // A load that failed its completeness check leaves some source lists filled, so they
            // are released here as well.
            if (_apDetailsOverview != null)
            {
                _apDetailsOverview.Clear();
                _apDetailsOverview = null;
            }

            if (_apCostApprovalOverview != null)
            {
                _apCostApprovalOverview.Clear();
                _apCostApprovalOverview = null;
            }

            if (_apPendingDeptWise != null)
            {
                _apPendingDeptWise.Clear();
                _apPendingDeptWise = null;
            }

            if (_apComparatorInvoiceCount != null)
            {
                _apComparatorInvoiceCount.Clear();
                _apComparatorInvoiceCount = null;
            }

            // Base cleanup runs last, after every field of this class has been released.
            base.Cleanup();
        }

        /// <summary>
        /// Clears only the cached command fields. The matching properties create new commands if
        /// they are read again.
        /// </summary>
        private void CommandsCleanUp()
        {
            _refreshCommand = null;
            _navigateAccountsPayableCommand = null;
            _navigateVesselCostApprovalCommand = null;
            _navigateCreditNoteCommand = null;
            _navigatePOComparatorCommand = null;
            _getItemDetailCommand = null;
            _navigateInvoiceOrderCommand = null;
            _orderDetailCommand = null;
            _getCostApprovalDetailCommand = null;
            _navigateAccountsPayableByVoucherCommand = null;
            _navigateCostApprovalByVoucherCommand = null;
        }
    }
}
