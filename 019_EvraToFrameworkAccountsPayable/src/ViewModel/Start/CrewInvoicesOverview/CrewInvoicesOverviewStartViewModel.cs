/*
 * Runs a landing page that lists, for each accounting company, counts of crew invoices at each
 * posting and payment stage next to cost approval counts, and opens a detail grid or another
 * screen from a chosen count. Refresh builds the side list filter, reads permission flags and
 * starts LoadData, and the filter calls back into GetAllCompany to reload. LoadData runs two
 * service calls at the same time, each filling a private list, then joins them by accounting
 * company id into CrewInvoicesItems. Choosing a count cell goes through GetItemDetail or
 * GetCostApprovalDetail, which replace the child collection for that stage and take ListTotalCount
 * from its refresh callback. The voucher navigation commands read the SelectedVessel and
 * SelectedOverviewDetailFlags left by those selections.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.CrewInvoicesOverview
{
    /// <summary>
    /// Navigation view model for the crew invoices overview; Refresh must run before the commands
    /// do useful work, because LoadData and the voucher handlers depend on SideListFilter and the
    /// selection state it sets up.
    /// </summary>
    public class CrewInvoicesOverviewStartViewModel:BaseNavigationViewModel
    {
        /// <summary>
        /// Per-company posting and payment counts written by GetCrewAPCountDetailsAsync and read
        /// once by the merge in LoadData, which then empties and nulls it. It stays null if the
        /// service returns null or the call is cancelled, and the merge then gives an empty list.
        /// </summary>
        private List<APDetailsLandingPageResponseViewModel> _apDetailsOverview;
        /// <summary>
        /// Per-company cost approval counts written by GetCostApprovalCountAsync. The merge in
        /// LoadData empties and nulls it in the same way as _apDetailsOverview.
        /// </summary>
        private List<APCostApprovalLandingPageResponseViewModel> _apCostApprovalOverview;
        /// <summary>
        /// Set only in GetCostApprovalDetail. GetLineDetailsList needs it, so voucher line details
        /// can only be fetched after a cost approval cell has been chosen.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Recorded by each cost approval case in GetCostApprovalDetail and passed on by
        /// NavigateCostApprovalByVoucher to the invoice management screen.
        /// </summary>
        private AwaitingApprovalInvoiceTypeEnum _awaitingApprovalInvoiceType;
        private VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;
        private string _selectedItemDisplayText;
        private SpecialisedObservableCollection<CrewAccountsPayableLandingPageItemWrapper> _crewInvoicesItems;
        private CrewAccountsPayableLandingPageItemWrapper _selectedVessel;
        private bool _isNavigateAccountsPayableVisible;
        private bool _isNavigateVesselCostApprovalVisible;
        /// <summary>
        /// The count column the user last chose; the switch statements in the detail and voucher
        /// navigation methods branch on it.
        /// </summary>
        private OverviewLandingPageEnum? _selectedOverviewDetailFlags;
        /// <summary>
        /// Row count of the detail grid that is showing. GetItemDetail resets it to 0, and the
        /// refresh-complete callbacks fill it in.
        /// </summary>
        private int _listTotalCount;
        private string _selectedItemHeader;
        private string _coyCurrency;
        private CrewPostingAndPaymentCollectionViewModel _postingAndPaymentList;
        private CrewOverviewConfirmPaymentCollectionViewModel _confirmPaymentList;
        private CostApprovalOverviewNonPODetailViewModel _costApprovalDetailNonPO;
        private bool _isNavigateVesselDetailsVisible;
        private RelayCommand _refreshCommand;
        private MenuItem _searchActions;
        private RelayCommand<object> _getItemDetailCommand;
        private RelayCommand<object> _getCostApprovalDetailCommand;
        private RelayCommand<CrewAccountsPayableLandingPageItemWrapper> _navigateAccountsPayableCommand;
        private RelayCommand<CrewAccountsPayableLandingPageItemWrapper> _navigateVesselCommand;
        private RelayCommand<CrewAccountsPayableLandingPageItemWrapper> _navigateBankDetailSummaryCommand;
        private RelayCommand<object> _navigateCostApprovalByVoucherCommand;
        private RelayCommand<object> _navigateAccountsPayableByVoucherCommand;
        public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            get => _sideListFilter;
            set => Set(() => SideListFilter, ref _sideListFilter, value);
        }
        public string SelectedItemDisplayText
        {
            get => _selectedItemDisplayText;
            set => Set(() => SelectedItemDisplayText, ref _selectedItemDisplayText, value);
        }
        public SpecialisedObservableCollection<CrewAccountsPayableLandingPageItemWrapper> CrewInvoicesItems
        {
            get => _crewInvoicesItems;
            set => Set(() => CrewInvoicesItems, ref _crewInvoicesItems, value);
        }
        public CrewAccountsPayableLandingPageItemWrapper SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }
        public bool IsNavigateAccountsPayableVisible
        {
            get => _isNavigateAccountsPayableVisible;
            set => Set(() => IsNavigateAccountsPayableVisible, ref _isNavigateAccountsPayableVisible, value);
        }
        public bool IsNavigateVesselCostApprovalVisible
        {
            get => _isNavigateVesselCostApprovalVisible;
            set => Set(() => IsNavigateVesselCostApprovalVisible, ref _isNavigateVesselCostApprovalVisible, value);
        }
        public OverviewLandingPageEnum? SelectedOverviewDetailFlags
        {
            get => _selectedOverviewDetailFlags;
            set => Set(() => SelectedOverviewDetailFlags, ref _selectedOverviewDetailFlags, value);
        }

        public int ListTotalCount
        {
            get => _listTotalCount;
            set => Set(() => ListTotalCount, ref _listTotalCount, value);
        }
        public string SelectedItemHeader
        {
            get => _selectedItemHeader;
            set => Set(() => SelectedItemHeader, ref _selectedItemHeader, value);
        }
        /// <summary>
        /// Currency of the chosen row, taken from its entity in GetItemDetail.
        /// </summary>
        public string CoyCurrency
        {
            get => _coyCurrency;
            set
            {
                // Set returns true only when the value actually changes, so the header text is
                // rebuilt only then; "USD" gives "Functional Amount(USD)", and null gives
                // "Functional Amount()".
                if (Set(() => CoyCurrency, ref _coyCurrency, value))
                {
                    HeaderCoyCurrency = "Functional Amount(" + CoyCurrency + ")";
                }
            }
        }
        public CrewPostingAndPaymentCollectionViewModel PostingAndPaymentList
        {
            get => _postingAndPaymentList;
            set => Set(() => PostingAndPaymentList, ref _postingAndPaymentList, value);
        }
        public CrewOverviewConfirmPaymentCollectionViewModel ConfirmPaymentList
        {
            get => _confirmPaymentList;
            set => Set(() => ConfirmPaymentList, ref _confirmPaymentList, value);
        }
        public CostApprovalOverviewNonPODetailViewModel CostApprovalDetailNonPO
        {
            get => _costApprovalDetailNonPO;
            set => Set(() => CostApprovalDetailNonPO, ref _costApprovalDetailNonPO, value);
        }
        public bool IsNavigateVesselDetailsVisible
        {
            get => _isNavigateVesselDetailsVisible;
            set => Set(() => IsNavigateVesselDetailsVisible, ref _isNavigateVesselDetailsVisible, value);
        }
        /// <summary>
        /// Account lines for one voucher, filled by GetLineDetailsListAsync and reused on later
        /// lookups.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get => _lineDetailsList;
            set => Set(() => LineDetailsList, ref _lineDetailsList, value);
        }
        public string HeaderCoyCurrency
        {
            get => _headerCoyCurrency;
            set => Set(() => HeaderCoyCurrency, ref _headerCoyCurrency, value);
        }
       
        /// <summary>
        /// Each command below is built the first time it is read and then cached. Cleanup nulls the
        /// backing fields, so reading a command after Cleanup builds a new one.
        /// </summary>
        public RelayCommand<object> GetLineDetailsCommand => _getLineDetailsCommand ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList));
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails));
        /// <summary>
        /// The menu and its permission check are built once, on first read, so a permission change
        /// after that is not seen.
        /// </summary>
        public MenuItem SearchActions => _searchActions ?? (_searchActions = GetSearchActions());
        public RelayCommand<object> GetItemDetailCommand => _getItemDetailCommand ?? (_getItemDetailCommand = new RelayCommand<object>(GetItemDetail));
        public RelayCommand<object> GetCostApprovalDetailCommand => _getCostApprovalDetailCommand ?? (_getCostApprovalDetailCommand = new RelayCommand<object>(GetCostApprovalDetail));
        public RelayCommand<CrewAccountsPayableLandingPageItemWrapper> NavigateAccountsPayableCommand => _navigateAccountsPayableCommand ?? (_navigateAccountsPayableCommand = new RelayCommand<CrewAccountsPayableLandingPageItemWrapper>(NavigateAccountsPayable));
        public RelayCommand<CrewAccountsPayableLandingPageItemWrapper> NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand<CrewAccountsPayableLandingPageItemWrapper>(NavigateVessel));
        public RelayCommand<CrewAccountsPayableLandingPageItemWrapper> NavigateBankDetailSummaryCommand => _navigateBankDetailSummaryCommand ?? (_navigateBankDetailSummaryCommand = new RelayCommand<CrewAccountsPayableLandingPageItemWrapper>(NavigateBankDetailSummary));
        public RelayCommand<object> NavigateCostApprovalByVoucherCommand => _navigateCostApprovalByVoucherCommand ?? (_navigateCostApprovalByVoucherCommand = new RelayCommand<object>(NavigateCostApprovalByVoucher));
        public RelayCommand<object> NavigateAccountsPayableByVoucherCommand => _navigateAccountsPayableByVoucherCommand ?? (_navigateAccountsPayableByVoucherCommand = new RelayCommand<object>(NavigateAccountsPayableByVoucher));

        /// <summary>
        /// Passes the page title, its caption and the icon resource key to the navigation base.
        /// </summary>
        public CrewInvoicesOverviewStartViewModel() : base("Crew Invoices Overview", "Crew Invoices Overview", new ResourceIcon("AccountsPayableGeometry"))
        {
        }
        /// <summary>
        /// Builds a new side filter on every refresh and registers GetAllCompany as its callback.
        /// The menu item type must be set before Vessels.Initialise and LoadData, because LoadData
        /// only loads for certain menu types; CrewAccountsPayable is one of them.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, new EntityAccountingCompanyStartParameter(), GetAllCompany);
            SideListFilter.IsVesselsOpen = false;
            SideListFilter.Filter.Filter.MenuItem = new UserMenuItem() { UserMenuItemType = UserMenuItemType.CrewAccountsPayable };
            SideListFilter.Vessels.Initialise();
            // Shows the name of the starting menu type until the filter reports a different item.
            SelectedItemDisplayText = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserMenuItemType), UserMenuItemType.CrewAccountsPayable.GetKeyValue());
            // Permission flags read from the module's security keys; the navigation handlers check
            // them before moving on.
            IsNavigateVesselCostApprovalVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission;
            IsNavigateAccountsPayableVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission;
            // This is async void and is not awaited, so LoadData starts before the module list
            // comes back and the vessel details flag may change afterwards.
            CheckIfVesselDetailsModuleIsAssigned();
            LoadData();

        }
        /// <summary>
        /// Filter callback. Its argument is not used; the method reads the menu item from
        /// SideListFilter and reloads only when every link in that chain is non-null.
        /// </summary>
        private void GetAllCompany(EntityAccountingCompanyStartParameter menuItem)
        {
            if (SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null && SideListFilter.Filter.Filter.MenuItem != null)
            {
                SelectedItemDisplayText = SideListFilter.Filter.Filter.MenuItem.DisplayText;
                LoadData();
            }
        }
        /// <summary>
        /// Turns on vessel details navigation when any assigned module is named "Vessel". If the
        /// module list comes back null, the flag keeps its previous value.
        /// </summary>
        private async void CheckIfVesselDetailsModuleIsAssigned()
        {
            var token = GetCurrentCancellationToken();
            List<Common.Model.SharedAPI.Module> ModuleList = await VMService.ModuleService.GetModules();
            if (ModuleList != null)
            {
                IsNavigateVesselDetailsVisible = ModuleList.Any(x => x.ModuleName == "Vessel");
            }
            
        }
        /// <summary>
        /// Loads overview rows only for the listed menu item types; any other type, or a missing
        /// filter, sets CrewInvoicesItems to null.
        /// </summary>
        private async void LoadData()
        {
            if (SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter.MenuItem != null
                && (SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.CrewAccountsPayable
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.CrewingArabia
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.CrewingCyprus
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.General
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.SuperintendentCyprusCrewing
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.VLACYP
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.NonCrewAccountsPayable
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.NonCrewSasMum
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.NonCrewTMSMumbai
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.IndiaCrewing
                || SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.CrewingSingapore))
            {
                // Makes sure a collection exists so the busy indicator has something to show on
                // before the fetch starts.
                if (CrewInvoicesItems == null) { CrewInvoicesItems = new SpecialisedObservableCollection<CrewAccountsPayableLandingPageItemWrapper>(); }
                CrewInvoicesItems.AddIsBusy();
                try
                {
                    // WhenAll runs both count fetches at the same time. The continuation runs once
                    // both have finished and builds the merged collection, and the awaited result
                    // replaces CrewInvoicesItems.
                    CrewInvoicesItems = await Task.WhenAll(GetCrewAPCountDetailsAsync(), GetCostApprovalCountAsync())
                    .ContinueWith((response) =>
                    {
                        // Both lists are needed. If either call returned null or was cancelled,
                        // the page gets an empty collection rather than partial rows.
                        if (_apDetailsOverview != null && _apCostApprovalOverview != null)
                        {
                            var overviewSpecialistObservable = new SpecialisedObservableCollection<CrewAccountsPayableLandingPageItemWrapper>();
                            // Left join keyed on the detail list: each detail entry gives one row,
                            // and the first cost approval entry with the same AccountingCompanyId
                            // adds its counts, or zeros if there is none. With details for A and B
                            // and approvals for A and C, the rows are A with approval counts and B
                            // with zeros; C is not shown. A blank CoyCurrency becomes null.
                            overviewSpecialistObservable.AddRange((from detailOverview in _apDetailsOverview
                                                                   select new
                                                                   {
                                                                       detailOverview,
                                                                       costApproval = _apCostApprovalOverview.Where(x => x.AccountingCompanyId == detailOverview.AccountingCompanyId).FirstOrDefault()
                                                                   }).Select(a => new CrewAccountsPayableLandingPageItemWrapper(new AccountsPayableLandingPageItem()
                                                                   {
                                                                       Identifier = a.detailOverview != null ? a.detailOverview.Identifier : null,
                                                                       AccountingCompanyId = a.detailOverview != null ? a.detailOverview.AccountingCompanyId : null,
                                                                       Description = a.detailOverview != null ? a.detailOverview.Description : null,
                                                                       AvailableForPostingCount = a.detailOverview != null ? a.detailOverview.AvailableForPostingInvoiceCount : 0,
                                                                       SelectForPaymentCount = a.detailOverview != null ? a.detailOverview.SelectForPaymentInvoiceCount : 0,
                                                                       ConfirmPaymentCount = a.detailOverview != null ? a.detailOverview.ConfirmPaymentInvoiceCount : 0,
                                                                       FinalisePaymentCount = a.detailOverview != null ? a.detailOverview.FinalisePaymentInvoiceCount : 0,
                                                                       CostApprovalTotalCount = a.costApproval != null ? a.costApproval.TotalInvoices : 0,
                                                                       CostApprovalPendingCount = a.costApproval != null ? a.costApproval.TotalPendingInvoices : 0,
                                                                       CostApprovalDisputedCount = a.costApproval != null ? a.costApproval.TotalDisputedInvoices : 0,
                                                                       CostApprovalAwaitingCount = a.costApproval != null ? a.costApproval.TotalAwaitingApprovalInvoices : 0,
                                                                       CoyCurrency = a.detailOverview != null && !string.IsNullOrWhiteSpace(a.detailOverview.CoyCurrency) ? a.detailOverview.CoyCurrency : null
                                                                   }, NavigationContext)));
                            // Emptying and nulling both lists means the next load starts from
                            // null, so a failed later fetch cannot merge rows left over from this
                            // one.
                            _apDetailsOverview.Clear();
                            _apCostApprovalOverview.Clear();
                            _apDetailsOverview = null;
                            _apCostApprovalOverview = null;
                            return overviewSpecialistObservable;
                        }
                        else
                            return new SpecialisedObservableCollection<CrewAccountsPayableLandingPageItemWrapper>();
                    });

                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs on success and on error alike, so the busy state is removed from
                    // whatever collection CrewInvoicesItems holds at that point.
                    CrewInvoicesItems.RemoveIsBusy();
                }
            }
            else
            {
                // A menu type outside the list clears the overview instead of showing stale rows.
                CrewInvoicesItems = null;
            }
           
        }
        /// <summary>
        /// Fetches posting and payment counts for the current menu item and wraps each one with the
        /// navigation context. Cancellation is swallowed and leaves the field as it was, which is
        /// null after a completed merge.
        /// </summary>
        private async Task GetCrewAPCountDetailsAsync()
        {
            try
            {
                // LoadData has already checked that SideListFilter.Filter.Filter.MenuItem is set
                // before calling this.
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewAPDetailsOverview(SideListFilter.Filter.Filter.MenuItem, CreateCurrentCancelationToken());
                if (result != null)
                {
                    _apDetailsOverview = result.Select(x => new APDetailsLandingPageResponseViewModel(x, this.NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// Fetches cost approval counts for the current menu item, always across all departments
        /// and for the ForecastCostApproval invoice type. Cancellation is handled the same way as
        /// in GetCrewAPCountDetailsAsync.
        /// </summary>
        private async Task GetCostApprovalCountAsync()
        {
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAPCostApprovalOverview(new GetAPCostApprovalOverviewRequest() { UserMenuItem = SideListFilter.Filter.Filter.MenuItem, IsShowAllDepartment = true, AwaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.ForecastCostApproval }, CreateCurrentCancelationToken());
                if (result != null)
                {
                    _apCostApprovalOverview = result.Select(x => new APCostApprovalLandingPageResponseViewModel(x, this.NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// Handler for a posting or payment count cell. The parameter is a List&lt;object&gt;
        /// holding the chosen flag at index 0 and the row wrapper at index 1. Choosing the same
        /// cell again clears the selection, so the cell acts as a toggle.
        /// </summary>
        private void GetItemDetail(object selectedItem)
        {
            ListTotalCount = 0;
            var selectedItems = (List<object>)selectedItem;
            OverviewLandingPageEnum selectedFlag = (OverviewLandingPageEnum)selectedItems[0];
            if (selectedItems.Any())
            {
                // The row is compared by reference and the flag by its description text; a change
                // in either one counts as a new selection.
                if (SelectedVessel != (CrewAccountsPayableLandingPageItemWrapper)selectedItems[1] || SelectedItemHeader != selectedFlag.GetDescription())
                {
                    // Clearing these first means each property raises a change even when the same
                    // row is chosen again with a different column.
                    SelectedVessel = null;
                    SelectedItemHeader = null;
                    SelectedOverviewDetailFlags = null;
                    SelectedVessel = (CrewAccountsPayableLandingPageItemWrapper)selectedItems[1];
                    // The row's currency drives HeaderCoyCurrency through the CoyCurrency setter.
                    CoyCurrency = SelectedVessel != null && SelectedVessel.Entity != null && !string.IsNullOrWhiteSpace(SelectedVessel.Entity.CoyCurrency) ? SelectedVessel.Entity.CoyCurrency : null;
                    SelectedItemHeader = selectedFlag.GetDescription();
                    SelectedOverviewDetailFlags = selectedFlag;
                    GetDetailsGridList(selectedFlag);
                }
                else
                {
                    // Same cell chosen again: the selection and header are cleared, and the detail
                    // collections are left as they are.
                    SelectedVessel = null;
                    SelectedItemHeader = null;
                }
            }
        }
        /// <summary>
        /// Cleans up and drops both child collections first, so at most one grid is filled
        /// afterwards. A flag with no case here, such as a cost approval flag, leaves both
        /// collections null.
        /// </summary>
        private void GetDetailsGridList(OverviewLandingPageEnum selectedFlag)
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

            if (SelectedVessel != null && SelectedVessel.Entity != null)
            {
                switch (selectedFlag)
                {
                    case OverviewLandingPageEnum.AvailableForPosting:
                        // AvailableForPosting loads invoices in the AwaitingPosting status
                        // category, and SelectForPayment below loads the Posted category.
                        PostingAndPaymentList = new CrewPostingAndPaymentCollectionViewModel(NavigationContext, SelectedVessel.Entity.AccountingCompanyId, false, InvoiceStatusCategory.AwaitingPosting, false, true);
                        // The callback is attached before Refresh so the count is updated when
                        // this load finishes.
                        PostingAndPaymentList.OnRefreshComplete = OnPostingAndPaymentListComplete;
                        PostingAndPaymentList.Refresh();
                        break;
                    case OverviewLandingPageEnum.SelectForPayment:
                        PostingAndPaymentList = new CrewPostingAndPaymentCollectionViewModel(NavigationContext, SelectedVessel.Entity.AccountingCompanyId, false, InvoiceStatusCategory.Posted, null, false);
                        PostingAndPaymentList.OnRefreshComplete = OnPostingAndPaymentListComplete;
                        PostingAndPaymentList.Refresh();
                        break;
                    // ConfirmPayment and FinalisePayment use the same collection type and differ
                    // only in the final boolean argument.
                    case OverviewLandingPageEnum.ConfirmPayment:
                        ConfirmPaymentList = new CrewOverviewConfirmPaymentCollectionViewModel(NavigationContext, SelectedVessel.Entity.AccountingCompanyId, false);
                        ConfirmPaymentList.OnRefreshComplete = OnConfirmPaymentListComplete;
                        ConfirmPaymentList.Refresh();
                        break;
                    case OverviewLandingPageEnum.FinalisePayment:
                        ConfirmPaymentList = new CrewOverviewConfirmPaymentCollectionViewModel(NavigationContext, SelectedVessel.Entity.AccountingCompanyId, true);
                        ConfirmPaymentList.OnRefreshComplete = OnConfirmPaymentListComplete;
                        ConfirmPaymentList.Refresh();
                        break;
                }
            }
        }

        /// <summary>
        /// Handler for a cost approval count cell, taking the same [flag, row] list as
        /// GetItemDetail. The previous cost approval grid is always cleaned up first, so choosing
        /// the same cell again also empties the grid. This method does not reset ListTotalCount or
        /// the posting and payment collections.
        /// </summary>
        private void GetCostApprovalDetail(object selectedItem)
        {
            if(CostApprovalDetailNonPO != null)
            {
                CostApprovalDetailNonPO.Cleanup();
                CostApprovalDetailNonPO = null;
            }
            var selectedItems = (List<object>)selectedItem;
            if (SelectedVessel != (CrewAccountsPayableLandingPageItemWrapper)selectedItems[1] || SelectedItemHeader != ((OverviewLandingPageEnum)selectedItems[0]).GetDescription())
            {
                // The flag property has to be set before the switch, because the switch reads it.
                SelectedOverviewDetailFlags = (OverviewLandingPageEnum)selectedItems[0];
                SelectedVessel = (CrewAccountsPayableLandingPageItemWrapper)selectedItems[1];
                SelectedItemHeader = ((OverviewLandingPageEnum)selectedItems[0]).GetDescription();
                var selectedVessel = (CrewAccountsPayableLandingPageItemWrapper)selectedItems[1];
                // Stored so GetLineDetailsList can look up voucher lines for this company.
                _accountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
                switch (SelectedOverviewDetailFlags)
                {
                    case OverviewLandingPageEnum.CostApprovalTotal:
                        // The Total case passes null for the status filter. The other three cases
                        // each pass a one-item status list: Awaiting_Approval, Pending or
                        // Disputed.
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.Description,false, null, NavigationContext,null,null,null,VesselEntityType.AccountsPayable, AwaitingApprovalInvoiceTypeEnum.ForecastCostApproval, null ,false, true);
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.ForecastCostApproval;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;
                    case OverviewLandingPageEnum.CostApprovalAwaitingApproval:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.Description,false, null, NavigationContext,null,null,null, VesselEntityType.AccountsPayable, AwaitingApprovalInvoiceTypeEnum.ForecastCostApproval, new List<InvoiceApprovalStatus> { InvoiceApprovalStatus.Awaiting_Approval} ,false, true);
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.ForecastCostApproval;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;
                    case OverviewLandingPageEnum.Pending:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.Description, false, null, NavigationContext,null,null,null, VesselEntityType.AccountsPayable, AwaitingApprovalInvoiceTypeEnum.ForecastCostApproval, new List<InvoiceApprovalStatus> { InvoiceApprovalStatus.Pending } , false, true);
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.ForecastCostApproval;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;
                    case OverviewLandingPageEnum.CostApprovalDisputed:
                        CostApprovalDetailNonPO = new CostApprovalOverviewNonPODetailViewModel(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.Description, false, null, NavigationContext,null,null,null, VesselEntityType.AccountsPayable, AwaitingApprovalInvoiceTypeEnum.ForecastCostApproval, new List<InvoiceApprovalStatus> { InvoiceApprovalStatus.Disputed }, false, true);
                        _awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.ForecastCostApproval;
                        CostApprovalDetailNonPO.OnRefreshComplete = CostApprovalOnRefreshComplete;
                        CostApprovalDetailNonPO.Refresh();
                        break;
                }
            }
            else
            {
                // Same cell chosen again: the selection is cleared and the grid stays empty.
                SelectedVessel = null;
                SelectedItemHeader = null;
            }
        }

        /// <summary>
        /// Sets the count only when the list has items, so an empty result leaves ListTotalCount at
        /// its previous value, which is 0 after GetItemDetail.
        /// </summary>
        private void OnPostingAndPaymentListComplete()
        {
            if (PostingAndPaymentList != null && PostingAndPaymentList.Any())
            {
                ListTotalCount = PostingAndPaymentList.Count();
            }
        }
        private void OnConfirmPaymentListComplete()
        {
            if (ConfirmPaymentList != null && ConfirmPaymentList.Any())
            {
                ListTotalCount = ConfirmPaymentList.Count();
            }
        }
        /// <summary>
        /// Unlike the two callbacks above, this one writes the count even when it is zero.
        /// </summary>
        private void CostApprovalOnRefreshComplete()
        {
            if (CostApprovalDetailNonPO != null)
            {
                ListTotalCount = CostApprovalDetailNonPO.Count();
            }
        }
        /// <summary>
        /// Reloads only the overview rows; the side filter and permission flags stay as Refresh
        /// left them.
        /// </summary>
        private void RefreshPageDetails()
        {
            LoadData();
        }

        /// <summary>
        /// Adds an Invoice Search entry when the security key grants permission; without it the
        /// method returns an empty menu rather than null.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            MenuItem actions = new MenuItem();
            List<MenuItem> itemsToAdd = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "753ABF25-523C-489F-9A3C-630470174A7A").Permission)
            {
                itemsToAdd.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(SearchInvoice)) { DisplaySize = DisplaySize.Half });
            }
            if (itemsToAdd.Any())
            {
                actions.Items.AddRange(itemsToAdd);
            }
            return actions;
        }

        private void SearchInvoice()
        {
            this.VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        /// <summary>
        /// Opens crew accounts payable for the row's company, but only when the company id is not
        /// blank and the permission flag is on.
        /// </summary>
        private void NavigateAccountsPayable(CrewAccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && IsNavigateAccountsPayableVisible)
            {
                VMService.ModuleNavigationService.AccountsPayable.CreateCrewPayableAccounts(selectedItem.Entity.AccountingCompanyId);
            }
        }
        /// <summary>
        /// Opens the vessel screen using the row's Identifier and two false flags.
        /// </summary>
        private void NavigateVessel(CrewAccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(selectedItem.Entity.Identifier, false, false);
            }
        }
        /// <summary>
        /// Opens the summary dialog for the row's company when its id is not blank.
        /// </summary>
        private void NavigateBankDetailSummary(CrewAccountsPayableLandingPageItemWrapper selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.AccountsPayable.NavigateAPOverviewSummaryDialog(NavigationContext, selectedItem.Entity.AccountingCompanyId);
            }
        }

        private RelayCommand<object> _getLineDetailsCommand;
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;
        private string _headerCoyCurrency;
        /// <summary>
        /// Command handler whose parameter must be a voucher number string; any other type, or a
        /// blank value, is ignored. It also needs _accountingCompanyId from an earlier cost
        /// approval selection.
        /// </summary>
        private async void GetLineDetailsList(object voucher)
        {
            string voucherNumber = voucher as string;
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(voucherNumber))
            {
                await GetLineDetailsListAsync(_accountingCompanyId, voucherNumber);
            }
        }
        /// <summary>
        /// Reuses the existing line collection, cleaning it up instead of creating a new one, and
        /// takes a fresh cancellation token for each lookup.
        /// </summary>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            if (LineDetailsList == null)
            {
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                LineDetailsList.Cleanup();
            }
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<Lookup> result = null;
            LineDetailsList.AddIsBusy();
            try
            {
                // With an empty company id or voucher number the service is not called, and the
                // list stays empty.
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }
                // Only a non-empty result is added; an empty result or a cancellation leaves the
                // cleared list.
                if (result != null && result.Any())
                {
                    LineDetailsList.AddRange(result);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                LineDetailsList.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Opens invoice management for one voucher. It requires a chosen row, the cost approval
        /// permission and a NonPOOverviewCostApprovalViewModel parameter; anything else does
        /// nothing.
        /// </summary>
        private void NavigateCostApprovalByVoucher(object selectedInvoice)
        {
            if (SelectedVessel != null && SelectedVessel.Entity != null && IsNavigateVesselCostApprovalVisible)
            {
                if (selectedInvoice is NonPOOverviewCostApprovalViewModel invoice && invoice.Entity != null && SideListFilter != null)
                {
                    List<InvoiceApprovalStatus> selectedApprovalStatus = new List<InvoiceApprovalStatus>();
                    bool isShowAllDates = false; 
                    ManagementVesselDetail employeeVessels = new ManagementVesselDetail();
                    employeeVessels.AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId;
                    employeeVessels.VesselName = SelectedVessel.Entity.Description;
                    // The status filter follows the column that is showing. CostApprovalTotal has
                    // no case, so it sends an empty status list.
                    switch (SelectedOverviewDetailFlags)
                    {
                        case OverviewLandingPageEnum.CostApprovalAwaitingApproval:
                            selectedApprovalStatus.Add(InvoiceApprovalStatus.Awaiting_Approval);
                            break;
                        case OverviewLandingPageEnum.CostApprovalDisputed:
                            selectedApprovalStatus.Add(InvoiceApprovalStatus.Disputed);
                            break;
                        case OverviewLandingPageEnum.Pending:
                            selectedApprovalStatus.Add(InvoiceApprovalStatus.Pending);
                            break;
                    }
                    // Passes the voucher number, the status list, false for show-all-dates, true,
                    // and the invoice type recorded when the column was chosen.
                    this.VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(employeeVessels, invoice.Entity.InvoiceVoucherNumber,
                       selectedApprovalStatus, isShowAllDates, true, _awaitingApprovalInvoiceType);
                }
            }
        }
        /// <summary>
        /// Opens a crew payable voucher from the posting and payment grids. It requires a chosen
        /// row, the accounts payable permission and a CrewAccountsPayableInvoiceViewModel; a cost
        /// approval flag matches no case and does nothing.
        /// </summary>
        private void NavigateAccountsPayableByVoucher(object selectedInvoice)
        {
            if (SelectedVessel != null && SelectedVessel.Entity != null && IsNavigateAccountsPayableVisible)
            {
                if (selectedInvoice is CrewAccountsPayableInvoiceViewModel invoice && invoice.Entity != null)
                {
                    ManagementVesselDetail employeeVessels = new ManagementVesselDetail();
                    switch (SelectedOverviewDetailFlags)
                    {
                        case OverviewLandingPageEnum.AvailableForPosting:
                        case OverviewLandingPageEnum.ConfirmPayment:
                        case OverviewLandingPageEnum.FinalisePayment:
                            employeeVessels.AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId;
                            employeeVessels.VesselName = SelectedVessel.Entity.Description;
                            // Amount < 0 is passed as a flag, so a negative voucher such as -150
                            // sends true.
                            this.VMService.ModuleNavigationService.AccountsPayable.CreateCrewPayableAccounts(employeeVessels, invoice.Entity.VoucherNumber, invoice.Entity.Amount < 0);
                            break;
                        case OverviewLandingPageEnum.SelectForPayment:
                            // A posted date after today, for example tomorrow, goes to the
                            // future-posted screen before any status check is made.
                            if (invoice.Entity.PostedDate > DateTime.Today)
                            {
                                this.VMService.ModuleNavigationService.AccountsPayable.CreateCrewFuturePostedNavigation(
                                    SelectedVessel.Entity.AccountingCompanyId, invoice.Entity.VoucherNumber);
                            }
                            else if (invoice.Entity.InhStatus == InvoiceStatusCategory.Broker.GetEnumMetadata<InvoiceStatusCategory, EnumValueDataAttribute>().LiveKeyValue)
                            {
                                this.VMService.ModuleNavigationService.AccountsPayable.CrewPaymentOnHoldNavigation(
                                    SelectedVessel.Entity.AccountingCompanyId, invoice.Entity.VoucherNumber);
                            }
                            else
                            {
                                employeeVessels.AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId;
                                employeeVessels.VesselName = SelectedVessel.Entity.Description;
                                this.VMService.ModuleNavigationService.AccountsPayable.CreateCrewPayableAccounts(employeeVessels, invoice.Entity.VoucherNumber, invoice.Entity.Amount < 0);
                            }
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Frees the cached lists, child view models and commands. The backing fields are written
        /// directly, so no property change notifications are raised. CrewInvoicesItems is dropped
        /// without calling Cleanup on it, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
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
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            if (_crewInvoicesItems != null)
            {
                _crewInvoicesItems = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            if (_postingAndPaymentList != null)
            {
                _postingAndPaymentList.Cleanup();
                _postingAndPaymentList = null;
            }
            if (_confirmPaymentList != null)
            {
                _confirmPaymentList.Cleanup();
                _confirmPaymentList = null;
            }
            if (_costApprovalDetailNonPO != null)
            {
                _costApprovalDetailNonPO.Cleanup();
                _costApprovalDetailNonPO = null;
            }
            if (_lineDetailsList != null)
            {
                _lineDetailsList.Cleanup();
                _lineDetailsList = null;
            }

            _getLineDetailsCommand = null;
            _refreshCommand = null;
            _searchActions = null;
            _getItemDetailCommand = null;
            _getCostApprovalDetailCommand = null;
            _navigateAccountsPayableCommand = null;
            _navigateVesselCommand = null;
            _navigateBankDetailSummaryCommand = null;
            _navigateCostApprovalByVoucherCommand = null;
            _navigateAccountsPayableByVoucherCommand = null;
            base.Cleanup();
        }

    }
}
