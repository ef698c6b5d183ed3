/*
 * Wraps a create-requisition request as a bindable form model. Each selection property (vessel,
 * port, order type, priority, account code, spare part type, department) writes its choice into
 * the request's fields and, in most cases, marks the form dirty. Changing the vessel reloads
 * vessel positions and currency, and changing the delivery date reloads positions; both loads use
 * the cancellation token held by the base. The order type, together with the client portfolio
 * fetched by GetVesselClientPortfolioDetailsAsync, decides which spare part type is selected and
 * whether it is locked. The constructor starts the lookups for priority reasons and alert
 * messages, which ChangedOrderPriority later uses, and registers the validation rules; Cleanup
 * clears selections and owned collections before calling the base cleanup.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class CreateNewRequisitionRequestWrapper : CreateRequisitionRequestViewModel
    {
        /// <summary>
        /// Starts true, so the spare part type picker is enabled until an order type, a default
        /// type or the client portfolio locks it.
        /// </summary>
        private bool _canSelectSparePartType = true;
        /// <summary>
        /// Owner callback set by the constructor and invoked from OnIsDirtyChanged. It is set to
        /// null in Cleanup so the owner is no longer called once teardown has begun.
        /// </summary>
        private Action _raiseCommandChangesAction;
        #region public Properties

        private bool _isPositionList;
        /// <summary>
        /// Switches the port source. Any change clears every port selection made so far, so a port
        /// picked from the previous source is not left in ExpectedPortId or ExpectedPort.
        /// </summary>
        public bool IsPositionList
        {
            get { return _isPositionList; }
            set
            {
                // The clean-up runs only when Set reports a real change. The constructor sets this
                // to true, so that first assignment also runs it and resets the port fields to
                // null.
                if (Set(() => IsPositionList, ref _isPositionList, value))
                {
                    // PortLookupControl is built in the constructor before IsPositionList is first
                    // set, but it is null after Cleanup; hence the guard.
                    if (PortLookupControl != null)
                        PortLookupControl.SelectedItem = null;
                    SelectedDefaultPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel _selectedDefaultPort;
        /// <summary>
        /// A default home port chosen by the user. Its id, country and name are copied into
        /// ExpectedPortId and a new PortDetail, the same shape SelectedPort and the lookup callback
        /// produce.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel SelectedDefaultPort
        {
            get { return _selectedDefaultPort; }
            set
            {
                if (Set(() => SelectedDefaultPort, ref _selectedDefaultPort, value))
                {
                    // Setting this to null does not clear ExpectedPortId or ExpectedPort. Only the
                    // dirty flag and command refresh run, so callers that switch sources clear the
                    // expected port themselves (see IsNewPort).
                    if (SelectedDefaultPort != null)
                    {
                        ExpectedPortId = SelectedDefaultPort.PortId;
                        ExpectedPort = new PortDetail
                        {
                            CountryCode = SelectedDefaultPort.Country,
                            PortIdentifier = SelectedDefaultPort.PortId,
                            PortName = SelectedDefaultPort.PortName
                        };
                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel> _defaultHomePortList;
        public SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel> DefaultHomePortList
        {
            get { return _defaultHomePortList; }
            set
            {
                Set(() => DefaultHomePortList, ref _defaultHomePortList, value);
            }
        }

        private string _consumablePrefId;
        /// <summary>
        /// A preferred SptId. OnSelectedOrderTypeChanged selects it for consumables orders when it
        /// is not null, unless a default type or the client portfolio takes precedence.
        /// </summary>
        public string ConsumablePrefId
        {
            get { return _consumablePrefId; }
            set
            {
                Set(() => ConsumablePrefId, ref _consumablePrefId, value);
            }
        }

        private string _sparePartPrefId;
        /// <summary>
        /// A preferred SptId. OnSelectedOrderTypeChanged uses it the same way for equipment orders.
        /// </summary>
        public string SparePartPrefId
        {
            get { return _sparePartPrefId; }
            set
            {
                Set(() => SparePartPrefId, ref _sparePartPrefId, value);
            }
        }

        private RequisitionPortLookupControlViewModel _portLookupControl;

        /// <summary>
        /// Created in the constructor with PortLookupControl_SelectedItemChanged as its change
        /// callback. IsPositionList and IsDefaultHomePort reset its SelectedItem when the port
        /// source changes.
        /// </summary>
        public RequisitionPortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set
            {
                Set(() => PortLookupControl, ref _portLookupControl, value);
            }
        }

        /// <summary>
        /// False whenever the spare part type is fixed by DefaultSparePartType, by the Other order
        /// type or by the client portfolio; true otherwise.
        /// </summary>
        public bool CanSelectSparePartType
        {
            get { return _canSelectSparePartType; }
            set
            {
                Set(() => CanSelectSparePartType, ref _canSelectSparePartType, value);
            }
        }

        private EvraTo.DataServices.ShipSure.DAL.EntityClasses.SparePartTypeEntity _defaultSparePartType;
        /// <summary>
        /// A spare part type that locks the selection for every order type except Other.
        /// </summary>
        public EvraTo.DataServices.ShipSure.DAL.EntityClasses.SparePartTypeEntity DefaultSparePartType
        {
            get { return _defaultSparePartType; }
            set
            {
                if (Set(() => DefaultSparePartType, ref _defaultSparePartType, value))
                {
                    // A null order type also passes the "not Other" test, so a default type is
                    // applied even before an order type is chosen. When the order type is Other,
                    // neither branch runs and the Other lock set by OnSelectedOrderTypeChanged
                    // stays in place.
                    if (DefaultSparePartType != null && SelectedOrderType != PurchaseOrderType.Other)
                    {
                        SelectedSparePartType = DefaultSparePartType;
                        CanSelectSparePartType = false;
                    }
                    else if (SelectedOrderType != PurchaseOrderType.Other)
                    {
                        CanSelectSparePartType = true;
                    }
                }
            }
        }
        private Boolean _isDefaultHomePort;
        /// <summary>
        /// Another switch of port source. On change it clears the lookup control item, SelectedPort
        /// and the expected port. It leaves SelectedDefaultPort as it is and does not call
        /// AddIsDirty or RaiseCommandChanges itself.
        /// </summary>
        public Boolean IsDefaultHomePort
        {
            get { return _isDefaultHomePort; }
            set
            {
                // Clearing SelectedPort here goes through its setter. When that port was non-null,
                // the setter's dirty marking and command refresh still run.
                if (Set(() => IsDefaultHomePort, ref _isDefaultHomePort, value))
                {
                    if (PortLookupControl != null)
                        PortLookupControl.SelectedItem = null;
                    SelectedPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                }
            }
        }

        private Boolean _isNewPort;
        /// <summary>
        /// Clears both port selections through their setters, so each non-null one still runs its
        /// dirty and command refresh. The expected port is cleared afterwards because those setters
        /// leave it untouched when they receive null.
        /// </summary>
        public Boolean IsNewPort
        {
            get { return _isNewPort; }
            set
            {
                if (Set(() => IsNewPort, ref _isNewPort, value))
                {
                    SelectedPort = null;
                    SelectedDefaultPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                }
            }
        }

        /// <summary>
        /// Positions for the selected vessel and delivery date. LoadVesselPositionList refills this
        /// same instance in place rather than replacing it once it exists.
        /// </summary>
        private SpecialisedObservableCollection<VesselPositionLookupViewModel> _vesselPositionList;
        public SpecialisedObservableCollection<VesselPositionLookupViewModel> VesselPositionList
        {
            get { return _vesselPositionList; }
            set { Set(() => VesselPositionList, ref _vesselPositionList, value); }
        }

        private VesselPositionLookupViewModel _selectedPort;

        /// <summary>
        /// Gets or sets the Selected Port value.
        /// </summary>
        public VesselPositionLookupViewModel SelectedPort
        {
            get { return _selectedPort; }
            set
            {
                // Copies the vessel position's PortId, CountryCode and Port name into the expected
                // port. As with SelectedDefaultPort, null leaves the previous expected port in
                // place.
                if (Set(() => SelectedPort, ref _selectedPort, value))
                {
                    if (SelectedPort != null)
                    {
                        ExpectedPortId = SelectedPort.PortId;
                        ExpectedPort = new PortDetail
                        {
                            CountryCode = SelectedPort.CountryCode,
                            PortIdentifier = SelectedPort.PortId,
                            PortName = SelectedPort.Port
                        };
                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Backing field for DeliveryDate.
        /// </summary>
        public DateTime? _deliveryDate;
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                // On change, copies the date to ExpectedDeliveryDate only when it has a value, so
                // clearing the date leaves ExpectedDeliveryDate as it was. It then reloads
                // positions, because they depend on the date.
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    AddConditionalIsDirty();
                    if (DeliveryDate.HasValue)
                    {
                        ExpectedDeliveryDate = DeliveryDate.Value;
                    }
                    // Reuses the token the base currently holds rather than creating a new one, so
                    // this load shares cancellation with the other loads started on this object.
                    var cancllationToken = GetCurrentCancellationToken();

                    // The task is stored but not awaited, so the setter returns before positions
                    // arrive. LoadVesselPositionList catches cancellation itself.
                    var vesselPositionTask = LoadVesselPositionList(cancllationToken);
                }
            }
        }

        /// <summary>
        /// Reads from Auxiliaries and writes into Entity.Auxiliaries. The same pattern repeats for
        /// each auxiliary id below: with no Entity the setter does nothing at all, not even raise a
        /// notification.
        /// </summary>
        public string ClaimsId
        {
            get
            {
                // Yields null when no auxiliary detail exists yet.
                return Auxiliaries?.ClaimsId;
            }
            set
            {
                if (Entity != null)
                {
                    // The AuxiliaryDetail is created lazily on the first write, so the first
                    // auxiliary value set has somewhere to live.
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new AuxiliaryDetail();
                    }
                    // The static Equals treats two nulls as equal, so clearing an already empty id
                    // does not mark the form dirty.
                    if (!Equals(Entity.Auxiliaries.ClaimsId, value))
                    {
                        Entity.Auxiliaries.ClaimsId = value;
                        AddConditionalIsDirty();
                    }
                    // Raised even when the value did not change, so bindings and the ClaimsId
                    // validation rule re-read the current value.
                    RaisePropertyChanged(() => ClaimsId);
                }
            }
        }

        public string CrewRankId
        {
            get
            {
                // Null when there is no auxiliary detail; the setter follows the ClaimsId pattern.
                return Auxiliaries?.CrewRankId;

            }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.CrewRankId, value))
                    {
                        Entity.Auxiliaries.CrewRankId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewRankId);
                }
            }
        }

        public string General1Id
        {
            get
            {
                // Null when there is no auxiliary detail; the setter follows the ClaimsId pattern.
                return Auxiliaries?.General1Id;
            }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.General1Id, value))
                    {
                        Entity.Auxiliaries.General1Id = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => General1Id);
                }
            }
        }

        public string General3Id
        {
            get
            {
                // Null when there is no auxiliary detail; the setter follows the ClaimsId pattern.
                return Auxiliaries?.General3Id;
            }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.General3Id, value))
                    {
                        Entity.Auxiliaries.General3Id = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => General3Id);
                }
            }
        }

        public string NationalityId
        {
            get
            {
                // Null when there is no auxiliary detail; the setter follows the ClaimsId pattern.
                return Auxiliaries?.NationalityId;
            }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.NationalityId, value))
                    {
                        Entity.Auxiliaries.NationalityId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NationalityId);
                }
            }
        }

        public string SeasonalId
        {
            get
            {
                // Null when there is no auxiliary detail; the setter follows the ClaimsId pattern.
                return Auxiliaries?.SeasonalId;
            }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.SeasonalId, value))
                    {
                        Entity.Auxiliaries.SeasonalId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SeasonalId);
                }
            }
        }

        public string VesselManagementId
        {
            get
            {
                // Null when there is no auxiliary detail; the setter follows the ClaimsId pattern.
                return Auxiliaries?.VesselManagementId;
            }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.VesselManagementId, value))
                    {
                        Entity.Auxiliaries.VesselManagementId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselManagementId);
                }
            }
        }

        private ManagementVesselDetail _selectedVessel;
        public ManagementVesselDetail SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                // OnSelectedVesselChanged must run before anything overwrites VesselId. It
                // compares Entity.VesselId, which still holds the old vessel at that point, with
                // the new one to decide whether the order lines must be cleared.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                    AddConditionalIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        private Lookup _selectedAccountCode;
        public Lookup SelectedAccountCode
        {
            get
            {
                return _selectedAccountCode;
            }
            set
            {
                // OnSelectedAccountCodeChanged copies the code into AccountId, the description
                // field and the order title.
                if (Set(() => SelectedAccountCode, ref _selectedAccountCode, value))
                {
                    OnSelectedAccountCodeChanged();
                }
            }
        }

        private PurchaseOrderPriority? _selectedOrderPriority;

        public PurchaseOrderPriority? SelectedOrderPriority
        {
            get
            {
                return _selectedOrderPriority;
            }
            set
            {
                if (Set(() => SelectedOrderPriority, ref _selectedOrderPriority, value))
                {
                    // Null maps OrderPriority to Normal, but SelectedOrderPriority itself stays
                    // null, so the priority validation rule still reports it as missing.
                    OrderPriority = SelectedOrderPriority ?? PurchaseOrderPriority.Normal;
                    // Passes the backing field, which already holds the new value.
                    // ChangedOrderPriority may reset this property to Normal from a dialog
                    // callback, which re-enters this setter.
                    ChangedOrderPriority(_selectedOrderPriority);
                }
            }
        }

        private PurchaseOrderType? _selectedOrderType;
        public PurchaseOrderType? SelectedOrderType
        {
            get
            {
                return _selectedOrderType;
            }
            set
            {
                // When order lines exist, the backing field is changed only inside the
                // confirmation callback. The setter therefore returns with the old value still in
                // place until the user answers.
                if (OrderLines != null && OrderLines.Any())
                {
                    VMService.DialogService.Confirm("If the order type is changed the added orderliness will be removed.\r\nDo you want to continue?", obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            // The user confirmed: the new type is stored and the spare part rules
                            // are re-applied.
                            if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                            {
                                OnSelectedOrderTypeChanged();
                                CanOrderRemove = true;
                            }
                        }
                        else
                        {
                            // The user declined: the field is unchanged, and raising the
                            // notification makes the bound control re-read the old value and drop
                            // the user's pick.
                            RaisePropertyChanged(() => SelectedOrderType);
                            CanOrderRemove = false;
                        }
                    });
                }
                else
                {
                    // With no order lines there is nothing to lose, so the change is applied at
                    // once.
                    if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                    {
                        OnSelectedOrderTypeChanged();
                        // CanOrderRemove records whether the last order type change went through:
                        // true when applied, false when declined.
                        CanOrderRemove = true;
                    }
                }
            }
        }

        private EntityCollection<SparePartTypeEntity> _sparePartTypeList;
        /// <summary>
        /// The source list searched by OnSelectedOrderTypeChanged. It must be loaded before an
        /// order type that looks up a type by id is chosen.
        /// </summary>
        public EntityCollection<SparePartTypeEntity> SparePartTypeList
        {
            get { return _sparePartTypeList; }
            set { Set(() => SparePartTypeList, ref _sparePartTypeList, value); }
        }

        private SparePartTypeEntity _selectedSparePartType;
        public SparePartTypeEntity SelectedSparePartType
        {
            get { return _selectedSparePartType; }
            set
            {
                // Copies the entity's SptId and SptName into the request fields; null clears both.
                if (Set(() => SelectedSparePartType, ref _selectedSparePartType, value))
                {
                    SparePartTypeId = SelectedSparePartType?.SptId;
                    SparePartTypeDescription = SelectedSparePartType?.SptName;
                }
            }
        }

        private Lookup _selectedDepartment;
        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set
            {
                // Mirrors the department's Identifier into DepartmentId, or null when nothing is
                // selected.
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    if (SelectedDepartment != null)
                    {
                        DepartmentId = SelectedDepartment.Identifier;
                    }
                    else
                    {
                        DepartmentId = null;
                    }
                }
            }
        }

        private OrderLinesCollectionViewModel _orderLines;
        /// <summary>
        /// Whether this holds any lines decides if a change of order type needs confirmation.
        /// </summary>
        public OrderLinesCollectionViewModel OrderLines
        {
            get { return _orderLines; }
            set { Set(() => OrderLines, ref _orderLines, value); }
        }
        private string _vesselCurrency;
        public string VesselCurrency
        {
            get { return _vesselCurrency; }
            set { Set(() => VesselCurrency, ref _vesselCurrency, value); }
        }
        private PortDetail _expectedPort;
        public PortDetail ExpectedPort
        {
            get { return _expectedPort; }
            set { Set(() => ExpectedPort, ref _expectedPort, value); }
        }
        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }
        private string _accountCodeDescription;
        public string AccountCodeDescription
        {
            get { return _accountCodeDescription; }
            set { Set(() => AccountCodeDescription, ref _accountCodeDescription, value); }
        }
        private string _sparePartTypeDescription;
        public string SparePartTypeDescription
        {
            get { return _sparePartTypeDescription; }
            set { Set(() => SparePartTypeDescription, ref _sparePartTypeDescription, value); }
        }
        private ComponentDetail _selectedComponentDetails;
        public ComponentDetail SelectedComponentDetails
        {
            get { return _selectedComponentDetails; }
            set { Set(() => SelectedComponentDetails, ref _selectedComponentDetails, value); }
        }

        private Boolean _isComponentChanged;
        public Boolean IsComponentChanged
        {
            get { return _isComponentChanged; }
            set { Set(() => IsComponentChanged, ref _isComponentChanged, value); }
        }

        private String _projectDescription;
        public String ProjectDescription
        {
            get { return _projectDescription; }
            set { Set(() => ProjectDescription, ref _projectDescription, value); }
        }

        private ApplicableAccountAuxiliaries _applicableAuxFlags;
        /// <summary>
        /// Decides which auxiliary ids the validation rules require. When it is null, none of them
        /// are required.
        /// </summary>
        public ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get
            {
                return _applicableAuxFlags;
            }
            set
            {
                Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value);
            }
        }

        /// <summary>
        /// These properties are only stored and notified here; nothing else in this class reads
        /// them.
        /// </summary>
        private Boolean _isCatalogueId;

        public Boolean IsCatalogueId
        {
            get { return _isCatalogueId; }
            set { Set(() => IsCatalogueId, ref _isCatalogueId, value); }
        }

        private List<EvraTo.Framework.Common.Module.ViewModelBase.AvailableCatalogResponseViewModel> _catalogueIds;

        public List<EvraTo.Framework.Common.Module.ViewModelBase.AvailableCatalogResponseViewModel> CatalogueIds
        {
            get { return _catalogueIds; }
            set { Set(() => CatalogueIds, ref _catalogueIds, value); }
        }


        /// <summary>
        /// Only stored and notified here.
        /// </summary>
        private Boolean _isFromInventory;

        public Boolean IsFromInventory
        {
            get { return _isFromInventory; }
            set { Set(() => IsFromInventory, ref _isFromInventory, value); }
        }


        private List<EvraTo.Framework.Common.Module.ViewModelBase.CatalogueDetailsResponseViewModel> _catalogueOrderLine;
        public List<EvraTo.Framework.Common.Module.ViewModelBase.CatalogueDetailsResponseViewModel> CatalogueOrderLine
        {
            get { return _catalogueOrderLine; }
            set { Set(() => CatalogueOrderLine, ref _catalogueOrderLine, value); }
        }

        private Boolean _canOrderRemove;
        public Boolean CanOrderRemove
        {
            get { return _canOrderRemove; }
            set { Set(() => CanOrderRemove, ref _canOrderRemove, value); }
        }

        private ClientPortFolioDetails _clientPortFolio;
        /// <summary>
        /// _clientPortFolio stays null until GetVesselClientPortfolioDetailsAsync loads it. When
        /// present, it overrides the order-type defaults for equipment and consumables orders.
        /// </summary>
        private Boolean _canShowReasonAndJustification;
        /// <summary>
        /// All reason codes for both Urgent and Critical. ChangedOrderPriority filters them into
        /// _orderPriorityReasonList once the user confirms a priority.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _orderPriorityReason;
        private SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail> _orderPriorityReasonList;
        /// <summary>
        /// Alert texts loaded at construction. When this list is empty, ChangedOrderPriority falls
        /// back to built-in text.
        /// </summary>
        private SpecialisedObservableCollection<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> _orderPriorityAlertMessageList;
        /// <summary>
        /// True only while Urgent or Critical is the chosen priority. The priority reason and
        /// justification rules demand input only when this is true.
        /// </summary>
        public Boolean CanShowReasonAndJustification
        {
            get { return _canShowReasonAndJustification; }
            set { Set(() => CanShowReasonAndJustification, ref _canShowReasonAndJustification, value); }
        }

        public List<PurchasingAttributeLookupCodeDetail> OrderPriorityReason
        {
            get { return _orderPriorityReason; }
            set { Set(() => OrderPriorityReason, ref _orderPriorityReason, value); }
        }

        public SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail> OrderPriorityReasonList
        {
            get { return _orderPriorityReasonList; }
            set { Set(() => OrderPriorityReasonList, ref _orderPriorityReasonList, value); }
        }

        public SpecialisedObservableCollection<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> OrderPriorityAlertMessageList
        {
            get { return _orderPriorityAlertMessageList; }
            set { Set(() => OrderPriorityAlertMessageList, ref _orderPriorityAlertMessageList, value); }
        }

        private String _orderPriorityAlertMessage;
        public String OrderPriorityAlertMessage
        {
            get { return _orderPriorityAlertMessage; }
            set { Set(() => OrderPriorityAlertMessage, ref _orderPriorityAlertMessage, value); }
        }

        private Boolean? _isMarketplace;

        /// <summary>
        /// Nullable, so an unset state is kept apart from false. These marketplace properties are
        /// only stored and notified here.
        /// </summary>
        public Boolean? IsMarketplace
        {
            get { return _isMarketplace; }
            set { Set(() => IsMarketplace, ref _isMarketplace, value); }
        }
        private String _marketPlaceEnableText;

        public String MarketPlaceEnableText
        {
            get { return _marketPlaceEnableText; }
            set { Set(() => MarketPlaceEnableText, ref _marketPlaceEnableText, value); }
        }
        private String _marketPlaceActivatedText;

        public String MarketPlaceActivatedText
        {
            get { return _marketPlaceActivatedText; }
            set { Set(() => MarketPlaceActivatedText, ref _marketPlaceActivatedText, value); }
        }
        private String _marketPlaceItemMappedText;

        public String MarketPlaceItemMappedText
        {
            get { return _marketPlaceItemMappedText; }
            set { Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value); }
        }

        #endregion

        /// <summary>
        /// Order matters here. PortLookupControl exists before IsPositionList is set, because that
        /// setter clears the control's item. The callback is stored after that first setter call,
        /// so OnIsDirtyChanged skips it if that call changes dirty state. Setting priority to
        /// Normal runs ChangedOrderPriority, which with Normal only hides the reason fields and
        /// opens no dialog.
        /// </summary>
        public CreateNewRequisitionRequestWrapper(CreateRequisitionRequest entity, INavigationContext context, Boolean isStartMarkingDirty, Action raiseCommandChangesAction) : base(entity, context, isStartMarkingDirty)
        {
            PortLookupControl = new RequisitionPortLookupControlViewModel(context, null, null, PortLookupControl_SelectedItemChanged);

            IsPositionList = true;
            _raiseCommandChangesAction = raiseCommandChangesAction;
            SelectedOrderPriority = PurchaseOrderPriority.Normal;

            // Drops any previous token and creates a fresh one. The constructor's two lookups use
            // it, and so do later loads that call GetCurrentCancellationToken.
            ReleaseCurrentCancelationToken();
            var cancllationToken = CreateCurrentCancelationToken();

            //No 'await'
            var res = Task.WhenAll(GetOrderPriorityAlertMessage(cancllationToken), GetAttributeByLookupCode(cancllationToken));

            // Registered last. Each rule is a closure that reads the current property values every
            // time validation runs, not the values at construction.
            AddValidationRules();
        }

        #region Private Methods

        /// <summary>
        /// Applies the spare part rules for the current order type, in two stages. First one branch
        /// of the if-chain picks a type and a lock state; then the client portfolio can override
        /// it. Example: for an equipment order with no default type and SparePartPrefId "X", the
        /// chain selects "X" unlocked. If the portfolio has SparePartTypeId "Y", "Y" is selected
        /// instead and locked.
        /// </summary>
        private void OnSelectedOrderTypeChanged()
        {
            AddConditionalIsDirty();
            // A null order type is stored as the enum's zero value.
            OrderType = SelectedOrderType ?? 0;

            // The default spare part type is fixed for every order type except Other
            if (DefaultSparePartType != null && SelectedOrderType != PurchaseOrderType.Other)
            {
                // Because this branch is tested first, a default type also wins over
                // SparePartPrefId and ConsumablePrefId, and even applies when no order type is
                // selected.
                SelectedSparePartType = DefaultSparePartType;
                CanSelectSparePartType = false;
            }

            // No order type selected
            else if (!SelectedOrderType.HasValue)
            {
                // Reached only when there is no default type. The current selection is left as it
                // is and just unlocked.
                CanSelectSparePartType = true;
            }

            // Other order type is fixed to the GLAS00000005 spare part type
            else if (SelectedOrderType == PurchaseOrderType.Other)
            {
                CanSelectSparePartType = false;
                // FirstOrDefault yields null when the list has no entry with that id, leaving the
                // mandatory spare part type empty and locked.
                SelectedSparePartType = SparePartTypeList.Where(partType => partType.SptId == "GLAS00000005").FirstOrDefault();
            }

            // Equipment Based on user default port folio 
            else if (SelectedOrderType == PurchaseOrderType.EquipmentOrder && SparePartPrefId != null)
            {
                // Picks the preferred equipment type but leaves the picker open, so the user may
                // change it.
                SelectedSparePartType = SparePartTypeList.FirstOrDefault(partType => partType.SptId == SparePartPrefId);
                CanSelectSparePartType = true;
            }

            // Consumables Based on user default port folio 
            else if (SelectedOrderType == PurchaseOrderType.ConsumablesOrder && ConsumablePrefId != null)
            {
                // Picks the preferred consumables type but leaves the picker open.
                SelectedSparePartType = SparePartTypeList.FirstOrDefault(partType => partType.SptId == ConsumablePrefId);
                CanSelectSparePartType = true;
            }
            // Projects selection
            else if (SelectedOrderType == PurchaseOrderType.Project)
            {
                // Projects start with no spare part type, so the user must choose one before the
                // spare part rule passes.
                SelectedSparePartType = null;
                CanSelectSparePartType = true;
            }
            else
            {
                // Reached for equipment or consumables orders without a preference, and for any
                // other order type. The picker is opened and the selection kept.
                CanSelectSparePartType = true;
            }

            // checking the default order type with spare part type in client port folio
            if (SelectedOrderType != null && _clientPortFolio != null)
            {
                // Runs after the chain and overrides its result. An empty or whitespace portfolio
                // id is ignored, so the chain's choice stands.
                if (SelectedOrderType == PurchaseOrderType.EquipmentOrder && !string.IsNullOrWhiteSpace(_clientPortFolio.SparePartTypeId))
                {
                    SelectedSparePartType = SparePartTypeList.Where(x => x.SptId == _clientPortFolio.SparePartTypeId).FirstOrDefault();
                    CanSelectSparePartType = false;
                }
                else if (SelectedOrderType == PurchaseOrderType.ConsumablesOrder && !string.IsNullOrWhiteSpace(_clientPortFolio.ConsumableQualityId))
                {
                    SelectedSparePartType = SparePartTypeList.Where(x => x.SptId == _clientPortFolio.ConsumableQualityId).FirstOrDefault();
                    CanSelectSparePartType = false;
                }
            }

            // Catalogue ids picked for the previous order type are dropped so they do not carry
            // over to the new one.
            if (CatalogueIds != null && CatalogueIds.Any())
            {
                CatalogueIds.Clear();
            }
        }

        /// <summary>
        /// Change callback handed to PortLookupControl. A null wrapper, or a wrapper without an
        /// entity, clears both the expected port id and the detail.
        /// </summary>
        private void PortLookupControl_SelectedItemChanged(PortLookupWrapper portLookupWrapper)
        {
            ExpectedPortId = portLookupWrapper == null || portLookupWrapper.Entity == null ? null : portLookupWrapper.Entity.PortIdentifier;
            ExpectedPort = portLookupWrapper == null || portLookupWrapper.Entity == null ? null : portLookupWrapper.Entity;
        }

        /// <summary>
        /// Refills VesselPositionList for the current vessel and delivery date. The existing
        /// collection is cleared in place so bindings keep the same instance. The list stays empty
        /// unless both a vessel id and a date are present.
        /// </summary>
        private async Task LoadVesselPositionList(CancellationToken cancllationToken)
        {
            if (VesselPositionList == null)
            {
                VesselPositionList = new SpecialisedObservableCollection<VesselPositionLookupViewModel>();
            }
            else
            {
                VesselPositionList.Clear();
            }

            if (!String.IsNullOrWhiteSpace(VesselId) && DeliveryDate.HasValue)
            {
                List<VesselPositionLookup> positionList = null;
                // AddIsBusy and RemoveIsBusy are paired through finally, so the busy count is
                // restored even when the call is cancelled or throws.
                AddIsBusy();
                try
                {
                    // On cancellation positionList stays null, and the list is left empty rather
                    // than holding stale positions.
                    positionList = await VMService.DataService.VesselServiceAPI.GetVesPositionForRequisition(VesselId, DeliveryDate.Value, cancllationToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (positionList != null && positionList.Any())
                    VesselPositionList.AddRange(positionList.Select(x => new VesselPositionLookupViewModel(x, NavigationContext)).ToList());
            }

        }

        /// <summary>
        /// Loads the vessel's currency from its accounting company. Nothing is fetched without an
        /// AccountingCompanyId, and on cancellation or a null result VesselCurrency keeps its
        /// previous value.
        /// </summary>
        private async Task GetVesselCurrency(CancellationToken cancllationToken)
        {
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                AcccompanyEntity Acccompany = null;
                AddIsBusy();
                try
                {
                    Acccompany = await VMService.DataService.AccountServiceAPI.GetAccountingCompanyById(AccountingCompanyId, cancllationToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (Acccompany != null)
                {
                    VesselCurrency = Acccompany.CoyCurr;
                }
            }
        }
        /// <summary>
        /// Runs on every vessel change. Order lines are cleared only when the new vessel differs
        /// from the request's current vessel. Setting the vessel to null keeps the lines but nulls
        /// the vessel fields copied below.
        /// </summary>
        private void OnSelectedVesselChanged()
        {
            // Clear the order lines when the vessel changes
            if (Entity != null && SelectedVessel != null && Entity.VesselId != SelectedVessel.VesselId)
            {
                SelectedComponentDetails = null;
                if (Entity != null && Entity.OrderLineDetails != null && Entity.OrderLineDetails.Any())
                {
                    // The existing line list is cleared in place rather than replaced.
                    Entity.OrderLineDetails.Clear();
                }
            }
            // Copied after the comparison above, because that comparison needs the old
            // Entity.VesselId.
            VesselId = SelectedVessel?.VesselId;
            VesselName = SelectedVessel?.VesselName;
            AccountingCompanyId = SelectedVessel?.AccountingCompanyId;
            var cancllationToken = GetCurrentCancellationToken();
            // Currency and positions load concurrently on the shared token; the combined task is
            // not awaited.
            var res = Task.WhenAll(GetVesselCurrency(cancllationToken), LoadVesselPositionList(cancllationToken));
        }

        private void OnSelectedAccountCodeChanged()
        {
            if (SelectedAccountCode != null)
            {
                AccountId = SelectedAccountCode.Identifier;
                AccountCodeDescription = SelectedAccountCode.Description;
                // Selecting a code replaces the order title with the code's description. Clearing
                // the code leaves the title as it was.
                OrderName = SelectedAccountCode.Description;
            }
            else
            {
                AccountId = null;
                AccountCodeDescription = null;
            }
        }

        /// <summary>
        /// Forwards every dirty-state change to the owner's callback, when one is set.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            if (_raiseCommandChangesAction != null)
            {
                _raiseCommandChangesAction();
            }
        }

        /// <summary>
        /// Each rule is keyed by property name and returns an error message or null. The auxiliary
        /// rules apply only when their flag is exactly true. The priority reason rules depend on
        /// CanShowReasonAndJustification.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => VesselId), () =>
            {
                if (String.IsNullOrWhiteSpace(VesselId))
                {
                    return "Vessel is mandatory.";
                }
                return null;
            });

            // AccountId is filled only through SelectedAccountCode, so this rule fails until a
            // code is chosen.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => AccountId), () =>
            {
                if (String.IsNullOrWhiteSpace(AccountId))
                {
                    return "Account code is mandatory.";
                }
                return null;
            });

            // OrderName is filled from the account code description, so choosing a code usually
            // satisfies this rule too.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => OrderName), () =>
            {
                if (String.IsNullOrWhiteSpace(OrderName))
                {
                    return "Order title is mandatory.";
                }
                return null;
            });

            // Checks SelectedOrderPriority rather than OrderPriority, because OrderPriority falls
            // back to Normal when nothing is chosen.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedOrderPriority), () =>
            {
                if (!SelectedOrderPriority.HasValue)
                {
                    return "Priority is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedOrderType), () =>
            {
                if (!SelectedOrderType.HasValue)
                {
                    return "Order type is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedSparePartType), () =>
            {
                if (SelectedSparePartType == null)
                {
                    return "Spare part type is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => DeliveryDate), () =>
            {
                if (!DeliveryDate.HasValue)
                {
                    return "The requested delivery date is mandatory.";
                }
                return null;
            });

            // A flag of false or null, or a null ApplicableAuxFlags, means the claims id is
            // optional.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => ClaimsId), () =>
            {
                if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxClaims == true && string.IsNullOrWhiteSpace(ClaimsId))
                {
                    return "Insurance claim is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => CrewRankId), () =>
            {
                if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxRank == true && string.IsNullOrWhiteSpace(CrewRankId))
                {
                    return "Rank is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => General1Id), () =>
            {
                if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxGeneral1 == true && string.IsNullOrWhiteSpace(General1Id))
                {
                    return "General 1 is mandatory.";
                }
                return null;
            });


            ValidationRules.Add(ObservableObject.GetPropertyName(() => General3Id), () =>
            {
                if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxGeneral3 == true && string.IsNullOrWhiteSpace(General3Id))
                {
                    return "General 3 is mandatory.";
                }
                return null;
            });


            ValidationRules.Add(ObservableObject.GetPropertyName(() => NationalityId), () =>
            {
                if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxNationality == true && string.IsNullOrWhiteSpace(NationalityId))
                {
                    return "Nationality is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => SeasonalId), () =>
            {
                if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxSeasonal == true && string.IsNullOrWhiteSpace(SeasonalId))
                {
                    return "Seasonal is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => VesselManagementId), () =>
            {
                if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxVessel == true && string.IsNullOrWhiteSpace(VesselManagementId))
                {
                    return "Vessel aux is mandatory.";
                }
                return null;
            });

            // Required only while Urgent or Critical is selected.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => PatIdPriorityReason), () =>
            {
                if (CanShowReasonAndJustification && PatIdPriorityReason == null)
                {
                    return "Priority reason is mandatory.";
                }
                return null;
            });

            // Required only while Urgent or Critical is selected; whitespace counts as missing.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => PriorityJustification), () =>
            {
                if (CanShowReasonAndJustification && String.IsNullOrWhiteSpace(PriorityJustification))
                {
                    return "Justification is mandatory.";
                }
                return null;
            });
        }
        /// <summary>
        /// Loads the client portfolio for a company and vessel, then re-applies the order-type
        /// rules so portfolio defaults take effect. It is async void, so callers cannot await it.
        /// It replaces the shared token, so the loads that fetch that token later get the new one.
        /// </summary>
        public async void GetVesselClientPortfolioDetailsAsync(string coyId, string vesId)
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // On cancellation this assignment never happens, and _clientPortFolio keeps
                // whatever it held before.
                _clientPortFolio = await VMService.DataService.PurchasingDataserviceAPI.GetVesselClientPortFolio(new GetVesselClientPortFolioRequest { CoyId = coyId, VesId = vesId }, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            RemoveIsBusy();
            // Re-runs the spare part selection even when the load was cancelled, using the
            // portfolio then in hand.
            OnSelectedOrderTypeChanged();
        }

        /// <summary>
        /// Resets the reason, justification and alert on every priority change. For Urgent and
        /// Critical it shows the reason fields, sets the alert text and asks for confirmation.
        /// "Yes" narrows the reason list to that priority's lookup code; "No" sets the priority
        /// back to Normal. That re-enters this method through the setter and hides the fields
        /// again.
        /// </summary>
        private void ChangedOrderPriority(PurchaseOrderPriority? purchaseOrderPriority)
        {
            if (PatIdPriorityReason != null)
            {
                PatIdPriorityReason = null;
            }
            PriorityJustification = null;
            OrderPriorityAlertMessage = null;
            if (purchaseOrderPriority == PurchaseOrderPriority.Urgent)
            {
                CanShowReasonAndJustification = true;
                // When the loaded list is non-empty but has no entry for this attribute id,
                // FirstOrDefault leaves the alert null. The built-in text is used only when the
                // list is null or empty.
                OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any()
                    ? OrderPriorityAlertMessageList
                        .Where(x => x.AttributeId == EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.OrderPriorityAlertMessage.Urgent.GetKeyValue())
                        .Select(x => x.MlaParams).FirstOrDefault()
                    : "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.";
                DialogParameters fastTrack = new DialogParameters()
                {
                    Content = "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\n\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Urgent status?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = value =>
                    {
                        // The dialog reports its result as an object, so Equals with true treats
                        // any other result, such as a cancelled dialog, as "No".
                        if (Equals(value, true))
                        {
                            // Only the reasons whose lookup code matches Urgent are offered; the
                            // same filter is applied with the Critical code below.
                            OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode._322_Urgent.GetKeyValue()).ToList());
                        }
                        else
                        {
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    }
                };
                VMService.DialogService.Confirm(fastTrack);
            }
            else if (purchaseOrderPriority == PurchaseOrderPriority.Critical)
            {
                CanShowReasonAndJustification = true;
                // Same choice as for Urgent: a list entry matched by the Critical attribute id, or
                // the built-in text when the list is null or empty.
                OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any()
                    ? OrderPriorityAlertMessageList
                        .Where(x => x.AttributeId == EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.OrderPriorityAlertMessage.Critical.GetKeyValue())
                        .Select(x => x.MlaParams).FirstOrDefault()
                    : "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.";
                DialogParameters fastTrack = new DialogParameters()
                {
                    Content = "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\n\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Fast Track status?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = value =>
                    {
                        if (Equals(value, true))
                        {
                            OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode._323_Critical.GetKeyValue()).ToList());
                        }
                        else
                        {
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    }
                };
                VMService.DialogService.Confirm(fastTrack);
            }
            else
            {
                // Normal, or no priority at all, hides the fields, so the reason and justification
                // rules stop demanding input.
                CanShowReasonAndJustification = false;
            }
        }

        /// <summary>
        /// Fetches the reason codes for both Urgent and Critical in a single call;
        /// ChangedOrderPriority later filters them. On cancellation or an empty response,
        /// OrderPriorityReason keeps its previous value.
        /// </summary>
        public async Task GetAttributeByLookupCode(CancellationToken token)
        {
            List<PurchasingAttributeLookupCodeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest { LookupCodeList = new List<PurchAttributeLookupCode>() { PurchAttributeLookupCode._322_Urgent, PurchAttributeLookupCode._323_Critical }, }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
                OrderPriorityReason = new List<PurchasingAttributeLookupCodeDetail>(response);
        }
        /// <summary>
        /// Loads the alert texts that ChangedOrderPriority matches by attribute id. Results are
        /// added to a new collection that replaces any earlier one.
        /// </summary>
        private async Task GetOrderPriorityAlertMessage(CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> orderPriorityAlertMessage = null;
            AddIsBusy();
            try
            {
                orderPriorityAlertMessage = await VMService.DataService.ProcurementServiceAPI.GetMaintenanceAttributes(new List<EvraTo.DataServices.Shared.Enumerations.Vessel.MaintenanceAttributeLookupCode>() { EvraTo.DataServices.Shared.Enumerations.Vessel.MaintenanceAttributeLookupCode.CRITICAL_ORDER_PRIORITY_MESSAGE }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (orderPriorityAlertMessage != null && orderPriorityAlertMessage.Any())
                OrderPriorityAlertMessageList = new SpecialisedObservableCollection<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>();
            if (OrderPriorityAlertMessageList != null)
                OrderPriorityAlertMessageList.AddRange(orderPriorityAlertMessage);
        }

        #endregion

        #region Clean Up 
        /// <summary>
        /// Selections are cleared through their public setters, so their change handlers still run
        /// during teardown. For example, clearing SelectedVessel runs OnSelectedVesselChanged, and
        /// clearing SelectedOrderPriority hides the reason fields. Owned collections are then
        /// cleaned up and dropped, and the owner callback is detached before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedAccountCode != null)
            {
                SelectedAccountCode = null;
            }
            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }
            if (SelectedOrderPriority != null)
            {
                SelectedOrderPriority = null;
            }
            if (SelectedOrderType != null)
            {
                SelectedOrderType = null;
            }
            if (SelectedSparePartType != null)
            {
                SelectedSparePartType = null;
            }
            if (DefaultSparePartType != null)
            {
                DefaultSparePartType = null;
            }
            if (SparePartTypeList != null)
            {
                SparePartTypeList.Clear();
                SparePartTypeList = null;
            }

            if (SelectedDepartment != null)
            {
                SelectedDepartment = null;
            }

            if (ExpectedPort != null)
            {
                ExpectedPort = null;
            }
            if (SelectedComponentDetails != null)
            {
                SelectedComponentDetails = null;
            }
            if (OrderLines != null)
            {
                // Cleaned up before it is cleared and dropped, so its items are cleaned up while
                // they are still reachable.
                OrderLines.Cleanup();
                OrderLines.Clear();
                OrderLines = null;
            }
            if (ApplicableAuxFlags != null)
            {
                ApplicableAuxFlags = null;
            }
            if (VesselPositionList != null)
            {
                VesselPositionList.Cleanup();
                VesselPositionList = null;
            }
            if (SelectedPort != null)
            {
                SelectedPort.Cleanup();
                SelectedPort = null;
            }
            if (PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }
            // From here on, backing fields are cleared directly, bypassing setters, so no change
            // notifications are raised for them.
            if (_catalogueIds != null)
            {
                _catalogueIds.Clear();
                _catalogueIds = null;
            }
            if (_catalogueOrderLine != null)
            {
                // Each catalogue line is cleaned up before the list is emptied.
                _catalogueOrderLine.ForEach(x => x.Cleanup());
                _catalogueOrderLine.Clear();
                _catalogueOrderLine = null;
            }
            if (_orderPriorityReason != null)
            {
                _orderPriorityReason.Clear();
                _orderPriorityReason = null;
            }
            if (_orderPriorityReasonList != null)
            {
                _orderPriorityReasonList.Cleanup();
                _orderPriorityReasonList = null;
            }
            if (_orderPriorityAlertMessageList != null)
            {
                _orderPriorityAlertMessageList.Cleanup();
                _orderPriorityAlertMessageList = null;
            }
            if (_selectedDefaultPort != null)
            {
                _selectedDefaultPort.Cleanup();
                _selectedDefaultPort = null;
            }
            if (_defaultHomePortList != null)
            {
                _defaultHomePortList.Cleanup();
                _defaultHomePortList = null;
            }
            // Detached before base.Cleanup, so dirty changes during base teardown do not reach the
            // owner.
            _raiseCommandChangesAction = null;

            base.Cleanup();
        }
        #endregion
    }


}
