/*
 * Turns a requisition-creation request into a bindable form model. Selection properties for
 * vessel, port, account code, order type, priority, spare part type and department push their
 * identifiers into the inherited request fields. They also set off side effects: clearing other
 * port choices, loading positions and currency, or asking the user to confirm. The constructor
 * builds the port lookup, sets defaults, starts loading priority reasons and alert texts, and
 * registers validation rules. Loads share the inherited cancellation token and pair AddIsBusy with
 * RemoveIsBusy, dirty changes go to a callback from the owner, and Cleanup releases every held
 * reference.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Adds selection state and behaviour on top of CreateRequisitionRequestViewModel. Most setters
    /// use MvvmLight's Set, which stores the value and raises PropertyChanged only when the new
    /// value differs. Side-effect blocks guarded by Set therefore run once per real change, and
    /// assigning the same value again does nothing.
    /// </summary>
    public class CreateRequisitionRequestWrapper : CreateRequisitionRequestViewModel
    {
        /// <summary>
        /// Callback given to the constructor and run by OnIsDirtyChanged; Cleanup sets it to null,
        /// so later dirty changes call nothing.
        /// </summary>
        private System.Action _raiseCommandChangesAction;
        private bool _isVesWarehouseType;
        private bool _hidePortDetails;
        private bool _hideDryDock;
        private bool _isPositionList;
        private DefaultHomePortResponseViewModel _selectedDefaultPort;
        private SpecialisedObservableCollection<DefaultHomePortResponseViewModel> _defaultHomePortList;
        private string _consumablePrefId;
        private string _sparePartPrefId;
        private PortLookupControlViewModel _portLookupControl;
        /// <summary>
        /// Starts true so the spare part type can be picked until a default type, the VES order
        /// type or the client portfolio locks the choice.
        /// </summary>
        private bool _canSelectSparePartType = true;
        private SparePartType _defaultSparePartType;
        private bool _isDefaultHomePort;
        private bool _isNewPort;
        private SpecialisedObservableCollection<VesselPositionLookupViewModel> _vesselPositionList;
        private VesselPositionLookupViewModel _selectedPort;
        /// <summary>
        /// Backing field of DeliveryDate; writing it directly skips both the copy into
        /// ExpectedDeliveryDate and the ETA check done in the setter.
        /// </summary>
        public DateTime? _deliveryDate;
        private ManagementVesselDetail _selectedVessel;
        private Lookup _selectedAccountCode;
        private PurchaseOrderPriority? _selectedOrderPriority;
        private PurchaseOrderType? _selectedOrderType;
        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        private SparePartType _selectedSparePartType;
        private Lookup _selectedDepartment;
        private OrderLinesCollectionViewModel _orderLines;
        private string _vesselCurrency;
        /// <summary>
        /// Written together with ExpectedPortId, PortName and SelectedPortUnCode by each port
        /// source, and cleared with them whenever the source changes.
        /// </summary>
        private PortDetail _expectedPort;
        private string _vesselName;
        private string _accountCodeDescription;
        private string _sparePartTypeDescription;
        private ComponentDetail _selectedComponentDetails;
        private ComponentDetail _selectedComponentDetailsForSpare;
        private bool _isComponentChanged;
        private string _projectDescription;
        /// <summary>
        /// Read by the aux validation rules to decide which aux ids are mandatory; while it is null
        /// no aux id is required.
        /// </summary>
        private ApplicableAccountAuxiliaries _applicableAuxFlags;

        private bool _isCatalogueId;
        private List<AvailableCatalogResponseViewModel> _catalogueIds;
        private bool _isFromInventory;
        private List<CatalogueDetailsResponseViewModel> _catalogueOrderLine;
        private bool _canOrderRemove;
        /// <summary>
        /// Filled only by GetVesselClientPortfolioDetailsAsync and read by
        /// OnSelectedOrderTypeChanged, where its spare part and consumable type ids override the
        /// other choices.
        /// </summary>
        private ClientPortFolioDetails _clientPortFolio;
        private bool _canShowReasonAndJustification;
        /// <summary>
        /// Full reason list for both elevated priorities, loaded by GetAttributeByLookupCode;
        /// OrderPriorityReasonList holds only the subset for the priority the user confirmed.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _orderPriorityReason;
        /// <summary>
        /// Rebuilt from OrderPriorityReason each time the user confirms an elevated priority, so it
        /// only ever holds reasons for that one priority.
        /// </summary>
        private SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail> _orderPriorityReasonList;
        /// <summary>
        /// Alert texts loaded by GetOrderPriorityAlertMessage; ChangedOrderPriority picks one entry
        /// from it by AttributeId.
        /// </summary>
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _orderPriorityAlertMessageList;
        private string _orderPriorityAlertMessage;
        private bool? _isMarketplace;
        private string _marketPlaceEnableText;
        private string _marketPlaceActivatedText;
        private string _marketPlaceItemMappedText;
        private List<MarketPlaceTextResponse> _marketPlaceTexts;
        private bool _hasAnyMarketPlaceOffersAvailableOnSelectedPort;
        private bool _isBelvitoCatalogAvailable;
        private BelvitoSupplierDetailViewModel _prefferedSupplier;
        private string _selectedPortUnCode;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isDeliveryGreaterThanETA;
        private SpecialisedObservableCollection<BelvitoSupplierDetailViewModel> _marketPlaceSuppliers;
        private bool _hasMarketPlaceSuppliers;
        private bool _hasCatalogSuppliers;

        public bool IsVesWarehouseType
        {
            get => _isVesWarehouseType;
            set => Set(() => IsVesWarehouseType, ref _isVesWarehouseType, value);
        }

        public bool HidePortDetails
        {
            get => _hidePortDetails;
            set => Set(() => HidePortDetails, ref _hidePortDetails, value);
        }

        public bool HideDryDock
        {
            get => _hideDryDock;
            set => Set(() => HideDryDock, ref _hideDryDock, value);
        }

        public bool IsPositionList
        {
            get => _isPositionList;

            set
            {
                // Switching between the position list and another port source clears every
                // port-derived value, so no id, name or UN code from the old source survives. The
                // constructor sets this to true, and because the field starts false, this clearing
                // runs once at construction.
                if (Set(() => IsPositionList, ref _isPositionList, value))
                {
                    if (PortLookupControl != null) { PortLookupControl.SelectedItem = null; }
                    SelectedDefaultPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                    PortName = null;
                    SelectedPortUnCode = null;
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public DefaultHomePortResponseViewModel SelectedDefaultPort
        {
            get => _selectedDefaultPort;
            set
            {
                // Choosing a default home port copies its id, country and name into a new
                // PortDetail and into the request fields. A null value leaves those fields as they
                // were but still marks the form dirty and refreshes commands.
                if (Set(() => SelectedDefaultPort, ref _selectedDefaultPort, value))
                {
                    if (SelectedDefaultPort != null)
                    {
                        ExpectedPortId = SelectedDefaultPort.PortId;
                        ExpectedPort = new PortDetail()
                        {
                            CountryCode = SelectedDefaultPort.Country,
                            PortIdentifier = SelectedDefaultPort.PortId,
                            PortName = SelectedDefaultPort.PortName
                        };
                        PortName = SelectedDefaultPort.PortName;
                        // The UN code is kept separately because PortDetail built here carries
                        // only country, id and name.
                        SelectedPortUnCode = SelectedDefaultPort.PortUnCode;
                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<DefaultHomePortResponseViewModel> DefaultHomePortList
        {
            get => _defaultHomePortList;
            set => Set(() => DefaultHomePortList, ref _defaultHomePortList, value);
        }

        public string ConsumablePrefId
        {
            get => _consumablePrefId;
            set => Set(() => ConsumablePrefId, ref _consumablePrefId, value);
        }

        public string SparePartPrefId
        {
            get => _sparePartPrefId;
            set => Set(() => SparePartPrefId, ref _sparePartPrefId, value);
        }

        public PortLookupControlViewModel PortLookupControl
        {
            get => _portLookupControl;
            set => Set(() => PortLookupControl, ref _portLookupControl, value);
        }

        public bool CanSelectSparePartType
        {
            get => _canSelectSparePartType;
            set => Set(() => CanSelectSparePartType, ref _canSelectSparePartType, value);
        }
        public SparePartType DefaultSparePartType
        {
            get => _defaultSparePartType;
            set
            {
                if (Set(() => DefaultSparePartType, ref _defaultSparePartType, value))
                {
                    // A default type locks the choice for every order type except VES, including
                    // when no order type is chosen yet. With no default, the choice is reopened
                    // unless the order type is VES, where CanSelectSparePartType keeps its
                    // previous value. Example: a default set while the order type is Spare gives
                    // SelectedSparePartType equal to the default and CanSelectSparePartType false.
                    if (DefaultSparePartType != null && (SelectedOrderType == null || SelectedOrderType != PurchaseOrderType.VES))
                    {
                        SelectedSparePartType = DefaultSparePartType;
                        CanSelectSparePartType = false;
                    }
                    else if (SelectedOrderType != PurchaseOrderType.VES)
                    {
                        CanSelectSparePartType = true;
                    }
                }
            }
        }
        public bool IsDefaultHomePort
        {
            get => _isDefaultHomePort;
            set
            {
                // Flipping this flag resets the selection in both the lookup control and the
                // position list. Clearing SelectedPort runs its own setter, which marks the form
                // dirty and refreshes commands. SelectedDefaultPort is not touched here.
                if (Set(() => IsDefaultHomePort, ref _isDefaultHomePort, value))
                {
                    if (PortLookupControl != null) { PortLookupControl.SelectedItem = null; }
                    SelectedPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                    PortName = null;
                    SelectedPortUnCode = null;
                    // The ETA warning belongs to the selected position, so it is cleared with the
                    // port.
                    IsDeliveryGreaterThanETA = false;
                }
            }
        }

        public bool IsNewPort
        {
            get => _isNewPort;

            set
            {
                // Flipping this flag clears both the position-list and the default-home-port
                // selections, each through its setter, then the derived port values and the ETA
                // warning. The lookup control's own selection is not reset in this setter.
                if (Set(() => IsNewPort, ref _isNewPort, value))
                {
                    SelectedPort = null;
                    SelectedDefaultPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                    PortName = null;
                    SelectedPortUnCode = null;
                    IsDeliveryGreaterThanETA = false;
                }
            }
        }

        public SpecialisedObservableCollection<VesselPositionLookupViewModel> VesselPositionList
        {
            get => _vesselPositionList;
            set => Set(() => VesselPositionList, ref _vesselPositionList, value);
        }

        public VesselPositionLookupViewModel SelectedPort
        {
            get => _selectedPort;
            set
            {
                if (Set(() => SelectedPort, ref _selectedPort, value))
                {
                    // Choosing a position copies its port id, country, name and UN code into the
                    // request fields. A null position leaves those fields unchanged but still
                    // marks the form dirty.
                    if (SelectedPort != null)
                    {
                        ExpectedPortId = SelectedPort.PortId;
                        ExpectedPort = new PortDetail()
                        {
                            CountryCode = SelectedPort.CountryCode,
                            PortIdentifier = SelectedPort.PortId,
                            PortName = SelectedPort.Port
                        };
                        PortName = SelectedPort.Port;
                        SelectedPortUnCode = SelectedPort.UNLocode;
                        // This assignment runs the DeliveryDate setter. That setter compares the
                        // date with this same FromDate, finds them equal, and sets
                        // IsDeliveryGreaterThanETA to false.
                        DeliveryDate = SelectedPort.FromDate;
                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? DeliveryDate
        {
            get => _deliveryDate;

            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    // Marked through AddConditionalIsDirty, while the port setters use AddIsDirty.
                    AddConditionalIsDirty();

                    // A null date leaves ExpectedDeliveryDate at its last value, because only a
                    // real date is copied across.
                    if (DeliveryDate.HasValue)
                    {
                        ExpectedDeliveryDate = DeliveryDate.Value;
                    }

                    // The warning is raised only when a position is selected and the date is
                    // strictly later than its FromDate. With FromDate on day 10, a delivery on day
                    // 12 sets it. Day 10, or a null date, clears it, because a lifted comparison
                    // with null is false.
                    if (SelectedPort != null && DeliveryDate > SelectedPort.FromDate)
                    {
                        IsDeliveryGreaterThanETA = true;
                    }
                    else
                    {
                        IsDeliveryGreaterThanETA = false;
                    }
                }
            }
        }
        /// <summary>
        /// The aux id properties from here to VesselManagementId share one pattern. Reads go
        /// through Auxiliaries, and writes go to Entity.Auxiliaries, which is created empty first
        /// when absent. With no Entity a write is dropped and nothing is raised. The form is marked
        /// dirty only when the value differs, but PropertyChanged is raised on every write so
        /// bindings and validation refresh.
        /// </summary>
        public string ClaimsId
        {
            get
            {
                return Auxiliaries?.ClaimsId;
            }

            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new AuxiliaryDetail();
                    }

                    // Equals handles null on either side, so writing null over an unset value does
                    // not mark the form dirty.
                    if (!Equals(Entity.Auxiliaries.ClaimsId, value))
                    {
                        Entity.Auxiliaries.ClaimsId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ClaimsId);
                }
            }
        }

        /// <summary>
        /// Same pattern as ClaimsId, for the crew rank aux id checked by the rank rule.
        /// </summary>
        public string CrewRankId
        {
            get
            {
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

        /// <summary>
        /// Same pattern as ClaimsId, for the General1Id aux checked when AuxGeneral1 is set.
        /// </summary>
        public string General1Id
        {
            get
            {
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

        /// <summary>
        /// Same pattern as ClaimsId, for the General3Id aux checked when AuxGeneral3 is set.
        /// </summary>
        public string General3Id
        {
            get
            {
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

        /// <summary>
        /// Same pattern as ClaimsId, for the nationality aux checked when AuxNationality is set.
        /// </summary>
        public string NationalityId
        {
            get
            {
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

        /// <summary>
        /// Same pattern as ClaimsId, for the seasonal aux checked when AuxSeasonal is set.
        /// </summary>
        public string SeasonalId
        {
            get
            {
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

        /// <summary>
        /// Same pattern as ClaimsId, for the vessel aux checked when AuxVessel is set.
        /// </summary>
        public string VesselManagementId
        {
            get
            {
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

        public ManagementVesselDetail SelectedVessel
        {
            get => _selectedVessel;

            set
            {
                // A vessel change first resets vessel-dependent state and starts the currency and
                // position loads, and only then marks the form dirty and refreshes commands.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                    AddConditionalIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public Lookup SelectedAccountCode
        {
            get => _selectedAccountCode;

            set
            {
                if (Set(() => SelectedAccountCode, ref _selectedAccountCode, value))
                {
                    OnSelectedAccountCodeChanged();
                }
            }
        }

        public PurchaseOrderPriority? SelectedOrderPriority
        {
            get => _selectedOrderPriority;

            set
            {
                if (Set(() => SelectedOrderPriority, ref _selectedOrderPriority, value))
                {
                    // A cleared priority still writes Normal into the request, so OrderPriority is
                    // never left unset. SelectedOrderPriority itself stays null, which the
                    // mandatory-priority rule reports.
                    OrderPriority = _selectedOrderPriority ?? PurchaseOrderPriority.Normal;
                    ChangedOrderPriority(_selectedOrderPriority);
                }
            }
        }

        public PurchaseOrderType? SelectedOrderType
        {
            get => _selectedOrderType;
            set
            {
                // With order lines present, the change waits for a confirm dialog. Accepting
                // stores the value, reruns the order-type logic and sets CanOrderRemove to true.
                // Declining leaves the field unchanged and raises PropertyChanged, so a bound
                // selector shows the old type again, and sets CanOrderRemove to false.
                if (OrderLines != null && OrderLines.Any())
                {
                    VMService.DialogService.Confirm("If the order type is changed the added orderliness will be removed.\r\nDo you want to continue?",
                    obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                            {
                                OnSelectedOrderTypeChanged();
                                CanOrderRemove = true;
                            }
                        }
                        else
                        {
                            RaisePropertyChanged(() => SelectedOrderType);
                            CanOrderRemove = false;
                        }
                        ;
                    });
                }
                else
                {
                    // Without order lines the change applies at once. Assigning the same type
                    // again is a no-op through Set and leaves CanOrderRemove as it was.
                    if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                    {
                        OnSelectedOrderTypeChanged();
                        CanOrderRemove = true;
                    }
                }
                ;
            }
        }

        public SpecialisedObservableCollection<SparePartType> SparePartTypeList
        {
            get => _sparePartTypeList;
            set => Set(() => SparePartTypeList, ref _sparePartTypeList, value);
        }

        public SparePartType SelectedSparePartType
        {
            get => _selectedSparePartType;

            set
            {
                if (Set(() => SelectedSparePartType, ref _selectedSparePartType, value))
                {
                    // A null type clears both SparePartTypeId and the description through the
                    // null-conditional reads.
                    SparePartTypeId = SelectedSparePartType?.SptId;
                    SparePartTypeDescription = SelectedSparePartType?.SptName;
                }
            }
        }

        public Lookup SelectedDepartment
        {
            get => _selectedDepartment;

            set
            {
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    // Only the identifier goes into the request; clearing the department also
                    // clears DepartmentId.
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

        public OrderLinesCollectionViewModel OrderLines
        {
            get => _orderLines;
            set => Set(() => OrderLines, ref _orderLines, value);
        }
        public string VesselCurrency
        {
            get => _vesselCurrency;
            set => Set(() => VesselCurrency, ref _vesselCurrency, value);
        }

        public PortDetail ExpectedPort
        {
            get => _expectedPort;
            set => Set(() => ExpectedPort, ref _expectedPort, value);
        }

        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        public string AccountCodeDescription
        {
            get => _accountCodeDescription;
            set => Set(() => AccountCodeDescription, ref _accountCodeDescription, value);
        }

        public string SparePartTypeDescription
        {
            get => _sparePartTypeDescription;
            set => Set(() => SparePartTypeDescription, ref _sparePartTypeDescription, value);
        }

        public ComponentDetail SelectedComponentDetails
        {
            get => _selectedComponentDetails;
            set => Set(() => SelectedComponentDetails, ref _selectedComponentDetails, value);
        }

        public ComponentDetail SelectedComponentDetailsForSpare
        {
            get => _selectedComponentDetailsForSpare;
            set => Set(() => SelectedComponentDetailsForSpare, ref _selectedComponentDetailsForSpare, value);
        }

        public bool IsComponentChanged
        {
            get => _isComponentChanged;
            set => Set(() => IsComponentChanged, ref _isComponentChanged, value);
        }

        public string ProjectDescription
        {
            get => _projectDescription;
            set => Set(() => ProjectDescription, ref _projectDescription, value);
        }

        public ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get => _applicableAuxFlags;
            set => Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value);
        }

        public bool IsCatalogueId
        {
            get => _isCatalogueId;
            set => Set(() => IsCatalogueId, ref _isCatalogueId, value);
        }

        public List<AvailableCatalogResponseViewModel> CatalogueIds
        {
            get => _catalogueIds;
            set => Set(() => CatalogueIds, ref _catalogueIds, value);
        }

        public bool IsFromInventory
        {
            get => _isFromInventory;
            set => Set(() => IsFromInventory, ref _isFromInventory, value);
        }

        public List<CatalogueDetailsResponseViewModel> CatalogueOrderLine
        {
            get => _catalogueOrderLine;
            set => Set(() => CatalogueOrderLine, ref _catalogueOrderLine, value);
        }

        public bool CanOrderRemove
        {
            get => _canOrderRemove;
            set => Set(() => CanOrderRemove, ref _canOrderRemove, value);
        }

        public bool CanShowReasonAndJustification
        {
            get => _canShowReasonAndJustification;
            set => Set(() => CanShowReasonAndJustification, ref _canShowReasonAndJustification, value);
        }

        public List<PurchasingAttributeLookupCodeDetail> OrderPriorityReason
        {
            get => _orderPriorityReason;
            set => Set(() => OrderPriorityReason, ref _orderPriorityReason, value);

        }

        public SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail> OrderPriorityReasonList
        {
            get => _orderPriorityReasonList;
            set => Set(() => OrderPriorityReasonList, ref _orderPriorityReasonList, value);
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> OrderPriorityAlertMessageList
        {
            get => _orderPriorityAlertMessageList;
            set => Set(() => OrderPriorityAlertMessageList, ref _orderPriorityAlertMessageList, value);
        }

        public string OrderPriorityAlertMessage
        {
            get => _orderPriorityAlertMessage;
            set => Set(() => OrderPriorityAlertMessage, ref _orderPriorityAlertMessage, value);
        }

        public bool? IsMarketplace
        {
            get => _isMarketplace;
            set => Set(() => IsMarketplace, ref _isMarketplace, value);

        }

        public string MarketPlaceEnableText
        {
            get => _marketPlaceEnableText;
            set => Set(() => MarketPlaceEnableText, ref _marketPlaceEnableText, value);

        }

        public string MarketPlaceActivatedText
        {
            get => _marketPlaceActivatedText;
            set => Set(() => MarketPlaceActivatedText, ref _marketPlaceActivatedText, value);
        }

        public string MarketPlaceItemMappedText
        {
            get => _marketPlaceItemMappedText;
            set => Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value);
        }

        public List<MarketPlaceTextResponse> MarketPlaceTexts
        {
            get => _marketPlaceTexts;
            set => Set(() => MarketPlaceTexts, ref _marketPlaceTexts, value);

        }

        public bool HasAnyMarketPlaceOffersAvailableOnSelectedPort
        {
            get => _hasAnyMarketPlaceOffersAvailableOnSelectedPort;
            set => Set(() => HasAnyMarketPlaceOffersAvailableOnSelectedPort, ref _hasAnyMarketPlaceOffersAvailableOnSelectedPort, value);

        }

        public bool IsBelvitoCatalogAvailable
        {
            get => _isBelvitoCatalogAvailable;
            set => Set(() => IsBelvitoCatalogAvailable, ref _isBelvitoCatalogAvailable, value);
        }

        public BelvitoSupplierDetailViewModel PrefferedSupplier
        {
            get => _prefferedSupplier;
            set => Set(() => PrefferedSupplier, ref _prefferedSupplier, value);
        }

        public string SelectedPortUnCode
        {
            get => _selectedPortUnCode;
            set => Set(() => SelectedPortUnCode, ref _selectedPortUnCode, value);
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;

            set
            {
                // A new header detail triggers RaiseCommandChanges so command availability is
                // evaluated again.
                if (Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsDeliveryGreaterThanETA
        {
            get => _isDeliveryGreaterThanETA;
            set => Set(() => IsDeliveryGreaterThanETA, ref _isDeliveryGreaterThanETA, value);
        }

        public SpecialisedObservableCollection<BelvitoSupplierDetailViewModel> MarketPlaceSuppliers
        {
            get => _marketPlaceSuppliers;
            set => Set(() => MarketPlaceSuppliers, ref _marketPlaceSuppliers, value);
        }

        public bool HasMarketPlaceSuppliers
        {
            get => _hasMarketPlaceSuppliers;
            set => Set(() => HasMarketPlaceSuppliers, ref _hasMarketPlaceSuppliers, value);
        }

        public bool HasCatalogSuppliers
        {
            get => _hasCatalogSuppliers;
            set => Set(() => HasCatalogSuppliers, ref _hasCatalogSuppliers, value);
        }

        public CreateRequisitionRequestWrapper(CreateRequisitionRequest entity, INavigationContext context, bool isStartMarkingDirty, System.Action raiseCommandChangesAction) : base(entity, context, isStartMarkingDirty)
        {
            // The port lookup reports selections to PortLookupControl_SelectedItemChanged, which
            // copies the chosen port into the request fields.
            PortLookupControl = new PortLookupControlViewModel(context, null, null, PortLookupControl_SelectedItemChanged);
            // Runs the port-clearing block once before the callback is stored, so if
            // OnIsDirtyChanged runs during this step it still finds _raiseCommandChangesAction
            // null.
            IsPositionList = true;
            _raiseCommandChangesAction = raiseCommandChangesAction;
            // Moving from the null default to Normal runs ChangedOrderPriority, which hides reason
            // and justification. No dialog appears, because only Critical and High open one.
            SelectedOrderPriority = PurchaseOrderPriority.Normal;
            // Both lookup loads start together on a newly created token. The WhenAll task is not
            // awaited, so the constructor returns while they run, and
            // OrderPriorityAlertMessageList and OrderPriorityReason are filled later.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var result = System.Threading.Tasks.Task.WhenAll(new Task[] { GetOrderPriorityAlertMessage(token), GetAttributeByLookupCode(token) });
            // Rules are registered last; each one returns an error text or null for its property.
            AddValidationRules();
        }

        private void OnSelectedOrderTypeChanged()
        {
            AddConditionalIsDirty();
            // A null order type writes the enum default into the request's OrderType.
            OrderType = SelectedOrderType ?? default(PurchaseOrderType);
            // Only the first matching branch applies. A default spare part type wins for every
            // order type except VES, so the preference ids and the Project reset are reached only
            // when there is no default. Example: with no default, order type Spare and
            // SparePartPrefId set select the list entry with that id and keep the choice open. The
            // VES, Spare and Consumable lookups need SparePartTypeList to be loaded.
            if (DefaultSparePartType != null && (SelectedOrderType == null || SelectedOrderType != PurchaseOrderType.VES))
            {
                SelectedSparePartType = DefaultSparePartType;
                CanSelectSparePartType = false;
            }
            else if (SelectedOrderType == null && SelectedOrderType != PurchaseOrderType.VES)
            {
                // Reached only when no order type is selected and no default exists; the choice is
                // reopened.
                CanSelectSparePartType = true;

            }
            else if (SelectedOrderType == PurchaseOrderType.VES)
            {
                //Spare part type is set to 'Glass & Chine'
                CanSelectSparePartType = false;
                // Locks the choice to the entry with this fixed id. When the list has no such
                // entry, the selection becomes null and the spare part type rule reports it as
                // missing.
                SelectedSparePartType = SparePartTypeList.Where(partType => partType.SptId == "GLAS00000005").FirstOrDefault();
            }
            else if (SelectedOrderType == PurchaseOrderType.Spare && SparePartPrefId != null)
            {
                // If no entry matches the preference id, FirstOrDefault yields null and the spare
                // part type is cleared while the choice stays open.
                SelectedSparePartType = SparePartTypeList.FirstOrDefault(partType => partType.SptId == SparePartPrefId);
                CanSelectSparePartType = true;
            }
            else if (SelectedOrderType == PurchaseOrderType.Consumable && ConsumablePrefId != null)
            {
                SelectedSparePartType = SparePartTypeList.FirstOrDefault(partType => partType.SptId == ConsumablePrefId);
                CanSelectSparePartType = true;
            }
            else if (SelectedOrderType == PurchaseOrderType.Project)
            {
                // Project orders start with no spare part type and leave the choice open.
                SelectedSparePartType = null;
                CanSelectSparePartType = true;
            }
            else
            {
                CanSelectSparePartType = true;
            }
            // A loaded client portfolio overrides whatever the branches above chose. A non-blank
            // spare part or consumable type id selects that type and locks the choice, while blank
            // ids leave the earlier result in place.
            if (SelectedOrderType != null && _clientPortFolio != null)
            {
                if (SelectedOrderType == PurchaseOrderType.Spare && !string.IsNullOrWhiteSpace(_clientPortFolio.SparePartTypeId))
                {
                    SelectedSparePartType = SparePartTypeList.Where(x => x.SptId == _clientPortFolio.SparePartTypeId)?.FirstOrDefault();
                    CanSelectSparePartType = false;
                }
                else if (SelectedOrderType == PurchaseOrderType.Consumable && !string.IsNullOrWhiteSpace(_clientPortFolio.ConsumableQualityId))
                {
                    SelectedSparePartType = SparePartTypeList.Where(x => x.SptId == _clientPortFolio.ConsumableQualityId)?.FirstOrDefault();
                    CanSelectSparePartType = false;
                }
            }

            //Once order type is changed, reset catalogue results to show category based search results.
            if (CatalogueIds != null && CatalogueIds.Any())
            {
                // The list is cleared in place, so any other holder of this same list instance
                // also sees it empty.
                CatalogueIds.Clear();
            }
        }

        /// <summary>
        /// All four values come from the chosen port entity, or are set to null together when the
        /// wrapper or its entity is missing. They therefore never mix data from different ports.
        /// </summary>
        private void PortLookupControl_SelectedItemChanged(PortLookupWrapper portLookupWrapper)
        {
            ExpectedPortId = portLookupWrapper != null && portLookupWrapper.Entity != null ? portLookupWrapper.Entity.PortIdentifier : null;
            ExpectedPort = portLookupWrapper != null && portLookupWrapper.Entity != null ? portLookupWrapper.Entity : null;
            PortName = portLookupWrapper != null && portLookupWrapper.Entity != null ? portLookupWrapper.Entity.PortName : null;
            SelectedPortUnCode = portLookupWrapper != null && portLookupWrapper.Entity != null ? portLookupWrapper.Entity.UNLocode : null;
        }

        private async System.Threading.Tasks.Task LoadVesselPositionList(CancellationToken cancllationToken)
        {
            // The existing collection is reused when present and emptied first, so positions from
            // a previous vessel never remain.
            if (VesselPositionList == null)
            {
                VesselPositionList = new SpecialisedObservableCollection<VesselPositionLookupViewModel>();
            }
            else
            {
                VesselPositionList.Clear();
            }
            // A blank VesselId leaves the list empty without calling the service.
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                List<VesselPositionLookup> positionList = null;

                AddIsBusy();
                try
                {
                    // Asks for the current vessel's positions with today as the expected delivery
                    // date. A cancelled request is swallowed and leaves positionList null, so the
                    // list stays empty.
                    positionList = await VMService.DataService.VesselServiceCoreAPI.GetVesPositionForRequisition(new GetVesPositionForRequisitionRequest
                    {
                        VesselId = VesselId,
                        ExpectedDelieveryDate = DateTime.Today
                    }, cancllationToken);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (positionList != null && positionList.Any())
                {
                    // Each returned lookup is wrapped in its own view model bound to the
                    // navigation context.
                    VesselPositionList.AddRange(positionList.Select(x => new VesselPositionLookupViewModel(x, NavigationContext)).ToList());
                }
            }
        }

        private async Task GetVesselCurrency(CancellationToken cancllationToken)
        {
            // Nothing is fetched for a blank accounting company id. VesselCurrency changes only
            // when a company comes back, so a cancelled or empty lookup keeps the previous
            // currency.
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                AccCompanyDetail Acccompany = null;
                AddIsBusy();
                try
                {
                    Acccompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(AccountingCompanyId, cancllationToken);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (Acccompany != null)
                { VesselCurrency = Acccompany.CoyCurr; }
            }
        }

        private void OnSelectedVesselChanged()
        {
            // When the chosen vessel differs from the one on the entity, the selected component
            // and the entity's order lines are cleared. The check runs before VesselId is
            // reassigned below. Clearing the vessel to null skips this reset.
            if (Entity != null && SelectedVessel != null && Entity.VesselId != SelectedVessel.VesselId)
            {
                SelectedComponentDetails = null;
                if (Entity != null && Entity.OrderLineDetails != null && Entity.OrderLineDetails.Any())
                {
                    Entity.OrderLineDetails.Clear();
                }
            }
            // A null vessel sets the id, name and accounting company id to null.
            VesselId = SelectedVessel != null ? SelectedVessel.VesselId : null;
            VesselName = SelectedVessel != null ? SelectedVessel.VesselName : null;
            AccountingCompanyId = SelectedVessel != null ? SelectedVessel.AccountingCompanyId : null;
            // GetVesselCurrency reads AccountingCompanyId, which is why that id is assigned above.
            // Both loads use the current token and start together. The WhenAll task is discarded,
            // so this method returns before VesselCurrency and VesselPositionList are filled.
            var token = GetCurrentCancellationToken();
            System.Threading.Tasks.Task.WhenAll(new Task[]
            {
                GetVesselCurrency(token),
                LoadVesselPositionList(token)
            });
        }

        private void OnSelectedAccountCodeChanged()
        {
            // Choosing an account code also makes its description the order title, which satisfies
            // the order-title rule. Clearing the code leaves OrderName as it was.
            if (SelectedAccountCode != null)
            {
                AccountId = SelectedAccountCode.Identifier;
                AccountCodeDescription = SelectedAccountCode.Description;
                OrderName = SelectedAccountCode.Description;
            }
            else
            {
                AccountId = null;
                AccountCodeDescription = null;
            }
        }

        protected override void OnIsDirtyChanged()
        {
            // Forwards dirty-state changes to the owner's callback only while one is set.
            if (_raiseCommandChangesAction != null)
            {
                _raiseCommandChangesAction();
            }
        }

        private void AddValidationRules()
        {
            // Each entry maps a property name to a check that returns an error text or null. Names
            // come from GetPropertyName, so they match the names raised in PropertyChanged.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => VesselId), () =>
            {
                if (string.IsNullOrWhiteSpace(VesselId))
                {
                    return "Vessel is mandatory.";
                }

                return null;
            }); ;

            ValidationRules.Add(ObservableObject.GetPropertyName(() => AccountId), () =>
            {
                if (string.IsNullOrWhiteSpace(AccountId))
                {
                    return "Account code is mandatory.";
                }

                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => OrderName), () =>
            {
                if (string.IsNullOrWhiteSpace(OrderName))
                {
                    return "Order title is mandatory.";
                }

                return null;
            });

            // SelectedOrderPriority is checked here, not OrderPriority, because the setter writes
            // Normal into OrderPriority even when the selection is null.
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

            // VES orders whose fixed type id is missing from SparePartTypeList end up with a null
            // type and fail this rule.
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

            // Aux rules apply only when ApplicableAuxFlags marks that aux as applicable. With no
            // flags object the ?. comparison is false, so the field is optional.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => ClaimsId), () =>
            {
                if (ApplicableAuxFlags?.AuxClaims == true && (string.IsNullOrWhiteSpace(ClaimsId)))
                {
                    return "Insurance claim is mandatory.";
                }

                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => CrewRankId), () =>
            {
                if (ApplicableAuxFlags?.AuxRank == true && (string.IsNullOrWhiteSpace(CrewRankId)))
                {
                    return "Rank is mandatory.";
                }

                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => General1Id), () =>
            {
                if (ApplicableAuxFlags?.AuxGeneral1 == true && (string.IsNullOrWhiteSpace(General1Id)))
                {
                    return "General 1 is mandatory.";
                }

                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => General3Id), () =>
            {
                if (ApplicableAuxFlags?.AuxGeneral3 == true && (string.IsNullOrWhiteSpace(General3Id)))
                {
                    return "General 3 is mandatory.";
                }

                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => NationalityId), () =>
            {
                if (ApplicableAuxFlags?.AuxNationality == true && (string.IsNullOrWhiteSpace(NationalityId)))
                {
                    return "Nationality is mandatory.";
                }

                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => SeasonalId), () =>
            {
                if (ApplicableAuxFlags?.AuxSeasonal == true && (string.IsNullOrWhiteSpace(SeasonalId)))
                {
                    return "Seasonal is mandatory.";
                }

                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => VesselManagementId), () =>
            {
                if (ApplicableAuxFlags?.AuxVessel == true && (string.IsNullOrWhiteSpace(VesselManagementId)))
                {
                    return "Vessel aux is mandatory.";
                }

                return null;
            });

            // Reason and justification are mandatory only while CanShowReasonAndJustification is
            // true, which ChangedOrderPriority sets for Critical and High.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => PatIdPriorityReason), () =>
            {
                if (CanShowReasonAndJustification && PatIdPriorityReason == null)
                {
                    return "Priority reason is mandatory.";
                }

                return null;
            });

            ValidationRules.Add(ObservableObject.GetPropertyName(() => PriorityJustification), () =>
            {
                if (CanShowReasonAndJustification && string.IsNullOrWhiteSpace(PriorityJustification))
                {
                    return "Justification is mandatory.";
                }

                return null;
            });
        }

        /// <summary>
        /// Replaces the current cancellation token and fetches the client portfolio. It then reruns
        /// the order-type logic so the portfolio's spare part or consumable type can override the
        /// current choice. A cancelled fetch leaves _clientPortFolio as it was, and the order-type
        /// logic still runs. Being async void, callers cannot await it.
        /// </summary>
        public async void GetVesselClientPortfolioDetailsAsync(string coyId, string vesId)
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _clientPortFolio = await VMService.DataService.PurchasingDataserviceAPI.GetVesselClientPortFolio(new GetVesselClientPortFolioRequest() { CoyId = coyId, VesId = vesId }, cancelToken);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            OnSelectedOrderTypeChanged();
        }

        private void ChangedOrderPriority(PurchaseOrderPriority? purchaseOrderPriority)
        {
            // Every priority change starts clean: the reason, justification and alert text are
            // cleared before the new priority decides what is shown.
            if (PatIdPriorityReason != null)
            {
                PatIdPriorityReason = null;
            }
            PriorityJustification = null;
            OrderPriorityAlertMessage = null;
            // Critical and High show the reason fields, pick an alert text and ask for
            // confirmation. The alert text is the MlaParams of the loaded entry whose AttributeId
            // matches the priority's key. With no entries loaded a built-in text is used, and with
            // entries but no match the text becomes null.
            if (purchaseOrderPriority == PurchaseOrderPriority.Critical)
            {
                CanShowReasonAndJustification = true;
                OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any() ? OrderPriorityAlertMessageList.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.OrderPriorityAlertMessage.CriticalPriorityAlertMsg)).Select(x => x.MlaParams).FirstOrDefault() : "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.";

                DialogParameters dObj = new DialogParameters
                {
                    Content = "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\n\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Urgent status?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // Confirming limits the reason list to entries with lookup code 9.
                        // Declining sets the priority back to Normal, which runs the setter and
                        // this method again and hides the reason fields.
                        if (Equals(value, true))
                        {
                            OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.LookupCode_9)).ToList());
                        }
                        else
                        {
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    }
                };
                VMService.DialogService.Confirm(dObj);
            }
            else if (purchaseOrderPriority == PurchaseOrderPriority.High)
            {
                // Same flow as Critical but with the High alert key, the fast-track wording and
                // lookup code 8 for the reasons.
                CanShowReasonAndJustification = true;
                OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any() ? OrderPriorityAlertMessageList.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.OrderPriorityAlertMessage.HighPriorityAlertMsg)).Select(x => x.MlaParams).FirstOrDefault() : "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.";

                DialogParameters dObj = new DialogParameters
                {
                    Content = "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\n\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Fast Track status?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        if (Equals(value, true))
                        {
                            // High keeps only reasons with lookup code 8, the other code loaded by
                            // GetAttributeByLookupCode.
                            OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.LookupCode_8)).ToList());
                        }
                        else
                        {
                            // Declining falls back to Normal, which runs this method again and
                            // clears the reason fields.
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    }
                };
                VMService.DialogService.Confirm(dObj);
            }
            else
            {
                // Normal or a null priority hides the reason and justification fields, which also
                // switches off their validation rules.
                CanShowReasonAndJustification = false;
            }
        }

        public async Task GetAttributeByLookupCode(CancellationToken token)
        {
            List<PurchasingAttributeLookupCodeDetail> response = null;
            AddIsBusy();
            try
            {
                // Both reason lookup codes are requested in one call, so a single list serves
                // Critical and High.
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new EvraTo.Framework.Common.Model.Purchasing.GetPurchAttributeByLookupCodeRequest() { LookupCodeList = new List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchAttributeLookupCode>() { EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchAttributeLookupCode.LookupCode_9, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchAttributeLookupCode.LookupCode_8 } }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // OrderPriorityReason is replaced only when the response has entries, so an empty or
            // cancelled call keeps the previous list.
            if (response != null && response.Any())
            {
                OrderPriorityReason = new List<PurchasingAttributeLookupCodeDetail>(response);
            }
        }


        private async Task GetOrderPriorityAlertMessage(CancellationToken token)
        {
            List<MaintenanceAttributeLookup> orderPriorityAlertMessage = null;
            AddIsBusy();
            try
            {
                orderPriorityAlertMessage = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes
                            (new System.Collections.Generic.List<MaintenanceAttributeLookupCode>() { MaintenanceAttributeLookupCode.OrderPriority_AlertMsg }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A non-empty response starts a fresh collection so older entries are dropped; the
            // results are then added to whichever collection exists.
            if (orderPriorityAlertMessage != null && orderPriorityAlertMessage.Any())
            {
                OrderPriorityAlertMessageList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
            }
            if (OrderPriorityAlertMessageList != null)
            {
                OrderPriorityAlertMessageList.AddRange(orderPriorityAlertMessage);
            }
        }

        public override void Cleanup()
        {
            // Fields are cleared directly rather than through the properties, so no setter side
            // effects run: no dirty marking, dialogs, reloads or PropertyChanged. Child view
            // models and collections get their own Cleanup before the reference is dropped.
            if (_selectedAccountCode != null)
            {
                _selectedAccountCode = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }
            if (_selectedOrderPriority != null)
            {
                _selectedOrderPriority = null;
            }
            if (_selectedOrderType != null)
            {
                _selectedOrderType = null;
            }
            if (_selectedSparePartType != null)
            {
                _selectedSparePartType = null;
            }
            if (_defaultSparePartType != null)
            {
                _defaultSparePartType = null;
            }
            if (_sparePartTypeList != null)
            {
                _sparePartTypeList.Cleanup();
                _sparePartTypeList.Clear();
                _sparePartTypeList = null;
            }
            if (_selectedDepartment != null)
            {
                _selectedDepartment = null;
            }
            if (_expectedPort != null)
            {
                _expectedPort = null;
            }
            if (_selectedComponentDetails != null)
            {
                _selectedComponentDetails = null;
            }
            if (_selectedComponentDetailsForSpare != null)
            {
                _selectedComponentDetailsForSpare = null;
            }
            if (_orderLines != null)
            {
                _orderLines.Cleanup();
                _orderLines.Clear();
                _orderLines = null;
            }
            if (_applicableAuxFlags != null)
            {
                _applicableAuxFlags = null;
            }

            if (_vesselPositionList != null)
            {
                _vesselPositionList.Cleanup();
                _vesselPositionList = null;
            }
            if (_selectedPort != null)
            {
                _selectedPort.Cleanup();
                _selectedPort = null;
            }
            if (_portLookupControl != null)
            {
                _portLookupControl.Cleanup();
                _portLookupControl = null;
            }
            if (_catalogueIds != null)
            {
                _catalogueIds.Clear();
                _catalogueIds = null;
            }
            if (_catalogueOrderLine != null)
            {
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
            if (_marketPlaceTexts != null)
            {
                _marketPlaceTexts.Clear();
                _marketPlaceTexts = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_marketPlaceSuppliers != null)
            {
                _marketPlaceSuppliers.Cleanup();
                _marketPlaceSuppliers = null;
            }
            // Dropping the callback stops this object from calling into its owner after cleanup;
            // base.Cleanup then runs last.
            _raiseCommandChangesAction = null;
            base.Cleanup();
        }

        /// <summary>
        /// Not touched by Cleanup; as a plain bool it holds no references.
        /// </summary>
        private bool _isMarketPlaceCatalogAvailable;
        public bool IsMarketPlaceCatalogAvailable
        {
            get => _isMarketPlaceCatalogAvailable;
            set => Set(() => IsMarketPlaceCatalogAvailable, ref _isMarketPlaceCatalogAvailable, value);
        }

        /// <summary>
        /// Plain count with no side effects, left as it is by Cleanup.
        /// </summary>
        private int _numberOfMarketPlaceOfferAvailable;
        public int NumberOfMarketPlaceOfferAvailable
        {
            get => _numberOfMarketPlaceOfferAvailable;
            set => Set(() => NumberOfMarketPlaceOfferAvailable, ref _numberOfMarketPlaceOfferAvailable, value);
        }
    }
}
