/*
 * Collects the header details of a new requisition in one wizard step and writes every choice into
 * the shared CreateNewRequisitionRequestWrapper held in SharedData, which later steps read.
 * Picking a vessel scopes the account code and project lookups to it, rechecks the chosen account
 * code and loads the vessel's procurement setup. Picking an account code loads which auxiliary
 * codes apply and builds a lookup for each, whose callbacks copy the chosen ids back into the
 * wrapper. Changing the order type refilters the spare part types from a list cached by the
 * constructor's background load. GoNext starts loading catalogue ids when none are held, and
 * Cleanup releases the lookups and lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using System.Xml;
using EvraTo.Framework.Common.Model.Purchasing;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateNewRequisition
{
    /// <summary>
    /// Wizard step titled "Requisition Details"; the constructor's lookups and background load must
    /// exist before the handlers below run, and Cleanup undoes them.
    /// </summary>
    public class CreateNewRequisitionDetailsViewModel : WizardStepViewModel
    {
        /// <summary>
        /// False until the first GoNext call; it then turns true so CanOrderRemove on the wrapper
        /// is cleared only once per instance.
        /// </summary>
        private bool _isInitialLoad;

        //All spare part types. The shared spare part type list is filtered from it when the order type changes.
        private EntityCollection<SparePartTypeEntity> allSparesPartTypes;

        #region Properties

        /// <summary>
        /// Vessel lookup whose selection callback, VesselLookupControl_SelectedItemChanged, drives
        /// most other updates in this step.
        /// </summary>
        private RequisitionVesselLookupControlViewModel _vesselLookupControl;
        public RequisitionVesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => this.VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        /// <summary>
        /// Built in the constructor; the vessel handler rebuilds it only if it is null, otherwise
        /// it just rescopes the existing one to the new vessel.
        /// </summary>
        private RequisitionAccountCodeLookupControlViewModel _accountLookupControl;
        /// <summary>
        /// Account lookup control view model. Needed for rebinding when Vessel lookup selected item is changed.
        /// </summary>
        public RequisitionAccountCodeLookupControlViewModel AccountLookupControl
        {
            get
            {
                return _accountLookupControl;
            }
            set
            {
                Set(() => this.AccountLookupControl, ref _accountLookupControl, value);
            }
        }

        /// <summary>
        /// Built in the constructor without a vessel, then replaced by a new instance scoped to the
        /// vessel each time a vessel is picked.
        /// </summary>
        private RequisitionMarineProjectLookupControlViewModel _projectLookupControl;
        /// <summary>
        /// Project lookup control view model. Needed for rebinding when Vessel lookup selected item is changed.
        /// </summary>
        public RequisitionMarineProjectLookupControlViewModel ProjectLookupControl
        {
            get
            {
                return _projectLookupControl;
            }
            set
            {
                Set(() => this.ProjectLookupControl, ref _projectLookupControl, value);
            }
        }

        /// <summary>
        /// Filled once in the constructor with four priorities in a fixed display order; Cleanup
        /// clears and nulls it.
        /// </summary>
        private List<PurchaseOrderPriority> _orderPriorityList;
        /// <summary>
        /// Order priority list
        /// </summary>
        public List<PurchaseOrderPriority> OrderPriorityList
        {
            get
            {
                return _orderPriorityList;
            }
            set
            {
                Set(() => this.OrderPriorityList, ref _orderPriorityList, value);
            }
        }

        /// <summary>
        /// Built in the constructor from the enum values, without ConsumableStores and sorted by
        /// description.
        /// </summary>
        private List<PurchaseOrderType> _orderTypeList;
        /// <summary>
        /// Order type list
        /// </summary>
        public List<PurchaseOrderType> OrderTypeList
        {
            get
            {
                return _orderTypeList;
            }
            set
            {
                Set(() => this.OrderTypeList, ref _orderTypeList, value);
            }
        }

        #region Auxillaries

        /// <summary>
        /// The seven auxiliary lookups stay null until GetAuxCodeDetails builds them for a selected
        /// account code and vessel; CleanupAuxillaries cleans them up and nulls them again.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _insuranceClaimAuxLookup;
        public AuxiliaryListLookupControlViewModel InsuranceClaimAuxLookup
        {
            get
            {
                return _insuranceClaimAuxLookup;
            }
            set
            {
                Set(() => this.InsuranceClaimAuxLookup, ref _insuranceClaimAuxLookup, value);
            }
        }

        private AuxiliaryListLookupControlViewModel _seasonalAuxLookup;
        public AuxiliaryListLookupControlViewModel SeasonalAuxLookup
        {
            get
            {
                return _seasonalAuxLookup;
            }
            set
            {
                Set(() => this.SeasonalAuxLookup, ref _seasonalAuxLookup, value);
            }
        }

        private AuxiliaryListLookupControlViewModel _nationalityAuxLookup;
        public AuxiliaryListLookupControlViewModel NationalityAuxLookup
        {
            get
            {
                return _nationalityAuxLookup;
            }
            set
            {
                Set(() => this.NationalityAuxLookup, ref _nationalityAuxLookup, value);
            }
        }

        private AuxiliaryListLookupControlViewModel _rankAuxLookup;
        public AuxiliaryListLookupControlViewModel RankAuxLookup
        {
            get
            {
                return _rankAuxLookup;
            }
            set
            {
                Set(() => this.RankAuxLookup, ref _rankAuxLookup, value);
            }
        }

        private AuxiliaryListLookupControlViewModel _vesselAuxLookup;
        public AuxiliaryListLookupControlViewModel VesselAuxLookup
        {
            get
            {
                return _vesselAuxLookup;
            }
            set
            {
                Set(() => this.VesselAuxLookup, ref _vesselAuxLookup, value);
            }
        }

        private AuxiliaryListLookupControlViewModel _general1AuxLookup;
        public AuxiliaryListLookupControlViewModel General1AuxLookup
        {
            get
            {
                return _general1AuxLookup;
            }
            set
            {
                Set(() => this.General1AuxLookup, ref _general1AuxLookup, value);
            }
        }

        private AuxiliaryListLookupControlViewModel _general3AuxLookup;
        public AuxiliaryListLookupControlViewModel General3AuxLookup
        {
            get
            {
                return _general3AuxLookup;
            }
            set
            {
                Set(() => this.General3AuxLookup, ref _general3AuxLookup, value);
            }
        }

        #endregion

        /// <summary>
        /// True only when at least one flag in the wrapper's ApplicableAuxFlags is true; set false
        /// when the account code is cleared.
        /// </summary>
        private bool _isAuxillaryApplicable;
        public bool IsAuxillaryApplicable
        {
            get
            {
                return _isAuxillaryApplicable;
            }
            set
            {
                Set(() => this.IsAuxillaryApplicable, ref _isAuxillaryApplicable, value);
            }
        }

        /// <summary>
        /// Filled by FillDropdownsAsync from the procurement service with departments valid for
        /// purchase orders.
        /// </summary>
        private List<Lookup> _departmentList;
        /// <summary>
        /// Marine department list
        /// </summary>
        public List<Lookup> DepartmentList
        {
            get
            {
                return _departmentList;
            }
            set
            {
                Set(() => this.DepartmentList, ref _departmentList, value);
            }
        }

        public string SparePartTypeLabel
        {
            get
            {
                // The label follows the wrapper's order type, for example
                // CatalogueStandardRequisition gives "Consumable Quality" and FunctionalSpare
                // gives "Spare Part Type"; the spare part type validation message uses it too.
                return ((this.SharedData as CreateNewRequisitionRequestWrapper).SelectedOrderType == PurchaseOrderType.CatalogueStandardRequisition) ? "Consumable Quality" : "Spare Part Type";
            }
        }

        /// <summary>
        /// Set true when a vessel is selected and false when the vessel is cleared, since projects
        /// are looked up per vessel.
        /// </summary>
        private bool _isProjectEditable;
        /// <summary>
        /// Marine Project
        /// </summary>
        public bool IsProjectEditable
        {
            get
            {
                return _isProjectEditable;
            }
            set
            {
                Set(() => this.IsProjectEditable, ref _isProjectEditable, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets defaults, builds the lookups, starts the background load of spare part types and
        /// departments, and hooks into the shared wrapper.
        /// </summary>
        public CreateNewRequisitionDetailsViewModel(INavigationContext navigationContext, CreateNewRequisitionRequestWrapper requisition, Action raiseCommandChangesAction)
            : base(navigationContext, "Requisition Details", raiseCommandChangesAction, requisition)
        {
            if (requisition != null)
            {
                // A new requisition starts with today's date and time as its delivery date.
                requisition.DeliveryDate = DateTime.Now;
            }

            // Normal comes first so it is the leading choice shown; the list order is the display
            // order.
            OrderPriorityList = new List<PurchaseOrderPriority>()
            { 
                PurchaseOrderPriority.Normal, 
                PurchaseOrderPriority.High, 
                PurchaseOrderPriority.Critical, 
                PurchaseOrderPriority.Low,};
            var orderTypes = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetValues<PurchaseOrderType>();
            OrderTypeList = new List<PurchaseOrderType>();
            // GetValues may return null or an empty sequence; then OrderTypeList stays empty
            // rather than null.
            if (orderTypes != null && orderTypes.Any())
            {
                // ConsumableStores is never offered as an order type in this step.
                OrderTypeList.AddRange(orderTypes.Where(x => x != PurchaseOrderType.ConsumableStores).ToList());
                // Sorting by description text means the display order follows the descriptions,
                // not the enum values.
                OrderTypeList = OrderTypeList.OrderBy(x => x.GetDescription()).ToList();
            }

            // The load is started and not awaited, so the constructor finishes first; spare part
            // types and departments appear once the requests return.
            _ = FillDropdownsAsync();

            // The vessel lookup parameters ask for vessels in purchasing management, with
            // purchasing date columns shown.
            VesselLookupControl = new RequisitionVesselLookupControlViewModel(navigationContext, VesselLookupControl_SelectedItemChanged, new VesselLookupParameter() { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true });
            AccountLookupControl = new RequisitionAccountCodeLookupControlViewModel(navigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter() { IsVesselsInPurchasingManagement = true });

            // Subscribing here lets OnPropertyChanged refilter spare part types whenever the
            // wrapper's order type changes.
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                (SharedData as CreateNewRequisitionRequestWrapper).PropertyChanged += OnPropertyChanged;

                // The rule for SelectedSparePartType is removed and then added, so one rule under
                // that property name stays, and its message reads the label at validation time, as
                // in "Consumable Quality is mandatory.".
                if ((SharedData as CreateNewRequisitionRequestWrapper).ValidationRules != null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).ValidationRules.Remove(ObservableObject.GetPropertyName(() => ((CreateNewRequisitionRequestWrapper)(object)this.SharedData).SelectedSparePartType));
                    (SharedData as CreateNewRequisitionRequestWrapper).ValidationRules.Add(ObservableObject.GetPropertyName(() => ((CreateNewRequisitionRequestWrapper)(object)this.SharedData).SelectedSparePartType), () =>
                    {
                        return (SharedData as CreateNewRequisitionRequestWrapper).SelectedSparePartType == null ? string.Format("{0} is mandatory.", SparePartTypeLabel) : null;
                    });
                }
            }

            // Created without a vessel id; the vessel handler replaces it with one scoped to the
            // chosen vessel.
            ProjectLookupControl = new RequisitionMarineProjectLookupControlViewModel(navigationContext, ProjectLookupControl_SelectedItemChanged, null);
        }

        /// <summary>
        /// Copies the project id and description from the lookup's current SelectedItem, not from
        /// the argument, so calling it with null still reflects the control; with no selection both
        /// wrapper fields become null.
        /// </summary>
        private void ProjectLookupControl_SelectedItemChanged(ProjectLookupSearchResponseViewModel project)
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                (SharedData as CreateNewRequisitionRequestWrapper).ProjectId = ProjectLookupControl != null && ProjectLookupControl.SelectedItem != null ? ProjectLookupControl.SelectedItem.ProjectId : null;
                (SharedData as CreateNewRequisitionRequestWrapper).ProjectDescription = ProjectLookupControl != null && ProjectLookupControl.SelectedItem != null ? ProjectLookupControl.SelectedItem.Description : null;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Samples the data to be displayed at design time.
        /// </summary>
        /// <remarks>
        /// This method creates an instance of specific view model type and populates it with sample data to be displayed at design time. 
        /// If the application is not in design mode this method gets called <b>before</b> real view model constructor method.
        /// Implement this method to provide fake data for your best real view model sample data scenario representation.
        /// </remarks>
        public CreateNewRequisitionDetailsViewModel()
            : base(DefaultNavigationContext.DesignContext(), "Requisition Details")
        {
            // Design-mode sample data only; at run time this parameterless constructor sets
            // nothing beyond the base call.
            if (IsInDesignMode)
            {
                VesselLookupControl = new RequisitionVesselLookupControlViewModel(NavigationContext, null, new VesselLookupParameter() { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true });
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail() { VesselId = "GLAS001", VesselName = "Lady Astrid" }) };
                AccountLookupControl = new RequisitionAccountCodeLookupControlViewModel(NavigationContext, null, "GLAS001", "");
                AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.Lookup() { Identifier = "5430200", Description = "DECK MACHINERY" }) };

                OrderPriorityList = new List<PurchaseOrderPriority>();
                OrderPriorityList.Add(PurchaseOrderPriority.High);
                OrderPriorityList.Add(PurchaseOrderPriority.Critical);

                OrderTypeList = new List<PurchaseOrderType>();

                foreach (PurchaseOrderType orderType in Enum.GetValues(typeof(PurchaseOrderType)))
                {
                    OrderTypeList.Add(orderType);
                }


                DepartmentList = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Description = "Medical",
                        Identifier = "GH8987979",
                    },
                    new Lookup()
                    {
                        Description = "DECK",
                        Identifier = "GH8987979",
                    },
                };

                CreateRequisitionRequest request = new CreateRequisitionRequest();
                request.OrderName = "Order 1";

                // The sample wrapper is built directly with sample order type, priority,
                // department and all auxiliary flags false.
                base.SharedData = new CreateNewRequisitionRequestWrapper(request, DefaultNavigationContext.DesignContext(), false, null)
                {
                    SelectedOrderType = PurchaseOrderType.ConsumableStores,
                    SelectedOrderPriority = PurchaseOrderPriority.High,
                    ApplicableAuxFlags = new ApplicableAccountAuxiliaries()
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

                (base.SharedData as CreateNewRequisitionRequestWrapper).SparePartTypeList = new EntityCollection<SparePartTypeEntity>() {
                    new SparePartTypeEntity(){ SptId = "GLAS00000001" ,SptCode = "OEM" ,SptName="Original Equipment Manufacturer"} };
                (SharedData as CreateNewRequisitionRequestWrapper).SelectedSparePartType = (SharedData as CreateNewRequisitionRequestWrapper).SparePartTypeList.FirstOrDefault();

                //Add items
                (base.SharedData as CreateNewRequisitionRequestWrapper).VesselPositionList = new SpecialisedObservableCollection<VesselPositionLookupViewModel>()
                {
                    new VesselPositionLookupViewModel(new EvraTo.Contracts.Custom.Vessel.VesselPositionLookup() { CountryCode ="GH",PositionDate = DateTime.Now,Port="Mimbai" },DefaultNavigationContext.DesignContext())

                };
                (SharedData as CreateNewRequisitionRequestWrapper).SelectedPort = (SharedData as CreateNewRequisitionRequestWrapper).VesselPositionList.FirstOrDefault();
            }
        }
        #endregion

        #region Lookup event handlers

        /// <summary>
        /// Copies the lookup's inner Lookup into the wrapper's SelectedAccountCode, or null when
        /// any level of the selection is missing; the argument only chooses the branch below.
        /// </summary>
        private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                (SharedData as CreateNewRequisitionRequestWrapper).SelectedAccountCode = AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null && AccountLookupControl.SelectedItem.Entity.Entity != null ? AccountLookupControl.SelectedItem.Entity.Entity : null;
            }

            // With no account code the auxiliary lookups are disposed of and hidden, and commands
            // are re-evaluated since what the step can do has changed.
            if (selectedAccountCode == null)
            {
                this.CleanupAuxillaries();
                IsAuxillaryApplicable = false;
                this.RaiseCommandChanges();
            }
            else
            {
                // Started and not awaited: the handler returns while the auxiliary flags load, and
                // GetAuxCodeDetails rebuilds the auxiliary lookups when they arrive.
                _ = GetAuxCodeDetails();
            }
        }

        /// <summary>
        /// Handles a new or cleared vessel: stores it in the wrapper, rescopes the account and
        /// project lookups, and loads the vessel's procurement setup into the wrapper.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            VesProcurementSetupForRequisitionResponse procReq = null;
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel = VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null && VesselLookupControl.SelectedItem.Entity.Entity != null ? VesselLookupControl.SelectedItem.Entity.Entity : null;


                // Emptying the catalogue ids makes the next GoNext fetch catalogues again for the
                // new vessel, since GetCatatlogueAsync only loads when the list is null or empty.
                if ((SharedData as CreateNewRequisitionRequestWrapper).CatalogueIds != null)
                {
                    if ((SharedData as CreateNewRequisitionRequestWrapper).CatalogueIds.Any())
                    {
                        (SharedData as CreateNewRequisitionRequestWrapper).CatalogueIds.Clear();
                    }
                }

            }

            // After Cleanup the account lookup is null, so one is rebuilt here before it is
            // rescoped.
            if (AccountLookupControl == null)
            {
                AccountLookupControl = new RequisitionAccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged);
            }

            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                // The account lookup is scoped to the vessel and its accounting company so its
                // searches return codes for that vessel.
                AccountLookupControl.VesselId = selectedVessel.Entity.VesselId;
                AccountLookupControl.AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
                // Checks that the already chosen account code exists for this vessel and company;
                // it runs without being awaited while the setup request below proceeds.
                var chkres = GetAccCodeDetailsForVesByAccIdSync(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.VesselId);
                // A fresh project lookup scoped to this vessel replaces the old one, and the call
                // with null makes the wrapper's project fields follow the new lookup's selection.
                ProjectLookupControl = new RequisitionMarineProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged, selectedVessel.Entity.VesselId);
                ProjectLookupControl_SelectedItemChanged(null);

                IsProjectEditable = true;

                // The busy count is raised before the request and lowered in finally, so a
                // cancelled or failed request still clears the busy state.
                AddIsBusy();
                try
                {
                    // The setup is requested only when both ids are present; otherwise procReq
                    // stays null and the clearing branch below runs.
                    if (selectedVessel.Entity.AccountingCompanyId != null && selectedVessel.Entity.VesselId != null)
                    {
                        procReq = await VMService.DataService.VesselServiceAPI.GetVesProcurementSetupForRequisition(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.VesselId, CreateCurrentCancelationToken());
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
            else
            {
                // A cleared vessel unscopes the account lookup, locks the project and drops any
                // chosen project.
                AccountLookupControl.VesselId = null;
                AccountLookupControl.AccountingCompanyId = null;
                IsProjectEditable = false;

                if (ProjectLookupControl != null)
                {
                    ProjectLookupControl.SelectedItem = null;
                }
            }

            // With a setup the preference ids, home ports and marketplace flag come from it; the
            // old home port list is emptied first, and if the response has no ports that emptied
            // list is kept.
            if ((procReq) != null)
            {
                (SharedData as CreateNewRequisitionRequestWrapper).SparePartPrefId = procReq.SparePartPrefId;
                (SharedData as CreateNewRequisitionRequestWrapper).ConsumablePrefId = procReq.ConsumablePrefId;
                if ((SharedData as CreateNewRequisitionRequestWrapper).DefaultHomePortList != null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).DefaultHomePortList.CleanupItems();
                    (SharedData as CreateNewRequisitionRequestWrapper).DefaultHomePortList.Clear();
                }
                if (procReq.DefaultHomePortResponse != null && procReq.DefaultHomePortResponse.Any())
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).DefaultHomePortList = new SpecialisedObservableCollection<DefaultHomePortResponseViewModel>(procReq.DefaultHomePortResponse.Select(x => new DefaultHomePortResponseViewModel(x, NavigationContext)));
                }

                (SharedData as CreateNewRequisitionRequestWrapper).IsMarketplace = procReq.IsMarketplace;

            }
            else
            {
                (SharedData as CreateNewRequisitionRequestWrapper).SparePartPrefId = null;
                (SharedData as CreateNewRequisitionRequestWrapper).ConsumablePrefId = null;
                // Without a setup the preference ids become null and the home port list is
                // emptied; IsMarketplace keeps its previous value.
                if ((SharedData as CreateNewRequisitionRequestWrapper).DefaultHomePortList != null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).DefaultHomePortList.CleanupItems();
                    (SharedData as CreateNewRequisitionRequestWrapper).DefaultHomePortList.Clear();
                }
            }
        }

        /// <summary>
        /// Loads the catalogues available to the account lookup's vessel for the wrapper's order
        /// type, querying Other as FunctionalSpare, and stores them as view models in CatalogueIds.
        /// </summary>
        private async Task GetApplicableCatalogIds()
        {
            List<AvailableCatalogResponse> availableCatalog = null;
            AddIsBusy();
            try
            {
                // For example an order type of Other sends FunctionalSpare to the service, while
                // CatalogueStandardRequisition is sent unchanged.
                availableCatalog = await VMService.DataService.VesselServiceAPI.GetVesselCatalogsByVesIdAndType(AccountLookupControl.VesselId, (SharedData as CreateNewRequisitionRequestWrapper).OrderType == PurchaseOrderType.Other ? PurchaseOrderType.FunctionalSpare : (SharedData as CreateNewRequisitionRequestWrapper).OrderType, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled request leaves availableCatalog null, so it lands in the else branch:
            // IsCatalogueId false and an empty list, which GetCatatlogueAsync will try to fill
            // again on the next GoNext.
            if (availableCatalog != null && availableCatalog.Any())
            {
                (SharedData as CreateNewRequisitionRequestWrapper).IsCatalogueId = true;
                (SharedData as CreateNewRequisitionRequestWrapper).CatalogueIds = availableCatalog.Select(x => new AvailableCatalogResponseViewModel(x, NavigationContext)).ToList();
            }
            else
            {
                (SharedData as CreateNewRequisitionRequestWrapper).IsCatalogueId = false;
                (SharedData as CreateNewRequisitionRequestWrapper).CatalogueIds = new List<AvailableCatalogResponseViewModel>();
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Replaces the current cancellation token with a new one shared by both requests, caches
        /// all spare part types, seeds the wrapper's list with the FunctionalSpare ones, then loads
        /// departments.
        /// </summary>
        private async Task FillDropdownsAsync()
        {
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();

            var filter = new DepartmentFilter();
            filter.IsValidPO = true;

            AddIsBusy();
            try
            {
                if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
                {

                    // Spare part types are fetched for these four order types together, and
                    // OnPropertyChanged later filters the cache in memory instead of calling the
                    // service again.
                    List<string> orderTypes = new List<string>();
                    orderTypes.Add(EnumsHelper.GetKeyValue(PurchaseOrderType.Other));
                    orderTypes.Add(EnumsHelper.GetKeyValue(PurchaseOrderType.FunctionalSpare));
                    orderTypes.Add(EnumsHelper.GetKeyValue(PurchaseOrderType.ConsumableStores));
                    orderTypes.Add(EnumsHelper.GetKeyValue(PurchaseOrderType.CatalogueStandardRequisition));

                    allSparesPartTypes = await VMService.DataService.ProcurementServiceAPI.GetSparePartTypeByOrdTypes(orderTypes, cancelToken);

                    (SharedData as CreateNewRequisitionRequestWrapper).SparePartTypeList = new EntityCollection<SparePartTypeEntity>();
                    foreach (var sparetype in allSparesPartTypes)
                    {
                        // The starting filter is FunctionalSpare: a type is kept when one of its
                        // order type mappings carries FunctionalSpare's key value.
                        if (sparetype.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(PurchaseOrderType.FunctionalSpare)).Any())
                        {
                            (SharedData as CreateNewRequisitionRequestWrapper).SparePartTypeList.Add(sparetype);
                        }
                    }

                }

                // Departments are loaded even when SharedData is not the wrapper, but a cancelled
                // spare part request skips this call because both share one try block.
                DepartmentList = await VMService.DataService.ProcurementServiceAPI.GetDepartmentList(filter, cancelToken);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Pairs with the AddIsBusy above. It runs however the loads end.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs only when there is a vessel id and the account lookup holds a selection with a
        /// non-empty identifier; asks for that account code under the company and vessel and either
        /// refreshes or clears the selection.
        /// </summary>
        private async Task GetAccCodeDetailsForVesByAccIdSync(string coyId, string vesselId)
        {
            if (!string.IsNullOrEmpty(vesselId) && AccountLookupControl != null && AccountLookupControl.SelectedItem != null
                && AccountLookupControl.SelectedItem.Entity != null && !string.IsNullOrEmpty(AccountLookupControl.SelectedItem.Entity.Identifier))
            {
                Lookup resAccCodeDetail = null;
                AddIsBusy();

                // This request gets its own fresh cancellation token, made current in place of the
                // previous one.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    resAccCodeDetail = await VMService.DataService.AccountServiceAPI.GetAccCodeDetailsForVesByAccId(coyId, vesselId, AccountLookupControl.SelectedItem.Entity.Identifier, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A found code replaces the selection with a new item built from the returned
                // identifier and description.
                if (resAccCodeDetail != null)
                {
                    AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(new Lookup() { Identifier = resAccCodeDetail.Identifier, Description = resAccCodeDetail.Description }) };
                }
                else
                {
                    // Not found, or a cancelled request, which also leaves the result null: the
                    // user is told the code is missing when the wrapper holds a code id, and the
                    // lookup selection is cleared in either case.
                    if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
                    {
                        var existingAccountCode = (SharedData as CreateNewRequisitionRequestWrapper).SelectedAccountCode != null && !string.IsNullOrEmpty((SharedData as CreateNewRequisitionRequestWrapper).SelectedAccountCode.Identifier) ? (SharedData as CreateNewRequisitionRequestWrapper).SelectedAccountCode.Identifier : "";

                        if (!string.IsNullOrEmpty(existingAccountCode))
                        {
                            var message = string.Format("Account code {0}  doesn't exist for the vessel. Please select another account code.", existingAccountCode);
                            VMService.DialogService.Alert(message);
                        }
                        AccountLookupControl.SelectedItem = null;
                    }
                }
            }
        }

        private async Task GetVesselClientPortFolioAsync(string vesselManagementId)
        {
            string _clientPortfolioXmlString = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                _clientPortfolioXmlString = await VMService.DataService.VesselServiceCoreAPI.GetVesselClientPortfolio(vesselManagementId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            if (!String.IsNullOrWhiteSpace(_clientPortfolioXmlString) && SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(_clientPortfolioXmlString);
                XmlNode SparePartType = (xmlDoc.SelectSingleNode("ClientPortfolio/CPF_SparePartType"));
                (SharedData as CreateNewRequisitionRequestWrapper).DefaultSparePartType = (SharedData as CreateNewRequisitionRequestWrapper).SparePartTypeList.Where(x => x.SptId == SparePartType.InnerText).FirstOrDefault();
            }
            else
            {
                (SharedData as CreateNewRequisitionRequestWrapper).DefaultSparePartType = null;
            }
        }

        /// <summary>
        /// Needs both an account code and a vessel in the wrapper; fetches which auxiliaries apply,
        /// resets the auxiliary ids, builds the seven lookups and decides whether the auxiliary
        /// section shows.
        /// </summary>
        private async Task GetAuxCodeDetails()
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                if ((SharedData as CreateNewRequisitionRequestWrapper).SelectedAccountCode != null && (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel != null)
                {

                    var createReqModel = (SharedData as CreateNewRequisitionRequestWrapper);
                    // Unlike the other loaders this does not release the current token first; it
                    // only creates one for the flag request.
                    var cancelToken = CreateCurrentCancelationToken();
                    try
                    {

                        (SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries = new AuxiliaryDetail();

                        // Auxiliaries is reset before the request; if the request is cancelled,
                        // ApplicableAuxFlags keeps its previous value and the steps below still
                        // run.
                        createReqModel.ApplicableAuxFlags = await VMService.DataService.VesselServiceAPI.GetAuxByAccCodeAndCoyId((SharedData as CreateNewRequisitionRequestWrapper).SelectedAccountCode.Identifier, (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel.AccountingCompanyId, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    // All seven ids are cleared so no auxiliary chosen under the previous account
                    // code stays in the wrapper.
                    createReqModel.ClaimsId = null;
                    createReqModel.NationalityId = null;
                    createReqModel.VesselManagementId = null;
                    createReqModel.General1Id = null;
                    createReqModel.General3Id = null;
                    createReqModel.SeasonalId = null;
                    createReqModel.CrewRankId = null;

                    // Each lookup is bound to its auxiliary kind, the vessel's accounting company
                    // and the handler that copies its selection into the wrapper.
                    InsuranceClaimAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Claims, (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelClaimsChanged);
                    SeasonalAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Seasonal, (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelSeasonalChanged);
                    NationalityAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Nationality, (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelNationalityChanged);
                    RankAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Rank, (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelRankChanged);
                    VesselAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Vessel, (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelVesselChanged);
                    General1AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General1, (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelGeneral1Changed);
                    General3AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General3, (SharedData as CreateNewRequisitionRequestWrapper).SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelGeneral3Changed);
                    // Any single true flag turns the section on; for example only AuxRank true
                    // gives true, while all flags false or null, or no flags at all, give false.
                    IsAuxillaryApplicable = createReqModel != null && createReqModel.ApplicableAuxFlags != null ? (createReqModel.ApplicableAuxFlags.AuxClaims.GetValueOrDefault() || createReqModel.ApplicableAuxFlags.AuxGeneral1.GetValueOrDefault() || createReqModel.ApplicableAuxFlags.AuxGeneral3.GetValueOrDefault() || createReqModel.ApplicableAuxFlags.AuxNationality.GetValueOrDefault() || createReqModel.ApplicableAuxFlags.AuxRank.GetValueOrDefault() || createReqModel.ApplicableAuxFlags.AuxSeasonal.GetValueOrDefault() || createReqModel.ApplicableAuxFlags.AuxVessel.GetValueOrDefault()) : false;
                }
            }
        }

        /// <summary>
        /// General3 lookup callback: makes sure Auxiliaries exists, copies the lookup's selected
        /// identifier into General3Id, or null when nothing is selected, and marks the step dirty.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelGeneral3Changed(Auxiliary auxType, AuxiliaryListLookupWrapper general3)
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                if ((SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries == null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries = new AuxiliaryDetail();
                }

                (SharedData as CreateNewRequisitionRequestWrapper).General3Id = General3AuxLookup != null && General3AuxLookup.SelectedItem != null && General3AuxLookup.SelectedItem.Entity != null ? General3AuxLookup.SelectedItem.Entity.Identifier : null;
            }
            this.AddIsDirty();

        }

        /// <summary>
        /// General1 lookup callback: same pattern as General3, writing General1Id from the lookup's
        /// current selection rather than from the argument.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelGeneral1Changed(Auxiliary auxType, AuxiliaryListLookupWrapper general1)
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                if ((SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries == null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries = new AuxiliaryDetail();
                }

                (SharedData as CreateNewRequisitionRequestWrapper).General1Id = General1AuxLookup != null && General1AuxLookup.SelectedItem != null && General1AuxLookup.SelectedItem.Entity != null ? General1AuxLookup.SelectedItem.Entity.Identifier : null;
            }
            this.AddIsDirty();

        }

        /// <summary>
        /// Vessel auxiliary callback: the chosen identifier is stored as VesselManagementId, not as
        /// a vessel id.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelVesselChanged(Auxiliary auxType, AuxiliaryListLookupWrapper vessel)
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                if ((SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries == null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries = new AuxiliaryDetail();
                }

                (SharedData as CreateNewRequisitionRequestWrapper).VesselManagementId = VesselAuxLookup != null && VesselAuxLookup.SelectedItem != null && VesselAuxLookup.SelectedItem.Entity != null ? VesselAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            this.AddIsDirty();

        }

        /// <summary>
        /// Rank callback: the chosen identifier is stored as CrewRankId.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelRankChanged(Auxiliary auxType, AuxiliaryListLookupWrapper rank)
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                if ((SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries == null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries = new AuxiliaryDetail();
                }

                (SharedData as CreateNewRequisitionRequestWrapper).CrewRankId = RankAuxLookup != null && RankAuxLookup.SelectedItem != null && RankAuxLookup.SelectedItem.Entity != null ? RankAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            this.AddIsDirty();
        }

        /// <summary>
        /// Nationality callback: writes NationalityId from the lookup's selection, null when it is
        /// cleared.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelNationalityChanged(Auxiliary auxType, AuxiliaryListLookupWrapper nationality)
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                if ((SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries == null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries = new AuxiliaryDetail();
                }

                (SharedData as CreateNewRequisitionRequestWrapper).NationalityId = NationalityAuxLookup != null && NationalityAuxLookup.SelectedItem != null && NationalityAuxLookup.SelectedItem.Entity != null ? NationalityAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            this.AddIsDirty();

        }

        /// <summary>
        /// Seasonal callback: writes SeasonalId from the lookup's selection, null when it is
        /// cleared.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelSeasonalChanged(Auxiliary auxType, AuxiliaryListLookupWrapper seasonal)
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                if ((SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries == null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries = new AuxiliaryDetail();
                }

                (SharedData as CreateNewRequisitionRequestWrapper).SeasonalId = SeasonalAuxLookup != null && SeasonalAuxLookup.SelectedItem != null && SeasonalAuxLookup.SelectedItem.Entity != null ? SeasonalAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            this.AddIsDirty();

        }

        /// <summary>
        /// Claims callback: the insurance claim lookup's identifier is stored as ClaimsId.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelClaimsChanged(Auxiliary auxType, AuxiliaryListLookupWrapper claims)
        {
            if (SharedData != null && SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                if ((SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries == null)
                {
                    (SharedData as CreateNewRequisitionRequestWrapper).Auxiliaries = new AuxiliaryDetail();
                }

                (SharedData as CreateNewRequisitionRequestWrapper).ClaimsId = InsuranceClaimAuxLookup != null && InsuranceClaimAuxLookup.SelectedItem != null && InsuranceClaimAuxLookup.SelectedItem.Entity != null ? InsuranceClaimAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            this.AddIsDirty();

        }

        /// <summary>
        /// Fetches catalogue ids only when the wrapper holds none, null or empty; a filled list is
        /// kept as it is until a vessel change empties it.
        /// </summary>
        private async Task GetCatatlogueAsync()
        {
            if (((CreateNewRequisitionRequestWrapper)this.SharedData).CatalogueIds == null || ((((CreateNewRequisitionRequestWrapper)this.SharedData).CatalogueIds != null && !((CreateNewRequisitionRequestWrapper)this.SharedData).CatalogueIds.Any())))
            {
                await GetApplicableCatalogIds();
            }
        }

        /// <summary>
        /// Reacts only to SelectedOrderType changes on the wrapper: updates the label and refilters
        /// the spare part types from the cache.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (eventArgs != null)
            {
                if (eventArgs.PropertyName == ObservableObject.GetPropertyName(() => ((CreateNewRequisitionRequestWrapper)(object)this.SharedData).SelectedOrderType))
                {
                    RaisePropertyChanged(() => SparePartTypeLabel);

                    // Filtering waits for a set order type and a loaded cache; before
                    // FillDropdownsAsync returns, the list keeps whatever it already holds.
                    if ((SharedData as CreateNewRequisitionRequestWrapper).SelectedOrderType != null && allSparesPartTypes != null)
                    {
                        var storedSelectedType = (SharedData as CreateNewRequisitionRequestWrapper).SelectedSparePartType;
                        (SharedData as CreateNewRequisitionRequestWrapper).SparePartTypeList.Clear();
                        foreach (var sparetype in allSparesPartTypes)
                        {
                            if (sparetype.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue((SharedData as CreateNewRequisitionRequestWrapper).SelectedOrderType.Value)).Any())
                            {
                                (SharedData as CreateNewRequisitionRequestWrapper).SparePartTypeList.Add(sparetype);
                            }
                        }

                        // The earlier selection is restored only if it is still offered, for
                        // example a type mapped to both Other and FunctionalSpare survives a
                        // switch between them; otherwise it is not set here.
                        if ((SharedData as CreateNewRequisitionRequestWrapper).SparePartTypeList.Contains(storedSelectedType))
                        {
                            (SharedData as CreateNewRequisitionRequestWrapper).SelectedSparePartType = storedSelectedType;
                        }
                    }
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Moving on is always allowed here; the checks happen in Validate.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }

        /// <summary>
        /// Starts the catalogue fetch without awaiting it, then on the first call only clears
        /// CanOrderRemove on the wrapper.
        /// </summary>
        public override void GoNext()
        {
            if (this.SharedData != null && this.SharedData as CreateNewRequisitionRequestWrapper != null)
            {
                _ = GetCatatlogueAsync();

                if (!_isInitialLoad)
                {
                    (this.SharedData as CreateNewRequisitionRequestWrapper).CanOrderRemove = false;
                    _isInitialLoad = true;
                }
            }
        }

        /// <summary>
        /// The single &amp; evaluates base.Validate even when the wrapper check fails, and the
        /// result is true only when both pass.
        /// </summary>
        public override bool Validate()
        {
            return (this.SharedData != null && this.SharedData as CreateNewRequisitionRequestWrapper != null && (this.SharedData as CreateNewRequisitionRequestWrapper).Validate()) & base.Validate();
        }

        /// <summary>
        /// Going back is disabled from this step, and GoBack does nothing.
        /// </summary>
        public override bool CanGoBack()
        {
            return false;
        }

        public override void GoBack()
        {
        }

        /// <summary>
        /// A change in dirty state re-evaluates the wizard commands.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            this.RaiseCommandChanges();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up and nulls each lookup, clears and nulls the lists and the cached spare part
        /// types, then the auxiliary lookups, and calls the base Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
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
            if (allSparesPartTypes != null)
            {
                allSparesPartTypes.Clear();
                allSparesPartTypes = null;
            }

            this.CleanupAuxillaries();
            base.Cleanup();
        }

        /// <summary>
        /// Each of the seven auxiliary lookups is cleaned up and nulled when present; the null
        /// checks let it run when they were never built, such as when the account code is cleared
        /// before any was chosen.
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

        #endregion
    }
}
