/*
 * Runs the requisition details step of a create-requisition wizard and writes every choice into
 * the CreateRequisitionRequestWrapper held as SharedData. The constructor fills the priority and
 * order-type lists and starts loading spare part types and departments without waiting for them.
 * It also builds the vessel, account and project lookups, whose selection callbacks pass the
 * chosen values into the wrapper. Choosing a vessel runs a long awaited chain: marketplace text,
 * warehouse or office address handling, an account code recheck, a project reset, the header
 * detail, procurement preferences and, for warehouses, the stock account. Choosing an account code
 * loads the auxiliary flags and rebuilds seven auxiliary lookups. Service calls swallow
 * OperationCanceledException, so a cancelled call leaves its target unchanged or null; GoNext then
 * starts the catalogue load and hands the vessel header detail on.
 */
#region Using Directives

using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Country;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.Catalogue;
using System.Xml;
using GalaSoft.MvvmLight.Views;
using MarketPlaceTextEnum = EvraTo.DataServices.Shared.Enumerations.Vessel.MarketPlaceTextEnum;
using static EvraTo.Framework.Common.Services.Default.NavigationContext;

#endregion //Using Directives

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    /// <summary>
    /// The wrapper passed to the base constructor becomes SharedData. The handlers below write
    /// vessel, account, project, auxiliary and preference values into it, and later wizard steps
    /// read them from there.
    /// </summary>
    public class CreateRequisitionDetailsViewModel : WizardStepViewModel

    {
        #region Fields

        /// <summary>
        /// Becomes true on the first GoNext call. This means CanOrderRemove is forced to false only
        /// once, and later GoNext calls leave whatever value a later step set.
        /// </summary>
        private bool _isInitialLoad = false;
        /// <summary>
        /// Holds the full result of FillDropdownsAsync for the Spares, Services and Consumable
        /// order types. OnPropertyChanged filters it again each time the order type changes. It
        /// stays null until that load finishes, or if the load is cancelled, and while it is null
        /// the spare part list is not rebuilt.
        /// </summary>
        private List<SparePartType> allSparesPartTypes = null;
        /// <summary>
        /// Created on the first vessel selection and reused afterwards with a new VesselId. GoNext
        /// copies it to SharedData, so it is still null there if no vessel was picked before moving
        /// on.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail = null;
        /// <summary>
        /// A cache filled by GetUserDetails on its first call; later calls skip the fetch. Cleanup
        /// drops it.
        /// </summary>
        private User _currentUser = null;
        /// <summary>
        /// Holds the marketplace item text shown for a vessel whose marketplace flag is true. Every
        /// vessel change clears it first, and it is set again only from an entry whose VlkId
        /// matches the ItemText key and whose description is not blank.
        /// </summary>
        public string MarketPlaceItemMappedText
        {
            get
            {
                return _marketPlaceItemMappedText;
            }
            set
            {
                Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value);
            }
        }
        /// <summary>
        /// Holds texts fetched by GetMarketPlaceTexts. They are fetched only when the wrapper has
        /// no MarketPlaceTexts of its own, and the fetched value is kept for later vessel changes.
        /// </summary>
        private List<MarketPlaceTextResponse> _marketPlaceTxt = null;
        /// <summary>
        /// Tri-state flag. It is reset to null before each fetch and stays null when the ids are
        /// blank or the call is cancelled. Only true triggers the text lookup, so null and false
        /// behave alike.
        /// </summary>
        private bool? _IsVesselMarketPlace;
        private string _marketPlaceItemMappedText;


        /// <summary>
        /// Filled only for warehouse and office vessels. GetCompanyDetailsByCoyId first puts an
        /// empty object here, so bindings see that empty object while the call runs. If the service
        /// returns null, this property ends as null.
        /// </summary>
        public CompanyDetailResponse CompanyResponse
        {
            get
            {
                return _companyResponse;
            }
            set
            {
                Set(() => CompanyResponse, ref _companyResponse, value);
            }
        }
        private CompanyDetailResponse _companyResponse;
        /// <summary>
        /// Created in the constructor with the purchasing-date columns and purchasing management
        /// flags. Its selection callback, VesselLookupControl_SelectedItemChanged, drives most of
        /// this step.
        /// </summary>
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        /// <summary>
        /// Its VesselId and AccountingCompanyId are copied from each selected vessel.
        /// GetApplicableCatalogIds reads VesselId back from here when it requests catalogues.
        /// </summary>
        public AccountCodeLookupControlViewModel AccountLookupControl
        {
            get
            {
                return _accountLookupControl;
            }
            set
            {
                Set(() => AccountLookupControl, ref _accountLookupControl, value);
            }
        }

        /// <summary>
        /// Built with a null vessel id in the constructor and rebuilt for every selected vessel.
        /// Its selection is mirrored into ProjectId and ProjectDescription on the wrapper.
        /// </summary>
        public MarineProjectLookupControlViewModel ProjectLookupControl
        {
            get
            {
                return _projectLookupControl;
            }
            set
            {
                Set(() => ProjectLookupControl, ref _projectLookupControl, value);
            }
        }
        /// <summary>
        /// Set once in the constructor to four priorities in a fixed order: Normal, Urgent,
        /// Medical, Inventory.
        /// </summary>
        public List<PurchaseOrderPriority> OrderPriorityList
        {
            get
            {
                return _orderPriorityList;
            }
            set
            {
                Set(() => OrderPriorityList, ref _orderPriorityList, value);
            }
        }
        /// <summary>
        /// Every PurchaseOrderType value except Services and AllTypes, sorted by the enum
        /// description text rather than by the numeric value.
        /// </summary>
        public List<PurchaseOrderType> OrderTypeList
        {
            get
            {
                return _orderTypeList;
            }
            set
            {
                Set(() => OrderTypeList, ref _orderTypeList, value);
            }
        }
        /// <summary>
        /// Uses the Aux1 auxiliary type. Like the other six auxiliary lookups, it is rebuilt by
        /// GetAuxCodeDetails for each chosen account code, and its callback writes ClaimsId.
        /// </summary>
        public AuxiliaryListLookupControlViewModel InsuranceClaimAuxLookup
        {
            get
            {
                return _insuranceClaimAuxLookup;
            }
            set
            {
                Set(() => InsuranceClaimAuxLookup, ref _insuranceClaimAuxLookup, value);
            }
        }
        /// <summary>
        /// Uses the Aux2 type; its callback writes SeasonalId.
        /// </summary>
        public AuxiliaryListLookupControlViewModel SeasonalAuxLookup
        {
            get
            {
                return _seasonalAuxLookup;
            }
            set
            {
                Set(() => SeasonalAuxLookup, ref _seasonalAuxLookup, value);
            }
        }
        /// <summary>
        /// Uses the Aux3 type; its callback writes NationalityId.
        /// </summary>
        public AuxiliaryListLookupControlViewModel NationalityAuxLookup
        {
            get
            {
                return _nationalityAuxLookup;
            }
            set
            {
                Set(() => NationalityAuxLookup, ref _nationalityAuxLookup, value);
            }
        }
        /// <summary>
        /// Uses the Aux4 type; its callback writes CrewRankId.
        /// </summary>
        public AuxiliaryListLookupControlViewModel RankAuxLookup
        {
            get
            {
                return _rankAuxLookup;
            }
            set
            {
                Set(() => RankAuxLookup, ref _rankAuxLookup, value);
            }
        }
        /// <summary>
        /// Uses the Aux5 type; its callback writes VesselManagementId.
        /// </summary>
        public AuxiliaryListLookupControlViewModel VesselAuxLookup
        {
            get
            {
                return _vesselAuxLookup;
            }
            set
            {
                Set(() => VesselAuxLookup, ref _vesselAuxLookup, value);
            }
        }
        /// <summary>
        /// Uses the Aux6 type; its callback writes General1Id.
        /// </summary>
        public AuxiliaryListLookupControlViewModel General1AuxLookup
        {
            get
            {
                return _general1AuxLookup;
            }
            set
            {
                Set(() => General1AuxLookup, ref _general1AuxLookup, value);
            }
        }
        /// <summary>
        /// Uses the Aux7 type; its callback writes General3Id.
        /// </summary>
        public AuxiliaryListLookupControlViewModel General3AuxLookup
        {
            get
            {
                return _general3AuxLookup;
            }
            set
            {
                Set(() => General3AuxLookup, ref _general3AuxLookup, value);
            }
        }
        /// <summary>
        /// True when at least one of the seven flags returned for the account code is true, with
        /// null flags counted as false. It is set to false when the account code is cleared or when
        /// no flags came back.
        /// </summary>
        public bool IsAuxillaryApplicable
        {
            get
            {
                return _isAuxillaryApplicable;
            }
            set
            {
                Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value);
            }
        }
        /// <summary>
        /// Loaded by FillDropdownsAsync with the IsValidPO filter. For warehouse and office vessels
        /// it is searched for the current user's department.
        /// </summary>
        public List<Lookup> DepartmentList
        {
            get
            {
                return _departmentList;
            }
            set
            {
                Set(() => DepartmentList, ref _departmentList, value);
            }
        }
        /// <summary>
        /// Casts SharedData to the wrapper and returns "Consumable Quality" only for the Consumable
        /// order type; every other type gives "Spare Part Type". The SelectedSparePartType
        /// validation message is built from this label. OnPropertyChanged raises a change for it
        /// when the order type changes.
        /// </summary>
        public string SparePartTypeLabel
        {
            get
            {
                return (((CreateRequisitionRequestWrapper)SharedData).SelectedOrderType == PurchaseOrderType.Consumable ? "Consumable Quality" : "Spare Part Type");
            }
        }
        /// <summary>
        /// The note under the requested delivery date while the wrapper's rule finds that date after
        /// the selected port's ETA (IsDeliveryGreaterThanETA); null otherwise.
        /// </summary>
        public string IsDeliveryGreaterThanEtaMessage
        {
            get
            {
                return SharedData != null && ((CreateRequisitionRequestWrapper)SharedData).IsDeliveryGreaterThanETA ? "The requested delivery date is later than the vessel's ETA at the selected port." : null;
            }
        }
        /// <summary>
        /// False until a vessel is selected. It is set back to false when the vessel is cleared.
        /// </summary>
        public bool IsProjectEditable
        {
            get
            {
                return _isProjectEditable;
            }
            set
            {
                Set(() => IsProjectEditable, ref _isProjectEditable, value);
            }
        }

        /// <summary>
        /// Backing fields for the bindable properties above. Cleanup and CleanupAuxillaries set
        /// these fields to null directly, so those resets raise no property change notifications.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        private AccountCodeLookupControlViewModel _accountLookupControl;
        private MarineProjectLookupControlViewModel _projectLookupControl;
        private List<PurchaseOrderPriority> _orderPriorityList;
        private List<PurchaseOrderType> _orderTypeList;
        private AuxiliaryListLookupControlViewModel _insuranceClaimAuxLookup;
        private AuxiliaryListLookupControlViewModel _seasonalAuxLookup;
        private AuxiliaryListLookupControlViewModel _nationalityAuxLookup;
        private AuxiliaryListLookupControlViewModel _rankAuxLookup;
        private AuxiliaryListLookupControlViewModel _vesselAuxLookup;
        private AuxiliaryListLookupControlViewModel _general1AuxLookup;
        private AuxiliaryListLookupControlViewModel _general3AuxLookup;
        private bool _isAuxillaryApplicable;
        private List<Lookup> _departmentList;
        private bool _isProjectEditable;
        /// <summary>
        /// The company's country description. It is reset to null at the start of every vessel
        /// change and filled only for warehouse or office vessels that have an accounting company
        /// id.
        /// </summary>
        public string CompanyCountry
        {
            get
            {
                return _companyCountry;
            }
            set
            {
                Set(() => CompanyCountry, ref _companyCountry, value);
            }
        }
        private string _companyCountry;

        /// <summary>
        /// Set to "Office Address" or "Warehouse Address" by the vessel handler. It is assigned
        /// only in those two branches, so other vessel types do not change it.
        /// </summary>
        public string AddressType
        {
            get
            {
                return _addressType;
            }
            set
            {
                Set(() => AddressType, ref _addressType, value);
            }
        }
        private string _addressType;

        #endregion //Fields

        #region Public Methods

        /// <summary>
        /// Order matters here. The delivery date and lists are set first, then the dropdown load
        /// starts. After that the lookups are built, the wrapper's change events are subscribed and
        /// the spare-part rule is replaced; the project lookup is created last.
        /// </summary>
        public CreateRequisitionDetailsViewModel(INavigationContext navigationContext, CreateRequisitionRequestWrapper requisition, Action raiseCommandChangesAction, int index) : base(navigationContext, "Requisition Details", raiseCommandChangesAction, requisition, index)
        {
            if (requisition != null)
            {
                // The delivery date defaults to the moment the step is constructed, not to
                // midnight of that day.
                requisition.DeliveryDate = DateTime.Now;
            }
            OrderPriorityList = new List<PurchaseOrderPriority>() { PurchaseOrderPriority.Normal, PurchaseOrderPriority.Urgent, PurchaseOrderPriority.Medical, PurchaseOrderPriority.Inventory };
            // Services and AllTypes are removed before sorting, so a user cannot pick them here.
            // The catalogue load still maps an AllTypes order type to Spares if the wrapper holds
            // one.
            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
            OrderTypeList = new List<PurchaseOrderType>();
            if (orderTypes != null && orderTypes.Any())
            {

                OrderTypeList.AddRange(orderTypes.Where(x => x != PurchaseOrderType.Services && x != PurchaseOrderType.AllTypes).ToList());
               
                OrderTypeList = OrderTypeList.OrderBy(x => EnumsHelper.GetDescription(x)).ToList();
            }
          // Started without await. The method runs up to its first service call and then returns
          // control, so the lookups below are built while spare part types and departments are
          // still loading.
          var t = FillDropdownsAsync();


            // VesselLookupControl_SelectedItemChanged is passed as the callback, so every vessel
            // selection made through this control starts the async vessel chain.
            VesselLookupControl = new VesselLookupControlViewModel(navigationContext, VesselLookupControl_SelectedItemChanged, new VesselLookupParameter() { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true });
            AccountLookupControl = new AccountCodeLookupControlViewModel(navigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter() { IsVesselsInPurchasingManagement = true });

            // Subscribing to the wrapper lets OnPropertyChanged refresh SparePartTypeLabel, the
            // spare part list and the ETA message whenever the order type or the ETA flag changes.
            if ((SharedData != null)
         && (((CreateRequisitionRequestWrapper)(SharedData) != null)))
            {
                (((CreateRequisitionRequestWrapper)(SharedData))).PropertyChanged += OnPropertyChanged;
                // The existing rule for SelectedSparePartType is removed before a new one is added
                // under the same property name. This leaves only this step's rule, whose message
                // follows the current order type.
                if (((((CreateRequisitionRequestWrapper)(SharedData))).ValidationRules != null))
                {
                    (((CreateRequisitionRequestWrapper)(SharedData))).ValidationRules.Remove(ObservableObject.GetPropertyName(() => ((CreateRequisitionRequestWrapper)(object)SharedData).SelectedSparePartType));
                    (((CreateRequisitionRequestWrapper)(SharedData))).ValidationRules.Add(ObservableObject.GetPropertyName(() => ((CreateRequisitionRequestWrapper)(object)SharedData).SelectedSparePartType), () =>
                    {
                        // For example, with the Consumable order type and no spare part type
                        // selected, the message is "Consumable Quality is mandatory."; once a type
                        // is selected, the rule returns null.
                        return (this.SharedData).SelectedSparePartType == null ? string.Format("{0} is mandatory.", SparePartTypeLabel) : null;
                    });

                }
            }
            // The project lookup starts with no vessel, and IsProjectEditable stays false until a
            // vessel is picked.
            ProjectLookupControl = new MarineProjectLookupControlViewModel(navigationContext, ProjectLookupControl_SelectedItemChanged, null);

        }
        /// <summary>
        /// Designer constructor. It fills sample data only when IsInDesignMode is true; otherwise
        /// only the base constructor runs.
        /// </summary>
        public CreateRequisitionDetailsViewModel() : base(DesignContext(), "Requisition Details")
        {
            // Everything in this block is fixed sample content for the designer preview: a vessel,
            // an account code, priorities, every order type, departments, one spare part type and
            // one port.
            if (IsInDesignMode)
            {
                VesselLookupControl = new VesselLookupControlViewModel(base.NavigationContext, null, new VesselLookupParameter() { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true })
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail
                        {
                            VesselId = "GLAS001",
                            VesselName = "Sample Vessel"
                        })

                    }
                };
                AccountLookupControl = new AccountCodeLookupControlViewModel(base.NavigationContext, null, "GLAS001")
                {
                    SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                    {
                        Entity = new AccountLookupWrapper(new Lookup
                        {
                            Identifier = "5430200",
                            Description = "DECK MACHINERY"
                        })

                    },
                };
                OrderPriorityList = new List<PurchaseOrderPriority>();
                OrderPriorityList.Add(PurchaseOrderPriority.Urgent);
                OrderPriorityList.Add(PurchaseOrderPriority.Medical);

                OrderTypeList = new List<PurchaseOrderType>();
                foreach (PurchaseOrderType action in Enum.GetValues(typeof(PurchaseOrderType)))
                {
                    OrderTypeList.Add(action);
                }

                DepartmentList = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Description = "Medical",
                        Identifier = "GH8987979"
                    },
                    new Lookup()
                    {
                        Description = "DECK",
                        Identifier = "GH8987979"
                    }
                };


                // The sample wrapper sets every auxiliary flag to false, so the preview shows no
                // auxiliary fields.
                base.SharedData = new CreateRequisitionRequestWrapper(new DataServices.Shared.Contracts.Purchasing.CreateRequisitionRequest { OrderName = "Order 1" }, DesignContext(), false, null)
                {
                    SelectedOrderType = PurchaseOrderType.Services,
                    SelectedOrderPriority = PurchaseOrderPriority.Urgent,
                    ApplicableAuxFlags = new DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries()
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

                (((CreateRequisitionRequestWrapper)SharedData)).SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
                ((CreateRequisitionRequestWrapper)SharedData).SparePartTypeList.Add(new SparePartType { SptId = "GLAS00000001", SptCode = "OEM", SptName = "Original Equipment Manufacturer" });
                ((CreateRequisitionRequestWrapper)SharedData).SelectedSparePartType = ((CreateRequisitionRequestWrapper)SharedData).SparePartTypeList.FirstOrDefault();

                ((CreateRequisitionRequestWrapper)SharedData).VesselPositionList = new SpecialisedObservableCollection<VesselPositionLookupViewModel>();
                ((CreateRequisitionRequestWrapper)SharedData).VesselPositionList.Add(new VesselPositionLookupViewModel(new Contracts.Custom.Vessel.VesselPositionLookup { CountryCode = "GH", PositionDate = DateTime.Now, Port = "Mimbai" }, DesignContext()));
                ((CreateRequisitionRequestWrapper)SharedData).SelectedPort = ((CreateRequisitionRequestWrapper)SharedData).VesselPositionList.FirstOrDefault();
            }
        }

        #endregion //Public Methods

        #region Private Methods 
        /// <summary>
        /// Ignores its argument and reads the control's current SelectedItem instead. This is why
        /// it can be called with null after the control is rebuilt: a control with no selection
        /// clears both ProjectId and ProjectDescription.
        /// </summary>
        void ProjectLookupControl_SelectedItemChanged(ProjectLookupSearchResponseViewModel project)
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                (SharedData).ProjectId = (ProjectLookupControl != null && ProjectLookupControl.SelectedItem != null) ? ProjectLookupControl.SelectedItem.ProjectId : null;
                (SharedData).ProjectDescription = (ProjectLookupControl != null && ProjectLookupControl.SelectedItem != null) ? ProjectLookupControl.SelectedItem.Description : null;
            }
        }
        /// <summary>
        /// The wrapper's SelectedAccountCode is written before the auxiliary load starts, because
        /// GetAuxCodeDetails reads the code from the wrapper rather than from this argument.
        /// </summary>
        void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                (SharedData).SelectedAccountCode = (AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null && AccountLookupControl.SelectedItem.Entity.Entity != null) ? AccountLookupControl.SelectedItem.Entity.Entity : null;
            }

            // Clearing the account code disposes all seven auxiliary lookups and hides the
            // auxiliary area. The command state is then refreshed, because the selection that
            // validation checks has changed.
            if (selectedAccountCode == null)
            {
                CleanupAuxillaries();
                IsAuxillaryApplicable = false;
                RaiseCommandChanges();
            }
            else
            {
                // Started without await, so the seven lookups and IsAuxillaryApplicable update
                // after this handler returns.
                var t = GetAuxCodeDetails();
            }

        }

        /// <summary>
        /// Fetches the vessel's marketplace flag into _IsVesselMarketPlace. AddIsBusy and
        /// RemoveIsBusy pair across a finally block, so the busy count is restored even if the call
        /// fails. If the call is cancelled, the flag stays at the value the caller set beforehand.
        /// </summary>
        private async Task GetMarketPlaceFlag(string coyId, string vesId)
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();
            try
            {
                AddIsBusy();
                // With a blank company or vessel id no call is made, so the flag keeps its
                // previous value.
                if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(vesId))
                {
                    _IsVesselMarketPlace = await VMService.DataService.SSVesselPurchasingAPI.GetMarketPlaceFlagForVessel(coyId, vesId,cancelToken);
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
        /// <summary>
        /// Loads all marketplace texts into _marketPlaceTxt. On cancellation the field keeps its
        /// previous content; the busy marker is always removed in finally.
        /// </summary>
        private async Task GetMarketPlaceTexts()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                _marketPlaceTxt = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(cancelToken);
                
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// An async void handler whose steps run strictly in order, each awaited before the next.
        /// The first step resets wrapper state, the middle steps load data for the vessel or clear
        /// it, and the last step copies the procurement preferences gathered along the way.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
           
            // The response starts null, so the preference step at the end clears the preferences
            // whenever no vessel is selected or the procurement call is skipped or cancelled.
            CompanyCountry = null;
            VesProcurementSetupForRequisitionResponse response = null;

            #region #1 Reset Data

            // Port details and dry dock fields are shown again by default, and the selected vessel
            // is copied from the control rather than taken from the argument.
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                (SharedData).HidePortDetails = false;
                (SharedData).HideDryDock = false;
                (SharedData).SelectedVessel = (VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null && VesselLookupControl.SelectedItem.Entity.Entity != null) ? VesselLookupControl.SelectedItem.Entity.Entity : null;


                //Clear Catalogue list
                if (SharedData.CatalogueIds != null && ((CreateRequisitionRequestWrapper)SharedData).CatalogueIds.Any())
                {
                    // Emptying the catalogue ids makes GetCatatlogueAsync load catalogues again on
                    // the next GoNext, this time for the new vessel.
                    SharedData.CatalogueIds.Clear();
                }
            }
            // Rebuilds the account lookup when it is null, for example after Cleanup. This version
            // is built without the purchasing management parameter that the constructor uses.
            if (AccountLookupControl == null)
            {
                AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged);
            }


            #endregion #1 Reset Data


            #region #3 Populate COA code


            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                // Reset before the fetch so that a flag or text from the previous vessel never
                // carries over when the call is skipped or cancelled.
                _IsVesselMarketPlace = null;
                MarketPlaceItemMappedText = null;
                if (!string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(selectedVessel.Entity.VesselId))
                {
                    await GetMarketPlaceFlag(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.VesselId);
                }
                else
                {
                    _IsVesselMarketPlace = false;
                    MarketPlaceItemMappedText = null;
                }
                // Only an explicit true continues; null from a cancelled fetch is treated the same
                // as false.
                if (_IsVesselMarketPlace == true)
                {
                    // Texts already on the wrapper are used first. The service is called only when
                    // the wrapper has none.
                    if (((CreateRequisitionRequestWrapper)(SharedData) != null)
                    && ((((CreateRequisitionRequestWrapper)SharedData).MarketPlaceTexts != null) && (((CreateRequisitionRequestWrapper)SharedData).MarketPlaceTexts.Any())))
                    {
                        var res = ((CreateRequisitionRequestWrapper)SharedData).MarketPlaceTexts.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue<MarketPlaceTextEnum>(MarketPlaceTextEnum.ItemText));
                        if (res != null && !string.IsNullOrWhiteSpace(res.VlkDescription))
                        {
                            MarketPlaceItemMappedText = res.VlkDescription;
                        }
                    }
                    else
                    {
                        // The fetch result stays in _marketPlaceTxt, but the wrapper's list is not
                        // filled, so later vessel changes call the service again.
                        await GetMarketPlaceTexts();
                        if (_marketPlaceTxt != null && _marketPlaceTxt.Any())
                        {
                            var res = _marketPlaceTxt.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue<MarketPlaceTextEnum>(MarketPlaceTextEnum.ItemText));
                            if (res != null && !string.IsNullOrWhiteSpace(res.VlkDescription))
                            {
                                MarketPlaceItemMappedText = res.VlkDescription;
                            }
                        }
                    }

                }

                // Warehouse and Office vessel types hide the port details. For example, an Office
                // vessel also hides dry dock and sets "Office Address", while a Warehouse vessel
                // keeps dry dock visible; both set IsApplicableForDryDock to false.
                if (selectedVessel.Entity.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.Entity.VesType) && (selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue<VesslTypes>(VesslTypes.Warehouse) || selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue<VesslTypes>(VesslTypes.Office)))
                {
                    if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
                    {
                        (SharedData).HidePortDetails = true;
                        if (selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue<VesslTypes>(VesslTypes.Office))
                        {
                            AddressType = "Office Address";
                            (SharedData).HideDryDock = true;
                            (SharedData).IsApplicableForDryDock = false;
                        }
                        else
                        {
                            AddressType = "Warehouse Address";
                            (SharedData).HideDryDock = false;
                            (SharedData).IsApplicableForDryDock = false;
                        }
                    }

                    // Company and country details are fetched only when the vessel has an
                    // accounting company id, so CompanyCountry stays null otherwise.
                    if (!string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
                    {
                        await GetCompanyDetailsByCoyId(selectedVessel.Entity.AccountingCompanyId);
                    }
                    //Configure user
                    await GetUserDetails();

                    // FirstOrDefault is used here. If the user's department is missing from
                    // DepartmentList, SelectedDepartment becomes null rather than keeping an
                    // earlier choice.
                    if (_currentUser != null && !string.IsNullOrWhiteSpace(_currentUser.DepartmentId) && DepartmentList != null && DepartmentList.Any() && (CreateRequisitionRequestWrapper)SharedData != null)
                    {
                        (SharedData).SelectedDepartment = DepartmentList.FirstOrDefault(x => x.Identifier == _currentUser.DepartmentId);
                    }
                   }
                else
                
                {
                    // Any other vessel type shows port details and dry dock again, and dry dock
                    // applicability is reset to false.
                    if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
                    {
                        (SharedData).HidePortDetails = false;
                        (SharedData).HideDryDock = false;
                        (SharedData).IsApplicableForDryDock = false;
                    }
                }


                // The new vessel and company ids are copied into the account lookup before the
                // current account code is rechecked against them.
                AccountLookupControl.VesselId = selectedVessel.Entity.VesselId;
                AccountLookupControl.AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
                // Started without await, so it runs alongside the steps below. If the selected
                // account code is unknown for this vessel, an alert names the code and the account
                // selection is cleared.
                var task = GetAccCodeDetailsForVesByAccIdSync(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.VesselId);
                // The project lookup is recreated for the new vessel. This drops a project chosen
                // for the previous vessel from the control and from the requisition.
                ProjectLookupControl = new MarineProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged, selectedVessel.Entity.VesselId);
                ProjectLookupControl_SelectedItemChanged(null);
                // Project selection becomes available only once a vessel is selected.
                IsProjectEditable = true;

                // The header detail is refreshed for the new vessel and awaited before the
                // procurement setup call. GoNext later passes it to the wrapper.
                await GetVesselHeaderDetail(selectedVessel.Entity.VesselId, CreateCurrentCancelationToken());
                #region Spare Part Preferences
                try
                {
                    AddIsBusy();
                    if (selectedVessel.Entity.AccountingCompanyId != null && selectedVessel.Entity.VesselId != null)
                    {
                        // The call is skipped when either id is null, leaving the response null,
                        // and the preference step then clears SparePartPrefId, ConsumablePrefId
                        // and the home ports.
                        response = await VMService.DataService.SSVesselPurchasingAPI.GetVesProcurementSetupForRequisition(selectedVessel.Entity.AccountingCompanyId, selectedVessel.Entity.VesselId, CreateCurrentCancelationToken());
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                #endregion Spare Part Preferences
                

                // For warehouse vessels only, the stock account returned for the vessel replaces
                // the account code in both the control and the wrapper.
                if ((selectedVessel.Entity.Entity != null) && (!string.IsNullOrWhiteSpace(selectedVessel.Entity.Entity.VesType) && (selectedVessel.Entity.Entity.VesType == EnumsHelper.GetKeyValue<VesslTypes>(VesslTypes.Warehouse))))
                {
                    Lookup stockAccResult = null;
                    try
                    {
                        AddIsBusy();
                        if (selectedVessel.Entity.AccountingCompanyId != null && selectedVessel.Entity.VesselId != null)
                        {
                            VesselDetailRequest request = new VesselDetailRequest() { CoyId = selectedVessel.Entity.AccountingCompanyId, VesselId = selectedVessel.Entity.VesselId };
                            stockAccResult = await VMService.DataService.AccountsServiceCoreAPI.GetStockAccountByVessel(request, CreateCurrentCancelationToken());
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Only a result with a non-empty identifier replaces the selection; an empty
                    // or cancelled result leaves the current account code as it is.
                    if (stockAccResult != null && !string.IsNullOrEmpty(stockAccResult.Identifier))
                    {
                        AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(new Lookup() { Identifier = stockAccResult.Identifier, Description = stockAccResult.Description }) };
                        // The wrapper gets the service's own Lookup object, while the control gets
                        // a new Lookup built from its identifier and description.
                        SharedData.SelectedAccountCode = stockAccResult;
                    }
                }
            }
            else
            {
                // With no vessel, the marketplace text, account ids and selection, and project
                // selection are all cleared, and project editing is switched off.
                MarketPlaceItemMappedText = null;
                AccountLookupControl.VesselId = null;
                AccountLookupControl.AccountingCompanyId = null;
                AccountLookupControl.SelectedItem = null;
                SharedData.SelectedAccountCode = null;
                IsProjectEditable = false;
                if (ProjectLookupControl != null)
                {
                    ProjectLookupControl.SelectedItem = null;
                }
            }
            #endregion #3 Populate COA code
            #region #4 Set Preferences
            
            // Copies the procurement setup into the wrapper. IsMarketplace is written only in this
            // branch, so a null response leaves its previous value.
            if (response != null)
            {
                (SharedData).SparePartPrefId = response.SparePartPrefId;
                (SharedData).ConsumablePrefId = response.ConsumablePrefId;
                // Existing home port items are cleaned up and the list is emptied before any
                // replacement. When the response brings no home ports, the wrapper keeps this
                // same, now empty, collection.
                if ((SharedData).DefaultHomePortList != null)
                {
                    (SharedData).DefaultHomePortList.CleanupItems();
                    ((SharedData).DefaultHomePortList).Clear();
                }
                // A new collection replaces the old one, with each home port response wrapped in a
                // view model that uses this step's navigation context.
                if ((response.DefaultHomePortResponse != null && response.DefaultHomePortResponse.Any()))
                {
                    ((SharedData).DefaultHomePortList) = new SpecialisedObservableCollection<DefaultHomePortResponseViewModel>(response.DefaultHomePortResponse.Select(x => new DefaultHomePortResponseViewModel(x, NavigationContext)));
                }
                (SharedData).IsMarketplace = response.IsMarketplace;
                
            }
            else
            {
                (SharedData).SparePartPrefId = null;
                (SharedData).ConsumablePrefId = null;
                // Without a response, the preferences and home ports are cleared just as they are
                // for a response that has no home ports.
                if ((SharedData).DefaultHomePortList != null)
                {
                    (SharedData).DefaultHomePortList.CleanupItems();
                    ((SharedData).DefaultHomePortList).Clear();
                }
            }

            #endregion #4 Set Preferences

        }

        /// <summary>
        /// Returns without doing anything for a blank company id. Otherwise it loads the company
        /// and then, if the company has a country id, that country's description; each call is
        /// awaited in turn, with the same token.
        /// </summary>
        private async Task GetCompanyDetailsByCoyId(string coyId)
        {
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                // Assigned before the call, so CompanyResponse is an empty object rather than the
                // previous vessel's company while the request runs.
                CompanyResponse = new CompanyDetailResponse();
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = GetCurrentCancellationToken();
                try
                {
                    CompanyResponse = await VMService.DataService.SSVesselPurchasingAPI.GetCompanyDetailFromCoyId(coyId,cancelToken);
                    // The country is requested with a one-item id list, so at most the first
                    // description is used. An empty reply leaves CompanyCountry null.
                    if (CompanyResponse != null && !string.IsNullOrWhiteSpace(CompanyResponse.CntId))
                    {
                        var countryRes = new List<CountryRes>();

                        CountryDetailsRequest countryReq = new CountryDetailsRequest() { CNT_IDs = new List<string> { CompanyResponse.CntId } };
                        countryRes = await VMService.DataService.VVoyageAPI.GetCountry(countryReq,cancelToken);
                        CompanyCountry = countryRes.Select(x => x.CNT_Desc).FirstOrDefault();

                    }

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fills the wrapper's catalogue ids for the vessel and order type, sets IsCatalogueId to
        /// match and then refreshes the wizard commands.
        /// </summary>
        private async Task GetApplicableCatalogIds()
        {
            AddIsBusy();

            List<AvailableCatalogResponse> result = null;
            try
            {
                #region #1 call catalogue List
                // VesselId is read from the account lookup, which the vessel handler keeps in step
                // with the selected vessel.
                result = await VMService.DataService.PurchasingDataserviceAPI.GetVesselCatalogsByVesIdAndType(new GetVesselCatalogsByVesIdAndTypeRequest()
                {
                    VesselId = AccountLookupControl.VesselId,
                    CatalogType = (this.SharedData.OrderType == PurchaseOrderType.AllTypes ? PurchaseOrderType.Spares : this.SharedData.OrderType)//For cases where ordertype is AllTypes we show List of Spares Catalogue
                }, CreateCurrentCancelationToken());


                #endregion #1 call catalogue list
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty result takes the else branch. That branch sets an empty list,
            // so the next GoNext tries the load again.
            if (result != null && result.Any())
            {
                #region #2 Populate Checkbox
                SharedData.IsCatalogueId = true;
                this.SharedData.CatalogueIds = result.Select(x => new AvailableCatalogResponseViewModel(x, base.NavigationContext)).ToList();
                #endregion #2 Populate Checkbox
            }
            else
            {
                this.SharedData.IsCatalogueId = false;
                this.SharedData.CatalogueIds = new List<AvailableCatalogResponseViewModel>();
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Loads spare part types for three order types and then departments, one after the other
        /// in a single try. If the first call is cancelled, the department call is skipped.
        /// </summary>
        private async Task FillDropdownsAsync()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            var filter = new EvraTo.DataServices.Shared.Contracts.Purchasing.DepartmentFilter()
            {
                IsValidPO = true
            };

            AddIsBusy();
            try
            {
                if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
                {
                    //Fill Spare Part Types
                    var request = new SparePartType { OrderTypes = new List<string>() { EnumsHelper.GetKeyValue(PurchaseOrderType.Spares), EnumsHelper.GetKeyValue(PurchaseOrderType.Services), EnumsHelper.GetKeyValue(PurchaseOrderType.Consumable) } };
                    // One request covers the Spares, Services and Consumable keys, and
                    // OnPropertyChanged later refilters the result for whichever order type is
                    // selected.
                    allSparesPartTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, cancelToken);

                    (SharedData).SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
                    // The list starts with Spares types only. For example, a type mapped only to
                    // Consumable appears once the order type changes to Consumable.
                    if (allSparesPartTypes != null && allSparesPartTypes.Any())
                    {
                        foreach (SparePartType sptItem in allSparesPartTypes)
                        {
                            if (sptItem.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(PurchaseOrderType.Spares)).Any())
                            {
                                (SharedData).SparePartTypeList.Add(sptItem);
                            }
                        }
                    }
                }
                // Departments are requested with a newly created token rather than the cancelToken
                // used for the spare part call.
                DepartmentList = await VMService.DataService.SSSharedAPI.GetDepartmentList(filter, false, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fetches the current user only while the cache is empty, so every vessel change after the
        /// first reuses the same user.
        /// </summary>
        private async Task GetUserDetails()
        {
            if (_currentUser == null)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    _currentUser = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// Checks the currently selected account code against the newly chosen vessel. It does
        /// nothing without a vessel id or a selected account identifier.
        /// </summary>
        private async Task GetAccCodeDetailsForVesByAccIdSync(string coyId, string vesselId)
        {
            if (!string.IsNullOrEmpty(vesselId) && AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null && !string.IsNullOrEmpty(AccountLookupControl.SelectedItem.Entity.Identifier))
            {
                EvraTo.DataServices.Shared.Contracts.Common.Lookup accountCodeDetails = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    accountCodeDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccCodeDetailsForVesByAccId(coyId, vesselId, AccountLookupControl.SelectedItem.Entity.Identifier, cancelToken);
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
                // When the code exists, the control's selection is replaced with a fresh Lookup
                // that holds the identifier and description returned for this vessel.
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
                    if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
                    {
                        var existingAccountCode = SharedData.SelectedAccountCode != null && !string.IsNullOrEmpty(SharedData.SelectedAccountCode.Identifier) ? SharedData.SelectedAccountCode.Identifier : "";
                        // The alert shows the wrapper's code and appears only when that code is
                        // non-empty; the control's selection is cleared in either case.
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
        /// <summary>
        /// Reads the vessel's client portfolio XML and sets DefaultSparePartType to the spare part
        /// type whose SptId matches the text of the CPF_SparePartType node.
        /// </summary>
        private async Task GetVesselClientPortFolioAsync(string vesselManagementId)
        {
            String _clientPortfolioXmlString = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                _clientPortfolioXmlString = await VMService.DataService.VesselServiceCoreAPI.GetVesselClientPortfolio(vesselManagementId, cancelToken);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            if (!string.IsNullOrWhiteSpace(_clientPortfolioXmlString) && SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // LoadXml throws on malformed text, and that exception is not caught here.
                xmlDoc.LoadXml(_clientPortfolioXmlString);
                var SparePartType = xmlDoc.SelectSingleNode("ClientPortfolio/CPF_SparePartType");

                // A match is searched only in the current SparePartTypeList, so a type outside the
                // list for the current order type gives null.
                SharedData.DefaultSparePartType = ((CreateRequisitionRequestWrapper)SharedData).SparePartTypeList.Where(x => x.SptId == SparePartType.InnerText).FirstOrDefault();
            }
            else
            {
                // A blank or cancelled response clears the default spare part type.
                SharedData.DefaultSparePartType = null;
            }
        }
        /// <summary>
        /// Runs only when the wrapper holds both an account code and a vessel; it uses the code's
        /// identifier and the vessel's accounting company id.
        /// </summary>
        private async Task GetAuxCodeDetails()
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null && SharedData.SelectedAccountCode != null && SharedData.SelectedVessel != null)
            {
                var data = (CreateRequisitionRequestWrapper)SharedData;
                var token = CreateCurrentCancelationToken();

                try
                {
                    (SharedData).Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                    // If the call is cancelled, ApplicableAuxFlags keeps its earlier value, but
                    // the ids and lookups below are still reset.
                    data.ApplicableAuxFlags
                      = await
                        VMService.DataService.AccountsServiceCoreAPI.GetAuxByAccCodeAndCoyId
                        ((SharedData).SelectedAccountCode.Identifier,
                        (SharedData).SelectedVessel.AccountingCompanyId,
                        token);
                }
                catch (OperationCanceledException) { }
                // The seven auxiliary ids are cleared, so values picked for the previous account
                // code do not remain on the requisition.
                data.ClaimsId = null;
                data.NationalityId = null;
                data.VesselManagementId = null;
                data.General1Id = null;
                data.General3Id = null;
                data.SeasonalId = null;
                data.CrewRankId = null;
                // Each new lookup gets the vessel's accounting company and its own callback. Every
                // callback writes exactly one wrapper id, taken from its lookup's SelectedItem.
                InsuranceClaimAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary.Aux1, data.SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelClaimsChanged);
                SeasonalAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary.Aux2, data.SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelSeasonalChanged);
                NationalityAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary.Aux3, data.SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelNationalityChanged);
                RankAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary.Aux4, data.SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelRankChanged);
                VesselAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary.Aux5, data.SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelVesselChanged);

                General1AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary.Aux6,
                    data.SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelGeneral1Changed);

                General3AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null,
                    EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary.Aux7,
                    data.SelectedVessel.AccountingCompanyId, AuxiliaryListLookupControlViewModelGeneral3Changed);


                // For example, with AuxClaims true and every other flag false or null, the result
                // is true; with all flags null, or with no flags object at all, it is false.
                IsAuxillaryApplicable =
                         data != null && data.ApplicableAuxFlags != null ?

                        data.ApplicableAuxFlags.AuxClaims.GetValueOrDefault()
                        || data.ApplicableAuxFlags.AuxGeneral1.GetValueOrDefault()
                        || data.ApplicableAuxFlags.AuxGeneral3.GetValueOrDefault()
                        || data.ApplicableAuxFlags.AuxNationality.GetValueOrDefault()
                        || data.ApplicableAuxFlags.AuxRank.GetValueOrDefault()
                        || data.ApplicableAuxFlags.AuxSeasonal.GetValueOrDefault()
                        || data.ApplicableAuxFlags.AuxVessel.GetValueOrDefault()
                        : false;
            }
        }
        /// <summary>
        /// Creates an empty Auxiliaries object on first use. The id is read from the lookup's
        /// SelectedItem, not from the argument, so a cleared selection writes null. The step is
        /// then marked dirty.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelGeneral3Changed(EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary auxType, AuxiliaryListLookupWrapper general3)
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                if ((SharedData).Auxiliaries == null)
                {
                    (SharedData).Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                }
                (SharedData).General3Id = (General3AuxLookup != null && General3AuxLookup.SelectedItem != null && General3AuxLookup.SelectedItem.Entity != null) ? General3AuxLookup.SelectedItem.Entity.Identifier : null;
            }
            AddIsDirty();
        }

        /// <summary>
        /// Follows the same pattern as the General3 handler, writing General1Id from
        /// General1AuxLookup.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelGeneral1Changed(EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary auxType, AuxiliaryListLookupWrapper general1)
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                if ((SharedData).Auxiliaries == null)
                {
                    (SharedData).Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                }
                (SharedData).General1Id = (General1AuxLookup != null && General1AuxLookup.SelectedItem != null && General1AuxLookup.SelectedItem.Entity != null) ? General1AuxLookup.SelectedItem.Entity.Identifier : null;
            }
            AddIsDirty();
        }

        /// <summary>
        /// Follows the same pattern, writing VesselManagementId from VesselAuxLookup.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelVesselChanged(EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary auxType, AuxiliaryListLookupWrapper vessel)
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                if ((SharedData).Auxiliaries == null)
                {
                    (SharedData).Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                }
                (SharedData).VesselManagementId = (VesselAuxLookup != null && VesselAuxLookup.SelectedItem != null && VesselAuxLookup.SelectedItem.Entity != null) ? VesselAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            AddIsDirty();
        }

        /// <summary>
        /// Follows the same pattern, writing CrewRankId from RankAuxLookup.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelRankChanged(EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary auxType, AuxiliaryListLookupWrapper rank)
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                if ((SharedData).Auxiliaries == null)
                {
                    (SharedData).Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                }
                (SharedData).CrewRankId = (RankAuxLookup != null && RankAuxLookup.SelectedItem != null && RankAuxLookup.SelectedItem.Entity != null) ? RankAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            AddIsDirty();
        }

        /// <summary>
        /// Follows the same pattern, writing NationalityId from NationalityAuxLookup.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelNationalityChanged(EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary auxType, AuxiliaryListLookupWrapper nationality)
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                if ((SharedData).Auxiliaries == null)
                {
                    (SharedData).Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                }
                (SharedData).NationalityId = (NationalityAuxLookup != null && NationalityAuxLookup.SelectedItem != null && NationalityAuxLookup.SelectedItem.Entity != null) ? NationalityAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            AddIsDirty();
        }

        /// <summary>
        /// Follows the same pattern, writing SeasonalId from SeasonalAuxLookup.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelSeasonalChanged(EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary auxType, AuxiliaryListLookupWrapper seasonal)
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                if ((SharedData).Auxiliaries == null)
                {
                    (SharedData).Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                }
                (SharedData).SeasonalId = (SeasonalAuxLookup != null && SeasonalAuxLookup.SelectedItem != null && SeasonalAuxLookup.SelectedItem.Entity != null) ? SeasonalAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            AddIsDirty();
        }

        /// <summary>
        /// Follows the same pattern, writing ClaimsId from InsuranceClaimAuxLookup.
        /// </summary>
        private void AuxiliaryListLookupControlViewModelClaimsChanged(EvraTo.DataServices.Shared.Enumerations.Accounts.Auxiliary auxType, AuxiliaryListLookupWrapper claims)
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                if ((SharedData).Auxiliaries == null)
                {
                    (SharedData).Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                }
                (SharedData).ClaimsId = (InsuranceClaimAuxLookup != null && InsuranceClaimAuxLookup.SelectedItem != null && InsuranceClaimAuxLookup.SelectedItem.Entity != null) ? InsuranceClaimAuxLookup.SelectedItem.Entity.Identifier : null;
            }
            AddIsDirty();
        }
      
        /// <summary>
        /// Loads catalogues only when the wrapper's list is null or empty. A filled list is reused
        /// on later GoNext calls until a vessel change empties it.
        /// </summary>
        private async Task GetCatatlogueAsync()
        {
            if ((SharedData).CatalogueIds == null || ((SharedData).CatalogueIds != null && !((CreateRequisitionRequestWrapper)SharedData).CatalogueIds.Any()))
            {
                await GetApplicableCatalogIds();
            }
        }

        /// <summary>
        /// Reacts to two wrapper properties only: the ETA flag refreshes the delivery message, and
        /// the order type refreshes the label and spare part list.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (eventArgs != null && eventArgs.PropertyName == ObservableObject.GetPropertyName(() => ((CreateRequisitionRequestWrapper)(object)SharedData).IsDeliveryGreaterThanETA))
            {
                this.RaisePropertyChanged(() => IsDeliveryGreaterThanEtaMessage);
            }
            if ((eventArgs != null))
                if (eventArgs.PropertyName == ObservableObject.GetPropertyName(() => ((CreateRequisitionRequestWrapper)(object)SharedData).SelectedOrderType))
                {
                    this.RaisePropertyChanged(() => SparePartTypeLabel);
                    // Skipped while allSparesPartTypes is still null, so an order type picked
                    // before the dropdown load finishes keeps the unfiltered Spares list.
                    if (((CreateRequisitionRequestWrapper)SharedData).SelectedOrderType != null && ((CreateRequisitionRequestWrapper)SharedData).SparePartTypeList != null && allSparesPartTypes != null)
                    {
                        // The selection is saved before Clear empties the list, so it can be
                        // restored if the new order type still offers it.
                        var selectedType = ((CreateRequisitionRequestWrapper)SharedData).SelectedSparePartType;
                        ((CreateRequisitionRequestWrapper)SharedData).SparePartTypeList.Clear();
                        // allSparesPartTypes is filled by FillDropdownsAsync, which runs without
                        // being awaited from the constructor. The list is only rebuilt once that
                        // load has produced the lists.
                        foreach (var item in allSparesPartTypes)
                        {
                            if (item.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(((CreateRequisitionRequestWrapper)SharedData).SelectedOrderType.Value)).Any())
                            {
                                ((CreateRequisitionRequestWrapper)SharedData).SparePartTypeList.Add(item);
                            }
                        }
                        // Items come from the same allSparesPartTypes instances on each rebuild,
                        // so a type offered under both order types is found again and stays
                        // selected; otherwise it is not set back.
                        if (((CreateRequisitionRequestWrapper)SharedData).SparePartTypeList.Contains(selectedType))
                        {
                            ((CreateRequisitionRequestWrapper)SharedData).SelectedSparePartType = selectedType;
                        }
                    }
                }
        }

        /// <summary>
        /// Creates the header view model once, keyed by this step's ID, and then sets VesselId and
        /// awaits RefreshDetail between busy markers.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId, CancellationToken cancelToken)
        {
            if (_vesselHeaderDetail == null)
            {
                _vesselHeaderDetail = new VesselHeaderDetailViewModel(base.NavigationContext, this.ID);
            }
            _vesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await _vesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }


        #endregion //Private Methods



        #region WizardStepViewModel Implementation

        /// <summary>
        /// Always allows the wizard to move forward, whatever the state of the requisition.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }

        /// <summary>
        /// Starts the catalogue load without await, so CatalogueIds may fill in after this method
        /// returns.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null)
            {
                var t = GetCatatlogueAsync();
                // CanOrderRemove is forced to false only on the first forward move from this step.
                if (!_isInitialLoad)
                {
                    this.SharedData.CanOrderRemove = false;
                    _isInitialLoad = true;
                }
                // Hands the vessel header detail to the wrapper; it is null if no vessel was ever
                // selected.
                this.SharedData.VesselHeaderDetail = _vesselHeaderDetail;
            }
           
        }

        /// <summary>
        /// The single &amp; means base.Validate always runs, even when the wrapper's Validate
        /// returns false, so both sets of rules get evaluated. With no wrapper, the result is
        /// false.
        /// </summary>
        public override bool Validate()
        {
            return ((SharedData != null && (CreateRequisitionRequestWrapper)SharedData != null) && (this.SharedData).Validate()) & base.Validate();
        }

        /// <summary>
        /// Moving back from this step is not allowed, and GoBack below does nothing.
        /// </summary>
        public override bool CanGoBack()
        {
            return false;
        }

        public override void GoBack()
        {

        }

        /// <summary>
        /// Refreshes the wizard commands whenever the dirty state changes.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.RaiseCommandChanges();
        }


        #endregion //WizardStepViewModel Implementation

        #region Clean up

        /// <summary>
        /// Each lookup's Cleanup runs before its field is set to null, and the lists are emptied
        /// before being dropped. The auxiliary lookups go next and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyResponse != null)
            {
                _companyResponse = null;
            }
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

            if (_currentUser != null)
            {
                _currentUser = null;
            }
            CleanupAuxillaries();
            base.Cleanup();
        }

        /// <summary>
        /// Used both by Cleanup and when the account code is cleared. Each lookup that exists is
        /// cleaned up and then set to null; null fields are skipped, so repeated calls do nothing
        /// more.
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

        #endregion //Clean up
    }
}
