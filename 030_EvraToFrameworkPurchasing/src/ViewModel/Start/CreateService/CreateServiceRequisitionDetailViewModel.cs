/*
 * Runs the requisition-details step of a service requisition wizard, keeping the shared request
 * wrapper (SharedData) in step with the vessel, account-code, project, department and auxiliary
 * selections. The constructor fills the priority and order-type lists, sets the order type, starts
 * the department and spare-part loads, and builds three lookup controls whose callbacks are
 * handlers in this class. Picking a vessel rebuilds the project lookup and moves the account
 * lookup to the new vessel. It also loads company, user and procurement-setup data, and for
 * warehouses it may preselect a stock account. Picking an account code rebuilds the seven
 * auxiliary lookups, GoNext copies the selections into the request fields, and Cleanup releases
 * the lookups and lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Model.Country;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Contracts.Custom.Vessel;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    /// <summary>
    /// Wizard step bound to CreateServiceRequisitionRequestWrapper, which the base exposes as
    /// SharedData. CanGoNext always returns true and CanGoBack always returns false, so Validate is
    /// where this step's own checks happen.
    /// </summary>
    public class CreateServiceRequisitionDetailViewModel : WizardStepViewModel<CreateServiceRequisitionRequestWrapper>
    {
        #region Fields
        /// <summary>
        /// Session user, fetched by GetUserDetails only while this is null and then reused until
        /// Cleanup clears it; it is read only to preselect the department for warehouse and office
        /// vessels.
        /// </summary>
        private DataServices.Shared.Contracts.Common.User _currentUser;

        /// <summary>
        /// Company returned for the selected vessel's accounting company id; its CntId drives the
        /// country lookup that fills CompanyCountry.
        /// </summary>
        private CompanyDetailResponse _companyResponse;

        /// <summary>
        /// Description of the company's country; every vessel change sets it to null before any new
        /// company lookup.
        /// </summary>
        private string _companyCountry;

        /// <summary>
        /// True only while the selected vessel's VesType equals the Warehouse or Office key; every
        /// vessel change first sets it back to false.
        /// </summary>
        private bool _hidePortDetails;

        /// <summary>
        /// Vessel picker; its selection callback drives most of the loading in this class.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;

        /// <summary>
        /// Account-code picker, scoped to a vessel and accounting company once a vessel is chosen.
        /// </summary>
        private AccountCodeLookupControlViewModel _accountLookupControl;

        /// <summary>
        /// Project picker; a new instance filtered by VesselId replaces it each time a vessel is
        /// chosen.
        /// </summary>
        private MarineProjectLookupControlViewModel _projectLookupControl;

        /// <summary>
        /// Choices shown for order priority and order type; the runtime constructor offers a fixed
        /// four priorities and one order type.
        /// </summary>
        private List<PurchaseOrderPriority> _orderPriorityList;
        private List<PurchaseOrderType> _orderTypeList;

        /// <summary>
        /// Seven auxiliary pickers, all rebuilt by GetAuxCodeDetails whenever an account code is
        /// chosen and released together by CleanupAuxillaries.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _insuranceClaimAuxLookup;
        private AuxiliaryListLookupControlViewModel _seasonalAuxLookup;
        private AuxiliaryListLookupControlViewModel _nationalityAuxLookup;
        private AuxiliaryListLookupControlViewModel _rankAuxLookup;
        private AuxiliaryListLookupControlViewModel _vesselAuxLookup;
        private AuxiliaryListLookupControlViewModel _general1AuxLookup;
        private AuxiliaryListLookupControlViewModel _general3AuxLookup;
        /// <summary>
        /// True when at least one auxiliary flag returned for the chosen account code is true.
        /// </summary>
        private bool _isAuxillaryApplicable;

        /// <summary>
        /// Departments loaded at start by GetDepartmentList; the vessel handler searches it by
        /// Identifier to preselect the user's department.
        /// </summary>
        private List<Lookup> _departmentList;
        private Lookup _selectedDepartment;

        /// <summary>
        /// Set true when a vessel is chosen and false when the vessel is cleared.
        /// </summary>
        private bool _isProjectEditable;

        /// <summary>
        /// Label text, either "Office Address" or "Warehouse Address"; choosing an ordinary vessel
        /// leaves the last value in place.
        /// </summary>
        private string _addressType;

        /// <summary>
        /// Starts true and is copied to the request's CertificateRequired in GoNext.
        /// </summary>
        private bool _isCertificateRequired = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The class constructor...
        /// </summary>
        public CreateServiceRequisitionDetailViewModel(INavigationContext navigationContext, CreateServiceRequisitionRequestWrapper requisition, Action raiseCommandChangesAction, int stepNumber)
            : base(navigationContext, "Requisition Details", raiseCommandChangesAction, requisition, stepNumber)
        {
            // The design-time constructor passes a null requisition, so the date is only seeded
            // when a real request exists.
            if (requisition != null)
            {
                // Seeds the date with the current local time; GoNext later overwrites
                // ExpectedDeliveryDate from DeliveryDate.
                requisition.ExpectedDeliveryDate = DateTime.Now;
            }

            // Runtime priorities stay in this listed order, while the design-time constructor
            // sorts all enum values by description.
            OrderPriorityList = new List<PurchaseOrderPriority>
            {
                PurchaseOrderPriority.Critical,
                PurchaseOrderPriority.Urgent,
                PurchaseOrderPriority.Routine,
                PurchaseOrderPriority.Emergency
            };

            // StoreRequisitions is the only order type offered.
            OrderTypeList = new List<PurchaseOrderType> { PurchaseOrderType.StoreRequisitions};

            // The order type has to be set before FillDropdownsAsync, because GetSparePartsAsync
            // reads SelectedOrderType to build its request and skips the call when it has no
            // value.
            SharedData.SelectedOrderType = OrderTypeList.Where(x => x.Equals(PurchaseOrderType.StoreRequisitions)).FirstOrDefault();

            // Neither load is awaited, so the constructor returns before DepartmentList and
            // SparePartTypeList arrive.
            FillDropdownsAsync();

            // Vessel picker restricted to vessels in purchasing management, with purchasing date
            // columns shown; selections go to VesselLookupControl_SelectedItemChanged.
            VesselLookupControl = new VesselLookupControlViewModel(navigationContext, VesselLookupControl_SelectedItemChanged, new VesselLookupParameter { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true }, false);

            // Starts with no vessel or company; the vessel handler fills VesselId and
            // AccountingCompanyId later.
            AccountLookupControl = new AccountCodeLookupControlViewModel(navigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter { IsVesselsInPurchasingManagement = true, VesselId = null, AccountingCompanyId = null });

            // Unfiltered project picker; it is used only until a vessel is chosen and the handler
            // replaces it.
            ProjectLookupControl = new MarineProjectLookupControlViewModel(navigationContext, ProjectLookupControl_SelectedItemChanged);
        }

        /// <summary>
        /// Parameterless constructor for the designer, built on the design navigation context with
        /// no requisition and no command callback; sample data is set up only when IsInDesignMode
        /// is true.
        /// </summary>
        public CreateServiceRequisitionDetailViewModel()
            : base(DefaultNavigationContext.DesignContext(), "Requisition Details", null, null, 1)
        {
            if (IsInDesignMode)
            {
                //VesselLookupControl
                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext,
                    null,
                    new VesselLookupParameter { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true }, false);
                // Sample vessel and account selections are assigned directly, with null callbacks,
                // so no handler runs here.
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                {
                    Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "GLAS001", VesselName = "Lady Astrid" })
                };

                //AccountLookupControl
                AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext,
                    null,
                    new AccountCodeLookupParameter
                    {
                        IsVesselsInPurchasingManagement = true,
                        VesselId = "GLAS001",
                        AccountingCompanyId = string.Empty
                    });

                //Initialising selected Account Code
                AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                {
                    Entity = new AccountLookupWrapper(new Lookup
                    {
                        Identifier = "5430200",
                        Description = "DECK MACHINERY"
                    })
                };

                // Filling Order Priority List...
                var priorities = EnumsHelper.GetValues<PurchaseOrderPriority>();
                // Unlike the runtime list, the designer gets every PurchaseOrderPriority value,
                // ordered by the text EnumsHelper.GetDescription returns.
                OrderPriorityList = new List<PurchaseOrderPriority>();
                if (priorities != null && priorities.Any())
                {
                    OrderPriorityList.AddRange(priorities);
                    OrderPriorityList = OrderPriorityList.OrderBy(x => EnumsHelper.GetDescription(x)).ToList();
                }

                OrderTypeList = new List<PurchaseOrderType> { PurchaseOrderType.StoreRequisitions };

                SharedData.SelectedOrderType = OrderTypeList.Where(x => x.Equals(PurchaseOrderType.StoreRequisitions)).FirstOrDefault();

                // Both sample departments share one identifier, so searching by Identifier would
                // always match the first.
                DepartmentList = new List<Lookup>
                {
                    new Lookup{ Description = "Medical", Identifier = "GH8987979"},
                    new Lookup{ Description = "DECK", Identifier = "GH8987979"}
                };

                // Replaces SharedData with a sample request whose seven auxiliary flags are all
                // false and whose department is the first sample entry.
                SharedData = new CreateServiceRequisitionRequestWrapper(new CreateRequisitionRequest
                {
                    OrderName = "Order 1"
                }, DefaultNavigationContext.DesignContext(), false, null
                )
                {

                    SelectedOrderType = PurchaseOrderType.StoreRequisitions,
                    SelectedOrderPriority = PurchaseOrderPriority.Urgent,
                    ApplicableAuxFlags = new ApplicableAccountAuxiliaries
                    {
                        AuxClaims = false,
                        AuxGeneral1 = false,
                        AuxGeneral3 = false,
                        AuxNationality = false,
                        AuxRank = false,
                        AuxSeasonal = false,
                        AuxVessel = false

                    },
                    SelectedDepartment = DepartmentList.FirstOrDefault(),
                    DeliveryDate = DateTime.Now
                };


                // A single sample vessel position fills the port list, and the next line selects
                // it.
                SharedData.VesselPositionList = new SpecialisedObservableCollection<VesselPositionLookupViewModel>() {

                    new VesselPositionLookupViewModel(new VesselPositionLookup()
                    {
                        CountryCode="GH",
                        PositionDate=DateTime.Now,
                        Port="Mimbai"

                    },DefaultNavigationContext.DesignContext())
                };

                SharedData.SelectedPort = SharedData.VesselPositionList.FirstOrDefault();
            }
        }
        #endregion Constructors

        #region Observable Properties

        /// <summary>
        /// CompanyResponse
        /// </summary>
        public CompanyDetailResponse CompanyResponse
        {
            get { return _companyResponse; }
            set
            {
                // Set stores the value and raises change notification when it differs; the plain
                // properties below follow the same pattern.
                Set(() => CompanyResponse, ref _companyResponse, value);
            }
        }

        /// <summary>
        /// CompanyCountry
        /// </summary>
        public string CompanyCountry
        {
            get { return _companyCountry; }
            set
            {
                Set(() => CompanyCountry, ref _companyCountry, value);
            }
        }

        /// <summary>
        /// HidePortDetails
        /// </summary>
        public bool HidePortDetails
        {
            get { return _hidePortDetails; }
            set
            {
                Set(() => HidePortDetails, ref _hidePortDetails, value);
            }
        }

        /// <summary>
        /// VesselLookupControl
        /// </summary>
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        /// <summary>
        /// AccountLookupControl
        /// </summary>
        public AccountCodeLookupControlViewModel AccountLookupControl
        {
            get { return _accountLookupControl; }
            set
            {
                Set(() => AccountLookupControl, ref _accountLookupControl, value);
            }
        }

        public MarineProjectLookupControlViewModel ProjectLookupControl
        {
            get { return _projectLookupControl; }
            set
            {
                Set(() => ProjectLookupControl, ref _projectLookupControl, value);
            }
        }

        /// <summary>
        /// OrderPriorityList
        /// </summary>
        public List<PurchaseOrderPriority> OrderPriorityList
        {
            get { return _orderPriorityList; }
            set
            {
                Set(() => OrderPriorityList, ref _orderPriorityList, value);
            }
        }

        /// <summary>
        /// OrderTypeList
        /// </summary>
        public List<PurchaseOrderType> OrderTypeList
        {
            get { return _orderTypeList; }
            set
            {
                Set(() => OrderTypeList, ref _orderTypeList, value);
            }
        }

        public AuxiliaryListLookupControlViewModel InsuranceClaimAuxLookup
        {
            get { return _insuranceClaimAuxLookup; }
            set
            {
                Set(() => InsuranceClaimAuxLookup, ref _insuranceClaimAuxLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel SeasonalAuxLookup
        {
            get { return _seasonalAuxLookup; }
            set
            {
                Set(() => SeasonalAuxLookup, ref _seasonalAuxLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel NationalityAuxLookup
        {
            get { return _nationalityAuxLookup; }
            set
            {
                Set(() => NationalityAuxLookup, ref _nationalityAuxLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel RankAuxLookup
        {
            get { return _rankAuxLookup; }
            set
            {
                Set(() => RankAuxLookup, ref _rankAuxLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel VesselAuxLookup
        {
            get { return _vesselAuxLookup; }
            set
            {
                Set(() => VesselAuxLookup, ref _vesselAuxLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel General1AuxLookup
        {
            get { return _general1AuxLookup; }
            set
            {
                Set(() => General1AuxLookup, ref _general1AuxLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel General3AuxLookup
        {
            get { return _general3AuxLookup; }
            set
            {
                Set(() => General3AuxLookup, ref _general3AuxLookup, value);
            }
        }

        public bool IsAuxillaryApplicable
        {
            get { return _isAuxillaryApplicable; }
            set
            {
                Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value);
            }
        }

        /// <summary>
        /// DepartmentList
        /// </summary>
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set
            {
                Set(() => DepartmentList, ref _departmentList, value);
            }
        }

        /// <summary>
        /// SelectedDepartment
        /// </summary>
        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set
            {
                // Set returns true only when the value changed, so repeating the same department
                // neither marks the step dirty nor refreshes the wizard commands.
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsCertificateRequired
        {
            get { return _isCertificateRequired; }
            set
            {
                Set(() => IsCertificateRequired, ref _isCertificateRequired, value);
            }
        }

        public bool IsProjectEditable
        {
            get { return _isProjectEditable; }
            set
            {
                Set(() => IsProjectEditable, ref _isProjectEditable, value);
            }
        }


        public string AddressType
        {
            get { return _addressType; }
            set
            {
                Set(() => AddressType, ref _addressType, value);
            }
        }



        #endregion Observable Properties

        #region Methods

        /// <summary>
        /// Receives the chosen project; a null project leaves the stored ProjectId and Project as
        /// they were.
        /// </summary>
        private void ProjectLookupControl_SelectedItemChanged(ProjectLookupSearchResponseViewModel project)
        {
            if (SharedData != null && project != null)
            {
                SharedData.ProjectId = project.ProjectId;
                SharedData.Project = project.Description;
            }
        }

        /// <summary>
        /// AccountLookupControl_SelectedItemChanged
        /// </summary>
        /// <param name="selectedAccountCode"></param>
        private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
        {
            // Stores the inner Lookup of the chosen account code, or null when the wrapper or its
            // entity is missing.
            if (SharedData != null && selectedAccountCode != null)
            {
                SharedData.SelectedAccountCode = selectedAccountCode.Entity != null && selectedAccountCode.Entity.Entity != null ? selectedAccountCode.Entity.Entity : null;
            }

            // A cleared account code removes every auxiliary picker and hides the auxiliary
            // section, then refreshes the wizard commands.
            if (selectedAccountCode == null)
            {
                CleanupAuxillaries();
                IsAuxillaryApplicable = false;

                RaiseCommandChanges();
            }
            else
            {
                // Started without awaiting, so this callback returns before the auxiliary pickers
                // are rebuilt; GetAuxCodeDetails does nothing until a vessel id is set.
                var getAuxTask = GetAuxCodeDetails();
            }


        }

        /// <summary>
        /// VesselLookupControl_SelectedItemChanged
        /// </summary>
        /// <param name="selectedVessel"></param>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Async void handler. The port, dry-dock and country state is reset first so that
            // nothing from the previous vessel survives an early exit or a failed lookup.
            HidePortDetails = false;

            if (SharedData != null)
                SharedData.HideDryDock = false;

            CompanyCountry = null;

            // Stays null when no vessel is chosen or the setup call is cancelled; the null path at
            // the end only clears the home port list.
            VesProcurementSetupForRequisitionResponse result = null;

            if (SharedData != null && selectedVessel != null)
            {
                // Taken from the callback argument, whereas SelectedVessel below is read from the
                // control's current SelectedItem.
                SharedData.VesselId = selectedVessel.Entity != null && selectedVessel.Entity.VesselId != null ? selectedVessel.Entity.VesselId : null;
            }

            if (SharedData != null)
            {
                SharedData.SelectedVessel = VesselLookupControl != null &&
                    VesselLookupControl.SelectedItem != null &&
                    VesselLookupControl.SelectedItem.Entity != null &&
                    VesselLookupControl.SelectedItem.Entity.Entity != null ?
                    VesselLookupControl.SelectedItem.Entity.Entity : null;
            }

            // The account lookup must exist because the lines below write VesselId and
            // AccountingCompanyId to it and may assign its SelectedItem.
            if (AccountLookupControl == null)
            {
                // Initialising account Code lookup...
                AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged);
            }

            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                // Warehouse and office vessels hide port details and load company, user and
                // department data; any other type only resets the flags.
                if (selectedVessel.Entity.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.Entity.VesType) &&
                    (selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue(VesslTypes.Warehouse)
                    || selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue(VesslTypes.Office)
                    ))
                {
                    HidePortDetails = true;

                    // An office hides dry dock and marks the request as not applicable for dry
                    // dock; a warehouse keeps dry dock visible.
                    if (selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue(VesslTypes.Office))
                    {
                        AddressType = "Office Address";

                        if (SharedData != null)
                        {
                            SharedData.HideDryDock = true;
                        }

                        SharedData.IsApplicableForDryDock = false;
                    }
                    else
                    {
                        AddressType = "Warehouse Address";
                        if (SharedData != null)
                        {
                            SharedData.HideDryDock = false;
                        }
                    }

                    // The company lookup, and with it the country, runs only when the vessel
                    // carries an accounting company id.
                    if (!string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
                    {
                        // Company Details from Coy Id...
                        await GetCompanyDetailsByCoyId(selectedVessel.Entity.AccountingCompanyId);
                    }

                    // Get User Data from Session...
                    await GetUserDetails();

                    // Preselects the user's department by Identifier; FirstOrDefault yields null
                    // when no entry matches, for example when DepartmentId is "D1" and the list
                    // lacks it. The value goes to SharedData directly rather than through this
                    // class's SelectedDepartment setter, so AddIsDirty does not run.
                    if (_currentUser != null && !string.IsNullOrWhiteSpace(_currentUser.DepartmentId) &&
                        DepartmentList != null && DepartmentList.Any() && SharedData != null
                        )
                    {
                        // Assign Department as User's Department
                        SharedData.SelectedDepartment = DepartmentList.FirstOrDefault(x => x.Identifier == _currentUser.DepartmentId);
                    }
                }
                else
                {
                    HidePortDetails = false;

                    if (SharedData != null)
                    {
                        SharedData.HideDryDock = false;
                    }
                }

                // Moves the account picker to the new vessel and company before the existing code
                // is checked against them.
                AccountLookupControl.VesselId = selectedVessel.Entity.VesselId;
                AccountLookupControl.AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;

                // Not awaited; it checks that an already chosen account code exists for the new
                // vessel and clears or refreshes it.
                var getAccCodeDetailsTask = GetAccCodeDetailsForVesByAccIdSync(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.VesselId);

                // A new project lookup is built per vessel so that searches are filtered by its
                // VesselId. The old instance is replaced without calling Cleanup, and a project chosen
                // for the previous vessel leaves the requisition.
                ProjectLookupControl = new MarineProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged, selectedVessel.Entity.VesselId);
                if (SharedData != null)
                {
                    SharedData.ProjectId = null;
                    SharedData.Project = null;
                }
                // Projects become selectable once a vessel exists; the clear-vessel branch turns
                // this back off.
                IsProjectEditable = true;


                // Busy is raised around the procurement setup call, and the finally block lowers
                // it whether the call succeeds, is cancelled or throws.
                AddIsBusy();

                try
                {
                    // Loads the procurement setup for this company and vessel, which supplies the
                    // default home ports and the marketplace flag used below.
                    result = await VMService.DataService.SSVesselPurchasingAPI.GetVesProcurementSetupForRequisition(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.VesselId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    //Cancelled
                }

                finally
                {
                    RemoveIsBusy();
                }

                // Only warehouses get their stock account looked up and preselected in the account
                // picker.
                if (selectedVessel.Entity.Entity != null &&
                    !string.IsNullOrWhiteSpace(selectedVessel.Entity.Entity.VesType) &&
                    selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue(VesslTypes.Warehouse))
                {
                    Lookup accResult = null;

                    try
                    {
                        AddIsBusy();

                        // Both ids are required for the request; if either is missing, accResult
                        // stays null and nothing is preselected.
                        if (selectedVessel.Entity.AccountingCompanyId != null && selectedVessel.Entity.VesselId != null)
                        {
                            var request = new VesselDetailRequest { CoyId = selectedVessel.Entity.AccountingCompanyId, VesselId = selectedVessel.Entity.VesselId };
                            accResult = await VMService.DataService.AccountsServiceCoreAPI.GetStockAccountByVessel(request, CreateCurrentCancelationToken());
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        //Cancelled
                    }

                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A stock account is applied only when it has a non-empty identifier, and the
                    // same Lookup goes to the picker and to SelectedAccountCode.
                    if (accResult != null && !string.IsNullOrEmpty(accResult.Identifier))
                    {
                        AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                        {
                            Entity = new AccountLookupWrapper(new Lookup
                            {
                                Identifier = accResult.Identifier,
                                Description = accResult.Description
                            })
                        };

                        SharedData.SelectedAccountCode = accResult;
                    }
                }
            }
            else
            {
                // With no vessel, the account picker loses its scope and selection, and the
                // request's account code is cleared.
                if (AccountLookupControl != null)
                {
                    AccountLookupControl.VesselId = null;
                    AccountLookupControl.AccountingCompanyId = null;
                    AccountLookupControl.SelectedItem = null;

                    SharedData.SelectedAccountCode = null;
                }
                IsProjectEditable = false;

                // The project picker stays in place, but its selection is cleared.
                if (ProjectLookupControl != null)
                {
                    ProjectLookupControl.SelectedItem = null;
                }
            }

            // Old home port view models are cleaned and removed before the list is rebuilt; when
            // the response has no ports, the emptied old collection stays.
            if (result != null)
            {
                if (SharedData.DefaultHomePortList != null)
                {
                    SharedData.DefaultHomePortList.CleanupItems();
                    SharedData.DefaultHomePortList.Clear();
                }

                if (result.DefaultHomePortResponse != null && result.DefaultHomePortResponse.Any())
                {
                    SharedData.DefaultHomePortList = new SpecialisedObservableCollection<DefaultHomePortResponseViewModel>(result.DefaultHomePortResponse.Select(x => new DefaultHomePortResponseViewModel(x, NavigationContext)));
                }

                // A null IsMarketplace counts as false.
                SharedData.IsMarketPlace = result.IsMarketplace ?? false;
            }
            else
            {
                // Without a setup result the previous vessel's home ports are still removed.
                if (SharedData.DefaultHomePortList != null)
                {
                    SharedData.DefaultHomePortList.CleanupItems();
                    SharedData.DefaultHomePortList.Clear();
                }
            }
        }


        /// <summary>
        /// GetUserDetails
        /// </summary>
        /// <returns></returns>
        private async Task GetUserDetails()
        {
            // Only the first call reaches the session; later calls return at once with the cached
            // user.
            if (_currentUser == null)
            {
                // Replace old token with new token...
                ReleaseCurrentCancelationToken();

                // The new token is not passed to GetCurrentUser, which takes no arguments; it
                // still becomes the class's current token.
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // Get data from session
                    _currentUser = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException)
                {
                    //Cancelled
                }
            }
        }

        /// <summary>
        /// GetCompanyDetailsByCoyId
        /// </summary>
        /// <param name="coyId"></param>
        /// <returns></returns>
        private async Task GetCompanyDetailsByCoyId(string coyId)
        {
            // A blank company id does nothing, so CompanyResponse and CompanyCountry keep whatever
            // they held.
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                // The response is swapped for an empty object while the call runs, so no earlier
                // company's data stays visible.
                CompanyResponse = new CompanyDetailResponse();
                AddIsBusy();

                ReleaseCurrentCancelationToken();
                // One token covers both the company call and the country call.
                var cancelToken = GetCurrentCancellationToken();

                try
                {
                    CompanyResponse = await VMService.DataService.SSVesselPurchasingAPI.GetCompanyDetailFromCoyId(coyId, cancelToken);

                    // The country is looked up only when the company has a non-blank CntId.
                    if (CompanyResponse != null && !string.IsNullOrWhiteSpace(CompanyResponse.CntId))
                    {
                        List<CountryRes> countryRes = new List<CountryRes>();

                        // Creating request object...
                        var countryReq = new CountryDetailsRequest
                        {
                            CNT_IDs = new List<string> { CompanyResponse.CntId }
                        };

                        countryRes = await VMService.DataService.VVoyageAPI.GetCountry(countryReq, cancelToken);

                        // Takes the first country description, for example "X" from a one-item
                        // result, or null when the list is empty.
                        CompanyCountry = countryRes.Select(x => x.CNT_Desc).FirstOrDefault();
                    }
                }
                catch (OperationCanceledException)
                {
                    //Cancelled
                }

                finally
                {
                    RemoveIsBusy();
                }
            }
        }


        /// <summary>
        /// FillDropdownsAsync
        /// </summary>
        private void FillDropdownsAsync()
        {
            // Both dropdown loaders share one new token.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // The combined task is not awaited; the two loads run side by side, and each raises
            // and lowers its own busy count.
            Task.WhenAll(GetDepartmentList(cancelToken)
                        , GetSparePartsAsync(cancelToken));
        }

        /// <summary>
        /// GetDepartmentList
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetDepartmentList(System.Threading.CancellationToken token)
        {
            // Only departments marked valid for purchase orders are requested.
            var filter = new DepartmentFilter
            {
                IsValidPO = true
            };

            // RemoveIsBusy is in a finally block, so the busy count is lowered on every path.
            AddIsBusy();

            try
            {
                // The list is replaced as a whole; if the call is cancelled, the previous list
                // (null at start) remains.
                DepartmentList = await VMService.DataService.SSSharedAPI.GetDepartmentList(filter, false, token);
            }
            catch (OperationCanceledException)
            {
                //Cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// GetSparePartsAsync
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetSparePartsAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // Spare part types are requested only when an order type is set, sending that
                // type's key value as the only entry.
                if (SharedData != null && SharedData.SelectedOrderType.HasValue)
                {
                    var request = new SparePartType
                    {
                        OrderTypes = new List<string>
                        {
                            EnumsHelper.GetKeyValue(SharedData.SelectedOrderType.Value)
                        }
                    };

                    SharedData.SparePartTypeList = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            // After the call, selects the spare part type whose SptId equals this fixed
            // identifier, or null when none matches.
            SharedData.SelectedSparePartType = SharedData.SparePartTypeList.Where(x => x.SptId == "GLAS00000005").FirstOrDefault();
        }

        /// <summary>
        /// GetAccCodeDetailsForVesByAccIdSync
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="vesselId"></param>
        /// <returns></returns>
        private async Task GetAccCodeDetailsForVesByAccIdSync(string coyId, string vesselId)
        {
            // Runs only when there is a vessel id and the picker already holds an account code
            // with a non-empty identifier; a first vessel pick with no account chosen skips it.
            if (!string.IsNullOrEmpty(vesselId) && AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null && !string.IsNullOrEmpty(AccountLookupControl.SelectedItem.Entity.Identifier))
            {
                Lookup accountCodeDetails = null;

                AddIsBusy();

                // Replaces the class's current token before checking the account code against the
                // vessel.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // Asks whether the selected account code exists for this vessel under this
                    // company; a cancelled call leaves the result null.
                    accountCodeDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccCodeDetailsForVesByAccId(coyId, vesselId, AccountLookupControl.SelectedItem.Entity.Identifier, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    //Cancelled
                }

                // Busy is lowered after the catch rather than in a finally block.
                RemoveIsBusy();

                // A found code replaces the selection with the identifier and description the
                // service returned.
                if (accountCodeDetails != null)
                {
                    AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                    {
                        Entity = new AccountLookupWrapper(new Lookup
                        {
                            Identifier = accountCodeDetails.Identifier,
                            Description = accountCodeDetails.Description
                        })
                    };
                }
                else
                {
                    // A missing code, or a cancelled check, clears the selection. The alert
                    // appears only when SharedData.AccountCode is non-empty, and in this class
                    // that field is written only by GoNext.
                    if (SharedData != null)
                    {
                        var existingAccountCode = SharedData.AccountCode != null ? SharedData.AccountCode : "";
                        if (!string.IsNullOrEmpty(existingAccountCode))
                        {
                            string msg = string.Format("Account code {0}  doesn't exist for the vessel. Please select another account code.", existingAccountCode);
                            VMService.DialogService.Alert(msg);
                        }
                        AccountLookupControl.SelectedItem = null;
                    }
                }

            }
        }

        private async Task GetAuxCodeDetails()
        {

            // Needs a chosen account code and a vessel id; choosing an account before a vessel
            // builds no auxiliary pickers.
            if (SharedData != null && SharedData.SelectedAccountCode != null && SharedData.VesselId != null)
            {
                // Replace old token with new token...
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // Auxiliaries starts over as a fresh, empty detail for the new account code.
                    SharedData.Auxiliaries = new AuxiliaryDetail();

                    // Flags come from the account identifier and the company of SelectedVessel; a
                    // cancelled call leaves the previous flags in place.
                    SharedData.ApplicableAuxFlags = await VMService.DataService.AccountsServiceCoreAPI.GetAuxByAccCodeAndCoyId(SharedData.SelectedAccountCode.Identifier, SharedData.SelectedVessel.AccountingCompanyId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    //Cancelled
                }

                // All seven auxiliary ids are cleared, so no value picked under the previous
                // account code reaches the request.
                SharedData.ClaimsId = null;
                SharedData.NationalityId = null;
                SharedData.VesselManagementId = null;
                SharedData.General1Id = null;
                SharedData.General3Id = null;
                SharedData.SeasonalId = null;
                SharedData.CrewRankId = null;

                // Initialising Auxillaries Lookups...
                InsuranceClaimAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    Auxiliary.Claims,
                    SharedData.SelectedVessel.AccountingCompanyId,
                    AuxiliaryListLookupControlViewModelClaimsChanged, false
                    );

                SeasonalAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    Auxiliary.Season,
                    SharedData.SelectedVessel.AccountingCompanyId,
                    AuxiliaryListLookupControlViewModelSeasonalChanged, false
                    );

                NationalityAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    Auxiliary.Nationality,
                    SharedData.SelectedVessel.AccountingCompanyId,
                    AuxiliaryListLookupControlViewModelNationalityChanged, false
                    );

                RankAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    Auxiliary.Rank,
                    SharedData.SelectedVessel.AccountingCompanyId,
                    AuxiliaryListLookupControlViewModelRankChanged, false
                    );

                VesselAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    Auxiliary.Vessel,
                    SharedData.SelectedVessel.AccountingCompanyId,
                    AuxiliaryListLookupControlViewModelVesselChanged, false
                    );

                General1AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    Auxiliary.General1,
                    SharedData.SelectedVessel.AccountingCompanyId,
                    AuxiliaryListLookupControlViewModelGeneral1Changed, false
                    );

                General3AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    Auxiliary.General3,
                    SharedData.SelectedVessel.AccountingCompanyId,
                    AuxiliaryListLookupControlViewModelGeneral3Changed, false
                    );

                // True when any flag is true, with a null flag counting as false; for example,
                // only AuxRank true gives true, and a null flags object gives false.
                IsAuxillaryApplicable = SharedData != null && SharedData.ApplicableAuxFlags != null &&
                        (SharedData.ApplicableAuxFlags.AuxClaims.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.AuxGeneral1.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.AuxGeneral3.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.AuxNationality.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.AuxRank.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.AuxSeasonal.GetValueOrDefault()
                        || SharedData.ApplicableAuxFlags.AuxVessel.GetValueOrDefault());
            }
        }

        private void AuxiliaryListLookupControlViewModelGeneral3Changed(Auxiliary auxType, AuxiliaryListLookupWrapper general3)
        {
            // Each auxiliary callback creates Auxiliaries if it is missing, then stores the chosen
            // identifier; a null wrapper or entity clears the id.
            if (SharedData != null)
            {
                if (SharedData.Auxiliaries == null)
                {
                    SharedData.Auxiliaries = new AuxiliaryDetail();
                }

                SharedData.General3Id = general3 != null && general3.Entity != null ? general3.Entity.Identifier : null;
            }

            // The step is marked dirty even when SharedData is null.
            AddIsDirty();
        }

        private void AuxiliaryListLookupControlViewModelGeneral1Changed(Auxiliary auxType, AuxiliaryListLookupWrapper general1)
        {
            if (SharedData != null)
            {
                if (SharedData.Auxiliaries == null)
                {
                    SharedData.Auxiliaries = new AuxiliaryDetail();
                }

                // Stores General1Id; the handlers below follow the same shape, each with its own
                // id field.
                SharedData.General1Id = general1 != null && general1.Entity != null ? general1.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        private void AuxiliaryListLookupControlViewModelVesselChanged(Auxiliary auxType, AuxiliaryListLookupWrapper vessel)
        {
            if (SharedData != null)
            {
                if (SharedData.Auxiliaries == null)
                {
                    SharedData.Auxiliaries = new AuxiliaryDetail();
                }
                // The Vessel auxiliary writes VesselManagementId, not VesselId, so the selected
                // vessel itself is untouched.
                SharedData.VesselManagementId = vessel != null && vessel.Entity != null ? vessel.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        private void AuxiliaryListLookupControlViewModelRankChanged(Auxiliary auxType, AuxiliaryListLookupWrapper rank)
        {
            if (SharedData != null)
            {
                if (SharedData.Auxiliaries == null)
                {
                    SharedData.Auxiliaries = new AuxiliaryDetail();
                }
                // The Rank auxiliary writes CrewRankId.
                SharedData.CrewRankId = rank != null && rank.Entity != null ? rank.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        private void AuxiliaryListLookupControlViewModelNationalityChanged(Auxiliary auxType, AuxiliaryListLookupWrapper nationality)
        {
            if (SharedData != null)
            {
                if (SharedData.Auxiliaries == null)
                {
                    SharedData.Auxiliaries = new AuxiliaryDetail();
                }

                // The Nationality auxiliary writes NationalityId.
                SharedData.NationalityId = nationality != null && nationality.Entity != null ? nationality.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        private void AuxiliaryListLookupControlViewModelSeasonalChanged(Auxiliary auxType, AuxiliaryListLookupWrapper seasonal)
        {
            if (SharedData != null)
            {
                if (SharedData.Auxiliaries == null)
                {
                    SharedData.Auxiliaries = new AuxiliaryDetail();
                }

                // The Seasonal auxiliary writes SeasonalId.
                SharedData.SeasonalId = seasonal != null && seasonal.Entity != null ? seasonal.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        private void AuxiliaryListLookupControlViewModelClaimsChanged(Auxiliary auxType, AuxiliaryListLookupWrapper claims)
        {
            if (SharedData != null)
            {
                if (SharedData.Auxiliaries == null)
                {
                    SharedData.Auxiliaries = new AuxiliaryDetail();
                }
                // The Claims auxiliary writes ClaimsId.
                SharedData.ClaimsId = claims != null && claims.Entity != null ? claims.Entity.Identifier : null;
            }

            AddIsDirty();
        }

        #endregion Methods

        #region Overridden Methods

        /// <summary>
        /// CanGoNext
        /// </summary>
        /// <returns></returns>
        public override bool CanGoNext()
        {
            // Always allows moving on; Validate holds the checks.
            return true;
        }

        /// <summary>
        /// GoNext
        /// </summary>
        public override void GoNext()
        {
            // Copies picker state into the request fields: the account Description goes to
            // AccountCode and the Identifier to AccountId, and each is null when nothing is
            // selected.
            if (SharedData != null)
            {
                SharedData.AccountCode = AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null ? AccountLookupControl.SelectedItem.Entity.Description : null;

                SharedData.AccountId = AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null ? AccountLookupControl.SelectedItem.Entity.Identifier : null;

                SharedData.DepartmentId = SharedData.SelectedDepartment != null ? SharedData.SelectedDepartment.Identifier : null;

                // A null DeliveryDate becomes DateTime.MinValue, replacing the date seeded in the
                // constructor.
                SharedData.ExpectedDeliveryDate = SharedData.DeliveryDate.GetValueOrDefault();

                SharedData.CertificateRequired = IsCertificateRequired;
            }
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // False when SharedData is null; the &= runs base.Validate even when the request check
            // has already failed.
            var returnValue = SharedData != null && SharedData.Validate();

            returnValue &= base.Validate();

            return returnValue;
        }

        /// <summary>
        /// CanGoBack
        /// </summary>
        /// <returns></returns>
        public override bool CanGoBack()
        {
            // Always blocks moving back from this step.
            return false;
        }

        /// <summary>
        /// OnIsDirtyChanged
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            // Any change to the dirty state refreshes the wizard commands.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Each child picker's Cleanup runs before the reference is dropped, and base.Cleanup
            // runs last.
            if (_companyResponse != null)
            {
                _companyResponse = null;
            }

            if (AccountLookupControl != null)
            {
                AccountLookupControl.Cleanup();
                AccountLookupControl = null;
            }

            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (ProjectLookupControl != null)
            {
                ProjectLookupControl.Cleanup();
                ProjectLookupControl = null;
            }

            if (OrderPriorityList != null)
            {
                OrderPriorityList.Clear();
                OrderPriorityList = null;
            }

            if (OrderTypeList != null)
            {
                OrderTypeList.Clear();
                OrderTypeList = null;
            }

            if (DepartmentList != null)
            {
                DepartmentList.Clear();
                DepartmentList = null;
            }

            // Clearing through the property fires AddIsDirty and RaiseCommandChanges when a
            // department was selected.
            if (SelectedDepartment != null)
            {
                SelectedDepartment = null;
            }

            if (_currentUser != null)
            {
                _currentUser = null;
            }

            CleanupAuxillaries();

            base.Cleanup();
        }

        /// <summary>
        /// Used both when the account code is cleared and during Cleanup; the null checks make
        /// repeat calls harmless.
        /// </summary>
        private void CleanupAuxillaries()
        {
            if (InsuranceClaimAuxLookup != null)
            {
                InsuranceClaimAuxLookup.Cleanup();
                InsuranceClaimAuxLookup = null;
            }

            if (SeasonalAuxLookup != null)
            {
                SeasonalAuxLookup.Cleanup();
                SeasonalAuxLookup = null;
            }

            if (NationalityAuxLookup != null)
            {
                NationalityAuxLookup.Cleanup();
                NationalityAuxLookup = null;
            }

            if (RankAuxLookup != null)
            {
                RankAuxLookup.Cleanup();
                RankAuxLookup = null;
            }

            if (VesselAuxLookup != null)
            {
                VesselAuxLookup.Cleanup();
                VesselAuxLookup = null;
            }

            if (General1AuxLookup != null)
            {
                General1AuxLookup.Cleanup();
                General1AuxLookup = null;
            }

            if (General3AuxLookup != null)
            {
                General3AuxLookup.Cleanup();
                General3AuxLookup = null;
            }
        }

        #endregion Overridden Methods
    }
}
