/*
 * Drives the "Requisition Details" step of a requisition wizard. It keeps vessel, account code,
 * project and seven auxiliary lookups, and copies each selection into the shared
 * CreatePurchBasketRequisitionRequestWrapper held in SharedData. Choosing a vessel runs most of
 * the logic. It resets the wrapper's vessel-related fields, scopes the account and project lookups
 * to that vessel, loads company and user details for warehouse or office vessels, and loads the
 * vessel's procurement setup. Choosing an account code loads that account's auxiliary flags and
 * rebuilds the auxiliary lookups, whose callbacks write the chosen ids back to the wrapper. The
 * constructor starts loading spare part types and departments; later order type changes refilter
 * the spare part list, and GoNext fetches the vessel's catalogues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Country;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using System.Xml;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.Catalogue;
using System.ComponentModel;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.CreateRequisition
{
    /// <summary>
    /// Almost every member casts SharedData to CreatePurchBasketRequisitionRequestWrapper, so that
    /// wrapper is the single state this step reads and fills in. The base class supplies busy
    /// tracking, cancellation tokens, dirty tracking and the wizard hooks overridden below.
    /// </summary>
    public class CreatePurchBasketRequisitionDetailsViewModel : WizardStepViewModel
    {
        #region fields

        /// <summary>
        /// Set to true by the first GoNext so that CanOrderRemove is cleared only once; no shown
        /// member sets it back to false.
        /// </summary>
        private bool _isInitialLoad = false;
        /// <summary>
        /// Every spare part type returned for the four order types requested in FillDropdownsAsync.
        /// OnPropertyChanged filters it into the wrapper's SparePartTypeList on each order type
        /// change, and treats it as empty while it is still null.
        /// </summary>
        private List<SparePartType> allSparesPartTypes;
        /// <summary>
        /// VesselId of the last non-null vessel selection, so a real switch from one vessel to
        /// another can be told apart from a first selection or a cleared one.
        /// </summary>
        private string prevSelectedVessel;
        #endregion

        #region Properties
        /// <summary>
        /// Details of the selected vessel's accounting company, filled by GetCompanyDetailsByCoyId
        /// only for warehouse or office vessels.
        /// </summary>
        private CompanyDetailResponse _companyResponse;
        public CompanyDetailResponse CompanyResponse
        {
            get { return _companyResponse; }
            // MvvmLight's Set assigns the field and raises PropertyChanged only when the new value
            // differs from the old one; every property below uses the same pattern.
            set { Set(() => CompanyResponse, ref _companyResponse, value); }
        }
        /// <summary>
        /// Description of the company's country, set to null at the start of every vessel selection
        /// and filled only after a company with a country id is loaded.
        /// </summary>
        private string _companyCountry;
        public string CompanyCountry
        {
            get { return _companyCountry; }
            set { Set(() => CompanyCountry, ref _companyCountry, value); }
        }

        /// <summary>
        /// Created in the constructor with VesselLookupControl_SelectedItemChanged as its callback,
        /// so each vessel pick or clear runs that handler.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        /// <summary>
        /// Its VesselId and AccountingCompanyId are set from the vessel selection so that account
        /// code searches are scoped to that vessel and company.
        /// </summary>
        private AccountCodeLookupControlViewModel _accountLookupControl;
        public AccountCodeLookupControlViewModel AccountLookupControl
        {
            get { return _accountLookupControl; }
            set { Set(() => AccountLookupControl, ref _accountLookupControl, value); }
        }

        /// <summary>
        /// Rebuilt for each selected vessel with that vessel's id; the constructor's instance
        /// passes null because no vessel is chosen yet.
        /// </summary>
        private MarineProjectLookupControlViewModel _projectLookupControl;
        public MarineProjectLookupControlViewModel ProjectLookupControl
        {
            get { return _projectLookupControl; }
            set { Set(() => ProjectLookupControl, ref _projectLookupControl, value); }
        }

        /// <summary>
        /// Priorities offered in the view, in the order HIGH, MODERATE, LOW, then Select.
        /// </summary>
        private List<PurchaseOrderPriority> _orderPriorityList;
        public List<PurchaseOrderPriority> OrderPriorityList
        {
            get { return _orderPriorityList; }
            set
            {
                Set(() => OrderPriorityList, ref _orderPriorityList, value);
            }
        }

        /// <summary>
        /// Order types offered in the view, filled and sorted in the constructor.
        /// </summary>
        private List<PurchaseOrderType> _orderTypeList;
        public List<PurchaseOrderType> OrderTypeList
        {
            get { return _orderTypeList; }
            set
            {
                Set(() => OrderTypeList, ref _orderTypeList, value);
            }
        }

        #region Auxillaries

        /// <summary>
        /// Lookup for the Claims auxiliary. This lookup and the six below are null until an account
        /// code is chosen. GetAuxCodeDetails recreates all seven for the vessel's accounting
        /// company, and CleanupAuxillaries discards them.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _insuranceClaimAuxLookup;

        public AuxiliaryListLookupControlViewModel InsuranceClaimAuxLookup
        {
            get { return _insuranceClaimAuxLookup; }
            set
            {
                Set(() => InsuranceClaimAuxLookup, ref _insuranceClaimAuxLookup, value);
            }
        }

        /// <summary>
        /// Lookup for the Seasonal auxiliary; its callback writes SeasonalId on the wrapper.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _seasonalAuxLookup;

        public AuxiliaryListLookupControlViewModel SeasonalAuxLookup
        {
            get { return _seasonalAuxLookup; }
            set
            {
                Set(() => SeasonalAuxLookup, ref _seasonalAuxLookup, value);
            }
        }

        /// <summary>
        /// Lookup for the Nationality auxiliary; its callback writes NationalityId on the wrapper.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _nationalityAuxLookup;

        public AuxiliaryListLookupControlViewModel NationalityAuxLookup
        {
            get { return _nationalityAuxLookup; }
            set
            {
                Set(() => NationalityAuxLookup, ref _nationalityAuxLookup, value);
            }
        }

        /// <summary>
        /// Lookup for the Rank auxiliary; its callback writes CrewRankId on the wrapper.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _rankAuxLookup;

        public AuxiliaryListLookupControlViewModel RankAuxLookup
        {
            get { return _rankAuxLookup; }
            set
            {
                Set(() => RankAuxLookup, ref _rankAuxLookup, value);
            }
        }
        /// <summary>
        /// Lookup for the Vessel auxiliary; its callback writes VesselManagementId on the wrapper.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _vesselAuxLookup;

        public AuxiliaryListLookupControlViewModel VesselAuxLookup
        {
            get { return _vesselAuxLookup; }
            set
            {
                Set(() => VesselAuxLookup, ref _vesselAuxLookup, value);
            }
        }
        /// <summary>
        /// Lookup for the General1 auxiliary; its callback writes General1Id on the wrapper.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _general1AuxLookup;

        public AuxiliaryListLookupControlViewModel General1AuxLookup
        {
            get { return _general1AuxLookup; }
            set
            {
                Set(() => General1AuxLookup, ref _general1AuxLookup, value);
            }
        }
        /// <summary>
        /// Lookup for the General3 auxiliary; its callback writes General3Id on the wrapper.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _general3AuxLookup;

        public AuxiliaryListLookupControlViewModel General3AuxLookup
        {
            get { return _general3AuxLookup; }
            set
            {
                Set(() => General3AuxLookup, ref _general3AuxLookup, value);
            }
        }

        /// <summary>
        /// True when at least one auxiliary flag returned for the selected account code is true;
        /// false after the account code is cleared.
        /// </summary>
        private bool _isAuxillaryApplicable;

        public bool IsAuxillaryApplicable
        {
            get { return _isAuxillaryApplicable; }
            set
            {
                Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value);
            }
        }

        #endregion

        /// <summary>
        /// Departments loaded by FillDropdownsAsync with the IsValidPO filter. A warehouse or
        /// office vessel selection uses it to preselect the current user's department.
        /// </summary>
        private List<Lookup> _departmentList;
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set
            {
                Set(() => DepartmentList, ref _departmentList, value);
            }
        }

        /// <summary>
        /// Label for the spare part field, which also appears in the mandatory-field validation
        /// message built in the constructor.
        /// </summary>
        public string SparePartTypeLabel
        {
            get
            {
                // For example, with SelectedOrderType CON this returns "Consumable Quality", and
                // with any other order type or none it returns "Spare Part Type".
                // OnPropertyChanged raises a change for this label whenever the order type
                // changes.
                return ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedOrderType == PurchaseOrderType.CON ? "Consumable Quality" : "Spare Part Type";
            }
        }

        /// <summary>
        /// Enabled once a vessel is selected and disabled when the vessel is cleared, because the
        /// project lookup depends on the vessel id.
        /// </summary>
        private bool _isProjectEditable;

        public bool IsProjectEditable
        {
            get { return _isProjectEditable; }
            set
            {
                Set(() => IsProjectEditable, ref _isProjectEditable, value);
            }
        }
        /// <summary>
        /// Logged-in user, fetched once by GetUserDetails and then reused on every later vessel
        /// selection.
        /// </summary>
        private User _currentUser;

        /// <summary>
        /// Set to "Office Address" or "Warehouse Address" only when an office or warehouse vessel
        /// is selected.
        /// </summary>
        private string _addressType;

        public string AddressType
        {
            get { return _addressType; }
            set
            {
                Set(() => AddressType, ref _addressType, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Create PO Step final constructor
        /// </summary>
        public CreatePurchBasketRequisitionDetailsViewModel(INavigationContext navigationContext, CreatePurchBasketRequisitionRequestWrapper requisition, Action raiseCommandChangesAction)
            : base(navigationContext, title: "Requisition Details", raiseCommandChangesAction: raiseCommandChangesAction, sharedData: requisition)
        {
            // The delivery date on a new requisition defaults to the current date and time.
            if (requisition != null)
            {

                requisition.DeliveryDate = DateTime.Now;

            }
            // Select is listed last, after the three real priorities.
            OrderPriorityList = new List<PurchaseOrderPriority>
            {
                PurchaseOrderPriority.HIGH,
                PurchaseOrderPriority.MODERATE,
                PurchaseOrderPriority.LOW,
                PurchaseOrderPriority.Select
            };
            // Offers every PurchaseOrderType except Store and the member whose numeric value is 0,
            // sorted by each member's description text rather than by enum value.
            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
            OrderTypeList = new List<PurchaseOrderType>();
            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes.Where(x => (x != PurchaseOrderType.Store) && ((int)x != 0)).ToList());
                OrderTypeList = OrderTypeList.OrderBy(x => EnumsHelper.GetDescription(x)).ToList();
            }

            // Starts loading spare part types and departments without awaiting. The constructor
            // goes on to build the lookups while the data arrives, so DepartmentList and
            // allSparesPartTypes can still be null for a short time.
            var fillDropDownAsync = FillDropdownsAsync();


            // No vessel is selected automatically, and the list is limited to vessels in
            // purchasing management with purchasing date columns shown.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, selectedItemChangedAction: VesselLookupControl_SelectedItemChanged, enableFirstResultDefaultSelection: false, parameter: new VesselLookupParameter { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true });
            AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, singleSelectedItemChangedAction: AccountLookupControl_SelectedItemChanged
                , new AccountCodeLookupParameter { IsVesselsInPurchasingManagement = true });

            // The subscription lets OnPropertyChanged refilter spare part types when the order
            // type changes. The validation rule for SelectedSparePartType is removed and added
            // again so that exactly one rule exists for that property. The message is built when
            // the rule runs, so with order type CON a missing value reports "Consumable Quality is
            // mandatory."
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).PropertyChanged += OnPropertyChanged;

                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).ValidationRules != null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ValidationRules.Remove(GetPropertyName<SparePartType>(() => ((CreatePurchBasketRequisitionRequestWrapper)(object)SharedData).SelectedSparePartType));
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ValidationRules.Add(
                       GetPropertyName<SparePartType>(() => ((CreatePurchBasketRequisitionRequestWrapper)(object)SharedData).SelectedSparePartType)
                       , () => ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedSparePartType == null ?
                    $"{SparePartTypeLabel} is mandatory." : null);
                }
            }

            // The third argument is the vessel id, which is null until
            // VesselLookupControl_SelectedItemChanged rebuilds this lookup for a chosen vessel.
            ProjectLookupControl = new MarineProjectLookupControlViewModel(NavigationContext,
           singleSelectedItemChangedAction: ProjectLookupControl_SelectedItemChanged, null);
        }

        /// <summary>
        /// Create PO Step design-time constructor
        /// </summary>
        public CreatePurchBasketRequisitionDetailsViewModel()
            : base(context: EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), title: "Requisition Details")
        {
            // Runs only in design mode; fills the lookups, lists and shared data with fixed values
            // so that the view has content to render.
            if (IsInDesignMode)
            {
                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, selectedItemChangedAction: null, enableFirstResultDefaultSelection: false, parameter: new VesselLookupParameter { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true }) { SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "GLAS001", VesselName = "Lady Astrid" }) } };
                AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, null, "GLAS001", "") { SelectedItem = new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(new Lookup { Identifier = "5430200", Description = "DECK MACHINERY" }) } };
                OrderPriorityList = new List<PurchaseOrderPriority>();
                OrderPriorityList.Add(PurchaseOrderPriority.MODERATE);
                OrderPriorityList.Add(PurchaseOrderPriority.LOW);

                OrderTypeList = new List<PurchaseOrderType>();
                foreach (PurchaseOrderType suit in Enum.GetValues(typeof(PurchaseOrderType)))
                {
                    OrderTypeList.Add(suit);
                }
                DepartmentList = new List<Lookup>
                {
                    new Lookup { Description = "Medical" , Identifier = "GH8987979" },new Lookup { Description = "DECK" , Identifier = "GH8987979" }
                };



                // The design-time wrapper turns off every auxiliary flag and selects the first
                // department, spare part type and port so that each bound field shows a value.
                SharedData = new CreatePurchBasketRequisitionRequestWrapper(new CreateRequisitionRequest { OrderName = "Order 1" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false, null)
                {
                    SelectedOrderType = PurchaseOrderType.Store,
                    SelectedOrderPriority = PurchaseOrderPriority.MODERATE,
                    ApplicableAuxFlags = new ApplicableAccountAuxiliaries { AuxClaims = false, AuxGeneral1 = false, AuxGeneral3 = false, AuxNationality = false, AuxRank = false, AuxSeasonal = false, AuxVessel = false },
                    SelectedDepartment = DepartmentList.FirstOrDefault(),
                    DeliveryDate = DateTime.Now
                };
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartTypeList = new SpecialisedObservableCollection<SparePartType>
                                    {
                                        new SparePartType
                                        {
                                            SptId = "GLAS00000001",
                                            SptCode = "OEM",
                                            SptName = "Original Equipment Manufacturer"
                                        }
                                    };
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedSparePartType = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartTypeList.FirstOrDefault();
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).VesselPositionList = new SpecialisedObservableCollection<VesselPositionLookupViewModel>()
                    {
                        new VesselPositionLookupViewModel(new VesselPositionLookup {CountryCode = "GH",PositionDate = DateTime.Now,Port = "Mimbai" },EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                    };
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedPort = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).VesselPositionList.FirstOrDefault();
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Reads the project from the control's SelectedItem rather than from the parameter. A
        /// cleared selection therefore writes null to both ProjectId and ProjectDescription.
        /// </summary>
        private void ProjectLookupControl_SelectedItemChanged(ProjectLookupSearchResponseViewModel project)
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ProjectId = ProjectLookupControl?.SelectedItem?.ProjectId;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ProjectDescription = ProjectLookupControl?.SelectedItem?.Description;
            }
        }

        /// <summary>
        /// The account code is copied to the wrapper before GetAuxCodeDetails starts, because that
        /// method only runs when SelectedAccountCode is non-null. When the selection is cleared,
        /// the auxiliary lookups are discarded, hidden and the wizard commands are refreshed.
        /// Otherwise the auxiliary lookup is started without awaiting.
        /// </summary>
        private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedAccountCode = AccountLookupControl?.SelectedItem?.Entity?.Entity;
            }

            if (selectedAccountCode == null)
            {
                CleanupAuxillaries();
                IsAuxillaryApplicable = false;
                RaiseCommandChanges();
            }
            else
            {
                var _getAuxCodeDetails = GetAuxCodeDetails();
            }
        }

        /// <summary>
        /// Handles every vessel pick or clear in order. It resets the wrapper, scopes the account
        /// and project lookups, loads company and user data for warehouse and office vessels, loads
        /// the procurement setup, picks a stock account for warehouses, and finally copies
        /// procurement preferences and home ports. Each await yields, so the remaining steps finish
        /// after the handler has returned to the lookup.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            CompanyCountry = null;

            VesProcurementSetupForRequisitionResponse vesProcurementSetupForRequisition = null;
            // The warehouse and dry dock flags are reset before they are worked out again.
            // Clearing CatalogueIds makes the next GoNext fetch catalogues for the new vessel,
            // because GetCatatlogueAsync only fetches when that list is null or empty.
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsVesWarehouseType = false;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).HideDryDock = false;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel = VesselLookupControl?.SelectedItem?.Entity?.Entity;

                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds != null && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds.Any())
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds.Clear();
                }

                // Component and inventory data are dropped only on a switch between two different
                // vessels. Example: prevSelectedVessel "A" and new "B" clears them; a first
                // selection with prevSelectedVessel null, or a cleared selection, keeps them.
                if (!string.IsNullOrEmpty(prevSelectedVessel) && selectedVessel != null && selectedVessel.Entity != null
                    && prevSelectedVessel != selectedVessel.Entity.VesselId)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ComponentId = null;
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ComponentName = null;
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).InventoryDetails = null;
                }

                // Recorded only for non-null selections, so a cleared vessel does not reset the
                // comparison used above.
                if (selectedVessel != null && selectedVessel.Entity != null)
                {
                    prevSelectedVessel = selectedVessel.Entity.VesselId;
                }
            }

            // If no account lookup exists, a new one is created with the same callback but without
            // the purchasing-management parameter used in the constructor.
            if (AccountLookupControl == null)
            {
                AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, singleSelectedItemChangedAction: AccountLookupControl_SelectedItemChanged);

            }
            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                // The vessel's VesType is compared with the key values of the Warehouse and Office
                // members. Both types mark the requisition as a warehouse type and turn dry dock
                // off; only Office also hides the dry dock option.
                if (selectedVessel.Entity.Entity != null &&
                    !string.IsNullOrWhiteSpace(selectedVessel.Entity.Entity.VesType) &&
                    ((selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue(VesslTypes.Warehouse)) ||
                    (selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue(VesslTypes.Office))))
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsVesWarehouseType = true;

                    if (selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue(VesslTypes.Office))
                    {
                        AddressType = "Office Address";
                        ((CreatePurchBasketRequisitionRequestWrapper)SharedData).HideDryDock = true;
                        ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsApplicableForDryDock = false;
                    }
                    else
                    {
                        AddressType = "Warehouse Address";
                        ((CreatePurchBasketRequisitionRequestWrapper)SharedData).HideDryDock = false;
                        ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsApplicableForDryDock = false;
                    }

                    // Company details are awaited before user details, so CompanyCountry is filled
                    // before the department default is chosen.
                    if (!string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
                    {
                        await GetCompanyDetailsByCoyId(selectedVessel.Entity.AccountingCompanyId);
                    }
                    await GetUserDetails();

                    // Preselects the department whose Identifier equals the user's DepartmentId;
                    // FirstOrDefault gives null when no department matches.
                    if (_currentUser != null && !string.IsNullOrWhiteSpace(_currentUser.DepartmentId) && DepartmentList != null && DepartmentList.Any())
                    {
                        if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
                        {
                            ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedDepartment = DepartmentList.FirstOrDefault(x => x.Identifier == _currentUser.DepartmentId);
                        }
                    }
                }
                else
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsVesWarehouseType = false;
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).HideDryDock = false;
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsApplicableForDryDock = false;
                }

                // Scopes account code searches to the new vessel and its accounting company before
                // the existing account code is checked against them.
                AccountLookupControl.VesselId = selectedVessel.Entity.VesselId;
                AccountLookupControl.AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;

                // Started without awaiting. It checks that any already selected account code
                // exists for the new vessel and company, and clears it if it does not.
                var task = GetAccCodeDetailsForVesByAccIdSync(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.VesselId);
               
                
                // The project lookup is rebuilt for this vessel's id and made editable.
                ProjectLookupControl = new MarineProjectLookupControlViewModel(NavigationContext,
                    singleSelectedItemChangedAction: ProjectLookupControl_SelectedItemChanged, selectedVessel.Entity.VesselId);

                IsProjectEditable = true;
                // The busy counter is decremented in finally, so it stays balanced when the call
                // throws. A cancelled request leaves vesProcurementSetupForRequisition null, which
                // leads to the branch that clears the preferences.
                try
                {
                    base.AddIsBusy();

                    // The setup is requested only when both the accounting company id and the
                    // vessel id are present; otherwise the result stays null.
                    if (selectedVessel.Entity.AccountingCompanyId != null && selectedVessel.Entity.VesselId != null)
                    {
                        vesProcurementSetupForRequisition = await base.VMService.DataService.SSVesselPurchasingAPI.GetVesProcurementSetupForRequisition(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.VesselId, base.CreateCurrentCancelationToken());
                    }
                }
                catch (OperationCanceledException e) { }
                finally
                {
                    base.RemoveIsBusy();
                }

                // Only warehouse vessels, not office ones, get a stock account. When it has an
                // Identifier, it becomes the selected account in both the lookup and the wrapper.
                if (selectedVessel.Entity.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.Entity.VesType) && selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue(VesslTypes.Warehouse))
                {
                    Lookup stockAccResult = null;
                    try
                    {
                        base.AddIsBusy();

                        if (selectedVessel.Entity.AccountingCompanyId != null && selectedVessel.Entity.VesselId != null)
                        {
                            VesselDetailRequest request = new VesselDetailRequest
                            {
                                CoyId = selectedVessel.Entity.AccountingCompanyId,
                                VesselId = selectedVessel.Entity.VesselId
                            };

                            stockAccResult = await base.VMService.DataService.AccountsServiceCoreAPI.GetStockAccountByVessel(request, base.CreateCurrentCancelationToken());
                        }
                    }
                    catch (OperationCanceledException e) { }
                    finally
                    {
                        base.RemoveIsBusy();
                    }

                    if (stockAccResult != null && !string.IsNullOrEmpty(stockAccResult.Identifier))
                    {
                        AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(new Lookup { Identifier = stockAccResult.Identifier, Description = stockAccResult.Description }) };
                        ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedAccountCode = stockAccResult;
                    }
                }
            }
            else
            {
                // With no vessel, the account lookup loses its scope and selection, the wrapper's
                // account code is cleared, and the project field is locked and emptied.
                AccountLookupControl.VesselId = null;
                AccountLookupControl.AccountingCompanyId = null;
                AccountLookupControl.SelectedItem = null;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedAccountCode = null;

                IsProjectEditable = false;
                if (ProjectLookupControl != null)
                {
                    ProjectLookupControl.SelectedItem = null;
                }
            }
            // Copies the spare part and consumable preferences. The existing home port list has
            // its items cleaned up and is emptied before it is replaced, so a setup with no ports
            // leaves an empty list rather than the previous vessel's ports.
            if (vesProcurementSetupForRequisition != null)
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartPrefId = vesProcurementSetupForRequisition.SparePartPrefId;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ConsumablePrefId = vesProcurementSetupForRequisition.ConsumablePrefId;
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultHomePortList != null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultHomePortList.CleanupItems();
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultHomePortList.Clear();
                }
                // Each returned home port is wrapped in its own DefaultHomePortResponseViewModel
                // bound to this navigation context.
                if (vesProcurementSetupForRequisition.DefaultHomePortResponse != null && vesProcurementSetupForRequisition.DefaultHomePortResponse.Any())
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultHomePortList = new SpecialisedObservableCollection<DefaultHomePortResponseViewModel>((vesProcurementSetupForRequisition.DefaultHomePortResponse.Select(x => new DefaultHomePortResponseViewModel(x, NavigationContext))));
                }
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsMarketplace = vesProcurementSetupForRequisition.IsMarketplace;

            }
            else
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartPrefId = null;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ConsumablePrefId = null;

                // With no setup, the preferences are set to null and the home port list is
                // emptied; IsMarketplace keeps its previous value.
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultHomePortList != null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultHomePortList.CleanupItems();
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultHomePortList.Clear();
                }
            }
        }

        /// <summary>
        /// Only fetches while _currentUser is null, so the user is loaded on the first warehouse or
        /// office vessel selection and reused afterwards. A cancellation leaves it null, and the
        /// next such selection tries again.
        /// </summary>
        private async Task GetUserDetails()
        {
            if (_currentUser == null)
            {
                base.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = base.CreateCurrentCancelationToken();

                try
                {
                    _currentUser = await base.VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException e) { }
            }
        }

        /// <summary>
        /// Does nothing for a blank company id. CompanyResponse is set to an empty object before
        /// the request, so bindings never see the previous company while the request runs.
        /// </summary>
        private async Task GetCompanyDetailsByCoyId(string coyId)
        {
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                CompanyResponse = new CompanyDetailResponse();
                AddIsBusy();
                base.ReleaseCurrentCancelationToken();
                // The current token is released and then read again. Both requests below share
                // this token, so cancelling it stops both the company and the country lookups.
                CancellationToken cancelToken = base.GetCurrentCancellationToken();

                try
                {
                    CompanyResponse = await base.VMService.DataService.SSVesselPurchasingAPI.GetCompanyDetailFromCoyId(coyId, cancelToken);

                    // The country is requested only when the company has a CntId. The first
                    // description returned is used, so an empty result leaves CompanyCountry null.
                    if (CompanyResponse != null && !string.IsNullOrWhiteSpace(CompanyResponse.CntId))
                    {
                        List<CountryRes> countryRes = new List<CountryRes>();
                        CountryDetailsRequest countryReq = new CountryDetailsRequest()
                        {
                            CNT_IDs = new List<string>() { CompanyResponse.CntId }
                        };
                        countryRes = await VMService.DataService.VVoyageAPI.GetCountry(countryReq, cancelToken);

                        CompanyCountry = countryRes.Select(x => x.CNT_Desc).FirstOrDefault();
                    }
                }
                catch (OperationCanceledException e) { }
                finally
                {
                    // The busy counter is decremented in finally to match the AddIsBusy above,
                    // whether or not the requests succeed.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fetches the catalogues available for the vessel set on the account lookup, then
        /// refreshes the wizard commands.
        /// </summary>
        private async Task GetApplicableCatalogIds()
        {

            AddIsBusy();
            List<EvraTo.Contracts.Custom.Catalogue.AvailableCatalogResponse> result = null;

            try
            {
                // A Normal order is asked for as Catalogue; any other order type is passed as it
                // is. Example: Normal → Catalogue, CON → CON.
                result = await VMService.DataService.PurchasingDataserviceAPI.GetVesselCatalogsByVesIdAndType(new GetVesselCatalogsByVesIdAndTypeRequest
                {
                    VesselId = AccountLookupControl.VesselId,
                    CatalogType = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderType == PurchaseOrderType.Normal ? PurchaseOrderType.Catalogue : ((CreatePurchBasketRequisitionRequestWrapper)SharedData).OrderType,
                }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException e) { }
            finally
            {
                RemoveIsBusy();
            }

            // Any result sets IsCatalogueId and wraps each catalogue in a view model. No result,
            // or a cancelled request, sets IsCatalogueId to false and stores an empty list, never
            // null.
            if (result != null && result.Any())
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsCatalogueId = true;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds = (result.Select(x => new AvailableCatalogResponseViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).IsCatalogueId = false;
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds = new List<AvailableCatalogResponseViewModel>();
            }
            
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads spare part types and departments once, under a fresh cancellation token created
        /// for this load.
        /// </summary>
        private async Task FillDropdownsAsync()
        {
            base.ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = base.CreateCurrentCancelationToken();

            DepartmentFilter filter = new DepartmentFilter()
            {
                IsValidPO = true
            };
            // Spare part types are requested for the Normal, Catalogue, Store and CON order types
            // together, so later order type changes can be filtered locally without another
            // request.
            var request = new EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType { OrderTypes = new List<string> { EnumsHelper.GetKeyValue(PurchaseOrderType.Normal), EnumsHelper.GetKeyValue(PurchaseOrderType.Catalogue), EnumsHelper.GetKeyValue(PurchaseOrderType.Store), EnumsHelper.GetKeyValue(PurchaseOrderType.CON) } };
            AddIsBusy();
            try
            {
                if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
                {
                    // The first list placed in the wrapper keeps only types mapped to the
                    // Catalogue order type; OnPropertyChanged replaces it when an order type is
                    // selected.
                    allSparesPartTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, cancelToken);
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
                    foreach (SparePartType item in allSparesPartTypes)
                    {
                        if (item.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(PurchaseOrderType.Catalogue)).Any())
                        ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartTypeList.Add(item);
                    }
                }
                // Departments are loaded even when SharedData is not the wrapper, because
                // DepartmentList belongs to this view model.
                DepartmentList = await VMService.DataService.SSSharedAPI.GetDepartmentList(filter, false, cancelToken);
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();
        }

        /// <summary>
        /// Runs only when a vessel id is given and an account code is already selected. It asks the
        /// accounts service whether that code exists for the vessel and company.
        /// </summary>
        private async Task GetAccCodeDetailsForVesByAccIdSync(string coyId, string vesselId)
        {         
            if (!string.IsNullOrEmpty(vesselId) && AccountLookupControl != null)
            {
                if (AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null && !string.IsNullOrEmpty(AccountLookupControl.SelectedItem.Entity.Identifier))
                {
                    Lookup accountCodeDetails = null;
                    AddIsBusy();
                    base.ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = base.CreateCurrentCancelationToken();

                    try
                    {
                        accountCodeDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccCodeDetailsForVesByAccId(coyId, vesselId, AccountLookupControl.SelectedItem.Entity.Identifier, cancelToken);
                    }
                    catch (OperationCanceledException e) { }

                    RemoveIsBusy();

                    // When the code is found, the selection is rebuilt from the returned
                    // identifier and description.
                    if (accountCodeDetails != null)
                    {
                        AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(new Lookup { Identifier = accountCodeDetails.Identifier, Description = accountCodeDetails.Description }) };
                    }
                    else
                    {
                        // When the code is not found, the user is alerted only if the wrapper held
                        // a non-empty account code. The selection is cleared in either case, which
                        // runs AccountLookupControl_SelectedItemChanged through the lookup's
                        // callback.
                        if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
                        {
                            string existingAccountCode = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedAccountCode != null && !string.IsNullOrEmpty(((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedAccountCode.Identifier) ? ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedAccountCode.Identifier : "";
                            if (!string.IsNullOrEmpty(existingAccountCode))
                            {
                                string message = $"Account code {existingAccountCode}  doesn't exist for the vessel. Please select another account code.";
                                VMService.DialogService.Alert(message);
                            }
                            AccountLookupControl.SelectedItem = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the default spare part type from the vessel's client portfolio, which is returned
        /// as an XML string.
        /// </summary>
        private async Task GetVesselClientPortFolioAsync(string vesselManagementId)
        {
            string _clientPortfolioXmlString = null;

            AddIsBusy();
            base.ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = base.CreateCurrentCancelationToken();

            try
            {
                _clientPortfolioXmlString = await VMService.DataService.VesselServiceCoreAPI.GetVesselClientPortfolio(vesselManagementId, cancelToken);
            }
            catch (OperationCanceledException e) { }

            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(_clientPortfolioXmlString) && SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Setting XmlResolver to null stops XmlDocument from resolving external resources
                // such as DTDs or entities while parsing.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(_clientPortfolioXmlString);
                // Reads the CPF_SparePartType element under the ClientPortfolio root and matches
                // its text against SptId in the spare part list already loaded; no match gives a
                // null default.
                XmlNode SparePartType = xmlDoc.SelectSingleNode("ClientPortfolio/CPF_SparePartType");

                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultSparePartType = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartTypeList.Where(x => x.SptId == SparePartType.InnerText).FirstOrDefault();
            }
            else
            {
                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).DefaultSparePartType = null;
            }
        }

        /// <summary>
        /// Runs only when the wrapper has both an account code and a vessel. Auxiliaries is
        /// replaced with an empty AuxiliaryDetail before the flags for that account code and the
        /// vessel's accounting company are fetched.
        /// </summary>
        private async Task GetAuxCodeDetails()
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedAccountCode != null && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel != null)
            {
                CreatePurchBasketRequisitionRequestWrapper dataWrapper = (CreatePurchBasketRequisitionRequestWrapper)SharedData;

                CancellationToken cancelToken = base.CreateCurrentCancelationToken();

                try
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries = new AuxiliaryDetail();

                    dataWrapper.ApplicableAuxFlags = await VMService.DataService.AccountsServiceCoreAPI.GetAuxByAccCodeAndCoyId(((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedAccountCode.Identifier, ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel.AccountingCompanyId, cancelToken);
                }
                catch (OperationCanceledException e) { }

                // All seven auxiliary ids are cleared after every account code change, so no id
                // picked under the previous account stays on the wrapper.
                dataWrapper.ClaimsId = null;
                dataWrapper.NationalityId = null;
                dataWrapper.VesselManagementId = null;
                dataWrapper.General1Id = null;
                dataWrapper.General3Id = null;
                dataWrapper.SeasonalId = null;
                dataWrapper.CrewRankId = null;

                // Each auxiliary lookup is created for the vessel's accounting company, with its
                // own callback, and the final false argument is the same for all seven.
                InsuranceClaimAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Claims, ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelClaimsChanged, false);
                SeasonalAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Seasonal, ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelSeasonalChanged, false);
                NationalityAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Nationality, ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelNationalityChanged, false);
                RankAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Rank, ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelRankChanged, false);
                VesselAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Vessel, ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelVesselChanged, false);
                General1AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General1, ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelGeneral1Changed, false);
                General3AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General3, ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelGeneral3Changed, false);

                // Null flags count as false. Example: only AuxRank true gives true; all seven null
                // or false gives false, which hides the auxiliary section.
                IsAuxillaryApplicable = dataWrapper != null && dataWrapper.ApplicableAuxFlags != null && (dataWrapper.ApplicableAuxFlags.AuxClaims.GetValueOrDefault() || dataWrapper.ApplicableAuxFlags.AuxGeneral1.GetValueOrDefault() || dataWrapper.ApplicableAuxFlags.AuxGeneral3.GetValueOrDefault() || dataWrapper.ApplicableAuxFlags.AuxNationality.GetValueOrDefault() || dataWrapper.ApplicableAuxFlags.AuxRank.GetValueOrDefault() || dataWrapper.ApplicableAuxFlags.AuxSeasonal.GetValueOrDefault() || dataWrapper.ApplicableAuxFlags.AuxVessel.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Ensures Auxiliaries exists, then copies the Identifier from the General3 lookup's
        /// selected item rather than from the parameter. A cleared selection writes null.
        /// AddIsDirty then reaches OnIsDirtyChanged, which refreshes the wizard commands.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelGeneral3Changed(Auxiliary auxType, AuxiliaryListLookupWrapper general3)
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries == null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries = new AuxiliaryDetail();
                }

                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).General3Id = General3AuxLookup != null && General3AuxLookup.SelectedItem != null && General3AuxLookup.SelectedItem.Entity != null ? General3AuxLookup.SelectedItem.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        /// <summary>
        /// Same pattern as the General3 handler, writing the General1 lookup's selected Identifier,
        /// or null, to General1Id.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelGeneral1Changed(Auxiliary auxType, AuxiliaryListLookupWrapper general1)
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries == null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries = new AuxiliaryDetail();
                }

                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).General1Id = General1AuxLookup != null && General1AuxLookup.SelectedItem != null && General1AuxLookup.SelectedItem.Entity != null ? General1AuxLookup.SelectedItem.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        /// <summary>
        /// Same pattern, writing the Vessel auxiliary lookup's selected Identifier, or null, to
        /// VesselManagementId.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelVesselChanged(Auxiliary auxType, AuxiliaryListLookupWrapper vessel)
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries == null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries = new AuxiliaryDetail();
                }

                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).VesselManagementId = VesselAuxLookup != null && VesselAuxLookup.SelectedItem != null && VesselAuxLookup.SelectedItem.Entity != null ? VesselAuxLookup.SelectedItem.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        /// <summary>
        /// Same pattern, writing the Rank lookup's selected Identifier, or null, to CrewRankId.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelRankChanged(Auxiliary auxType, AuxiliaryListLookupWrapper rank)
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries == null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries = new AuxiliaryDetail();
                }

                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).CrewRankId = RankAuxLookup != null && RankAuxLookup.SelectedItem != null && RankAuxLookup.SelectedItem.Entity != null ? RankAuxLookup.SelectedItem.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        /// <summary>
        /// Same pattern, writing the Nationality lookup's selected Identifier, or null, to
        /// NationalityId.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelNationalityChanged(Auxiliary auxType, AuxiliaryListLookupWrapper nationality)
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries == null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries = new AuxiliaryDetail();
                }

                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).NationalityId = NationalityAuxLookup != null && NationalityAuxLookup.SelectedItem != null && NationalityAuxLookup.SelectedItem.Entity != null ? NationalityAuxLookup.SelectedItem.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        /// <summary>
        /// Same pattern, writing the Seasonal lookup's selected Identifier, or null, to SeasonalId.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelSeasonalChanged(Auxiliary auxType, AuxiliaryListLookupWrapper seasonal)
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries == null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries = new AuxiliaryDetail();
                }

                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SeasonalId = SeasonalAuxLookup != null && SeasonalAuxLookup.SelectedItem != null && SeasonalAuxLookup.SelectedItem.Entity != null ? SeasonalAuxLookup.SelectedItem.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        /// <summary>
        /// Same pattern, writing the Claims lookup's selected Identifier, or null, to ClaimsId.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelClaimsChanged(Auxiliary auxType, AuxiliaryListLookupWrapper claims)
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries == null)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).Auxiliaries = new AuxiliaryDetail();
                }

                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).ClaimsId = InsuranceClaimAuxLookup != null && InsuranceClaimAuxLookup.SelectedItem != null && InsuranceClaimAuxLookup.SelectedItem.Entity != null ? InsuranceClaimAuxLookup.SelectedItem.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        /// <summary>
        /// Fetches catalogues only when CatalogueIds is null or empty. A vessel change empties it,
        /// so the fetch runs again after each vessel change and is skipped on repeated GoNext calls
        /// for the same vessel.
        /// </summary>
        private async Task GetCatatlogueAsync()
        {
            if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds == null || (((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds != null && !((CreatePurchBasketRequisitionRequestWrapper)SharedData).CatalogueIds.Any()))
            {
                await GetApplicableCatalogIds();
            }
        }
        #endregion

        #region base override methods

        /// <summary>
        /// Reacts only to changes of SelectedOrderType on the wrapper. Any other property change is
        /// ignored.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (eventArgs != null)
            {
                if (eventArgs.PropertyName == GetPropertyName(() => ((CreatePurchBasketRequisitionRequestWrapper)(object)SharedData).SelectedOrderType))
                {
                    RaisePropertyChanged(() => SparePartTypeLabel);
                    // Rebuilds SparePartTypeList from allSparesPartTypes, keeping types mapped to
                    // the new order type's key value. The earlier selection is restored only if it
                    // is still in the filtered list. Example: a type mapped to both Normal and CON
                    // stays selected when switching from Normal to CON.
                    if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedOrderType != null)
                    {
                        var currSelSptType = ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedSparePartType;
                        ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartTypeList.Clear();
                        foreach (SparePartType od in allSparesPartTypes ?? new List<SparePartType>())
                            if (od.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedOrderType.Value)).Any())
                                ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartTypeList.Add(od);
                        
                        if (((CreatePurchBasketRequisitionRequestWrapper)SharedData).SparePartTypeList.Contains(currSelSptType))
                        {
                            ((CreatePurchBasketRequisitionRequestWrapper)SharedData).SelectedSparePartType = currSelSptType;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always allows Next; the requisition's fields are checked through Validate instead.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }

        /// <summary>
        /// Starts the catalogue fetch without awaiting. On the first call only, CanOrderRemove on
        /// the wrapper is set to false.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper)
            {
                var getCatalogue = GetCatatlogueAsync();
                if (!_isInitialLoad)
                {
                    ((CreatePurchBasketRequisitionRequestWrapper)SharedData).CanOrderRemove = false;
                    _isInitialLoad = true;
                }
            }
        }

        /// <summary>
        /// The non-short-circuit &amp; means base.Validate runs even when the wrapper's validation
        /// fails, so errors from both are reported together.
        /// </summary>
        public override bool Validate()
        {
            return (SharedData != null && SharedData is CreatePurchBasketRequisitionRequestWrapper && ((CreatePurchBasketRequisitionRequestWrapper)SharedData).Validate()) & base.Validate();
        }

        /// <summary>
        /// Going back is never offered from this step, and GoBack does nothing.
        /// </summary>
        public override bool CanGoBack()
        {
            return false;
        }

        public override void GoBack()
        {
        }

        /// <summary>
        /// Called when the dirty state changes, for example after an auxiliary selection.
        /// Refreshing the commands updates the wizard buttons.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the lookups and lists through their backing fields, so no property-change
        /// notifications are raised while cleaning up. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Clean up view models

           
            if (_companyResponse != null)
            {
                _companyResponse = null;
            }

            // Each lookup is cleaned up before its reference is dropped, so it can release its own
            // resources first.
            if (_accountLookupControl != null)
            {
                _accountLookupControl.Cleanup();
                _accountLookupControl = null;
            }

            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_projectLookupControl != null)
            {
                _projectLookupControl.Cleanup();
                _projectLookupControl = null;
            }

            if (_orderPriorityList != null)
            {
                _orderPriorityList.Clear();
                _orderPriorityList = null;
            }

            if (_orderTypeList != null)
            {
                _orderTypeList.Clear();
                _orderTypeList = null;
            }

            if (_departmentList != null)
            {
                _departmentList.Clear();
                _departmentList = null;
            }
            if (allSparesPartTypes != null)
            {
                allSparesPartTypes.Clear();
                allSparesPartTypes = null;
            }

            CleanupAuxillaries();

            // Call the default cleanup method
            base.Cleanup();
        }

        /// <summary>
        /// Also called when the account code is cleared. Afterwards all seven auxiliary lookups are
        /// null until GetAuxCodeDetails creates them again. It writes the backing fields, so views
        /// are not told of the change; that path sets IsAuxillaryApplicable to false instead.
        /// </summary>
        private void CleanupAuxillaries()
        {
            if (_insuranceClaimAuxLookup != null)
            {
                _insuranceClaimAuxLookup.Cleanup();
                _insuranceClaimAuxLookup = null;
            }

            if (_seasonalAuxLookup != null)
            {
                _seasonalAuxLookup.Cleanup();
                _seasonalAuxLookup = null;
            }

            if (_nationalityAuxLookup != null)
            {
                _nationalityAuxLookup.Cleanup();
                _nationalityAuxLookup = null;
            }

            if (_rankAuxLookup != null)
            {
                _rankAuxLookup.Cleanup();
                _rankAuxLookup = null;
            }

            if (_vesselAuxLookup != null)
            {
                _vesselAuxLookup.Cleanup();
                _vesselAuxLookup = null;
            }

            if (_general1AuxLookup != null)
            {
                _general1AuxLookup.Cleanup();
                _general1AuxLookup = null;
            }

            if (_general3AuxLookup != null)
            {
                _general3AuxLookup.Cleanup();
                _general3AuxLookup = null;
            }
        }
        #endregion
    }
}
