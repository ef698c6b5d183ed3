/*
 * Drives a consolidated approval dashboard for vessel accounting. Refresh seeds the side-list
 * filter with all vessels, then loads the current user, the assigned modules, the invoicing
 * authorisation roles and five sets of totals (sales invoices, PO invoices, non-PO invoices,
 * purchase orders and journals). Picking an entry in the side list calls OnApplyFilter, which
 * stores the chosen menu item and reloads the totals. Clicking a tile sends a status flag to
 * GetInvoiceDetails, which keeps at most one tile selected, sets the shared request objects and
 * loads the matching detail list. Rows in those lists open other modules through the navigation
 * service, gated by module assignments or ledger permissions. _menuItem, the two request objects
 * and the current cancellation token are shared by every loader, so SetInputParameter must run
 * before any PO, non-PO, purchase order or detail request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Ledger.Model;
using EvraTo.Framework.Ledger.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesSeniorMgmtConsDashboard
{
    /// <summary>
    /// Dashboard view model that derives from BaseNavigationViewModel and overrides its Refresh and
    /// Cleanup. Everything it shows hangs off _menuItem, the side-list selection, which holds all
    /// vessels until the user picks another entry.
    /// </summary>
    public class VesselSeniorMgmtConsStartViewModel : BaseNavigationViewModel
    {

        #region Private

        /// <summary>
        /// Modules assigned to the current user. GetModuleRights fills it during Refresh, and
        /// GetModulesList fills it again when the SearchActions getter first runs. Every
        /// CheckIfModuleIsAssigned call, and through it every module menu and navigation guard,
        /// reads this list.
        /// </summary>
        List<Module> _moduleList;
        /// <summary>
        /// Side-list selection sent to every count and detail request. OnApplyFilter sets it to
        /// null for menu types the dashboard does not handle, and ToggleButtonRefresh then does
        /// nothing.
        /// </summary>
        UserMenuItem _menuItem = null;
        private string _userId;
        /// <summary>
        /// Rebuilt by SetInputParameter. GetInvoiceDetails sets IsDisputed and IsCreditNote on it,
        /// and the PO, non-PO, sales and journal loaders send it. It is null until
        /// SetInputParameter first runs, so the count and detail methods that write to it must not
        /// run before LoadData or GetInvoiceDetails.
        /// </summary>
        VesSrMgmtAwaitingApprovalReq _invoiceRequestParameters;
        VesSrMgmtPurchOrderAwaitingApprovalReq _purchOrderRequestParameters;
        /// <summary>
        /// Set by GetControlPermissionsForLedger. Both stay false until GetJournalAwaitingApproval
        /// has loaded the ledger permissions. ExecuteNavigateToLedgerByVoucher uses them to choose
        /// the voucher view and whether editing is enabled.
        /// </summary>
        bool _approveRejectVouchersPermission;
        bool _editVouchersPermission;
        /// <summary>
        /// Sent to the server as IsShowAllAwaiting on both request objects. The count and detail
        /// loaders copy it in again just before each call, so a toggle takes effect without
        /// rebuilding the request objects.
        /// </summary>
        private bool _isShowAwaitingApproval = false;


        //Command
        RelayCommand<object> _getInvoiceDetailsCommand;
        RelayCommand<VesSalesInvAwaitingApprovalRes> _navigateSalesInvoiceCommand;
        RelayCommand<VesPOAwaitingApprovalRes> _navigatePOInvoiceCommand;
        RelayCommand<VesNonPOAwaitingApprovalResViewModel> _navigateCostApprovalByVoucherCommand;
        RelayCommand<VesPurchaseOrderAwaitingApprovalDetail> _navigateOrderCommand;
        RelayCommand<VesJournalAwaitingApprovalDetail> _navigateToLedgerByVoucherCommand;
        RelayCommand<VesPOAwaitingApprovalRes> _navigateComparatorCommand;
        /// <summary>
        /// Cached result of GetControlPermissionsForLedger. A non-null value stops
        /// GetJournalAwaitingApproval from asking the shared API again, and Cleanup clears it.
        /// </summary>
        List<ControlPermission> _ledgerPermission;

        #endregion

        #region public

        /// <summary>
        /// Side-list filter built in Refresh with OnApplyFilter as its callback. Replacing it
        /// rebinds the side panel.
        /// </summary>
        VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;
        public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        public string SelectedItemDisplayText
        {
            get { return _selectedItemDisplayText; }
            set { Set(() => SelectedItemDisplayText, ref _selectedItemDisplayText, value); }
        }
        string _selectedItemDisplayText;

        MenuItem _actions;
        /// <summary>
        /// Built the first time the view reads it and cached after that. GetAction adds one Refresh
        /// entry that reloads the totals through ExecuteRefresh.
        /// </summary>
        public MenuItem Actions { get { return _actions ?? (_actions = GetAction()); } }

        MenuItem _searchActions;
        /// <summary>
        /// The first read also starts GetModulesListAsync without waiting, so reading this property
        /// refills _moduleList in the background.
        /// </summary>
        public MenuItem SearchActions { get { return _searchActions ?? (_searchActions = GetSearchActions()); } }

        MenuItem _accountsPayableAction;
        /// <summary>
        /// This and the other module-dependent menus below run CheckIfModuleIsAssigned only once,
        /// on first read, and cache the result. A read before _moduleList is filled caches an empty
        /// menu until Cleanup resets the field.
        /// </summary>
        public MenuItem AccountsPayableAction { get { return _accountsPayableAction ?? (_accountsPayableAction = GetAccountsPayableAction()); } }

        MenuItem _costApprovalAction;
        public MenuItem CostApprovalAction { get { return _costApprovalAction ?? (_costApprovalAction = GetVesselCostApprovalAction()); } }

        MenuItem _invoiceComparatorAction;
        public MenuItem InvoiceComparatorAction
        {
            get
            {
                return _invoiceComparatorAction ?? (_invoiceComparatorAction = GetInvoiceComparatorAction());
            }
        }

        MenuItem _ledgerAction;
        public MenuItem LedgerAction { get { return _ledgerAction ?? (_ledgerAction = GetLedgerAction()); } }

        MenuItem _invoiceOperationConsolidatedAction;
        public MenuItem InvoiceOperationConsolidatedAction
        {
            get { return _invoiceOperationConsolidatedAction ?? (_invoiceOperationConsolidatedAction = GetInvoiceOperationConsolidatedAction()); }
        }

        private string _groupCurrency;
        public string GroupCurrency
        {
            get { return _groupCurrency; }
            set { Set(() => GroupCurrency, ref _groupCurrency, value); }
        }

        /// <summary>
        /// Sales totals. GetSalesInvCount replaces this with a new instance on each load and fills
        /// it only when the service returns rows. OnApplyFilter sets it to null for unsupported
        /// filter types.
        /// </summary>
        GetVesselSrMgmtCountResponseViewModel _salesInvCount;
        public GetVesselSrMgmtCountResponseViewModel SalesInvCount
        {
            get { return _salesInvCount; }
            set { Set(() => SalesInvCount, ref _salesInvCount, value); }
        }

        /// <summary>
        /// One of twelve tile selection flags. GetInvoiceDetails turns the chosen one on or off and
        /// sets the other eleven to false. LoadData, OnApplyFilter and ToggleButtonRefresh set all
        /// of them to false.
        /// </summary>
        public bool IsSalesInvoiceAwaitingApprovalSelected
        {
            get { return _isSalesInvoiceAwaitingApprovalSelected; }
            set { Set(() => IsSalesInvoiceAwaitingApprovalSelected, ref _isSalesInvoiceAwaitingApprovalSelected, value); }
        }
        bool _isSalesInvoiceAwaitingApprovalSelected;

        public bool IsSalesCreditNoteAwaitingApprovalSelected
        {
            get { return _isSalesCreditNoteAwaitingApprovalSelected; }
            set { Set(() => IsSalesCreditNoteAwaitingApprovalSelected, ref _isSalesCreditNoteAwaitingApprovalSelected, value); }
        }
        bool _isSalesCreditNoteAwaitingApprovalSelected;

        /// <summary>
        /// Rows for the sales invoice and sales credit note tiles. GetSalesInvoicesAwaitingApproval
        /// replaces the collection before each request, so the grid empties while data loads.
        /// </summary>
        SpecialisedObservableCollection<VesSalesInvAwaitingApprovalRes> _salesInvoices;
        public SpecialisedObservableCollection<VesSalesInvAwaitingApprovalRes> SalesInvoices
        {
            get { return _salesInvoices; }
            set { Set(() => SalesInvoices, ref _salesInvoices, value); }
        }

        /// <summary>
        /// Last status flag passed to GetInvoiceDetails. The switch there reads it to pick the
        /// tile, and Cleanup sets it back to null.
        /// </summary>
        public InvoiceStatusEnum? SelectedInvoiceStatusFlag
        {
            get { return _selectedInvoiceStatusFlag; }
            set { Set(() => SelectedInvoiceStatusFlag, ref _selectedInvoiceStatusFlag, value); }
        }
        InvoiceStatusEnum? _selectedInvoiceStatusFlag;

        /// <summary>
        /// Title above the detail grid, ending with the row count in brackets, for example "PO
        /// Invoice - Awaiting Approval (7)" when seven rows are loaded.
        /// </summary>
        public string SelectedItemHeader
        {
            get { return _selectedItemHeader; }
            set { Set(() => SelectedItemHeader, ref _selectedItemHeader, value); }
        }
        string _selectedItemHeader;

        GetVesselSrMgmtCountResponseViewModel _poInvCount;
        public GetVesselSrMgmtCountResponseViewModel PoInvCount
        {
            get { return _poInvCount; }
            set { Set(() => PoInvCount, ref _poInvCount, value); }
        }

        public bool IsPODisputedSelected
        {
            get { return _isPODisputedSelected; }
            set { Set(() => IsPODisputedSelected, ref _isPODisputedSelected, value); }
        }
        bool _isPODisputedSelected;

        public bool IsPOCreditNoteAwaitingApprovalSelected
        {
            get { return _isPOCreditNoteAwaitingApprovalSelected; }
            set { Set(() => IsPOCreditNoteAwaitingApprovalSelected, ref _isPOCreditNoteAwaitingApprovalSelected, value); }
        }
        bool _isPOCreditNoteAwaitingApprovalSelected;

        public bool IsPOAwaitingApprovalSelected
        {
            get { return _isPOAwaitingApprovalSelected; }
            set { Set(() => IsPOAwaitingApprovalSelected, ref _isPOAwaitingApprovalSelected, value); }
        }
        bool _isPOAwaitingApprovalSelected;

        SpecialisedObservableCollection<VesPOAwaitingApprovalRes> _poInvoices;
        public SpecialisedObservableCollection<VesPOAwaitingApprovalRes> POInvoices
        {
            get { return _poInvoices; }
            set { Set(() => POInvoices, ref _poInvoices, value); }
        }

        GetVesselSrMgmtCountResponseViewModel _nonPOInvCount;
        public GetVesselSrMgmtCountResponseViewModel NonPOInvCount
        {
            get { return _nonPOInvCount; }
            set { Set(() => NonPOInvCount, ref _nonPOInvCount, value); }
        }

        public bool IsNonPODisputedSelected
        {
            get { return _isNonPODisputedSelected; }
            set { Set(() => IsNonPODisputedSelected, ref _isNonPODisputedSelected, value); }
        }
        bool _isNonPODisputedSelected;

        public bool IsNonPOAwaitingApprovalSelected
        {
            get { return _isNonPOAwaitingApprovalSelected; }
            set { Set(() => IsNonPOAwaitingApprovalSelected, ref _isNonPOAwaitingApprovalSelected, value); }
        }
        bool _isNonPOAwaitingApprovalSelected;

        public bool IsNonPOCreditNoteAwaitingApprovalSelected
        {
            get { return _isNonPOCreditNoteAwaitingApprovalSelected; }
            set { Set(() => IsNonPOCreditNoteAwaitingApprovalSelected, ref _isNonPOCreditNoteAwaitingApprovalSelected, value); }
        }
        bool _isNonPOCreditNoteAwaitingApprovalSelected;

        SpecialisedObservableCollection<VesNonPOAwaitingApprovalResViewModel> _nonPOInvoices;
        public SpecialisedObservableCollection<VesNonPOAwaitingApprovalResViewModel> NonPOInvoices
        {
            get { return _nonPOInvoices; }
            set { Set(() => NonPOInvoices, ref _nonPOInvoices, value); }
        }

        public bool IsPurchOrderSeniorSelected
        {
            get { return _isPurchOrderSeniorSelected; }
            set { Set(() => IsPurchOrderSeniorSelected, ref _isPurchOrderSeniorSelected, value); }
        }
        bool _isPurchOrderSeniorSelected;

        public bool IsPurchOrderClientSelected
        {
            get { return _isPurchOrderClientSelected; }
            set { Set(() => IsPurchOrderClientSelected, ref _isPurchOrderClientSelected, value); }
        }
        bool _isPurchOrderClientSelected;

        public bool IsPurchOrderProformaSelected
        {
            get { return _isPurchOrderProformaSelected; }
            set { Set(() => IsPurchOrderProformaSelected, ref _isPurchOrderProformaSelected, value); }
        }
        bool _isPurchOrderProformaSelected;

        /// <summary>
        /// Senior, client and prepayment purchase order totals from GetPurchaseOrderCount.
        /// ToggleButtonRefresh reloads them because their request carries IsShowAllAwaiting.
        /// </summary>
        VesselSrMgmtPurchaseOrderCountViewModel _purchaseOrderCount;
        public VesselSrMgmtPurchaseOrderCountViewModel PurchaseOrderCount
        {
            get { return _purchaseOrderCount; }
            set { Set(() => PurchaseOrderCount, ref _purchaseOrderCount, value); }
        }

        SpecialisedObservableCollection<VesPurchaseOrderAwaitingApprovalDetail> _purchaseOrder;
        public SpecialisedObservableCollection<VesPurchaseOrderAwaitingApprovalDetail> PurchaseOrder
        {
            get { return _purchaseOrder; }
            set { Set(() => PurchaseOrder, ref _purchaseOrder, value); }
        }

        public bool IsJournalAwaitingApprovalSelected
        {
            get { return _isJournalAwaitingApprovalSelected; }
            set { Set(() => IsJournalAwaitingApprovalSelected, ref _isJournalAwaitingApprovalSelected, value); }
        }
        bool _isJournalAwaitingApprovalSelected;

        GetVesselSrMgmtCountResponseViewModel _journalsCount;
        public GetVesselSrMgmtCountResponseViewModel JournalsCount
        {
            get { return _journalsCount; }
            set { Set(() => JournalsCount, ref _journalsCount, value); }
        }

        SpecialisedObservableCollection<VesJournalAwaitingApprovalDetail> _journals;
        public SpecialisedObservableCollection<VesJournalAwaitingApprovalDetail> Journals
        {
            get { return _journals; }
            set { Set(() => Journals, ref _journals, value); }
        }

        /// <summary>
        /// Set by Refresh from _moduleList after all three startup loads finish. Each flag is false
        /// when the module is not in the list or the list could not be loaded.
        /// </summary>
        public bool IsSalesInvoiceModuleAccess
        {
            get { return _isSalesInvoiceModuleAccess; }
            set { Set(() => IsSalesInvoiceModuleAccess, ref _isSalesInvoiceModuleAccess, value); }
        }
        bool _isSalesInvoiceModuleAccess;

        public bool IsInvoicingModuleAccess
        {
            get { return _isInvoicingModuleAccess; }
            set { Set(() => IsInvoicingModuleAccess, ref _isInvoicingModuleAccess, value); }
        }
        bool _isInvoicingModuleAccess;

        public bool IsPurchasingModuleAccess
        {
            get { return _isPurchasingModuleAccess; }
            set { Set(() => IsPurchasingModuleAccess, ref _isPurchasingModuleAccess, value); }
        }
        bool _isPurchasingModuleAccess;

        public bool IsLedgerModuleAccess
        {
            get { return _isLedgerModuleAccess; }
            set { Set(() => IsLedgerModuleAccess, ref _isLedgerModuleAccess, value); }
        }
        bool _isLedgerModuleAccess;

        /// <summary>
        /// The show-all switch. Changing it reloads only the PO, non-PO and purchase order totals,
        /// which are the requests that carry IsShowAllAwaiting. Sales and journal totals are left
        /// as they are.
        /// </summary>
        public bool IsShowAwaitingApproval
        {
            get { return _isShowAwaitingApproval; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value again does not start another reload.
                if (Set(() => IsShowAwaitingApproval, ref _isShowAwaitingApproval, value))
                {
                    ToggleButtonRefresh();
                }
            }
        }

        /// <summary>
        /// Set by GetModuleRights from the list it fetched. NavigateComparator checks this flag
        /// rather than calling CheckIfModuleIsAssigned.
        /// </summary>
        public bool HasInvoicingRights
        {
            get { return _hasInvoicingRights; }
            set { Set(() => HasInvoicingRights, ref _hasInvoicingRights, value); }
        }
        bool _hasInvoicingRights;

        /// <summary>
        /// Management details for the company of the first non-PO row. They are loaded only when
        /// the selected menu item is a company group and are handed to each non-PO row view model.
        /// Other filter types reuse whatever an earlier load left here.
        /// </summary>
        public List<AccountVesselManagementDetail> VesManagementDetails
        {
            get { return _vesManagementDetails; }
            set
            {
                Set(() => VesManagementDetails, ref _vesManagementDetails, value);
            }
        }
        List<AccountVesselManagementDetail> _vesManagementDetails;

        /// <summary>
        /// Role names grouped by authorisation priority minus one, filled by
        /// GetInvoiceAuthorisationRightsAsync during LoadData. Each non-PO row view model receives
        /// the dictionary that was current when the row was created.
        /// </summary>
        Dictionary<int?, List<string>> _authRoles;

        /// <summary>
        /// Each command is created on first read and cached. Cleanup sets the cached fields to
        /// null, so a later read builds a new command.
        /// </summary>
        public RelayCommand<object> GetInvoiceDetailsCommand { get { return _getInvoiceDetailsCommand ?? (_getInvoiceDetailsCommand = new RelayCommand<object>(GetInvoiceDetails)); } }
        public RelayCommand<VesSalesInvAwaitingApprovalRes> NavigateSalesInvoiceCommand { get { return _navigateSalesInvoiceCommand ?? (_navigateSalesInvoiceCommand = new RelayCommand<VesSalesInvAwaitingApprovalRes>(NavigateSalesInvoice)); } }
        public RelayCommand<VesPOAwaitingApprovalRes> NavigatePOInvoiceCommand { get { return _navigatePOInvoiceCommand ?? (_navigatePOInvoiceCommand = new RelayCommand<VesPOAwaitingApprovalRes>(NavigatePOInvoice)); } }
        public RelayCommand<VesNonPOAwaitingApprovalResViewModel> NavigateCostApprovalByVoucherCommand { get { return _navigateCostApprovalByVoucherCommand ?? (_navigateCostApprovalByVoucherCommand = new RelayCommand<VesNonPOAwaitingApprovalResViewModel>(ExecuteNavigateCostApprovalByVoucher)); } }
        public RelayCommand<VesPurchaseOrderAwaitingApprovalDetail> NavigateOrderCommand { get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<VesPurchaseOrderAwaitingApprovalDetail>(NavigateOrder)); } }
        public RelayCommand<VesJournalAwaitingApprovalDetail> NavigateToLedgerByVoucherCommand { get { return _navigateToLedgerByVoucherCommand ?? (_navigateToLedgerByVoucherCommand = new RelayCommand<VesJournalAwaitingApprovalDetail>(ExecuteNavigateToLedgerByVoucher)); } }
        public RelayCommand<VesPOAwaitingApprovalRes> NavigateComparatorCommand
        {
            get { return _navigateComparatorCommand ?? (_navigateComparatorCommand = new RelayCommand<VesPOAwaitingApprovalRes>(NavigateComparator)); }
        }
        #endregion

        /// <summary>
        /// Passes the same dashboard title twice and the finance icon to the navigation base class.
        /// No data loads until Refresh runs.
        /// </summary>
        public VesselSeniorMgmtConsStartViewModel() : base("Vessel Senior Management Consolidated Dashboard", "Vessel Senior Management Consolidated Dashboard", new ResourceIcon("FinanceGeometry"))
        {
        }

        /// <summary>
        /// Entry point called through the base navigation class. The method is async void, so
        /// callers cannot await it, and exceptions other than cancellation raised inside it are not
        /// observed by the caller.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // The group currency is taken only when global settings exist and hold a non-blank
            // value. Otherwise GroupCurrency keeps whatever it held before.
            if (VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency))
            {
                GroupCurrency = VMService.ModuleService.GlobalSettings.GroupCurrency;
            }

            // Starts every visit filtered to all vessels. The filter's own MenuItem is set to the
            // same type so the side list and the loaders agree.
            _menuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.AllVessels };

            // A new filter object is created on each Refresh, with OnApplyFilter as the callback
            // that fires when the user applies a side-list choice.
            SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, new EntityAccountingCompanyStartParameter(), OnApplyFilter);
            SideListFilter.IsVesselsOpen = false;
            SideListFilter.Filter.Filter.MenuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.AllVessels };
            SideListFilter.Vessels.Initialise();

            // Converts AllVessels to its key value and back to its display name, so the heading
            // matches the enum's defined text.
            SelectedItemDisplayText = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserMenuItemType), EnumsHelper.GetKeyValue(UserMenuItemType.AllVessels));

            // The three loads start together, and the method waits for all of them. LoadData calls
            // SetInputParameter synchronously before its first await, so the request objects exist
            // before any count request reads them.
            await Task.WhenAll(GetUserData(), LoadData(), GetModuleRights());

            // These flags read _moduleList, which GetModuleRights has filled by this point.
            IsSalesInvoiceModuleAccess = CheckIfModuleIsAssigned("SalesInvoicing");
            IsInvoicingModuleAccess = CheckIfModuleIsAssigned("Invoicing");
            IsPurchasingModuleAccess = CheckIfModuleIsAssigned("Purchasing");
            IsLedgerModuleAccess = CheckIfModuleIsAssigned("Ledger");

            // Listens for bool messages tagged "Refresh" so that another view can ask this
            // dashboard to reload its journals. Cleanup unregisters the same handler.
            Messenger.Default.Register<bool>(this, "Refresh", RefreshJournal);

            base.Refresh(parameter);
        }

        /// <summary>
        /// Callback from the side-list filter. The parameter is not read; the chosen item comes
        /// from SideListFilter.Filter.Filter.MenuItem, and nothing happens when any link in that
        /// chain is null.
        /// </summary>
        void OnApplyFilter(EntityAccountingCompanyStartParameter obj)
        {
            if (SideListFilter != null && SideListFilter.Filter != null && SideListFilter.Filter.Filter != null && SideListFilter.Filter.Filter.MenuItem != null)
            {
                // Stored before the type check, so a supported type becomes the filter for every
                // later request.
                _menuItem = SideListFilter?.Filter?.Filter?.MenuItem;

                // Eleven menu types are accepted. Any other type falls to the else branch and
                // blanks the dashboard rather than loading with a selection the requests do not
                // handle.
                if (SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AllCompanies ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.AllVessels ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Company ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.Individual ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.CompanyGroup ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.VesselsInGroup ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.VesselsByManagerGroup ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.VesselsByManager ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.VesselsByType ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.FavoriteVessels ||
                SideListFilter.Filter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.VesselsByClient)
                {
                    SelectedItemDisplayText = SideListFilter.Filter.Filter.MenuItem.DisplayText;

                    // Reloads authorisation roles and all five totals with the new _menuItem.
                    // ExecuteRefresh is async void, so this returns before the data arrives.
                    ExecuteRefresh();
                }
                else
                {
                    // A null _menuItem makes ToggleButtonRefresh a no-op. Setting the tiles to
                    // false and the totals to null empties the panels for the unsupported
                    // selection.
                    _menuItem = null;
                    IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsPODisputedSelected = IsPOCreditNoteAwaitingApprovalSelected = IsPOAwaitingApprovalSelected = IsNonPODisputedSelected =
                        IsNonPOAwaitingApprovalSelected =  IsNonPOCreditNoteAwaitingApprovalSelected =  IsPurchOrderSeniorSelected = IsPurchOrderClientSelected =  IsPurchOrderProformaSelected = IsJournalAwaitingApprovalSelected = false;

                    SalesInvCount = null;
                    PoInvCount = null;
                    NonPOInvCount = null;
                    PurchaseOrderCount = null;
                    JournalsCount = null;
                }
            }
        }

        /// <summary>
        /// Fire-and-forget wrapper so the synchronous SearchActions getter can start the module
        /// load.
        /// </summary>
        async void GetModulesListAsync()
        {
            await GetModulesList();
        }

        /// <summary>
        /// Overwrites _moduleList with whatever the module service returns, even null. A cancelled
        /// request leaves the previous list in place.
        /// </summary>
        async Task GetModulesList()
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            { _moduleList = await VMService.ModuleService.GetModules(); }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Returns false while _moduleList is still null. _moduleList is filled by GetModuleRights
        /// and by GetModulesList, which the SearchActions getter starts. Until then every module
        /// check answers false.
        /// </summary>
        bool CheckIfModuleIsAssigned(string ModuleName)
        {
            bool status = false;
            if (ModuleName != null && _moduleList != null)
            {
                status = _moduleList != null && _moduleList.Any(x => x.ModuleName == ModuleName);
            }
            return status;
        }

        /// <summary>
        /// Reads the current user and keeps only the user id. A null user or a cancelled request
        /// leaves _userId unchanged.
        /// </summary>
        async Task GetUserData()
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();

            try
            {
                var user = await VMService.UserSessionData.GetCurrentUser();

                if (user != null)
                {

                    _userId = user.UserId;
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }


        /// <summary>
        /// Get General action
        /// </summary>
        /// <returns></returns>
        MenuItem GetAction()
        {
            // One container item with a single small Refresh entry. Its command runs
            // ExecuteRefresh, not the full Refresh, so the filter and module list are kept.
            MenuItem action = new MenuItem();

            MenuItem approve = new MenuItem("Refresh", "Refresh", "RefreshGeometry", new RelayCommand(ExecuteRefresh)) { DisplaySize = DisplaySize.Small };
            action.Items.Add(approve);

            return action;
        }

        /// <summary>
        /// Reloads authorisation roles and totals without rebuilding the side-list filter. Tile
        /// selections are cleared by LoadData.
        /// </summary>
        async void ExecuteRefresh()
        {
            await LoadData();
        }

        /// <summary>
        /// Creates new request objects on every call, so flags set by an earlier tile click
        /// (IsDisputed, IsCreditNote, IsSenior, IsClient, IsProforma) go back to their defaults.
        /// Each case in GetInvoiceDetails sets the flags it needs after this call.
        /// </summary>
        void SetInputParameter()
        {
            _invoiceRequestParameters = new VesSrMgmtAwaitingApprovalReq()
            {
                SelectedMenuItem = _menuItem,
                IsShowAllAwaiting = IsShowAwaitingApproval
            };

            _purchOrderRequestParameters = new VesSrMgmtPurchOrderAwaitingApprovalReq()
            {
                SelectedMenuItem = _menuItem
            };
        }

        #region Search Action 

        /// <summary>
        /// Get Search action
        /// </summary>
        /// <returns></returns>
        MenuItem GetSearchActions()
        {
            // Starts the module reload without waiting. The search entries below do not depend on
            // the module list.
            GetModulesListAsync();

            MenuItem searchAction = new MenuItem();

            List<MenuItem> searchItems = new List<MenuItem>();

            // Both search entries are added unconditionally, so the Any check below always passes
            // for this menu.
            searchItems.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(SearchInvoice)) { DisplaySize = DisplaySize.Small });
            searchItems.Add(new MenuItem("Order Search", "Order Search", new ResourceIcon("SearchGeometry"), new RelayCommand(OrderSearch)) { DisplaySize = DisplaySize.Small });

            if (searchItems.Any())
            {
                searchAction.Items.AddRange(searchItems);
            }
            return searchAction;
        }

        /// <summary>
        /// Order Search
        /// </summary>
        private void OrderSearch()
        {
            VMService.ModuleNavigationService.Common.NavigateOrderSearch(NavigationContext);
        }

        /// <summary>
        /// Invoice Search
        /// </summary>
        private void SearchInvoice()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        #endregion

        #region Accounts Payable
        /// <summary>
        /// Empty container unless AccountsPayable is among the assigned modules at the time of the
        /// first read.
        /// </summary>
        MenuItem GetAccountsPayableAction()
        {

            MenuItem accountPayableAction = new MenuItem();
            if (CheckIfModuleIsAssigned("AccountsPayable"))
            {
                List<MenuItem> accountPayableItems = new List<MenuItem>();
                accountPayableItems.Add(new MenuItem("Accounts Payable Consolidated", "Accounts Payable Consolidated", "AccountsPayableGeometry", new RelayCommand(NavigateToAccountsPayableConsolidated)) { DisplaySize = DisplaySize.Small });

                if (accountPayableItems.Any())
                {
                    accountPayableAction.Items.AddRange(accountPayableItems);
                }
            }

            return accountPayableAction;
        }

        private void NavigateToAccountsPayableConsolidated()
        {
            // Passes null as the navigation argument, so the consolidated view opens without a
            // preselected company.
            VMService.ModuleNavigationService.AccountsPayable.NavigateAccountsPayableCosnolidated(null);
        }
        #endregion

        #region Cost Approval Action

        /// <summary>
        /// Get Vessel Cost Approval Action
        /// </summary>
        /// <returns></returns>
        MenuItem GetVesselCostApprovalAction()
        {

            // Shown only when Invoicing is assigned. The same check guards
            // ExecuteNavigateCostApprovalByVoucher.
            MenuItem costApprovalAction = new MenuItem();
            if (CheckIfModuleIsAssigned("Invoicing"))
            {
                List<MenuItem> costApprovalItems = new List<MenuItem>();
                costApprovalItems.Add(new MenuItem("Vessel Cost Approval", "Vessel Cost Approval", "InvoiceManagementGeometry", new RelayCommand(NavigateToCostApproval)) { DisplaySize = DisplaySize.Small });

                if (costApprovalItems.Any())
                {
                    costApprovalAction.Items.AddRange(costApprovalItems);
                }
            }

            return costApprovalAction;
        }

        private void NavigateToCostApproval()
        {
            // Opens the view by module and view name through the finance dashboard navigation
            // rather than through an Invoicing navigation method.
            VMService.ModuleNavigationService.FinanceDashboardNavigation.NavigateToModule("Invoicing", "VesselInvoiceManagementMainView");
        }

        #endregion

        #region Ledger

        /// <summary>
        /// Get General Leadger Action
        /// </summary>
        /// <returns></returns>
        MenuItem GetLedgerAction()
        {

            MenuItem ledgerAction = new MenuItem();
            // Shown only when Ledger is assigned. IsLedgerModuleAccess and
            // ExecuteNavigateToLedgerByVoucher rely on the same module name.
            if (CheckIfModuleIsAssigned("Ledger"))
            {
                List<MenuItem> ledgerItems = new List<MenuItem>();
                ledgerItems.Add(new MenuItem("Ledger Consolidated", "Ledger Consolidated", "LedgerGeometry", new RelayCommand(NavigateToVesselLedgerConsolidated)) { DisplaySize = DisplaySize.Small });

                if (ledgerItems.Any())
                {
                    ledgerAction.Items.AddRange(ledgerItems);
                }
            }

            return ledgerAction;
        }
        #endregion

        #region Invoice

        /// <summary>
        /// Get GetInvoiceOperationConsolidatedAction 
        /// </summary>
        /// <returns></returns>
        MenuItem GetInvoiceOperationConsolidatedAction()
        {
            MenuItem invoiceOperationConsolidatedAction = new MenuItem();
            // Shown only when SalesInvoicing is assigned, matching IsSalesInvoiceModuleAccess.
            if (CheckIfModuleIsAssigned("SalesInvoicing"))
            {
                List<MenuItem> invoiceOperationConsolidatedItems = new List<MenuItem>();
                invoiceOperationConsolidatedItems.Add(new MenuItem("Invoice Operation Consolidated", "Invoice Operation Consolidated", "InvoiceManagementGeometry", new RelayCommand(NavigateToInvoiceOperationConsolidated)) { DisplaySize = DisplaySize.Small });

                if (invoiceOperationConsolidatedItems.Any())
                {
                    invoiceOperationConsolidatedAction.Items.AddRange(invoiceOperationConsolidatedItems);
                }
            }

            return invoiceOperationConsolidatedAction;
        }
        

        #endregion

        #region Invoice Comparator

        /// <summary>
        /// Load Invoice Comparator
        /// </summary>
        /// <returns></returns>
        MenuItem GetInvoiceComparatorAction()
        {
            MenuItem invoiceComparatorAction = new MenuItem();

            // Gated on Invoicing, like the cost approval menu. NavigateComparator uses
            // HasInvoicingRights instead.
            if (CheckIfModuleIsAssigned("Invoicing"))
            {
                List<MenuItem> invoiceComparatorItems = new List<MenuItem>();
                invoiceComparatorItems.Add(new MenuItem("Invoice Comparator", "Invoice Comparator", "InvoiceComparatorGeometry", new RelayCommand(NavigateToInvoiceComparator)) { DisplaySize = DisplaySize.Small });

                if (invoiceComparatorItems.Any())
                {
                    invoiceComparatorAction.Items.AddRange(invoiceComparatorItems);
                }
            }

            return invoiceComparatorAction;
        }
        #endregion

        #region Navigation

        private void NavigateToInvoiceOperationConsolidated()
        {
            VMService.ModuleNavigationService.SalesInvoicing.NavigateToVessalSalesInvoiceOperationsConsolidated(NavigationContext);
        }

        private void NavigateToInvoiceComparator()
        {
            // Null filter: the comparator opens empty. NavigateComparator passes a filled filter
            // instead.
            VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(null);
        }

        private void NavigateToVesselLedgerConsolidated()
        {
            // Passes this view's navigation context so the opened ledger can relate back to the
            // dashboard.
            VMService.ModuleNavigationService.Ledger.OpenVesselGeneralLedgerConsolidated(NavigationContext);
        }
        #endregion


        #region Data Load

        /// <summary>
        /// Shared reload path for Refresh and ExecuteRefresh. The order matters: tiles are cleared,
        /// the request objects are rebuilt from the current _menuItem, authorisation roles are
        /// loaded, and then the totals.
        /// </summary>
        async Task LoadData()
        {
            // Clears every tile so that no stale detail grid stays selected against totals that
            // are about to change.
            IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsPODisputedSelected = IsPOCreditNoteAwaitingApprovalSelected = IsPOAwaitingApprovalSelected = IsNonPODisputedSelected =
                       IsNonPOAwaitingApprovalSelected =IsNonPOCreditNoteAwaitingApprovalSelected =IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsJournalAwaitingApprovalSelected = false;

            //Set Input Parameter
            SetInputParameter();

            // Uses the token that is current at this point. GetInvoiceCount creates a new one
            // afterwards for the five count requests.
            await GetInvoiceAuthorisationRightsAsync(GetCurrentCancellationToken());
            await GetInvoiceCount();
        }

        #region Invoice Count

        /// <summary>
        /// Count for Vessel Senior management Dashboard
        /// </summary>
        /// <returns></returns>
        async Task GetInvoiceCount()
        {
            // Creates one token and passes it to all five count requests, so they share one
            // cancellation source.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The five counts load concurrently. Each count method replaces its own total object,
            // so they do not share state apart from the request objects.
            await Task.WhenAll(GetSalesInvCount(token), GetPoInvCount(token), GetNonPoInvCount(token), GetPurchaseOrderCount(token), GetJournalCount(token));
        }

        /// <summary>
        /// Sales Invoice Count
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task GetSalesInvCount(CancellationToken token)
        {
            // A new instance replaces the old totals before the request, so a failed, cancelled or
            // empty response leaves a freshly constructed object rather than the previous figures.
            SalesInvCount = new GetVesselSrMgmtCountResponseViewModel(NavigationContext);
            var result = new List<GetVesselSrMgmtCountResponse>();

            AddIsBusy();
            try
            {
                // Sales totals are filtered by the menu item alone. The show-all switch does not
                // affect them.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselSalesInvoiceCount(_menuItem, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // The service returns one row per grouping. The totals below add those rows together.
            if (result != null && result.Any())
            {
                // Counts are summed directly, while amounts treat a missing value as zero. For
                // example, amounts 100, null and 50 give 150.
                SalesInvCount.InvoiceTotalCount = result.Sum(x => x.InvoiceTotalCount);
                SalesInvCount.InvoiceTotalAmount = result.Sum(x => x.InvoiceTotalAmount.GetValueOrDefault());

                SalesInvCount.CreditTotalCount = result.Sum(x => x.CreditTotalCount);
                SalesInvCount.CreditTotalAmount = result.Sum(x => x.CreditTotalAmount.GetValueOrDefault());

                // The instance was assigned before its totals were filled, so the property is
                // raised again for bindings to read the new numbers.
                RaisePropertyChanged(() => SalesInvCount);
            }
        }

        /// <summary>
        /// PO Invoice Count
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task GetPoInvCount(CancellationToken token)
        {
            PoInvCount = new GetVesselSrMgmtCountResponseViewModel(NavigationContext);

            // The show-all switch is copied in just before the call, so ToggleButtonRefresh can
            // reuse the request object without rebuilding it.
            _invoiceRequestParameters.IsShowAllAwaiting = IsShowAwaitingApproval;

            var result = new List<GetVesselSrMgmtCountResponse>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselPOCount(_invoiceRequestParameters, token);

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                PoInvCount.InvoiceTotalCount = result.Sum(x => x.InvoiceTotalCount);
                PoInvCount.InvoiceTotalAmount = result.Sum(x => x.InvoiceTotalAmount.GetValueOrDefault());
                PoInvCount.CreditTotalCount = result.Sum(x => x.CreditTotalCount);
                PoInvCount.CreditTotalAmount = result.Sum(x => x.CreditTotalAmount.GetValueOrDefault());
                // PO and non-PO totals also carry disputed figures, which the sales and journal
                // totals do not fill.
                PoInvCount.DisputedTotalCount = result.Sum(x => x.DisputedTotalCount);
                PoInvCount.DisputedTotalAmount = result.Sum(x => x.DisputedTotalAmount.GetValueOrDefault());

                RaisePropertyChanged(() => PoInvCount);
            }
        }

        /// <summary>
        /// Non PO Invoice Count
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task GetNonPoInvCount(CancellationToken token)
        {
            NonPOInvCount = new GetVesselSrMgmtCountResponseViewModel(NavigationContext);
            // Sends the same _invoiceRequestParameters object as GetPoInvCount. Both write
            // IsShowAllAwaiting with the same value, so running them concurrently does not
            // conflict.
            _invoiceRequestParameters.IsShowAllAwaiting = IsShowAwaitingApproval;
            var result = new List<GetVesselSrMgmtCountResponse>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselNonPOCount(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (result != null && result.Any())
            {
                NonPOInvCount.InvoiceTotalCount = result.Sum(x => x.InvoiceTotalCount);
                NonPOInvCount.InvoiceTotalAmount = result.Sum(x => x.InvoiceTotalAmount.GetValueOrDefault());
                NonPOInvCount.CreditTotalCount = result.Sum(x => x.CreditTotalCount);
                NonPOInvCount.CreditTotalAmount = result.Sum(x => x.CreditTotalAmount.GetValueOrDefault());
                NonPOInvCount.DisputedTotalCount = result.Sum(x => x.DisputedTotalCount);
                NonPOInvCount.DisputedTotalAmount = result.Sum(x => x.DisputedTotalAmount.GetValueOrDefault());

                RaisePropertyChanged(() => NonPOInvCount);
            }
        }

        /// <summary>
        /// Purchase Order Count
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task GetPurchaseOrderCount(CancellationToken token)
        {
            PurchaseOrderCount = new VesselSrMgmtPurchaseOrderCountViewModel(NavigationContext);
            // The purchase order request is a separate object from the invoice request, so the
            // order flags set in GetInvoiceDetails do not affect invoice totals.
            _purchOrderRequestParameters.IsShowAllAwaiting = IsShowAwaitingApproval;

            var result = new List<VesselSrMgmtPurchaseOrderCount>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselPurchaseOrderCount(_purchOrderRequestParameters, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                // Each response row holds three categories of purchase order total. Each
                // category's count and amount are summed separately, with null amounts counted as
                // zero.
                PurchaseOrderCount.SeniorTotalCount = result.Sum(x => x.SeniorTotalCount);
                PurchaseOrderCount.SeniorTotalAmount = result.Sum(x => x.SeniorTotalAmount.GetValueOrDefault());
                PurchaseOrderCount.ClientTotalCount = result.Sum(x => x.ClientTotalCount);
                PurchaseOrderCount.ClientTotalAmount = result.Sum(x => x.ClientTotalAmount.GetValueOrDefault());
                PurchaseOrderCount.ProformaTotalCount = result.Sum(x => x.ProformaTotalCount);
                PurchaseOrderCount.ProformaTotalAmount = result.Sum(x => x.ProformaTotalAmount.GetValueOrDefault());

                RaisePropertyChanged(() => PurchaseOrderCount);
            }
        }

        /// <summary>
        /// Journal Count
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task GetJournalCount(CancellationToken token)
        {
            // Journal totals reuse the invoice field pair of the shared count model. Credit and
            // disputed figures are not filled for journals.
            JournalsCount = new GetVesselSrMgmtCountResponseViewModel(NavigationContext);

            var result = new List<GetVesselSrMgmtCountResponse>();

            AddIsBusy();
            try
            {
                // Like the sales count, filtered only by _menuItem.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselJournalCount(_menuItem, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (result != null && result.Any())
            {
                JournalsCount.InvoiceTotalCount = result.Sum(x => x.InvoiceTotalCount);
                JournalsCount.InvoiceTotalAmount = result.Sum(x => x.InvoiceTotalAmount.GetValueOrDefault());
                RaisePropertyChanged(() => JournalsCount);
            }
        }
        #endregion

        /// <summary>
        /// Tile click handler. It expects a List&lt;object&gt; whose first element is a boxed
        /// InvoiceStatusEnum value. Any other argument type fails at the cast, and an empty list
        /// selects nothing. RefreshJournal also calls it.
        /// </summary>
        async void GetInvoiceDetails(object selectedItem)
        {
            // Resets the request objects first, so each case starts from default flags and from
            // the current _menuItem and show-all value.
            SetInputParameter();
            if (selectedItem != null)
            {
                List<object> items = (List<object>)selectedItem;
                if (items != null && items.Any())
                {

                    // Get selected Flag
                    SelectedInvoiceStatusFlag = (InvoiceStatusEnum)items[0];

                    // Each case toggles its own tile, sets the other eleven to false, sets the
                    // request flags, fetches only when the tile ended up selected, and then writes
                    // the header. Clicking the same tile twice deselects it without a request, and
                    // the header shows the count of the rows already loaded.
                    switch (SelectedInvoiceStatusFlag)
                    {
                        case InvoiceStatusEnum.AwaitingApproval:
                            // Sales invoice: the request asks for entries that are neither
                            // disputed nor credit notes.
                            IsSalesInvoiceAwaitingApprovalSelected = !IsSalesInvoiceAwaitingApprovalSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsNonPODisputedSelected = IsPODisputedSelected = IsPOAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = false;
                            _invoiceRequestParameters.IsDisputed = false;
                            _invoiceRequestParameters.IsCreditNote = false;
                            if (IsSalesInvoiceAwaitingApprovalSelected)
                                await GetSalesInvoicesAwaitingApproval();
                            SelectedItemHeader = $"Sales Invoice - Awaiting Approval ({SalesInvoices?.Count() ?? 0})";
                            break;

                        case InvoiceStatusEnum.SalesCreditNoteAwaitingApproval:
                            // Same sales request as above, but with IsCreditNote true, so the same
                            // loader returns credit notes.
                            IsSalesCreditNoteAwaitingApprovalSelected = !IsSalesCreditNoteAwaitingApprovalSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsNonPODisputedSelected = IsPODisputedSelected = IsPOAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = IsSalesInvoiceAwaitingApprovalSelected = false;
                            _invoiceRequestParameters.IsDisputed = false;
                            _invoiceRequestParameters.IsCreditNote = true;
                            if (IsSalesCreditNoteAwaitingApprovalSelected)
                                await GetSalesInvoicesAwaitingApproval();
                            SelectedItemHeader = $"Sales Credit Note - Awaiting Approval ({SalesInvoices?.Count() ?? 0})";
                            break;

                        // The three PO cases share GetPOInvoicesDetails and differ only in the
                        // disputed and credit note flags. For example, disputed is (true, false)
                        // and credit note awaiting approval is (false, true).
                        case InvoiceStatusEnum.PODisputed:
                            IsPODisputedSelected = !IsPODisputedSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsNonPODisputedSelected = IsPOAwaitingApprovalSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = false;
                            _invoiceRequestParameters.IsDisputed = true;
                            _invoiceRequestParameters.IsCreditNote = false;
                            // Set here as well because GetPOInvoicesDetails does not copy the
                            // show-all value itself, unlike the non-PO and purchase order loaders.
                            _invoiceRequestParameters.IsShowAllAwaiting = IsShowAwaitingApproval;
                            if (IsPODisputedSelected)
                                await GetPOInvoicesDetails();
                            SelectedItemHeader = $"PO Invoice - Disputed ({POInvoices?.Count() ?? 0})";
                            break;

                        case InvoiceStatusEnum.POAwaitingApproval:
                            IsPOAwaitingApprovalSelected = !IsPOAwaitingApprovalSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsNonPODisputedSelected = IsPODisputedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = false;
                            _invoiceRequestParameters.IsDisputed = false;
                            _invoiceRequestParameters.IsCreditNote = false;
                            _invoiceRequestParameters.IsShowAllAwaiting = IsShowAwaitingApproval;
                            if (IsPOAwaitingApprovalSelected)
                                await GetPOInvoicesDetails();
                            SelectedItemHeader = $"PO Invoice - Awaiting Approval ({POInvoices?.Count() ?? 0})";
                            break;

                        case InvoiceStatusEnum.POCreditNoteAwaitingApproval:
                            IsPOCreditNoteAwaitingApprovalSelected = !IsPOCreditNoteAwaitingApprovalSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsNonPODisputedSelected = IsPODisputedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsPOAwaitingApprovalSelected = false;
                            _invoiceRequestParameters.IsDisputed = false;
                            _invoiceRequestParameters.IsCreditNote = true;
                            _invoiceRequestParameters.IsShowAllAwaiting = IsShowAwaitingApproval;
                            if (IsPOCreditNoteAwaitingApprovalSelected)
                                await GetPOInvoicesDetails();
                            SelectedItemHeader = $"PO Credit Note - Awaiting Approval ({POInvoices?.Count() ?? 0})";
                            break;

                        // The three non-PO cases use the same flag pairs as the PO cases.
                        // GetNonPOInvoiceDetail copies the show-all value itself.
                        case InvoiceStatusEnum.NonPODisputed:
                            IsNonPODisputedSelected = !IsNonPODisputedSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPOAwaitingApprovalSelected = IsPOAwaitingApprovalSelected = IsPODisputedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = false;
                            _invoiceRequestParameters.IsDisputed = true;
                            _invoiceRequestParameters.IsCreditNote = false;
                            if (IsNonPODisputedSelected)
                                await GetNonPOInvoiceDetail();
                            SelectedItemHeader = SelectedItemHeader = $"Non PO Invoice - Disputed ({NonPOInvoices?.Count() ?? 0})";
                            break;

                        case InvoiceStatusEnum.NonPOAwaitingApproval:
                            IsNonPOAwaitingApprovalSelected = !IsNonPOAwaitingApprovalSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPODisputedSelected = IsPOAwaitingApprovalSelected = IsPODisputedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = false;
                            _invoiceRequestParameters.IsDisputed = false;
                            _invoiceRequestParameters.IsCreditNote = false;
                            if (IsNonPOAwaitingApprovalSelected)
                                await GetNonPOInvoiceDetail();
                            SelectedItemHeader = $"Non PO Invoice - Awaiting Approval ({NonPOInvoices?.Count() ?? 0})";
                            break;

                        case InvoiceStatusEnum.NonPOCreditNoteAwaitingApproval:
                            IsNonPOCreditNoteAwaitingApprovalSelected = !IsNonPOCreditNoteAwaitingApprovalSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPODisputedSelected = IsPOAwaitingApprovalSelected = IsPODisputedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = false;
                            _invoiceRequestParameters.IsDisputed = false;
                            _invoiceRequestParameters.IsCreditNote = true;
                            if (IsNonPOCreditNoteAwaitingApprovalSelected)
                                await GetNonPOInvoiceDetail();
                            SelectedItemHeader = $"Non PO Credit Note - Awaiting Approval ({NonPOInvoices?.Count() ?? 0})";
                            break;

                        // The three purchase order cases set exactly one of IsSenior, IsClient or
                        // IsProforma on the purchase order request and leave the invoice request
                        // untouched.
                        case InvoiceStatusEnum.PurchOrderSeniorAwaitingApproval:
                            IsPurchOrderSeniorSelected = !IsPurchOrderSeniorSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsNonPODisputedSelected = IsPOAwaitingApprovalSelected = IsPODisputedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = false;
                            _purchOrderRequestParameters.IsClient = false;
                            _purchOrderRequestParameters.IsProforma = false;
                            _purchOrderRequestParameters.IsSenior = true;
                            if (IsPurchOrderSeniorSelected)
                                await GetPurchaseOrderAuthorization();
                            SelectedItemHeader = $"Purchase Order - Senior Awaiting Authorization ({PurchaseOrder?.Count() ?? 0})";
                            break;

                        case InvoiceStatusEnum.PurchOrderClientAwaitingApproval:
                            IsPurchOrderClientSelected = !IsPurchOrderClientSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderProformaSelected = IsPurchOrderSeniorSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsNonPODisputedSelected = IsPOAwaitingApprovalSelected = IsPODisputedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = false;
                            _purchOrderRequestParameters.IsClient = true;
                            _purchOrderRequestParameters.IsProforma = false;
                            _purchOrderRequestParameters.IsSenior = false;
                            if (IsPurchOrderClientSelected)
                                await GetPurchaseOrderAuthorization();
                            SelectedItemHeader = $"Purchase Order - Client Awaiting Authorization ({PurchaseOrder?.Count() ?? 0})";
                            break;

                        case InvoiceStatusEnum.PurchOrderProformaAwaitingApproval:
                            IsPurchOrderProformaSelected = !IsPurchOrderProformaSelected; IsJournalAwaitingApprovalSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsNonPODisputedSelected = IsPOAwaitingApprovalSelected = IsPODisputedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = false;
                            _purchOrderRequestParameters.IsClient = false;
                            _purchOrderRequestParameters.IsProforma = true;
                            _purchOrderRequestParameters.IsSenior = false;
                            if (IsPurchOrderProformaSelected)
                                await GetPurchaseOrderAuthorization();
                            // The proforma case is shown as "Prepayment" in the header.
                            SelectedItemHeader = $"Purchase Order - Prepayment Awaiting Authorization ({PurchaseOrder?.Count() ?? 0})";
                            break;

                        // Journals are loaded with the invoice request object. Both flags are
                        // cleared so that an earlier tile's disputed or credit note setting is not
                        // sent.
                        case InvoiceStatusEnum.JournalAwaitingApproval:
                            IsJournalAwaitingApprovalSelected = !IsJournalAwaitingApprovalSelected; IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsNonPOCreditNoteAwaitingApprovalSelected = IsNonPODisputedSelected = IsPOAwaitingApprovalSelected = IsPODisputedSelected = IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsNonPOAwaitingApprovalSelected = IsPOCreditNoteAwaitingApprovalSelected = false;
                            _invoiceRequestParameters.IsDisputed = false;
                            _invoiceRequestParameters.IsCreditNote = false;
                            if (IsJournalAwaitingApprovalSelected)
                                await GetJournalAwaitingApproval();
                            SelectedItemHeader = $"Journal - Awaiting Approval ({Journals?.Count() ?? 0})";
                            break;

                        default:

                            break;
                    }
                }

                // Raised whenever a non-null argument arrives, so bindings that show amounts in
                // the group currency read it again after the grid changes.
                RaisePropertyChanged(() => GroupCurrency);
            }
        }

        #region Sales Invoice

        /// <summary>
        /// Serves both sales tiles. Which kind comes back depends on IsCreditNote, set by the
        /// caller.
        /// </summary>
        async Task GetSalesInvoicesAwaitingApproval()
        {
            // The collection is replaced before loading so the grid clears at once. A cancelled or
            // empty response leaves it empty.
            SalesInvoices = new SpecialisedObservableCollection<VesSalesInvAwaitingApprovalRes>();
            var result = new List<VesSalesInvAwaitingApprovalRes>();

            // Each detail loader takes a new token for its own request. The header is built only
            // after this request finishes.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken(); AddIsBusy();

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselSalesInvoiceDetail(_invoiceRequestParameters, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                SalesInvoices.AddRange(result);
            }
        }

        #endregion

        #region PO Invoice

        /// <summary>
        /// Serves the three PO tiles, with the disputed, credit note and show-all flags already set
        /// by GetInvoiceDetails.
        /// </summary>
        async Task GetPOInvoicesDetails()
        {
            POInvoices = new SpecialisedObservableCollection<VesPOAwaitingApprovalRes>();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var result = new List<VesPOAwaitingApprovalRes>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselPODetail(_invoiceRequestParameters, token);


            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                POInvoices.AddRange(result);
            }
        }

        #endregion

        #region Non PO

        /// <summary>
        /// Loads non-PO rows and wraps each one in a row view model that also receives management
        /// details, authorisation roles by priority and the navigation context.
        /// </summary>
        async Task GetNonPOInvoiceDetail()
        {
            NonPOInvoices = new SpecialisedObservableCollection<VesNonPOAwaitingApprovalResViewModel>();
            // Copies the show-all value here, so the non-PO cases in GetInvoiceDetails do not need
            // to.
            _invoiceRequestParameters.IsShowAllAwaiting = IsShowAwaitingApproval;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var result = new List<VesNonPOAwaitingApprovalRes>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselNonPODetail(_invoiceRequestParameters, token);                
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                // Company-group selections first load management details for the company of the
                // first returned row. Other selections wrap rows with the current
                // VesManagementDetails.
                if (_invoiceRequestParameters.SelectedMenuItem.UserMenuItemType == UserMenuItemType.CompanyGroup)
                {
                    VesNonPOAwaitingApprovalRes details = result.FirstOrDefault();

                    ReleaseCurrentCancelationToken();
                    // Takes a new token for the follow-up request, separate from the one used for
                    // the detail call.
                    var newtoken = CreateCurrentCancelationToken();

                    await GetVesManagementDetails(details.CoyId, newtoken);
                }

                // Rows are wrapped only when the service returned some, so an empty or cancelled
                // response leaves NonPOInvoices empty.
                NonPOInvoices.AddRange(result.Select(x => new VesNonPOAwaitingApprovalResViewModel(x, VesManagementDetails, _authRoles, NavigationContext)));
            }
        }

        #endregion

        #region Purchase Order

        /// <summary>
        /// Serves the three purchase order tiles. Which stage is returned depends on the IsSenior,
        /// IsClient and IsProforma flags set by the caller.
        /// </summary>
        async Task GetPurchaseOrderAuthorization()
        {
            PurchaseOrder = new SpecialisedObservableCollection<VesPurchaseOrderAwaitingApprovalDetail>();

            List<VesPurchaseOrderAwaitingApprovalDetail> result = new List<VesPurchaseOrderAwaitingApprovalDetail>();

            // Copies the show-all value onto the purchase order request just before sending it.
            _purchOrderRequestParameters.IsShowAllAwaiting = IsShowAwaitingApproval;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselPurchaseOrderDetail(_purchOrderRequestParameters, token);

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                PurchaseOrder.AddRange(result);
            }
        }

        #endregion

        #region Journal

        /// <summary>
        /// Loads journal rows, then on first use loads ledger control permissions. Those
        /// permissions decide which voucher view ExecuteNavigateToLedgerByVoucher opens for these
        /// rows.
        /// </summary>
        async Task GetJournalAwaitingApproval()
        {
            Journals = new SpecialisedObservableCollection<VesJournalAwaitingApprovalDetail>();

            var result = new List<VesJournalAwaitingApprovalDetail>();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSrMgmtVesselJournalDetail(_invoiceRequestParameters, token);

                // The permissions load once per view model. After that the cached list is reused
                // until Cleanup clears it.
                if (_ledgerPermission == null)
                {
                    await GetControlPermissionsForLedger();
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                Journals.AddRange(result);
            }
        }
        #endregion

        #endregion

        #region Navigation

        /// <summary>
        /// Opens the sales invoice dialog only when the row has both a company id and an invoice
        /// id. The currency values and IsConsolidated true go to the dialog as named parameters.
        /// </summary>
        void NavigateSalesInvoice(VesSalesInvAwaitingApprovalRes obj)
        {
            if (obj != null && !string.IsNullOrWhiteSpace(obj.CoyId) && !string.IsNullOrWhiteSpace(obj.InvoiceId))
            {
                Dictionary<string, object> parameter = new Dictionary<string, object>
                {
                    { "CoyId", obj.CoyId },
                    { "InvoiceId", obj.InvoiceId },
                    { "CurId", obj.CurId },
                    { "CoyCurr", obj.CoyCurr },
                    { "IsConsolidated", true }
                };
                VMService.ModuleNavigationService.SalesInvoicing.SalesInvoiceDetailsDialog(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Rows without an invoice id are ignored.
        /// </summary>
        void NavigatePOInvoice(VesPOAwaitingApprovalRes obj)
        {
            if (obj != null && !string.IsNullOrWhiteSpace(obj.IncId))
            {
                // The order status decides one flag passed to the invoice order detail view: true
                // only for PaymentOrPartialPaymentAllocation.
                bool isPaymentOrPartialPaymentAllocation = obj.OrderStatus == PurchaseOrderStatus.PaymentOrPartialPaymentAllocation;

                VMService.ModuleNavigationService.Common.InvoicingViewInvoiceOrderDetail(NavigationContext, obj.IncId, isPaymentOrPartialPaymentAllocation);

            }
        }

        /// <summary>
        /// Opens invoice management for the row's company and voucher. It needs Invoicing to be
        /// assigned and a non-blank company id.
        /// </summary>
        async void ExecuteNavigateCostApprovalByVoucher(VesNonPOAwaitingApprovalResViewModel obj)
        {
            if (CheckIfModuleIsAssigned("Invoicing"))
            {
                if (obj != null && !string.IsNullOrWhiteSpace(obj.CoyId))
                {
                    // Only the accounting company id is filled on the vessel detail passed to
                    // invoice management.
                    ManagementVesselDetail vesselDetails = new ManagementVesselDetail()
                    {
                        AccountingCompanyId = obj.CoyId
                    };

                    AwaitingApprovalInvoiceTypeEnum awaitingApprovalInvoiceType = AwaitingApprovalInvoiceTypeEnum.Cost;

                    // The invoice type is fixed to Cost for every non-PO row.
                    VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(vesselDetails, obj.VoucherNo, null, false, true, awaitingApprovalInvoiceType);


                }
            }
        }

        /// <summary>
        /// Opens the purchase order item. It needs Purchasing to be assigned and both company id
        /// and order number on the row.
        /// </summary>
        void NavigateOrder(VesPurchaseOrderAwaitingApprovalDetail obj)
        {
            if (CheckIfModuleIsAssigned("Purchasing"))
            {
                if (obj != null && !string.IsNullOrWhiteSpace(obj.CoyId) && !string.IsNullOrWhiteSpace(obj.OrderNumber))
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(obj.OrderNumber, obj.CoyId);
                }
            }
        }

        /// <summary>
        /// Opens a journal voucher in the ledger. It looks up the row's accounting company first,
        /// and navigation happens only when that company is of type Consolidated. Any other type, a
        /// missing company or a cancelled lookup ends without opening anything.
        /// </summary>
        async void ExecuteNavigateToLedgerByVoucher(VesJournalAwaitingApprovalDetail obj)
        {
            if (CheckIfModuleIsAssigned("Ledger"))
            {
                if (obj != null)
                {
                    LedgerCustomEntity transactionCustomEntity = new LedgerCustomEntity();

                    #region Check and Fetch Accounting Company
                    AccCompanyDetail accoutingCompanyDetails = null;
                    ReleaseCurrentCancelationToken();
                    // Takes a new token for the company lookup.
                    var token = CreateCurrentCancelationToken();
                    try { accoutingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(obj.CoyId, token); }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    if (accoutingCompanyDetails != null)
                    {
                        // Only a consolidated company fills AccoutingCompanyDetails, and the check
                        // further down needs that field to open the ledger.
                        if (accoutingCompanyDetails.CoyCoyType == AccountingCompanyType.Consolidated)
                        {
                            transactionCustomEntity.IsConsolidatedGLView = true;
                            transactionCustomEntity.AccoutingCompanyDetails = accoutingCompanyDetails;
                            // Builds the company summary the ledger view uses as its header, from
                            // the fetched details.
                            transactionCustomEntity.AccCompPreview = new AccountingCompanyPreview()
                            {
                                AccountingCompanyId = accoutingCompanyDetails.CoyId,
                                AccountingCompanyName = accoutingCompanyDetails.CoyCmpName,
                                BaseCurrency = accoutingCompanyDetails.CoyCurr,
                                ChartHeaderId = accoutingCompanyDetails.ChhId
                            };
                        }
                    }

                    #endregion

                    transactionCustomEntity.VoucherNo = obj.VoucherNumber;
                    // Approve outranks edit. Approve true and edit false opens the approve view
                    // without edit; approve false and edit true opens the edit view with edit on;
                    // neither opens the read-only view.
                    if (_approveRejectVouchersPermission)
                    {
                        transactionCustomEntity.CallingView = MainGridMenu.AllVesselVouchersApprove;
                        transactionCustomEntity.EnableEdit = _editVouchersPermission;
                    }
                    else if (_editVouchersPermission)
                    {
                        transactionCustomEntity.CallingView = MainGridMenu.AllVesselVouchersEdit;
                        transactionCustomEntity.EnableEdit = true;
                    }
                    else
                    {
                        transactionCustomEntity.CallingView = MainGridMenu.AllVesselVouchersView;
                    }

                    // Journal type decides which ledger method opens and what EntryType it
                    // carries. A type other than the five listed opens nothing.
                    if (transactionCustomEntity.AccoutingCompanyDetails != null)
                    {
                        // JrnType holds the enum's key value, so each branch compares it with
                        // EnumsHelper.GetKeyValue of a JournalType.
                        if (obj.JrnType == EnumsHelper.GetKeyValue(JournalType.Journal))
                        {
                            transactionCustomEntity.EntryType = JournalType.Journal;
                            // The last argument concatenates voucher number, company id and
                            // calling view name, for example "V100" + "C1" +
                            // "AllVesselVouchersApprove", so each voucher, company and view
                            // combination gets its own key.
                            VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(transactionCustomEntity, string.Concat(transactionCustomEntity.VoucherNo, transactionCustomEntity.AccoutingCompanyDetails.CoyId, transactionCustomEntity.CallingView.ToString()));

                        }
                        else if (obj.JrnType == EnumsHelper.GetKeyValue(JournalType.ReversedJournal))
                        {
                            // Reversed journals are the only type that goes to
                            // CreateReversalAccountLedger. The other four types use
                            // CreateVesselAccountLedger.
                            transactionCustomEntity.EntryType = JournalType.ReversedJournal;
                            VMService.ModuleNavigationService.Ledger.CreateReversalAccountLedger(transactionCustomEntity, string.Concat(transactionCustomEntity.VoucherNo, transactionCustomEntity.AccoutingCompanyDetails.CoyId, transactionCustomEntity.CallingView.ToString()));

                        }
                        else if (obj.JrnType == EnumsHelper.GetKeyValue(JournalType.CurrReval))
                        {
                            transactionCustomEntity.EntryType = JournalType.CurrReval;
                            VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(transactionCustomEntity, string.Concat(transactionCustomEntity.VoucherNo, transactionCustomEntity.AccoutingCompanyDetails.CoyId, transactionCustomEntity.CallingView.ToString()));

                        }
                        else if (obj.JrnType == EnumsHelper.GetKeyValue(JournalType.AccrualJournal))
                        {
                            transactionCustomEntity.EntryType = JournalType.AccrualJournal;
                            VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(transactionCustomEntity, string.Concat(transactionCustomEntity.VoucherNo, transactionCustomEntity.AccoutingCompanyDetails.CoyId, transactionCustomEntity.CallingView.ToString()));

                        }
                        else if (obj.JrnType == EnumsHelper.GetKeyValue(JournalType.SplitJournal))
                        {
                            transactionCustomEntity.EntryType = JournalType.SplitJournal;
                            VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(transactionCustomEntity, string.Concat(transactionCustomEntity.VoucherNo, transactionCustomEntity.AccoutingCompanyDetails.CoyId, transactionCustomEntity.CallingView.ToString()));

                        }
                    }

                }
            }
        }

        /// <summary>
        /// Fetches ledger control permissions through the service locator's data service, then sets
        /// the approve and edit flags from them.
        /// </summary>
        async Task GetControlPermissionsForLedger()
        {
            // Takes a token from CreateCurrentCancelationToken without releasing the current one
            // first.
            _ledgerPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Ledger", CreateCurrentCancelationToken());

            // Both sides are upper-cased so that letter case in the control id does not affect the
            // match. A control counts only when its Permission is true, so a matching entry with
            // Permission false leaves the flag false.
            _approveRejectVouchersPermission = _ledgerPermission.Any(x => x.ControlId.ToString().ToUpper() == "78C7D0F9-DCE4-4794-9FC6-2FDD9F23D1F9".ToUpper() &&
                                                    x.Permission == true);
            _editVouchersPermission = _ledgerPermission.Any(x => x.ControlId.ToString().ToUpper() == "57F05BB7-D9B8-4300-9833-C918C7046211".ToUpper() &&
                                                 x.Permission == true);
        }

        /// <summary>
        /// Handler for the "Refresh" message. The bool value is not read. It reloads the journal
        /// total and then reopens the journal grid.
        /// </summary>
        async void RefreshJournal(bool newValue)
        {
            // Cleared first because GetInvoiceDetails toggles the flag. If the flag were left
            // true, the call below would turn the grid off instead of reloading it.
            IsJournalAwaitingApprovalSelected = false;
            await GetJournalCount(CreateCurrentCancelationToken());

            List<object> input = new List<object>();
            // Builds the same list shape a tile click sends, with the journal status as its first
            // element.
            input.Add(InvoiceStatusEnum.JournalAwaitingApproval);

            // Called without awaiting. GetInvoiceDetails is async void, so this method returns
            // before the journal rows arrive.
            GetInvoiceDetails(input);
        }

        #endregion

        #region ToggleButtonRefresh

        /// <summary>
        /// Reload triggered by a change to IsShowAwaitingApproval. It clears the tiles and
        /// refetches only the three totals whose requests carry IsShowAllAwaiting.
        /// </summary>
        async void ToggleButtonRefresh()
        {
            // Skipped while no supported menu item is selected, which matches the blanked state
            // OnApplyFilter leaves behind.
            if (_menuItem != null)
            {
                IsSalesInvoiceAwaitingApprovalSelected = IsSalesCreditNoteAwaitingApprovalSelected = IsPODisputedSelected = IsPOCreditNoteAwaitingApprovalSelected = IsPOAwaitingApprovalSelected = IsNonPODisputedSelected =
                     IsNonPOAwaitingApprovalSelected =IsNonPOCreditNoteAwaitingApprovalSelected =IsPurchOrderProformaSelected = IsPurchOrderClientSelected = IsPurchOrderSeniorSelected = IsJournalAwaitingApprovalSelected = false;

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The three counts share one new token and reuse the existing request objects,
                // each writing the current show-all value before its call.
                await Task.WhenAll(GetPoInvCount(token), GetNonPoInvCount(token), GetPurchaseOrderCount(token));
            }
        }

        #endregion

        #region Authorisation

        /// <summary>
        /// Loads the module list during Refresh and derives HasInvoicingRights from it.
        /// </summary>
        async Task GetModuleRights()
        {
            AddIsBusy();

            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                // Keeps the previous list when the service returns null. GetModulesList overwrites
                // it even with null.
                if (moduleList != null)
                    _moduleList = moduleList;
                // Reads the fetched list rather than _moduleList, so a null response makes the
                // flag false even when an older list is kept.
                HasInvoicingRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Invoicing");

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        #endregion

        /// <summary>
        /// Opens the invoice comparator preset to a PO row. It needs HasInvoicingRights and a
        /// non-null row.
        /// </summary>
        void NavigateComparator(VesPOAwaitingApprovalRes selectedItem)
        {
            if (HasInvoicingRights)
            {
                if (selectedItem != null)
                {

                    // The row's company id, invoice id and company name become the comparator's
                    // company, invoice and vessel name.
                    InvoiceComparatorFilter input = new InvoiceComparatorFilter
                    {
                        AccountingCompanyId = selectedItem.CoyId,
                        ComparatorInvoiceId = selectedItem.IncId,
                        VesselName = selectedItem.CoyName
                    };

                    VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(input);
                }
            }
        }

        /// <summary>
        /// Loads management details for one accounting company and hands the first entry to each
        /// row currently in NonPOInvoices.
        /// </summary>
        async Task GetVesManagementDetails(string coyId, CancellationToken token)
        {
            // A blank company id skips the request and the row update.
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                AddIsBusy();

                try
                {
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselManagementByAccId(coyId, token);

                    // A null response keeps the previous VesManagementDetails.
                    if (result != null)
                        VesManagementDetails = result.ToList();
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // After the loop, every row currently in NonPOInvoices holds the first entry of
                // VesManagementDetails.
                if (VesManagementDetails != null && VesManagementDetails.Any())
                {
                    foreach (var item in NonPOInvoices)
                    {
                        if (VesManagementDetails.Any(y => y.CoyId == item.CoyId))
                        {
                            item.VesManagementDetailsList = VesManagementDetails.FirstOrDefault();
                        }
                        item.VesManagementDetailsList = VesManagementDetails.FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Builds _authRoles, a map from authorisation priority minus one to the role names at that
        /// priority, for invoicing work in the Accounts module.
        /// </summary>
        async Task GetInvoiceAuthorisationRightsAsync(CancellationToken token)
        {
            List<AuthorizationRightsResponse> authorisationRights = null;

            // Replaced before the request, so a cancelled, empty or role-less response leaves an
            // empty map.
            _authRoles = new Dictionary<int?, List<string>>();

            AddIsBusy();
            try
            {
                authorisationRights = await VMService.DataService.SSSharedAPI.GetAuthorizationRights(new GetMaxAuthLevelOfUserByWorkRequest() { Module = ModuleEnum.Accounts, Functionality = WorkFlowFunctionalityEnum.Invoicing }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (authorisationRights != null && authorisationRights.Any())
            {
                // Role details are requested once for the distinct non-null role identifiers
                // rather than once per right.
                var roles = await GetRoleDetails(authorisationRights.Where(x => x.RoleIdentifier != null).Select(x => x.RoleIdentifier).Distinct().ToList(), token);
                // Without role details the map stays empty and the priorities are not shifted.
                if (roles == null)
                    return;

                foreach (var auth in authorisationRights)
                {
                    // Lowers each priority by one in the response objects themselves before
                    // grouping, for example 1 becomes 0 and 2 becomes 1.
                    auth.Priority = auth.Priority - 1;
                }

                // Rights that share a priority are merged into one list. For example, priorities
                // 1, 1 and 2 with roles A, B and C give key 0 with the names of A and B and key 1
                // with the name of C.
                foreach (var auth in authorisationRights)
                {
                    if (_authRoles.ContainsKey(auth.Priority))
                    {
                        var authRole = _authRoles.FirstOrDefault(x => x.Key == auth.Priority);

                        authRole.Value.AddRange(roles.Where(r => r.roleIdentifier == auth.RoleIdentifier).Select(r => r.roleName));
                    }
                    else
                    {
                        // A role identifier with no matching role detail still creates its key,
                        // with an empty list of names.
                        _authRoles.Add(auth.Priority, roles.Where(r => r.roleIdentifier == auth.RoleIdentifier).Select(r => r.roleName).ToList());
                    }
                }
            }
        }

        /// <summary>
        /// Looks up role details for the given identifiers. It returns null when the request is
        /// cancelled.
        /// </summary>
        async Task<List<RoleDetailResponse>> GetRoleDetails(List<string> roleIds, CancellationToken token)
        {
            var request = new RoleDetailRequest
            {
                roleIdentifiers = roleIds
            };

            List<RoleDetailResponse> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VSSSecurityAPI.GetRoleDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            return response;
        }

        /// <summary>
        /// Calls Cleanup on every owned menu, collection and count model, sets the fields to null,
        /// and drops cached commands and request objects. The lazy getters rebuild menus and
        /// commands if they are read again.
        /// </summary>
        public override void Cleanup()
        {
            if (_sideListFilter != null) { _sideListFilter.Cleanup(); _sideListFilter = null; }

            if (_actions != null) { _actions.Cleanup(); _actions = null; }

            if (_searchActions != null) { _searchActions.Cleanup(); _searchActions = null; }

            if (_accountsPayableAction != null) { _accountsPayableAction.Cleanup(); _accountsPayableAction = null; }

            if (_costApprovalAction != null) { _costApprovalAction.Cleanup(); _costApprovalAction = null; }

            if (_ledgerAction != null) { _ledgerAction.Cleanup(); _ledgerAction = null; }

            if (_invoiceOperationConsolidatedAction != null) { _invoiceOperationConsolidatedAction.Cleanup(); _invoiceOperationConsolidatedAction = null; }

            if (_invoiceComparatorAction != null) { _invoiceComparatorAction.Cleanup(); _invoiceComparatorAction = null; }

            if (_salesInvoices != null) { _salesInvoices.Cleanup(); _salesInvoices = null; }

            // The status flag is nullable, so it is reset to null rather than cleaned up.
            if (_selectedInvoiceStatusFlag != null) { _selectedInvoiceStatusFlag = null; }

            if (_poInvoices != null) { _poInvoices.Cleanup(); _poInvoices = null; }

            // The non-PO collection is also cleared before it is released.
            if (_nonPOInvoices != null) { _nonPOInvoices.Cleanup(); _nonPOInvoices.Clear(); _nonPOInvoices = null; }

            if (_journals != null) { _journals.Cleanup(); _journals = null; }

            if (_purchaseOrder != null) { _purchaseOrder.Cleanup(); _purchaseOrder = null; }

            if (_salesInvCount != null) { _salesInvCount.Cleanup(); _salesInvCount = null; }

            if (_poInvCount != null) { _poInvCount.Cleanup(); _poInvCount = null; }

            if (_nonPOInvCount != null) { _nonPOInvCount.Cleanup(); _nonPOInvCount = null; }

            if (_purchaseOrderCount != null) { _purchaseOrderCount.Cleanup(); _purchaseOrderCount = null; }

            if (_journalsCount != null) { _journalsCount.Cleanup(); _journalsCount = null; }

            if (_vesManagementDetails != null)
            {
                _vesManagementDetails.Clear();
                _vesManagementDetails = null;
            }

            _getInvoiceDetailsCommand = null;

            _invoiceRequestParameters = null;

            _purchOrderRequestParameters = null;

            _navigateSalesInvoiceCommand = null;

            _navigatePOInvoiceCommand = null;

            _navigateOrderCommand = null;

            _navigateToLedgerByVoucherCommand = null;

            _navigateCostApprovalByVoucherCommand = null;

            _ledgerPermission = null;
            _navigateComparatorCommand = null;

            // Unregisters the "Refresh" handler so the messenger stops calling RefreshJournal on
            // this released view model.
            Messenger.Default.Unregister<bool>(this, "Refresh", RefreshJournal);

            // Base cleanup runs last, after the fields of this class have been released.
            base.Cleanup();
        }
    }

}
