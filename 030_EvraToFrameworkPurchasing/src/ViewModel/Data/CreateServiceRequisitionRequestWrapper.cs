/*
 * Holds the state of a multi-step wizard that builds a service requisition. It wraps a
 * CreateRequisitionRequest entity and copies the user's picks (vessel, account code, priority,
 * order type, spare part type, department, port, delivery date and auxiliary values) into
 * inherited request properties. The setters trigger each other: picking a vessel clears stale
 * order lines and reloads vessel positions, picking a position fills the expected port and
 * proposes a delivery date, and changing priority resets the reason fields and, for Urgent or Fast
 * Track, asks the user to confirm. The constructor builds the port lookup, sets defaults and
 * starts two background loads whose results ChangedOrderPriority reads later. The wizard calls
 * AddValidation with step 1 or 2 to install that step's rules and RemoveValidation to drop them,
 * ExecuteSave sends the entity to the purchasing data service, and Cleanup clears selections and
 * releases child view models before calling the base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateService;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Wizard-shared state for creating a service requisition. VesselId, AccountId, OrderName,
    /// ExpectedPortId, ExpectedDeliveryDate and similar request fields are inherited; the selection
    /// properties below fill them in from the picked objects.
    /// </summary>
    public class CreateServiceRequisitionRequestWrapper : CreateRequisitionRequestViewModel, IWizardSharedData
    {
        #region Private Fields

        /// <summary>
        /// Callback supplied by the owner and run from OnIsDirtyChanged. The constructor assigns it
        /// only after its first setters have run, and Cleanup clears it.
        /// </summary>
        private Action _raiseCommandChangesAction;
        private bool _isPositionList = false;
        private PortLookupControlViewModel _portLookupControl;
        private bool _isNewPort = false;
        private string _selectedServiceDescription;
        private string _userNotes;
        private Boolean _isUserComeBackOrderlineStep = false;
        private SpecialisedObservableCollection<VesselPositionLookupViewModel> _vesselPositionList;
        private DefaultHomePortResponseViewModel _selectedDefaultPort;
        private bool _isDefaultHomePort;
        private SpecialisedObservableCollection<DefaultHomePortResponseViewModel> _defaultHomePortList;
        private VesselPositionLookupViewModel _selectedPort;
        public DateTime? _deliveryDate;
        private ManagementVesselDetail _selectedVessel;
        private global::EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedAccountCode;
        private PurchaseOrderPriority? _selectedOrderPriority;
        private PurchaseOrderType? _selectedOrderType;
        private List<SparePartType> _sparePartTypeList;
        private SparePartType _selectedSparePartType;
        private Lookup _selectedDepartment;
        private OrderLinesCollectionViewModel _orderLines;
        private PortDetail _expectedPort;
        private string _vesselName;
        private string _accountCodeDescription;
        private string _sparePartTypeDescription;
        private ServiceSupportingDocumentsListViewModel _attachmentsList;
        private bool _isComponentChanged;
        private ApplicableAccountAuxiliaries _applicableAuxFlags;
        private PartSearchResponse _serviceDetails;
        private SpecialisedObservableCollection<Lookup> _componentDetailList;
        private SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> _mappedComponentList;
        private SpecialisedObservableCollection<AccessoryWorkViewModel> _accessoryWorkList;
        private bool _canShowReasonAndJustification;
        private List<PurchasingAttributeLookupCodeDetail> _orderPriorityReason;
        private SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail> _orderPriorityReasonList;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _orderPriorityAlertMessageList;
        private string _orderPriorityAlertMessage;
        private bool _isMarketPlace;
        private string _marketPlaceEnableText;
        private string _marketPlaceActivatedText;
        private string _marketPlaceItemMappedText;
        private bool _isDeliveryGreaterThanETA;
        private bool _hideDryDock;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Switching between the vessel position list and the other port modes drops any port
        /// already picked through the lookup control or the default home port list. This keeps
        /// ExpectedPort from holding a value taken from a source that is no longer shown. Unlike
        /// IsNewPort and IsDefaultHomePort, this switch also marks the request dirty and refreshes
        /// commands.
        /// </summary>
        public bool IsPositionList
        {
            get { return _isPositionList; }
            set
            {
                if (Set(() => IsPositionList, ref _isPositionList, value))
                {
                    // The control is null when the parameterless constructor was used, or after
                    // Cleanup.
                    if (PortLookupControl != null)
                    {
                        PortLookupControl.SelectedItem = null;
                    }
                    SelectedDefaultPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Common Port Lookup
        /// </summary>
        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set
            {
                Set(() => PortLookupControl, ref _portLookupControl, value);
            }
        }

        /// <summary>
        /// Turning new-port mode on or off clears every port selection and the ETA warning, but
        /// does not mark the request dirty.
        /// </summary>
        public bool IsNewPort
        {
            get { return _isNewPort; }
            set
            {
                if (Set(() => IsNewPort, ref _isNewPort, value))
                {
                    SelectedDefaultPort = null;
                    SelectedPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                    IsDeliveryGreaterThanETA = false;
                }
            }
        }

        public string SelectedServiceDescription
        {
            get { return _selectedServiceDescription; }
            set
            {
                Set(() => SelectedServiceDescription, ref _selectedServiceDescription, value);
            }
        }

        public string UserNotes
        {
            get { return _userNotes; }
            set
            {
                Set(() => UserNotes, ref _userNotes, value);
            }
        }

        public Boolean IsUserComeBackOrderlineStep
        {
            get { return _isUserComeBackOrderlineStep; }
            set
            {
                Set(() => IsUserComeBackOrderlineStep, ref _isUserComeBackOrderlineStep, value);
            }
        }

        public SpecialisedObservableCollection<VesselPositionLookupViewModel> VesselPositionList
        {
            get { return _vesselPositionList; }
            set { Set(() => VesselPositionList, ref _vesselPositionList, value); }
        }

        /// <summary>
        /// Picking a default home port copies its id, country and name into ExpectedPortId and
        /// ExpectedPort. Setting it back to null leaves the previously copied port in place, but
        /// still marks the request dirty and refreshes commands.
        /// </summary>
        public DefaultHomePortResponseViewModel SelectedDefaultPort
        {
            get { return _selectedDefaultPort; }
            set
            {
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

                        ExpectedPort = new PortDetail()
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

        /// <summary>
        /// Toggling this clears the position selection, the lookup control's item, the expected
        /// port and the ETA warning. SelectedDefaultPort itself is left as it is.
        /// </summary>
        public bool IsDefaultHomePort
        {
            get { return _isDefaultHomePort; }
            set
            {
                if (Set(() => IsDefaultHomePort, ref _isDefaultHomePort, value))
                {
                    if (PortLookupControl != null)
                    {
                        PortLookupControl.SelectedItem = null;
                    }
                    SelectedPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                    IsDeliveryGreaterThanETA = false;
                }
            }

        }

        public SpecialisedObservableCollection<DefaultHomePortResponseViewModel> DefaultHomePortList
        {
            get { return _defaultHomePortList; }
            set { Set(() => DefaultHomePortList, ref _defaultHomePortList, value); }
        }

        /// <summary>
        /// Picking a vessel position copies its port into ExpectedPortId and ExpectedPort and
        /// proposes the position's FromDate as the delivery date.
        /// </summary>
        public VesselPositionLookupViewModel SelectedPort
        {
            get { return _selectedPort; }
            set
            {
                if (Set(() => SelectedPort, ref _selectedPort, value))
                {
                    if (SelectedPort != null)
                    {
                        ExpectedPortId = SelectedPort.PortId;

                        ExpectedPort = new PortDetail()
                        {
                            CountryCode = SelectedPort.CountryCode,
                            PortIdentifier = SelectedPort.PortId,
                            PortName = SelectedPort.Port
                        };

                        // When the new date differs from the current one, the DeliveryDate setter
                        // recomputes IsDeliveryGreaterThanETA against this position. The result is
                        // false because the two dates are equal. If the date is unchanged, the
                        // setter does nothing and the flag keeps its earlier value.
                        DeliveryDate = SelectedPort.FromDate;
                    }

                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Changing the requested date copies it into ExpectedDeliveryDate and flags a date that
        /// falls after the selected position's FromDate.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    // AddConditionalIsDirty is used here, whereas the port setters call
                    // AddIsDirty.
                    AddConditionalIsDirty();

                    // Clearing the date leaves ExpectedDeliveryDate at its last value; only the
                    // step 1 DeliveryDate rule reports the gap.
                    if (DeliveryDate != null)
                    {
                        ExpectedDeliveryDate = DeliveryDate.Value;
                    }

                    // Example: a chosen date two days after the position's FromDate sets the flag,
                    // while the same day or an earlier one clears it. The flag is also cleared
                    // when there is no position or no FromDate. Both values are known to be
                    // non-null before GetValueOrDefault is called, so the comparison never uses a
                    // default date.
                    if (SelectedPort != null && DeliveryDate != null && SelectedPort.FromDate != null && (DeliveryDate.GetValueOrDefault() > SelectedPort.FromDate.GetValueOrDefault()))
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
        /// Auxiliary values are read through the inherited Auxiliaries but written into
        /// Entity.Auxiliaries, which is created on the first write. With no Entity the write is
        /// dropped and no notification is raised. The request is marked dirty only when the value
        /// actually changes, while change notification is raised on every assignment. CrewRankId
        /// through VesselManagementId below follow the same scheme.
        /// </summary>
        public string ClaimsId
        {
            get { return Auxiliaries?.ClaimsId; }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null) { Entity.Auxiliaries = new AuxiliaryDetail(); }
                    if (!Equals(Entity.Auxiliaries.ClaimsId, value))
                    {
                        Entity.Auxiliaries.ClaimsId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ClaimsId);
                }
            }
        }

        public string CrewRankId
        {
            get { return Auxiliaries?.CrewRankId; }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null) { Entity.Auxiliaries = new AuxiliaryDetail(); }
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
            get { return Auxiliaries?.General1Id; }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null) { Entity.Auxiliaries = new AuxiliaryDetail(); }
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
            get { return Auxiliaries?.General3Id; }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null) { Entity.Auxiliaries = new AuxiliaryDetail(); }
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
            get { return Auxiliaries?.NationalityId; }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null) { Entity.Auxiliaries = new AuxiliaryDetail(); }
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
            get { return Auxiliaries?.SeasonalId; }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null) { Entity.Auxiliaries = new AuxiliaryDetail(); }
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
            get { return Auxiliaries?.VesselManagementId; }
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null) { Entity.Auxiliaries = new AuxiliaryDetail(); }
                    if (!Equals(Entity.Auxiliaries.VesselManagementId, value))
                    {
                        Entity.Auxiliaries.VesselManagementId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselManagementId);
                }
            }
        }

        /// <summary>
        /// OnSelectedVesselChanged runs before the dirty marking and the command refresh. By the
        /// time commands are re-evaluated, the order lines and the position list have already been
        /// reset for the new vessel.
        /// </summary>
        public ManagementVesselDetail SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                    AddConditionalIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Passes the chosen account code on to OnSelectedAccountCodeChanged, which fills
        /// AccountId, AccountCodeDescription and a default order title.
        /// </summary>
        public Lookup SelectedAccountCode
        {
            get { return _selectedAccountCode; }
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
            get { return _selectedOrderPriority; }
            set
            {
                if (Set(() => SelectedOrderPriority, ref _selectedOrderPriority, value))
                {
                    // A null selection still writes Normal into OrderPriority, but
                    // SelectedOrderPriority stays null, so the step 1 priority rule reports it as
                    // missing.
                    OrderPriority = SelectedOrderPriority ?? PurchaseOrderPriority.Normal;
                    // Each change resets the reason and justification and may open a confirm
                    // dialog. Answering No sets this property back to Normal, which runs this
                    // setter again.
                    ChangedOrderPriority(_selectedOrderPriority);
                }
            }
        }

        public PurchaseOrderType? SelectedOrderType
        {
            get { return _selectedOrderType; }
            set
            {
                if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                {
                    AddConditionalIsDirty();
                    // With no selection, OrderType falls back to the enum's default value.
                    OrderType = SelectedOrderType ?? default(PurchaseOrderType);
                    // Choosing SparePartServices preselects the spare part type whose SptId equals
                    // the fixed id below. When no entry matches, FirstOrDefault yields null and
                    // any earlier choice is cleared. Other order types, or an empty or missing
                    // type list, leave the spare part type as it was.
                    if (SelectedOrderType != null && SelectedOrderType.Value == PurchaseOrderType.SparePartServices && SparePartTypeList != null && SparePartTypeList.Any())
                    {
                        SelectedSparePartType = SparePartTypeList.Where(partType => partType.SptId == "GLAS00000005").FirstOrDefault();
                    }

                }
            }
        }

        public List<SparePartType> SparePartTypeList
        {
            get { return _sparePartTypeList; }
            set
            {
                Set(() => SparePartTypeList, ref _sparePartTypeList, value);
            }
        }

        /// <summary>
        /// Copies the picked type's SptId and SptName into SparePartTypeId and
        /// SparePartTypeDescription, and sets both to null when the type is cleared.
        /// </summary>
        public SparePartType SelectedSparePartType
        {
            get { return _selectedSparePartType; }
            set
            {
                if (Set(() => SelectedSparePartType, ref _selectedSparePartType,
                value))
                {
                    SparePartTypeId = SelectedSparePartType != null ? SelectedSparePartType.SptId : null;
                    SparePartTypeDescription = SelectedSparePartType != null ? SelectedSparePartType.SptName : null;
                }
            }
        }

        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set
            {
                // DepartmentId takes the department's Identifier, or null when no department is
                // picked.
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

        public OrderLinesCollectionViewModel OrderLines
        {
            get { return _orderLines; }
            set
            {
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        public PortDetail ExpectedPort
        {
            get { return _expectedPort; }
            set
            {
                Set(() => ExpectedPort, ref _expectedPort, value);
            }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        public string AccountCodeDescription
        {
            get { return _accountCodeDescription; }
            set
            {
                Set(() => AccountCodeDescription, ref _accountCodeDescription, value);
            }
        }
        public string SparePartTypeDescription
        {
            get { return _sparePartTypeDescription; }
            set
            {
                Set(() => SparePartTypeDescription, ref _sparePartTypeDescription, value);
            }
        }

        public ServiceSupportingDocumentsListViewModel AttachmentsList
        {
            get { return _attachmentsList; }
            set
            {
                Set(() => AttachmentsList, ref _attachmentsList, value);
            }
        }

        public bool IsComponentChanged
        {
            get
            {
                return _isComponentChanged;
            }

            set
            {
                Set(() => IsComponentChanged, ref _isComponentChanged, value);
            }
        }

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

        public PartSearchResponse ServiceDetails
        {
            get
            {
                return _serviceDetails;
            }

            set
            {
                Set(() => ServiceDetails, ref _serviceDetails, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> ComponentDetailList
        {
            get { return _componentDetailList; }
            set
            {
                Set(() => ComponentDetailList, ref _componentDetailList, value);
            }
        }

        public SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> MappedComponentList
        {
            get { return _mappedComponentList; }
            set
            {
                Set(() => MappedComponentList, ref _mappedComponentList, value);
            }
        }

        public SpecialisedObservableCollection<AccessoryWorkViewModel> AccessoryWorkList
        {
            get { return _accessoryWorkList; }
            set
            {
                Set(() => AccessoryWorkList, ref _accessoryWorkList, value);
            }
        }

        /// <summary>
        /// Within this class, only ChangedOrderPriority changes this flag: it is true for Urgent
        /// and Fast Track. It controls both the reason and justification fields and their step 1
        /// validation rules.
        /// </summary>
        public bool CanShowReasonAndJustification
        {
            get
            {
                return _canShowReasonAndJustification;
            }

            set
            {
                Set(() => CanShowReasonAndJustification, ref _canShowReasonAndJustification, value);
            }
        }

        /// <summary>
        /// Holds the reasons for both priorities as loaded by GetAttributeByLookupCode. After the
        /// user confirms a priority, OrderPriorityReasonList is built from the matching subset.
        /// </summary>
        public List<PurchasingAttributeLookupCodeDetail> OrderPriorityReason
        {
            get { return _orderPriorityReason; }
            set { Set(() => OrderPriorityReason, ref _orderPriorityReason, value); }
        }

        public SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail> OrderPriorityReasonList
        {
            get
            {
                return _orderPriorityReasonList;
            }

            set
            {
                Set(() => OrderPriorityReasonList, ref _orderPriorityReasonList, value);
            }
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> OrderPriorityAlertMessageList
        {
            get { return _orderPriorityAlertMessageList; }
            set
            {
                Set(() => OrderPriorityAlertMessageList, ref _orderPriorityAlertMessageList, value);
            }
        }

        public string OrderPriorityAlertMessage
        {
            get { return _orderPriorityAlertMessage; }
            set { Set(() => OrderPriorityAlertMessage, ref _orderPriorityAlertMessage, value); }
        }

        public bool IsMarketPlace
        {
            get { return _isMarketPlace; }
            set { Set(() => IsMarketPlace, ref _isMarketPlace, value); }
        }

        public string MarketPlaceEnableText
        {
            get { return _marketPlaceEnableText; }
            set { Set(() => MarketPlaceEnableText, ref _marketPlaceEnableText, value); }
        }

        public string MarketPlaceActivatedText
        {
            get { return _marketPlaceActivatedText; }
            set { Set(() => MarketPlaceActivatedText, ref _marketPlaceActivatedText, value); }
        }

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
        /// Within this class it is set by the DeliveryDate setter and reset to false by the
        /// IsNewPort and IsDefaultHomePort switches.
        /// </summary>
        public bool IsDeliveryGreaterThanETA
        {
            get
            {
                return _isDeliveryGreaterThanETA;
            }

            set
            {
                Set(() => IsDeliveryGreaterThanETA, ref _isDeliveryGreaterThanETA, value);
            }
        }

        public bool HideDryDock
        {
            get { return _hideDryDock; }
            set { Set(() => HideDryDock, ref _hideDryDock, value); }
        }

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Sets up the port lookup, the default port mode and the Normal priority, then starts
        /// loading the priority reasons and alert texts.
        /// </summary>
        public CreateServiceRequisitionRequestWrapper(CreateRequisitionRequest entity, INavigationContext context, bool isStartMarkingDirty, Action raiseCommandChangesAction) : base(entity, context, isStartMarkingDirty)
        {
            // The lookup control must exist before IsPositionList is set, because that setter
            // clears the control's selected item. Its callback keeps ExpectedPort in step with the
            // lookup.
            PortLookupControl = new PortLookupControlViewModel(context, null, null, PortLookupControl_SelectedItemChanged);
            // The backing field starts false, so this assignment goes through the setter and
            // resets all port state.
            IsPositionList = true;
            // Assigned after the setters above, so any dirty-state change they cause finds no
            // callback and does not reach the owner.
            _raiseCommandChangesAction = raiseCommandChangesAction;
            // Going from null to Normal runs ChangedOrderPriority down its non-urgent branch,
            // which hides the reason fields without opening a dialog.
            SelectedOrderPriority = PurchaseOrderPriority.Normal;
            // Any previous token is released before a new one is created for the two loads below.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Both loads start together and are not awaited, so the constructor returns at once.
            // Until they finish, ChangedOrderPriority uses its built-in alert texts.
            var _ = Task.WhenAll(GetOrderPriorityAlertMessage(token), GetAttributeByLookupCode(token));
        }

        /// <summary>
        /// Builds an empty wrapper with no entity, port lookup, callback or background loads.
        /// Members that check PortLookupControl, Entity or the callback for null skip their work in
        /// this state.
        /// </summary>
        public CreateServiceRequisitionRequestWrapper()
        {
        }
        #endregion
        #region Event

        /// <summary>
        /// Callback from PortLookupControl. It copies the chosen port's identifier, detail and name
        /// into the request, or clears all three when the lookup is emptied or holds no entity.
        /// </summary>
        private void PortLookupControl_SelectedItemChanged(PortLookupWrapper portLookupWrapper)
        {
            if (portLookupWrapper != null && portLookupWrapper.Entity != null)
            {
                ExpectedPortId = portLookupWrapper.Entity.PortIdentifier;
                ExpectedPort = portLookupWrapper.Entity;
                PortName = portLookupWrapper.Entity.PortName;
            }
            else
            {
                ExpectedPortId = null;
                ExpectedPort = null;
                PortName = null;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Installs the rules for one wizard step: step 1 covers the header fields and step 2 the
        /// chosen service. Any other index leaves the rule set empty. Each rule is keyed by
        /// property name and returns an error text, or null when the value passes.
        /// </summary>
        public void AddValidation(int stepIndex)
        {
            // Clearing first stops rules installed for another step, or by an earlier call for
            // this one, from piling up.
            ResetValidation();

            switch (stepIndex)
            {
                case 1:
                    ValidationRules.Add(GetPropertyName(() => VesselId), () =>
                    {
                        if (string.IsNullOrWhiteSpace(VesselId))
                        {
                            return "Vessel is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => AccountId), () =>
                    {
                        if (string.IsNullOrWhiteSpace(AccountId))
                        {
                            return "Account code is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => OrderName), () =>
                    {
                        if (string.IsNullOrWhiteSpace(OrderName))
                        {
                            return "Order title is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => SelectedOrderPriority), () =>
                    {
                        if (SelectedOrderPriority == null)
                        {
                            return "Priority is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => SelectedOrderType), () =>
                    {
                        if (SelectedOrderType == null)
                        {
                            return "Order type is mandatory.";
                        }
                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => DeliveryDate), () =>
                    {
                        if (DeliveryDate == null)
                        {
                            return "The requested delivery date is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => SelectedSparePartType), () =>
                    {
                        if (SelectedSparePartType == null)
                        {
                            return "Spare part type is mandatory.";
                        }

                        return null;
                    });

                    // Auxiliary rules apply only when the account's flags mark that auxiliary as
                    // required; with ApplicableAuxFlags null, none of them fire. Example: AuxRank
                    // true and a blank CrewRankId produce "Rank is mandatory."
                    ValidationRules.Add(GetPropertyName(() => ClaimsId), () =>
                    {
                        if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxClaims == true && string.IsNullOrWhiteSpace(ClaimsId))
                        {
                            return "Insurance claim is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => CrewRankId), () =>
                    {
                        if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxRank == true && string.IsNullOrWhiteSpace(CrewRankId))
                        {
                            return "Rank is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => General1Id), () =>
                    {
                        if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxGeneral1 == true && string.IsNullOrWhiteSpace(General1Id))
                        {
                            return "General 1 is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => General3Id), () =>
                    {
                        if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxGeneral3 == true && string.IsNullOrWhiteSpace(General3Id))
                        {
                            return "General 3 is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => NationalityId), () =>
                    {
                        if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxNationality == true && string.IsNullOrWhiteSpace(NationalityId))
                        {
                            return "Nationality is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => SeasonalId), () =>
                    {
                        if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxSeasonal == true && string.IsNullOrWhiteSpace(SeasonalId))
                        {
                            return "Seasonal is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => VesselManagementId), () =>
                    {
                        if (ApplicableAuxFlags != null && ApplicableAuxFlags.AuxVessel == true && string.IsNullOrWhiteSpace(VesselManagementId))
                        {
                            return "Vessel aux is mandatory.";
                        }

                        return null;
                    });
                    // Reason and justification are required only while
                    // CanShowReasonAndJustification is true, that is, after Urgent or Fast Track
                    // was chosen.
                    ValidationRules.Add(GetPropertyName(() => PatIdPriorityReason), () =>
                    {
                        if (CanShowReasonAndJustification && PatIdPriorityReason == null)
                        {
                            return "Priority reason is mandatory.";
                        }

                        return null;
                    });

                    ValidationRules.Add(GetPropertyName(() => PriorityJustification), () =>
                    {
                        if (CanShowReasonAndJustification && string.IsNullOrWhiteSpace(PriorityJustification))
                        {
                            return "Justification is mandatory.";
                        }

                        return null;
                    });

                    break;
                case 2:
                    // Step 2 only checks that a service was picked.
                    ValidationRules.Add(GetPropertyName(() => ServiceDetails), () =>
                    {
                        if (ServiceDetails == null)
                        {
                            return "Service is mandatory.";
                        }

                        return null;
                    });

                    break;
            }
        }

        /// <summary>
        /// The step index is ignored: every rule is dropped, whatever step is being left.
        /// </summary>
        public void RemoveValidation(int stepIndex)
        {
            ResetValidation();
        }
        #endregion

        #region Private Method

        /// <summary>
        /// Refills VesselPositionList with the positions the vessel service returns for the current
        /// vessel, queried with today's date.
        /// </summary>
        private async Task LoadVesselPositionList()
        {
            // The list is emptied first, so positions from a previously selected vessel disappear
            // even when no vessel is selected now or the call returns nothing.
            if (VesselPositionList == null)
            {
                VesselPositionList = new SpecialisedObservableCollection<VesselPositionLookupViewModel>();
            }
            else
            {
                VesselPositionList.Clear();
            }

            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                List<VesselPositionLookup> positionList = null;
                // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released
                // on cancellation too.
                AddIsBusy();

                CancellationToken token = GetCurrentCancellationToken();

                try
                {
                    // A cancelled call is swallowed, which leaves positionList null and the list
                    // empty.
                    positionList = await VMService.DataService.VesselServiceCoreAPI.GetVesPositionForRequisition(new GetVesPositionForRequisitionRequest()
                    {
                        VesselId = VesselId,
                        ExpectedDelieveryDate = DateTime.Today
                    }, token);
                }
                catch (OperationCanceledException e)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (positionList != null && positionList.Any())
                {
                    // Each returned position is wrapped in its own view model bound to this
                    // navigation context.
                    VesselPositionList.AddRange(positionList.Select(x => new VesselPositionLookupViewModel(x, NavigationContext)).ToList());
                }
            }
        }

        private void OnSelectedVesselChanged()
        {
            // Order lines already on the entity were made for the old vessel, so they are cleared
            // when a different vessel is picked. Clearing the vessel to null keeps them.
            if (this.Entity != null && SelectedVessel != null && this.Entity.VesselId != SelectedVessel.VesselId)
            {
                if (this.Entity != null && (this.Entity.OrderLineDetails != null && this.Entity.OrderLineDetails.Any()))
                {
                    this.Entity.OrderLineDetails.Clear();
                }
            }
            // The vessel id, name and accounting company follow the selection and become null when
            // it is cleared.
            VesselId = SelectedVessel != null ? SelectedVessel.VesselId : null;
            VesselName = SelectedVessel != null ? SelectedVessel.VesselName : null;
            AccountingCompanyId = SelectedVessel != null ? SelectedVessel.AccountingCompanyId : null;
            // The reload is not awaited. When VesselId is blank, it finishes synchronously right
            // after emptying the list.
            var _ = LoadVesselPositionList();
        }

        private void OnSelectedAccountCodeChanged()
        {
            if (SelectedAccountCode != null)
            {
                AccountId = SelectedAccountCode.Identifier;
                AccountCodeDescription = SelectedAccountCode.Description;
                // Every account code pick overwrites the order title with the account description.
                // Clearing the code leaves the title as it is.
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
            // Forwards every dirty-state change to the owner's callback, which is null before the
            // constructor assigns it and after Cleanup.
            if (_raiseCommandChangesAction != null)
            {
                _raiseCommandChangesAction();
            }
        }

        private void ChangedOrderPriority(PurchaseOrderPriority? purchaseOrderPriority)
        {
            // Any reason, justification and alert text from the previous priority are dropped, so
            // they cannot carry over to the new one.
            if (PatIdPriorityReason != null)
            {
                PatIdPriorityReason = null;
            }
            PriorityJustification = null;
            OrderPriorityAlertMessage = null;
            if (purchaseOrderPriority == PurchaseOrderPriority.Urgent)
            {

                CanShowReasonAndJustification = true;
                // Prefers the loaded alert text whose AttributeId matches the Urgent key. The
                // built-in text is used only when that list is null or empty; a loaded list with
                // no matching entry yields null.
                OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any() ? OrderPriorityAlertMessageList.Where(x => x.AttributeId == global::EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.OrderPriorityAlertMessage.Urgent.GetKeyValue()).Select(x => x.MlaParams).FirstOrDefault() : "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.";

                // The confirm dialog's Closed callback decides the outcome: Yes limits the reason
                // list to entries with the urgent lookup code, and any other answer resets the
                // priority to Normal.
                DialogParameters dialogParameters = new DialogParameters
                {
                    Content = "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\n\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Urgent status?",
                    CancelButtonContent = @"No",
                    OkButtonContent = @"Yes",
                    Closed = value =>
                    {
                        if (Equals(value, true))
                        {
                            OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(
                                                                     OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode.PriorityReasonUrgent.GetKeyValue()).ToList());
                        }
                        else
                        {
                            // This runs the SelectedOrderPriority setter again, which calls this
                            // method with Normal and hides the reason fields.
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
            else if (purchaseOrderPriority == PurchaseOrderPriority.FastTrack)
            {
                CanShowReasonAndJustification = true;
                // Fast Track follows the Urgent branch, with its own alert key, fallback text and
                // reason lookup code.
                OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any() ? OrderPriorityAlertMessageList.Where(x => x.AttributeId == global::EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.OrderPriorityAlertMessage.FastTrack.GetKeyValue()).Select(x => x.MlaParams).FirstOrDefault() : "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.";

                DialogParameters dialogParameters = new DialogParameters
                {
                    Content = "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\n\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Fast Track status?",
                    CancelButtonContent = @"No",
                    OkButtonContent = @"Yes",
                    Closed = value =>
                    {
                        if (Equals(value, true))
                        {
                            OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(
                                                                   OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode.PriorityReasonFastTrack.GetKeyValue()).ToList());
                        }
                        else
                        {
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                // Normal or no priority hides reason and justification, which also switches off
                // their step 1 rules.
                CanShowReasonAndJustification = false;
            }
        }

        /// <summary>
        /// Loads the priority reasons for both Urgent and Fast Track in one call.
        /// ChangedOrderPriority later filters them by lookup code once the user confirms a
        /// priority.
        /// </summary>
        public async Task GetAttributeByLookupCode(CancellationToken token)
        {
            List<PurchasingAttributeLookupCodeDetail> response = null;
            AddIsBusy();
            try
            {
                //Get Order Priority Reason list from API
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest()
                {
                    LookupCodeList = new List<PurchAttributeLookupCode>()
                    {
                        PurchAttributeLookupCode.PriorityReasonUrgent,
                        PurchAttributeLookupCode.PriorityReasonFastTrack
                    }
                }, token);
            }
            catch (OperationCanceledException e)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // On cancellation or an empty reply, the previous OrderPriorityReason is kept.
            // Otherwise it is replaced with a new list copied from the reply.
            if (response != null && response.Any())
            {
                OrderPriorityReason = new List<PurchasingAttributeLookupCodeDetail>(response);
            }
        }

        /// <summary>
        /// Loads the configured priority alert texts from the vessel service for
        /// ChangedOrderPriority to show.
        /// </summary>
        private async Task GetOrderPriorityAlertMessage(CancellationToken token)
        {
            List<MaintenanceAttributeLookup> orderPriorityAlertMessage = null;
            AddIsBusy();
            try
            {
                orderPriorityAlertMessage = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode>() { MaintenanceAttributeLookupCode.OrderPriorityAlertMessage }, token);
            }
            catch (OperationCanceledException e)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A non-empty reply replaces the collection with a fresh one before filling it, so a
            // repeated load does not append duplicates.
            if (orderPriorityAlertMessage != null && orderPriorityAlertMessage.Any())
            {
                OrderPriorityAlertMessageList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
            }
            if (OrderPriorityAlertMessageList != null)
            {
                OrderPriorityAlertMessageList.AddRange(orderPriorityAlertMessage);
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Sends the entity to the purchasing data service as an add-or-edit request with
        /// RefetchAfterSave set, so the response can carry the saved version.
        /// </summary>
        protected override async Task<UpdateResponse<CreateRequisitionRequest>> ExecuteSave(CreateRequisitionRequest entity, CancellationToken token)
        {
            UpdateResponse<CreateRequisitionRequest> result = null;
            try
            {
                //Save Data
                AddEditRequisitionDetailRequest request = new AddEditRequisitionDetailRequest() { Item = entity, RefetchAfterSave = true };
                result = await VMService.DataService.PurchasingDataserviceAPI.AddEditRequisitionDetail(request, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            // Returns null when the save was cancelled; any other exception from the call reaches
            // the caller.
            return result;
        }
        #endregion

        #region Event Binding and Publish

        public override void Cleanup()
        {
            // Clearing selections through their setters runs their side effects. The vessel setter
            // empties the position list and clears the vessel fields, and the priority setter
            // writes Normal into OrderPriority and hides the reason fields. The owner's callback
            // stays attached until the end, so dirty changes raised here still reach it.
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

            if (OrderLines != null)
            {
                // Child view models get their own Cleanup before the reference is dropped.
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
            // These backing fields are cleared directly rather than through their setters, so no
            // change notification, dirty marking or port copying is triggered for them.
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

            if (_portLookupControl != null)
            {
                _portLookupControl.Cleanup();
                _portLookupControl = null;
            }
            // The callback is detached last, just before the base cleanup.
            _raiseCommandChangesAction = null;
            base.Cleanup();
        }

        #endregion

        #region Picked service and created order

        /// <summary>
        /// Backing fields for the summary values. Unlike the auxiliary properties, these are kept
        /// on the wrapper only and never written into Entity.
        /// </summary>
        private string _orderNumber;
        private string _accountCode;
        private string _project;
        private long? _accessoryWorkAttributeValue;

        /// <summary>
        /// The accessory work the user ticked, one bit a work.
        /// </summary>
        public long? AccessoryWorkAttributeValue
        {
            get { return _accessoryWorkAttributeValue; }
            set { Set(() => AccessoryWorkAttributeValue, ref _accessoryWorkAttributeValue, value); }
        }

        /// <summary>
        /// The number the server gave the created requisition.
        /// </summary>
        public string OrderNumber
        {
            get { return _orderNumber; }
            set { Set(() => OrderNumber, ref _orderNumber, value); }
        }

        /// <summary>
        /// The description of the picked account code, as the summary shows it.
        /// </summary>
        public string AccountCode
        {
            get { return _accountCode; }
            set { Set(() => AccountCode, ref _accountCode, value); }
        }

        /// <summary>
        /// The description of the picked project, as the summary shows it.
        /// </summary>
        public string Project
        {
            get { return _project; }
            set { Set(() => Project, ref _project, value); }
        }

        #endregion
    }
}
