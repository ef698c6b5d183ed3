/*
 * Lets a user edit the header of an existing purchase order. Refresh reads the company id, order
 * number, tracking flag and stage from a parameter dictionary. RefreshAsync then loads the
 * priority reasons and alert texts, the order and its tracking comment, and finally the auxiliary
 * codes that the order's account code allows. The loaded order is wrapped in a
 * PurchOrderDetailsViewModel. Selection setters and lookup callbacks write edits into that
 * wrapper, and its PropertyChanged marks this screen dirty once IsDataLoaded is true. Save
 * validates, may ask for confirmation, stores the header, then adds or removes tracking,
 * broadcasts an EntityChangedMessage and closes. All loads and saves share the base class's
 * current cancellation token and busy counter.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using OrderPriorityAlertMessageType = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.OrderPriorityAlertMessage;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.EditOrderDetails
{
    /// <summary>
    /// Screen model whose lifecycle runs Initialise for the fixed choice lists, then Refresh to
    /// read the parameter, then RefreshAsync to load data. Edit flags and validation rules are
    /// derived from the loaded order's stage and status.
    /// </summary>
    public class EditOrderDetailsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the tracking comment as first loaded by GetCommentDetail.
        /// </summary>
        private string _PrevComment;
        private string _comment;
        private bool _isFO;
        /// <summary>
        /// Whether the order should be tracked after saving. It starts equal to
        /// _existingOrderTrackingStatus and is compared with it in SaveDetails.
        /// </summary>
        private bool _isOrderTracked;
        /// <summary>
        /// Edited long-term-storage choice. It is copied into the order only when Save runs.
        /// </summary>
        private bool _orderLongTermStorage;
        /// <summary>
        /// The edit flags start false, and GetOrderDetail only ever sets them to true, based on the
        /// order's stage and status.
        /// </summary>
        private bool _isEditTitle;
        private bool _isEditAccountCode;
        private bool _isEditOrderType;
        private bool _isEditLongTermStorage;
        private bool _isEditExpectedDetails;
        // Aux code
        private AuxiliaryListLookupControlViewModel _insuranceClaimAuxLookup;
        private AuxiliaryListLookupControlViewModel _seasonalAuxLookup;
        private AuxiliaryListLookupControlViewModel _nationalityAuxLookup;
        private AuxiliaryListLookupControlViewModel _rankAuxLookup;
        private AuxiliaryListLookupControlViewModel _vesselAuxLookup;
        private AuxiliaryListLookupControlViewModel _general1AuxLookup;
        private AuxiliaryListLookupControlViewModel _general3AuxLookup;
        /// <summary>
        /// True when the account code allows at least one of the seven auxiliary types. It is
        /// recomputed on each GetAuxCodeDetails run.
        /// </summary>
        private bool _isAuxillaryApplicable;
        private AccountCodeLookupControlViewModel _accountLookupControl;
        /// <summary>
        /// Tracking status the order had when the screen opened, taken from the "IsOrderTracking"
        /// entry. SaveDetails uses it to decide whether tracking must be deleted.
        /// </summary>
        private bool _existingOrderTrackingStatus;
        /// <summary>
        /// Holds only Normal, Urgent and FastTrack, in that order.
        /// </summary>
        private List<PurchaseOrderPriority> _orderPriorityList;
        private PurchaseOrderPriority? _selectedOrderPriority;
        private List<PurchaseOrderType> _orderTypeList;
        private PurchaseOrderType? _selectedOrderType;
        /// <summary>
        /// Auxiliary values already stored on the order. AllocateAuxCodeValues uses them to
        /// preselect the auxiliary lookups.
        /// </summary>
        private AuxiliaryDetail _orderAuxiliaryDetail;
        private PurchOrderDetailsViewModel _purchOrderDetails;
        private PortLookupControlViewModel _portLookup;
        /// <summary>
        /// Together with _orderNumber, this is the key of the order being edited. If either is
        /// blank, no order, comment or tracking call is made.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Description of the order's current account code. It is fetched separately because the
        /// order itself carries only the account id.
        /// </summary>
        private string _accountCodeDescription;
        private string _orderNumber;
        /// <summary>
        /// Subset of allSparesPartTypes mapped to the selected order type. It is rebuilt in place
        /// by the SelectedOrderType setter.
        /// </summary>
        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        private SparePartType _selectedSparePartType;
        /// <summary>
        /// Every spare part type for the four order types, loaded once in GetOrderDetail. It is
        /// filtered on each order type change, with no further service call.
        /// </summary>
        private List<SparePartType> allSparesPartTypes;
        private bool _isSparePartTypeDisabled;
        private MarineProjectLookupControlViewModel _projectLookupControl;
        private bool _projectCodeVisible;
        /// <summary>
        /// Reasons offered for the current priority, filtered from _orderPriorityReason by lookup
        /// code.
        /// </summary>
        private SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail> _orderPriorityReasonList;
        /// <summary>
        /// All priority reasons for both lookup codes, loaded in one call by
        /// GetAttributeByLookupCode.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _orderPriorityReason;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _orderPriorityAlertMessageList;
        private string _orderPriorityAlertMessage;
        private bool _canShowIButton;
        private bool _isPO;
        /// <summary>
        /// Project number as loaded. Save compares the edited project number against it to decide
        /// whether to ask for confirmation.
        /// </summary>
        private string _projectCode;

        /// <summary>
        /// Tracking comment that SaveDetails sends when the order is tracked.
        /// </summary>
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                // Set returns true only when the value actually changed. Dirty marking waits for
                // IsDataLoaded, so a comment filled in during loading does not count as an edit.
                if (Set(() => Comment, ref _comment, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// True when the incoming stage is FleetOrder. It is set in Refresh.
        /// </summary>
        public bool IsFO
        {
            get
            {
                return _isFO;
            }
            set
            {
                Set(() => IsFO, ref _isFO, value);
            }
        }

        /// <summary>
        /// Drives SaveDetails: when true, tracking is saved with the comment; when it is false but
        /// the order was tracked on entry, tracking is deleted.
        /// </summary>
        public bool IsOrderTracked
        {
            get
            {
                return _isOrderTracked;
            }
            set
            {
                if (Set(() => IsOrderTracked, ref _isOrderTracked, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public bool OrderLongTermStorage
        {
            get
            {
                return _orderLongTermStorage;
            }
            set
            {
                if (Set(() => OrderLongTermStorage, ref _orderLongTermStorage, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Bound flags for which header fields may be edited. IsEditOrderType and
        /// IsEditExpectedDetails also decide what Save copies into the order.
        /// </summary>
        public bool IsEditTitle
        {
            get
            {
                return _isEditTitle;
            }
            set
            {
                Set(() => IsEditTitle, ref _isEditTitle, value);
            }
        }

        public bool IsEditAccountCode
        {
            get
            {
                return _isEditAccountCode;
            }
            set
            {
                Set(() => IsEditAccountCode, ref _isEditAccountCode, value);
            }
        }

        public bool IsEditOrderType
        {
            get
            {
                return _isEditOrderType;
            }
            set
            {
                Set(() => IsEditOrderType, ref _isEditOrderType, value);
            }
        }

        public bool IsEditLongTermStorage
        {
            get
            {
                return _isEditLongTermStorage;
            }
            set
            {
                Set(() => IsEditLongTermStorage, ref _isEditLongTermStorage, value);
            }
        }

        public bool IsEditExpectedDetails
        {
            get
            {
                return _isEditExpectedDetails;
            }
            set
            {
                Set(() => IsEditExpectedDetails, ref _isEditExpectedDetails, value);
            }
        }

        /// <summary>
        /// Each auxiliary lookup is created by InitializeAllAuxCodeLookUp with a callback that
        /// writes its selection into the matching order field.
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
        /// Recomputed at the end of GetAuxCodeDetails. AllocateAuxCodeValues reads it before it
        /// touches ApplicableAuxFlags.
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
        /// Account code selector. Its selection drives both AccId and the auxiliary flags.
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
        /// Selected priority. The wrapper stores it in its OrdOrderStatus property.
        /// </summary>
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
                    // The value is pushed into the order, and the confirmation flow started, only
                    // once data is loaded and the wrapper exists. A "No" answer in that flow sets
                    // this property back to Normal and re-enters this setter.
                    if (PurchOrderDetails != null && IsDataLoaded)
                    {
                        PurchOrderDetails.OrdOrderStatus = SelectedOrderPriority;
                        ChangedOrderPriority(_selectedOrderPriority);
                    }
                }
                // Runs even when the value did not change, so CanExecute is refreshed on every
                // assignment.
                RaiseCommandChanges();
            }
        }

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
        /// Selected order type. It is written to OrdType while editing and used by Save only when
        /// IsEditOrderType is true.
        /// </summary>
        public PurchaseOrderType? SelectedOrderType
        {
            get
            {
                return _selectedOrderType;
            }
            set
            {
                // Filtering runs only when the value changes. The first assignment in
                // GetOrderDetail counts as a change, because the field starts null.
                if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                {
                    if (PurchOrderDetails != null && IsDataLoaded)
                    {
                        PurchOrderDetails.OrdType = SelectedOrderType;
                    }

                    // SparePartTypeList is null until GetOrderDetail creates it, so assignments
                    // made before that skip the filtering entirely.
                    if (SelectedOrderType != null && SparePartTypeList != null)
                    {
                        var oldSelectedSparePartType = SelectedSparePartType;
                        SparePartTypeList.Clear();
                        // If the spare part load failed or was cancelled, an empty list is used,
                        // and the filtered list ends up empty.
                        foreach (SparePartType item in allSparesPartTypes ?? new List<SparePartType>())
                        {
                            // A type is kept when at least one of its mappings has an OspOrderType
                            // equal to the key value of the selected order type.
                            if (item.OrderTypeSparePartMappings.Where(y => y.OspOrderType == SelectedOrderType.Value.GetKeyValue()).Any())
                            {
                                SparePartTypeList.Add(item);
                            }
                        }
                        // The previous selection is restored only if it survives the new filter.
                        // Otherwise it is left as it was.
                        if (SparePartTypeList.Contains(oldSelectedSparePartType))
                        {
                            SelectedSparePartType = oldSelectedSparePartType;
                        }

                        // For NonCritical, the spare part choice is locked to the entry whose
                        // SptCode is "N/A", or to null if the filtered list has none. Any other
                        // type unlocks the choice.
                        if (SelectedOrderType == PurchaseOrderType.NonCritical)
                        {
                            IsSparePartTypeDisabled = true;
                            SelectedSparePartType = SparePartTypeList.Where(x => x.SptCode == "N/A").FirstOrDefault();
                        }
                        else
                        {
                            IsSparePartTypeDisabled = false;
                        }
                    }
                }
                RaiseCommandChanges();
                // The label depends on the order type, so it is refreshed on every assignment.
                RaisePropertyChanged(() => SparePartTypeLabel);
            }
        }

        public AuxiliaryDetail OrderAuxiliaryDetail
        {
            get
            {
                return _orderAuxiliaryDetail;
            }
            set
            {
                Set(() => OrderAuxiliaryDetail, ref _orderAuxiliaryDetail, value);
            }
        }
        public PurchOrderDetailsViewModel PurchOrderDetails
        {
            get
            {
                return _purchOrderDetails;
            }
            set
            {
                Set(() => PurchOrderDetails, ref _purchOrderDetails, value);
            }
        }

        public PortLookupControlViewModel PortLookup
        {
            get
            {
                return _portLookup;
            }
            set
            {
                Set(() => PortLookup, ref _portLookup, value);
            }
        }

        public SpecialisedObservableCollection<SparePartType> SparePartTypeList
        {
            get
            {
                return _sparePartTypeList;
            }
            set
            {
                Set(() => SparePartTypeList, ref _sparePartTypeList, value);
            }
        }

        /// <summary>
        /// Selected spare part type. Its SptId is the value stored on the order.
        /// </summary>
        public SparePartType SelectedSparePartType
        {
            get
            {
                return _selectedSparePartType;
            }
            set
            {
                Set(() => SelectedSparePartType, ref _selectedSparePartType, value);
                // Unlike the other setters, this write happens even when Set reports no change.
                // The order's SptId therefore always matches the current selection, or is null for
                // none.
                if (PurchOrderDetails != null && IsDataLoaded)
                {
                    PurchOrderDetails.SptId = SelectedSparePartType?.SptId;
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Computed from the order type. For Critical_Consumable it reads "Consumable Quality",
        /// otherwise "Spare Part Type". The same text appears in the spare part validation message.
        /// </summary>
        public string SparePartTypeLabel
        {
            get
            {
                return SelectedOrderType == PurchaseOrderType.Critical_Consumable ? "Consumable Quality" : "Spare Part Type";
            }
        }

        /// <summary>
        /// True only while the order type is NonCritical.
        /// </summary>
        public bool IsSparePartTypeDisabled
        {
            get
            {
                return _isSparePartTypeDisabled;
            }
            set
            {
                Set(() => IsSparePartTypeDisabled, ref _isSparePartTypeDisabled, value);
            }
        }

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
        /// True unless the order stage is FleetOrder, as set in GetOrderDetail.
        /// </summary>
        public bool ProjectCodeVisible
        {
            get
            {
                return _projectCodeVisible;
            }
            set
            {
                Set(() => ProjectCodeVisible, ref _projectCodeVisible, value);
            }
        }

        /// <summary>
        /// Reasons bound to the UI for the current priority. They are replaced when Urgent or
        /// FastTrack is confirmed, or when the order is loaded with either priority.
        /// </summary>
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

        public List<PurchasingAttributeLookupCodeDetail> OrderPriorityReason
        {
            get
            {
                return _orderPriorityReason;
            }
            set
            {
                Set(() => OrderPriorityReason, ref _orderPriorityReason, value);
            }
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> OrderPriorityAlertMessageList
        {
            get
            {
                return _orderPriorityAlertMessageList;
            }
            set
            {
                Set(() => OrderPriorityAlertMessageList, ref _orderPriorityAlertMessageList, value);
            }
        }

        /// <summary>
        /// Explanatory text for the current priority. It is null for Normal after a change, and is
        /// taken from OrderPriorityAlertMessageList or from fixed text.
        /// </summary>
        public string OrderPriorityAlertMessage
        {
            get
            {
                return _orderPriorityAlertMessage;
            }
            set
            {
                Set(() => OrderPriorityAlertMessage, ref _orderPriorityAlertMessage, value);
            }
        }

        /// <summary>
        /// Mirrors PurchOrderDetails.CanShowReasonAndJustification when that flag is set by
        /// GetOrderDetail or ChangedOrderPriority.
        /// </summary>
        public bool CanShowIButton
        {
            get
            {
                return _canShowIButton;
            }
            set
            {
                Set(() => CanShowIButton, ref _canShowIButton, value);
            }
        }

        /// <summary>
        /// True when the incoming stage is PendingOrder. It is set in Refresh.
        /// </summary>
        public bool IsPO
        {
            get
            {
                return _isPO;
            }
            set
            {
                Set(() => IsPO, ref _isPO, value);
            }
        }

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first read. CanSave is re-evaluated each time
                // RaiseCommandChanges calls RaiseCanExecuteChanged.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Passes the same text to the base class for both constructor arguments.
        /// </summary>
        public EditOrderDetailsViewModel()
            : base("Edit Order Details", "Edit Order Details")
        {
        }

        /// <summary>
        /// Closing is refused while any load or save holds the busy counter.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Fills the choice lists once; they do not depend on the order.
        /// </summary>
        protected override void Initialise()
        {
            OrderPriorityList = new List<PurchaseOrderPriority>();
            OrderPriorityList.Add(PurchaseOrderPriority.Normal);
            OrderPriorityList.Add(PurchaseOrderPriority.Urgent);
            OrderPriorityList.Add(PurchaseOrderPriority.FastTrack);

            // Order types are listed in order of their description text, not in enum order.
            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
            OrderTypeList = new List<PurchaseOrderType>();
            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes);
                // Assigning a new sorted list, rather than sorting in place, makes Set raise a
                // change notification.
                OrderTypeList = OrderTypeList.OrderBy(x => x.GetDescription()).ToList();
            }
        }

        /// <summary>
        /// The parameter is read as a Dictionary&lt;string, object&gt;. A missing key leaves the
        /// matching field at its previous value. "IsOrderTracking" must hold a boxed bool, and
        /// "OrderStage" a stage value or null.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dicOrderDetail = parameter as Dictionary<string, object>;
                if (dicOrderDetail.ContainsKey("CoyId"))
                {
                    _accountingCompanyId = dicOrderDetail["CoyId"].ToString();
                }

                if (dicOrderDetail.ContainsKey("OrderNumber"))
                {
                    _orderNumber = dicOrderDetail["OrderNumber"].ToString();
                }

                if (dicOrderDetail.ContainsKey("IsOrderTracking"))
                {
                    _existingOrderTrackingStatus = (bool)dicOrderDetail["IsOrderTracking"];
                }

                if (dicOrderDetail.ContainsKey("OrderStage"))
                {
                    // A null stage casts to a null nullable, which never equals FleetOrder, so
                    // IsFO becomes false.
                    IsFO = ((PurchaseOrderStage?)dicOrderDetail["OrderStage"]) == PurchaseOrderStage.FleetOrder;
                }
                if (dicOrderDetail.ContainsKey("OrderStage"))
                {
                    IsPO = ((PurchaseOrderStage?)dicOrderDetail["OrderStage"]) == PurchaseOrderStage.PendingOrder;
                }
            }
        }

        /// <summary>
        /// A null parameter loads nothing. Otherwise any previous token is released before a new
        /// one is created for this load.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // These four loads run on one token. The priority reasons and alert messages load
                // first, because GetOrderDetail reads them. GetCommentDetail needs the
                // tracking status, and GetOrderDetail needs the company id and order number, all
                // of which Refresh has already read from the parameter dictionary.
                await Task.WhenAll(GetOrderPriorityAlertMessage(token)
                                    , GetAttributeByLookupCode(token));
                await Task.WhenAll(GetOrderDetail(token)
                                    , GetCommentDetail(token));
                // Runs last because it reads AccountLookupControl and PurchOrderDetails, both
                // created by GetOrderDetail, and seeds lookups from OrderAuxiliaryDetail. It
                // replaces the current token with its own.
                await GetAuxCodeDetails();
            }
        }


        public override bool Validate()
        {
            // The non-short-circuit & makes base.Validate run even when the order is missing or
            // invalid, so every rule message is refreshed. The result is false whenever
            // PurchOrderDetails is null.
            return (PurchOrderDetails != null && PurchOrderDetails.Validate()) & base.Validate();
        }

        /// <summary>
        /// Attached to the order wrapper's PropertyChanged. Any change to the order, including
        /// writes made by this class's setters and lookup callbacks, marks the screen dirty once
        /// loading is done and refreshes Save.
        /// </summary>
        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsDataLoaded)
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the tracking comment only for an order that was tracked on entry and has a full
        /// key.
        /// </summary>
        private async Task GetCommentDetail(System.Threading.CancellationToken token)
        {
            if (_existingOrderTrackingStatus && !string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                // The list starts empty, so after a cancelled call the check below fails and
                // Comment keeps its value.
                List<OrderTrackingDetails> response = new List<OrderTrackingDetails>();
                var request = new OrderTrackingRequest
                {
                    OrderDetails = new List<OrderDetailsRequest>()
                        {
                            new OrderDetailsRequest()
                            {
                                AccountingCompanyId = _accountingCompanyId,
                                OrderNumber = _orderNumber
                            }
                        }
                };
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.PurchaseOrderAPI.getOrderTrackingDetail(request, token);
                }
                catch (OperationCanceledException) { }
                if (response != null && response.Any())
                {
                    // Only the first entry's comment is used. Setting it through the property can
                    // mark the screen dirty if IsDataLoaded is already true.
                    Comment = response.Select(x => x.PotComment).FirstOrDefault();
                    _PrevComment = Comment;
                }
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the order, then builds the wrapper, lookups, spare part list, edit flags and
        /// priority state from it. The order of steps matters: the wrapper must exist before the
        /// lookups and the priority setter use it.
        /// </summary>
        private async Task GetOrderDetail(System.Threading.CancellationToken cancelToken)
        {
            // Outside the fully editable stages, long-term storage stays editable unless the
            // order's status is one of these.
            var orderStatusListForNotEditLongTermStorage = new List<PurchaseOrderStatus>()
            {
                PurchaseOrderStatus.NoContent
                , PurchaseOrderStatus.Cancelled
                , PurchaseOrderStatus.InvoiceArrivedCargoStillOnBoard
                , PurchaseOrderStatus.PartInvoiced
                , PurchaseOrderStatus.Invoiced
            };

            // Without a full key, only RaiseCommandChanges and AddValidationRules run.
            // AddValidationRules adds nothing, because PurchOrderDetails is then null on a first
            // load.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                PurchOrderDetails purchOrder = null;
                var req = new Framework.Common.Model.Purchasing.PurchOrderDetails()
                {
                    CoyId = _accountingCompanyId,
                    OrdOrderNo = _orderNumber
                };
                AddIsBusy();
                try
                {
                    // The three calls run one after another. A cancellation midway keeps whatever
                    // earlier calls returned, and a null order skips all the setup below.
                    purchOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);
                    _accountCodeDescription = await VMService.DataService.PurchasingDataserviceAPI.GetOrderAccountCodeDescription(new GetOrderAccountCodeDescriptionRequest() { AcocuntingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, cancelToken);
                    OrderAuxiliaryDetail = await VMService.DataService.PurchasingDataserviceAPI.GetAuxiliaryDetailByOrderNo(new GetAuxiliaryDetailByOrderNoRequest() { OrderNumber = _orderNumber, AccountingCompanyId = _accountingCompanyId }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (purchOrder != null)
                {
                    // The wrapper is created and prepared before PropertyChanged is subscribed, so
                    // its own construction does not reach Entity_PropertyChanged.
                    PurchOrderDetails = new PurchOrderDetailsViewModel(purchOrder, NavigationContext);
                    PurchOrderDetails.SetStartMarkDirty();
                    PurchOrderDetails.PropertyChanged += Entity_PropertyChanged;
                    // Any priority other than Urgent, FastTrack or Normal, including null, is
                    // shown as Normal. For example, a stored null becomes Normal, while Urgent
                    // stays Urgent.
                    var ordStatus = purchOrder.OrdOrderStatus != null && (purchOrder.OrdOrderStatus == PurchaseOrderPriority.Urgent || purchOrder.OrdOrderStatus == PurchaseOrderPriority.FastTrack || purchOrder.OrdOrderStatus == PurchaseOrderPriority.Normal) ? purchOrder.OrdOrderStatus.Value : PurchaseOrderPriority.Normal;
                    SelectedOrderPriority = ordStatus;

                    // The auxiliary lookups are built from PurchOrderDetails.CoyId, so they need
                    // the wrapper first.
                    InitializeAllAuxCodeLookUp();
                    // The account lookup is limited to the order's vessel and company. Its initial
                    // selection is built from the stored id plus the description fetched above, so
                    // no search is needed to show it.
                    AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, new Action<BaseScrollItem<AccountLookupWrapper>>(AccountLookupControl_SelectedItemChanged), new AccountCodeLookupParameter
                    {
                        VesselId = purchOrder.VesId,
                        AccountingCompanyId=purchOrder.CoyId,
                        IsVesselsInPurchasingManagement = true,
                        
                    });
                    AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper> { Entity = new AccountLookupWrapper(new Lookup { Identifier = purchOrder.AccId, Description = _accountCodeDescription }) };

                    // The port lookup starts with the order's port when Port1 is present, and
                    // empty otherwise. Both variants share the same callback.
                    PortLookup = purchOrder.Port1 != null ? new PortLookupControlViewModel(NavigationContext, new PortLookupWrapper(new PortDetail { PortIdentifier = purchOrder.Port1.PrtId, PortName = purchOrder.Port1.PrtName }), purchOrder.VesId, OnSelectedPortChanged)
                                                            : new PortLookupControlViewModel(NavigationContext, null, purchOrder.VesId, OnSelectedPortChanged);

                    // The project lookup is limited to the order's vessel. It is preselected only
                    // when the order has a project.
                    ProjectLookupControl = new MarineProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged, this.PurchOrderDetails.VesId);
                    if (PurchOrderDetails.Project != null && ProjectLookupControl != null)
                    {
                        ProjectLookupControl.SelectedItem = new ProjectLookupSearchResponseViewModel(new ProjectLookupSearchResponse { ProjectId = PurchOrderDetails.OrdProjectNo, Description = PurchOrderDetails.Project.PrjDesc }, NavigationContext);
                    }
                    _projectCode = purchOrder.OrdProjectNo;

                    // A new token replaces the one passed in, and the spare part call below runs
                    // on it.
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // Spare part types for all four order types are requested at once, so any
                    // later change of order type can be filtered locally.
                    var request = new SparePartType()
                    {
                        OrderTypes = new List<string>
                        {
                            PurchaseOrderType.Routine.GetKeyValue(),
                            PurchaseOrderType.Critical.GetKeyValue(),
                            PurchaseOrderType.NonCritical.GetKeyValue(),
                            PurchaseOrderType.Critical_Consumable.GetKeyValue()
                        }
                    };
                    try
                    {
                        allSparesPartTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // The list must exist before SelectedOrderType is assigned, because the setter
                    // filters only into a non-null list.
                    SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
                    SelectedOrderType = purchOrder.OrdType;
                    // This overrides whatever the order type setter chose, including the "N/A"
                    // entry for NonCritical. It selects the order's stored spare part type, or
                    // null when that type is not in the filtered list.
                    SelectedSparePartType = SparePartTypeList.Where(x => x.SptId == purchOrder.SptId).FirstOrDefault();

                    // Requisition, FleetCopy and FleetOrder stages, unless the status is NoContent
                    // or Cancelled, unlock title, account code, long-term storage and order type.
                    // For example, a Requisition that is PartInvoiced is fully editable. Any other
                    // stage with PartInvoiced gets no edit flag here.
                    if ((purchOrder.OrdStage == PurchaseOrderStage.Requisition ||
                        purchOrder.OrdStage == PurchaseOrderStage.FleetCopy ||
                        purchOrder.OrdStage == PurchaseOrderStage.FleetOrder) &&
                        (purchOrder.OrdStatus != PurchaseOrderStatus.NoContent) &&
                        (purchOrder.OrdStatus != PurchaseOrderStatus.Cancelled)
                        )
                    {
                        IsEditTitle = true;
                        IsEditAccountCode = true;
                        IsEditLongTermStorage = true;
                        IsEditOrderType = true;
                    }
                    else
                    {
                        if (!orderStatusListForNotEditLongTermStorage.Contains(purchOrder.OrdStatus))
                        {
                            IsEditLongTermStorage = true;
                        }
                    }

                    // Expected details are editable at any stage unless the order is NoContent or
                    // Cancelled.
                    if ((purchOrder.OrdStatus != PurchaseOrderStatus.NoContent) &&
                        (purchOrder.OrdStatus != PurchaseOrderStatus.Cancelled))
                    {
                        IsEditExpectedDetails = true;
                    }

                    if (purchOrder.OrdStage != PurchaseOrderStage.FleetOrder)
                    {
                        ProjectCodeVisible = true;
                    }

                    // A missing long-term-storage value shows as false.
                    OrderLongTermStorage = PurchOrderDetails.LongTermStorage.GetValueOrDefault();
                    // Starts equal to the status on entry, so saving without touching the flag
                    // neither adds nor deletes tracking by itself.
                    IsOrderTracked = _existingOrderTrackingStatus;
                    // Sets the reason list and alert text for the loaded priority without the
                    // confirmation dialog that ChangedOrderPriority shows. The text comes from the
                    // alert entry whose AttributeId matches. The fixed text is used only when the
                    // alert list is null or empty; if the list has entries but none match, the
                    // text is null.
                    if (SelectedOrderPriority == PurchaseOrderPriority.Urgent)
                    {
                        OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode.OPU.GetKeyValue()).ToList());
                        OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any() ? OrderPriorityAlertMessageList.Where(x => x.AttributeId == OrderPriorityAlertMessageType.Urgent.GetKeyValue()).Select(x => x.MlaParams).FirstOrDefault() : "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.";
                    }
                    else if (SelectedOrderPriority == PurchaseOrderPriority.FastTrack)
                    {
                        OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode.OPF.GetKeyValue()).ToList());
                        OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any() ? OrderPriorityAlertMessageList.Where(x => x.AttributeId == OrderPriorityAlertMessageType.FastTrack.GetKeyValue()).Select(x => x.MlaParams).FirstOrDefault() : "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.";
                    }
                    // Reason and justification are shown for Urgent and FastTrack, but FleetOrder
                    // always hides them. For example, an Urgent FleetOrder ends with the flag
                    // false and CanShowIButton unchanged.
                    if ((SelectedOrderPriority == PurchaseOrderPriority.Urgent) || (SelectedOrderPriority == PurchaseOrderPriority.FastTrack))
                    {
                        PurchOrderDetails.CanShowReasonAndJustification = true;
                    }
                    if (PurchOrderDetails.OrdStage == PurchaseOrderStage.FleetOrder)
                    {
                        PurchOrderDetails.CanShowReasonAndJustification = false;
                    }
                    if (PurchOrderDetails.CanShowReasonAndJustification)
                    {
                        CanShowIButton = true;
                    }
                }
            }
            // Both calls run even when no order was loaded.
            RaiseCommandChanges();
            AddValidationRules();
        }

        /// <summary>
        /// Stores the chosen port's identifier as OrdExpectLocation, or null when the selection or
        /// its entity is cleared. The dirty marking follows through Entity_PropertyChanged.
        /// </summary>
        private void OnSelectedPortChanged(PortLookupWrapper selectedItem)
        {
            if (PurchOrderDetails != null)
            {
                PurchOrderDetails.OrdExpectLocation = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.PortIdentifier : null;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Reads the control's current selection rather than the argument. It then reloads the
        /// auxiliary flags for the new account code. The returned task is not awaited, so this
        /// handler returns before the flags arrive.
        /// </summary>
        private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
        {
            if (PurchOrderDetails != null)
            {
                PurchOrderDetails.AccId = AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null ? AccountLookupControl.SelectedItem.Entity.Identifier : null;
            }
            GetAuxCodeDetails();
        }

        /// <summary>
        /// Creates the seven lookups for the order's company with no selection.
        /// AllocateAuxCodeValues fills them later.
        /// </summary>
        private void InitializeAllAuxCodeLookUp()
        {
            InsuranceClaimAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Insurance, PurchOrderDetails.CoyId, RaiseInsuranceClaimAuxilaryValueChanged);
            SeasonalAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Seasonal, PurchOrderDetails.CoyId, RaiseSeasonalAuxilaryValueChanged);
            NationalityAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Nationality, PurchOrderDetails.CoyId, RaiseNationalityAuxilaryValueChanged);
            RankAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Rank, PurchOrderDetails.CoyId, RaiseRankAuxilaryValueChanged);
            VesselAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Vessel, PurchOrderDetails.CoyId, RaiseVesselAuxilaryValueChanged);
            General1AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General1, PurchOrderDetails.CoyId, RaiseGeneral1AuxilaryValueChanged);
            General3AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General3, PurchOrderDetails.CoyId, RaiseGeneral3AuxilaryValueChanged);
        }

        /// <summary>
        /// Stores the selected identifier only while the account code's flags allow this auxiliary
        /// type. Otherwise the order field is cleared, so the order never keeps a value for a type
        /// the account code does not use.
        /// </summary>
        private void RaiseNationalityAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxNationality == true)
            {
                if (NationalityAuxLookup != null && NationalityAuxLookup.SelectedItem != null && NationalityAuxLookup.SelectedItem.Entity != null)
                {
                    PurchOrderDetails.OrdNationality = NationalityAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchOrderDetails.OrdNationality = null;
                }
            }
            else
            {
                if (PurchOrderDetails != null)
                {
                    PurchOrderDetails.OrdNationality = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule as the nationality callback, applied to AuxSeasonal and OrdSeasonal.
        /// </summary>
        private void RaiseSeasonalAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxSeasonal == true)
            {
                if (SeasonalAuxLookup != null && SeasonalAuxLookup.SelectedItem != null && SeasonalAuxLookup.SelectedItem.Entity != null)
                {
                    PurchOrderDetails.OrdSeasonal = SeasonalAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchOrderDetails.OrdSeasonal = null;
                }
            }
            else
            {
                if (PurchOrderDetails != null)
                {
                    PurchOrderDetails.OrdSeasonal = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule, applied to AuxClaims and OrdClaims.
        /// </summary>
        private void RaiseInsuranceClaimAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxClaims == true)
            {
                if (InsuranceClaimAuxLookup != null && InsuranceClaimAuxLookup.SelectedItem != null && InsuranceClaimAuxLookup.SelectedItem.Entity != null)
                {
                    PurchOrderDetails.OrdClaims = InsuranceClaimAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchOrderDetails.OrdClaims = null;
                }
            }
            else
            {
                if (PurchOrderDetails != null)
                {
                    PurchOrderDetails.OrdClaims = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule, applied to AuxRank and OrdRank.
        /// </summary>
        private void RaiseRankAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxRank == true)
            {
                if (RankAuxLookup != null && RankAuxLookup.SelectedItem != null && RankAuxLookup.SelectedItem.Entity != null)
                {
                    PurchOrderDetails.OrdRank = RankAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchOrderDetails.OrdRank = null;
                }
            }
            else
            {
                if (PurchOrderDetails != null)
                {
                    PurchOrderDetails.OrdRank = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule, applied to AuxVessel and OrdAuxvessel.
        /// </summary>
        private void RaiseVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxVessel == true)
            {
                if (VesselAuxLookup != null && VesselAuxLookup.SelectedItem != null && VesselAuxLookup.SelectedItem.Entity != null)
                {
                    PurchOrderDetails.OrdAuxvessel = VesselAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchOrderDetails.OrdAuxvessel = null;
                }
            }
            else
            {
                if (PurchOrderDetails != null)
                {
                    PurchOrderDetails.OrdAuxvessel = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule, applied to AuxGeneral1 and OrdAuxgen1.
        /// </summary>
        private void RaiseGeneral1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxGeneral1 == true)
            {
                if (General1AuxLookup != null && General1AuxLookup.SelectedItem != null && General1AuxLookup.SelectedItem.Entity != null)
                {
                    PurchOrderDetails.OrdAuxgen1 = General1AuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchOrderDetails.OrdAuxgen1 = null;
                }
            }
            else
            {
                if (PurchOrderDetails != null)
                {
                    PurchOrderDetails.OrdAuxgen1 = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule, applied to AuxGeneral3 and OrdAuxgen3.
        /// </summary>
        private void RaiseGeneral3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxGeneral3 == true)
            {
                if (General3AuxLookup != null && General3AuxLookup.SelectedItem != null && General3AuxLookup.SelectedItem.Entity != null)
                {
                    PurchOrderDetails.OrdAuxgen3 = General3AuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchOrderDetails.OrdAuxgen3 = null;
                }
            }
            else
            {
                if (PurchOrderDetails != null)
                {
                    PurchOrderDetails.OrdAuxgen3 = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Preselects each lookup from the values stored on the order when its type is allowed, and
        /// clears the selection otherwise. The caller ensures OrderAuxiliaryDetail is not null.
        /// </summary>
        private void AllocateAuxCodeValues()
        {
            // IsAuxillaryApplicable is true only when ApplicableAuxFlags is non-null, and && stops
            // before the flags are read when it is false. That is what keeps this check from
            // failing on null flags.
            if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxClaims == true)
            {
                if (InsuranceClaimAuxLookup != null)
                {
                    // Only the claims entry carries a ShortCode. The other six set just the
                    // identifier and description.
                    InsuranceClaimAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = OrderAuxiliaryDetail.ClaimsId,
                            Description = OrderAuxiliaryDetail.ClaimsDescription,
                            ShortCode = OrderAuxiliaryDetail.ClaimsShortCode
                        }
                    };
                }
            }
            else
            {
                if (InsuranceClaimAuxLookup != null)
                {
                    InsuranceClaimAuxLookup.SelectedItem = null;
                }
            }
            if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxSeasonal == true)
            {
                if (SeasonalAuxLookup != null)
                {
                    SeasonalAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = OrderAuxiliaryDetail.SeasonalId,
                            Description = OrderAuxiliaryDetail.SeasonalDescription
                        }
                    };
                }
            }
            else
            {
                if (SeasonalAuxLookup != null)
                {
                    SeasonalAuxLookup.SelectedItem = null;
                }
            }
            if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxNationality == true)
            {
                if (NationalityAuxLookup != null)
                {
                    NationalityAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = OrderAuxiliaryDetail.NationalityId,
                            Description = OrderAuxiliaryDetail.NationalityDescription
                        }
                    };
                }
            }
            else
            {
                if (NationalityAuxLookup != null)
                {
                    NationalityAuxLookup.SelectedItem = null;
                }
            }
            if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxRank == true)
            {
                if (RankAuxLookup != null)
                {
                    RankAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = OrderAuxiliaryDetail.CrewRankId,
                            Description = OrderAuxiliaryDetail.CrewRankDescription
                        }
                    };
                }
            }
            else
            {
                if (RankAuxLookup != null)
                {
                    RankAuxLookup.SelectedItem = null;
                }
            }
            if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxVessel == true)
            {
                if (VesselAuxLookup != null)
                {
                    VesselAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = OrderAuxiliaryDetail.VesselManagementId,
                            Description = OrderAuxiliaryDetail.VesselName
                        }
                    };
                }
            }
            else
            {
                if (VesselAuxLookup != null)
                {
                    VesselAuxLookup.SelectedItem = null;
                }
            }
            if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxGeneral1 == true)
            {
                if (General1AuxLookup != null)
                {
                    General1AuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = OrderAuxiliaryDetail.General1Id,
                            Description = OrderAuxiliaryDetail.General1Description
                        }
                    };
                }
            }
            else
            {
                if (General1AuxLookup != null)
                {
                    General1AuxLookup.SelectedItem = null;
                }
            }
            if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxGeneral3 == true)
            {
                if (General3AuxLookup != null)
                {
                    General3AuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                    {
                        Entity = new AuxiliaryResponse()
                        {
                            Identifier = OrderAuxiliaryDetail.General3Id,
                            Description = OrderAuxiliaryDetail.General3Description
                        }
                    };
                }
            }
            else
            {
                if (General3AuxLookup != null)
                {
                    General3AuxLookup.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Runs on a fresh token each time, both after loading and after every account code change.
        /// </summary>
        private async Task GetAuxCodeDetails()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            // Flags are fetched only for a selected, non-blank account code on an order that is
            // not a FleetOrder. In every other case, an existing order's flags are cleared, which
            // leaves all seven lookups empty below.
            if (AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(AccountLookupControl.SelectedItem.Entity.Identifier)
                && PurchOrderDetails != null && PurchOrderDetails.OrdStage != PurchaseOrderStage.FleetOrder)
            {
                try
                {
                    PurchOrderDetails.ApplicableAuxFlags = await VMService.DataService.AccountsServiceCoreAPI.GetAuxByAccCodeAndCoyId(AccountLookupControl.SelectedItem.Entity.Identifier, PurchOrderDetails.CoyId, token);
                }
                catch (OperationCanceledException) { }
            }
            else
            {
                if (PurchOrderDetails != null)
                {
                    PurchOrderDetails.ApplicableAuxFlags = null;
                }
            }
            // True if any of the seven flags is true. For example, flags with only AuxRank set
            // make this true; the rank lookup is then seeded and the other six are cleared.
            IsAuxillaryApplicable = PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && (PurchOrderDetails.ApplicableAuxFlags.AuxClaims == true || PurchOrderDetails.ApplicableAuxFlags.AuxGeneral1 == true || PurchOrderDetails.ApplicableAuxFlags.AuxGeneral3 == true || PurchOrderDetails.ApplicableAuxFlags.AuxNationality == true || PurchOrderDetails.ApplicableAuxFlags.AuxRank == true || PurchOrderDetails.ApplicableAuxFlags.AuxSeasonal == true || PurchOrderDetails.ApplicableAuxFlags.AuxVessel == true);
            RemoveIsBusy();
            // Lookups are seeded only after the order's stored auxiliary values have loaded.
            if (OrderAuxiliaryDetail != null)
            {
                AllocateAuxCodeValues();
            }
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Save is enabled when either the order wrapper or this screen is dirty.
            return (PurchOrderDetails != null && PurchOrderDetails.IsDirty) || IsDirty;
        }

        /// <summary>
        /// Reading SaveCommand creates the command if needed, so its CanExecute is always refreshed
        /// before the base commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Copies the screen-only values into the order after validation, then saves, asking first
        /// when the project number has changed. A failed validation does nothing.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                PurchOrderDetails.LongTermStorage = OrderLongTermStorage;
                // The order type is overwritten only when it was editable; otherwise the stored
                // type is kept.
                PurchOrderDetails.OrdType = IsEditOrderType ? SelectedOrderType : PurchOrderDetails.OrdType;

                if (IsEditExpectedDetails)
                {
                    // When expected details are editable, the expected delivery date is copied
                    // into OrdDelivery.
                    PurchOrderDetails.OrdDelivery = PurchOrderDetails.OrdDateExpectDelivery;
                }
                
                // Compares the edited project number with the one captured at load. For example, a
                // change from "P1" to "P2", or to null, triggers the dialog.
                if (PurchOrderDetails?.Entity != null
                    && PurchOrderDetails.Entity.OrdProjectNo != _projectCode)
                {
                    var dp = new DialogParameters
                    {
                        Content = "If invoices are available against an order and we update the project code, then that project code will be updated in all invoices against this order. Are you sure you want to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = returnValue =>
                        {
                            // Only a "Yes" answer saves. After "No", nothing is sent, but the
                            // values copied into the order above stay in place.
                            if (Equals(returnValue, true))
                            {
                                _ = SaveDetails();
                            }
                        }
                    };
                    VMService.DialogService.Confirm(dp);
                }
                else
                {
                    _ = SaveDetails();
                }
            }
        }
        /// <summary>
        /// Saves the header first, then adjusts tracking. It always clears the dirty state and
        /// closes the screen, whatever the outcome.
        /// </summary>
        private async Task SaveDetails()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            if (PurchOrderDetails != null && PurchOrderDetails.Entity != null)
            {
                // Flags the entity for refetching after the save.
                PurchOrderDetails.Entity.refetchAfterSave = true;
            }

            UpdateResponse<bool> result = null;
            UpdateResponse<bool> SaveTrack = null;
            bool IsOperationSuccess = false;
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderHeaderDetail(PurchOrderDetails.Entity, cancelToken);
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
                {
                    // A tracked order has its tracking saved with the current comment whether or
                    // not it was tracked before.
                    if (IsOrderTracked)
                    {
                        SaveOrderTrackingRequest request = new SaveOrderTrackingRequest();
                        request.AccountingCompanyId = _accountingCompanyId;
                        request.OrderNumber = _orderNumber;
                        request.Comment = Comment;
                       
                        SaveTrack = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderTrackingDetail(request, cancelToken);
                    }
                    else
                    {
                        // Tracking is deleted only when the order was tracked when the screen
                        // opened and the user has untracked it.
                        if (_existingOrderTrackingStatus && !IsOrderTracked)
                        {
                            SaveOrderTrackingRequest request = new SaveOrderTrackingRequest();
                            // Uses the key from the entity rather than the fields read in Refresh.
                            request.AccountingCompanyId = PurchOrderDetails.Entity.CoyId;
                            request.OrderNumber = PurchOrderDetails.Entity.OrdOrderNo;
                            IsOperationSuccess = await VMService.DataService.PurchasingDataserviceAPI.DeleteOrderTrackingDetail(request, cancelToken);
                        }
                    }
                }
                // Success of any one step shows the message. For example, a failed header save
                // followed by a successful tracking save still reports success.
                if ((result != null && result.OperationSuccess) || (SaveTrack != null && SaveTrack.OperationSuccess) || IsOperationSuccess) { VMService.DialogService.AlertOnUI(MessageType.Info, "Order details saved successfully."); }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                // Dirty state is cleared even when the save failed or was cancelled.
                ClearIsDirty();
                PurchOrderDetails.ClearIsDirty();

                // Parent contexts are cleared and the change is broadcast only when a step
                // succeeded.
                if ((result != null && result.OperationSuccess) || (SaveTrack != null && SaveTrack.OperationSuccess) || IsOperationSuccess)
                {
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                        if (NavigationContext.ParentNavigationContext != null)
                        {
                            NavigationContext.ParentNavigationContext.ClearIsDirty();
                        }
                    }
                    // Listeners receive a stub entity carrying only the company id and order
                    // number, the Updated change type, and this screen's navigation id, or an
                    // empty string when there is no context.
                    Messenger.Default.Send<EntityChangedMessage<DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>>(
                        new EntityChangedMessage<DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(
                            new DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber },
                            ChangeTypes.Updated,
                            NavigationContext != null ? NavigationContext.ID : string.Empty));
                }

                // Runs in every case, including a failed or cancelled save.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Rules are registered only for orders in an editable stage and status. Each rule is a
        /// lambda that reads the current selection when Validate runs.
        /// </summary>
        private void AddValidationRules()
        {
            if (PurchOrderDetails != null && PurchOrderDetails.OrdStatus != PurchaseOrderStatus.NoContent && PurchOrderDetails.OrdStatus != PurchaseOrderStatus.Cancelled
                && (PurchOrderDetails.OrdStage == PurchaseOrderStage.Requisition || PurchOrderDetails.OrdStage == PurchaseOrderStage.FleetCopy || PurchOrderDetails.OrdStage == PurchaseOrderStage.FleetOrder))
            {
                // Priority is required for every editable order.
                ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedOrderPriority), () =>
                {
                    return !SelectedOrderPriority.HasValue ? "Priority is mandatory." : null;
                });

                // Order type and spare part type are required except for FleetOrder orders.
                if (PurchOrderDetails.OrdStage != PurchaseOrderStage.FleetOrder)
                {
                    ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedOrderType), () =>
                    {
                        return !SelectedOrderType.HasValue ? "Order type is mandatory." : null;
                    });

                    ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedSparePartType), () =>
                    {
                        // The message follows the label. For example, a Critical_Consumable order
                        // with no selection yields "Consumable Quality is mandatory.".
                        return SelectedSparePartType == null ? string.Format("{0} is mandatory.", SparePartTypeLabel) : null; ;
                    });
                }
            }
        }

        /// <summary>
        /// Stores the chosen project's id as OrdProjectNo, or null when cleared. Save compares this
        /// value with _projectCode.
        /// </summary>
        private void ProjectLookupControl_SelectedItemChanged(ProjectLookupSearchResponseViewModel obj)
        {
            if (PurchOrderDetails != null)
            {
                PurchOrderDetails.OrdProjectNo = obj != null && obj.Entity != null ? obj.Entity.ProjectId : null;
            }
        }

        /// <summary>
        /// Reacts to a user change of priority. FleetOrder orders are left untouched. Otherwise
        /// every change clears the stored reason, the justification and the alert text before
        /// handling the new priority.
        /// </summary>
        private void ChangedOrderPriority(PurchaseOrderPriority? purchaseOrderPriority)
        {
            if (PurchOrderDetails.OrdStage != PurchaseOrderStage.FleetOrder)
            {
                if (PurchOrderDetails.PatIdPriorityReason != null)
                {
                    PurchOrderDetails.PatIdPriorityReason = null;
                }
                PurchOrderDetails.OrdPriorityJustification = null;
                OrderPriorityAlertMessage = null;
                if (purchaseOrderPriority == PurchaseOrderPriority.Urgent)
                {
                    PurchOrderDetails.CanShowReasonAndJustification = true;
                    CanShowIButton = true;
                    // Uses the same selection rule as in GetOrderDetail: the matching alert entry,
                    // or fixed text when the list is empty. The dialog text below is separate
                    // fixed text.
                    OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any() ? OrderPriorityAlertMessageList.Where(x => x.AttributeId == OrderPriorityAlertMessageType.Urgent.GetKeyValue()).Select(x => x.MlaParams).FirstOrDefault() : "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.";
                    var dp = new DialogParameters
                    {
                        Content = "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\n\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Urgent status?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = returnValue =>
                        {
                            // "Yes" loads the Urgent reasons. Any other result sets the priority
                            // to Normal, which re-enters the setter and, through this method,
                            // hides the reason fields.
                            if (Equals(returnValue, true))
                            {
                                OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode.OPU.GetKeyValue()).ToList());
                                return;
                            }
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    };
                    VMService.DialogService.Confirm(dp);
                }
                else if (purchaseOrderPriority == PurchaseOrderPriority.FastTrack)
                {
                    PurchOrderDetails.CanShowReasonAndJustification = true;
                    CanShowIButton = true;
                    OrderPriorityAlertMessage = OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any() ? OrderPriorityAlertMessageList.Where(x => x.AttributeId == OrderPriorityAlertMessageType.FastTrack.GetKeyValue()).Select(x => x.MlaParams).FirstOrDefault() : "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.";
                    var dp = new DialogParameters
                    {
                        Content = "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\n\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Fast Track status?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = returnValue =>
                        {
                            // Same confirmation flow as Urgent, using the FastTrack reason code.
                            if (Equals(returnValue, true))
                            {
                                OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode.OPF.GetKeyValue()).ToList());
                                return;
                            }
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    };
                    VMService.DialogService.Confirm(dp);
                }
                else
                {
                    // For Normal, the reason fields and the info button are hidden.
                    PurchOrderDetails.CanShowReasonAndJustification = false;
                    CanShowIButton = false;
                }
            }
        }

        /// <summary>
        /// Loads the reasons for both priority codes in one call. An empty, failed or cancelled
        /// result leaves OrderPriorityReason as it was.
        /// </summary>
        public async Task GetAttributeByLookupCode(System.Threading.CancellationToken token)
        {
            List<PurchasingAttributeLookupCodeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest
                {
                    LookupCodeList = new List<PurchAttributeLookupCode>
                        {
                            PurchAttributeLookupCode.OPU,
                            PurchAttributeLookupCode.OPF
                        }
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                OrderPriorityReason = new List<PurchasingAttributeLookupCodeDetail>(response);
            }
        }
        /// <summary>
        /// Loads the alert texts for the ODR code. When entries come back, a fresh collection is
        /// created, so reloading replaces the texts rather than appending to the old ones.
        /// </summary>
        private async Task GetOrderPriorityAlertMessage(System.Threading.CancellationToken token)
        {
            List<MaintenanceAttributeLookup> orderPriorityAlertMessage = null;
            AddIsBusy();
            try
            {
                orderPriorityAlertMessage = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(
                    new List<MaintenanceAttributeLookupCode>
                    {
                        MaintenanceAttributeLookupCode.ODR
                    }
                    , token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (orderPriorityAlertMessage != null && orderPriorityAlertMessage.Any())
            {
                OrderPriorityAlertMessageList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
            }
            if (OrderPriorityAlertMessageList != null)
            {
                OrderPriorityAlertMessageList.AddRange(orderPriorityAlertMessage);
            }
        }
        /// <summary>
        /// Releases each lookup in turn: clean its selected item, clear the selection, clean the
        /// lookup, then drop the reference.
        /// </summary>
        public override void Cleanup()
        {
            if (InsuranceClaimAuxLookup != null)
            {
                if (InsuranceClaimAuxLookup.SelectedItem != null) { InsuranceClaimAuxLookup.SelectedItem.Cleanup(); }
                InsuranceClaimAuxLookup.SelectedItem = null; InsuranceClaimAuxLookup.Cleanup(); InsuranceClaimAuxLookup = null;
            }
            if (SeasonalAuxLookup != null)
            {
                if (SeasonalAuxLookup.SelectedItem != null) { SeasonalAuxLookup.SelectedItem.Cleanup(); }
                SeasonalAuxLookup.SelectedItem = null; SeasonalAuxLookup.Cleanup(); SeasonalAuxLookup = null;
            }
            if (RankAuxLookup != null)
            {
                if (RankAuxLookup.SelectedItem != null) { RankAuxLookup.SelectedItem.Cleanup(); }
                RankAuxLookup.SelectedItem = null; RankAuxLookup.Cleanup(); RankAuxLookup = null;
            }
            if (NationalityAuxLookup != null)
            {
                if (NationalityAuxLookup.SelectedItem != null) { NationalityAuxLookup.SelectedItem.Cleanup(); }
                NationalityAuxLookup.SelectedItem = null; NationalityAuxLookup.Cleanup(); NationalityAuxLookup = null;
            }
            if (VesselAuxLookup != null)
            {
                if (VesselAuxLookup.SelectedItem != null) { VesselAuxLookup.SelectedItem.Cleanup(); }
                VesselAuxLookup.SelectedItem = null; VesselAuxLookup.Cleanup(); VesselAuxLookup = null;
            }
            if (General1AuxLookup != null)
            {
                if (General1AuxLookup.SelectedItem != null) { General1AuxLookup.SelectedItem.Cleanup(); }
                General1AuxLookup.SelectedItem = null; General1AuxLookup.Cleanup(); General1AuxLookup = null;
            }
            if (General3AuxLookup != null)
            {
                if (General3AuxLookup.SelectedItem != null) { General3AuxLookup.SelectedItem.Cleanup(); }
                General3AuxLookup.SelectedItem = null; General3AuxLookup.Cleanup(); General3AuxLookup = null;
            }
            if (AccountLookupControl != null)
            {
                if (AccountLookupControl.SelectedItem != null) { AccountLookupControl.SelectedItem.Cleanup(); }
                AccountLookupControl.SelectedItem = null; AccountLookupControl.Cleanup(); AccountLookupControl = null;
            }
            if (PortLookup != null)
            {
                if (PortLookup.SelectedItem != null) { PortLookup.SelectedItem.Cleanup(); }
                PortLookup.SelectedItem = null; PortLookup.Cleanup(); PortLookup = null;
            }

            if (OrderPriorityList != null) { OrderPriorityList.Clear(); OrderPriorityList = null; }
            if (OrderTypeList != null) { OrderTypeList.Clear(); OrderTypeList = null; }

            if (PurchOrderDetails != null)
            {
                // Unsubscribing before Cleanup keeps any changes the wrapper makes while cleaning
                // up from reaching Entity_PropertyChanged.
                PurchOrderDetails.PropertyChanged -= Entity_PropertyChanged;
                PurchOrderDetails.Cleanup();
                PurchOrderDetails = null;
            }
            if (SparePartTypeList != null) { SparePartTypeList.Cleanup(); SparePartTypeList.Clear(); SparePartTypeList = null; }
            if (SelectedSparePartType != null) { SelectedSparePartType = null; }
            if (allSparesPartTypes != null) { allSparesPartTypes.Clear(); allSparesPartTypes = null; }
            if (ProjectLookupControl != null) { ProjectLookupControl.Cleanup(); ProjectLookupControl = null; }
            // The reason and alert collections are cleared through their backing fields, so no
            // change notifications are raised.
            if (_orderPriorityReasonList != null) { _orderPriorityReasonList.Cleanup(); _orderPriorityReasonList = null; }
            if (_orderPriorityReason != null) { _orderPriorityReason.Clear(); _orderPriorityReason = null; }
            if (_orderPriorityAlertMessageList != null) { _orderPriorityAlertMessageList.Cleanup(); _orderPriorityAlertMessageList = null; }

            // PurchOrderDetails and SparePartTypeList are already null at this point. Resetting
            // the selections through their setters therefore writes nothing into an order and does
            // no spare part filtering.
            OrderAuxiliaryDetail = null;
            SelectedOrderPriority = null;
            SelectedOrderType = null;
            SelectedOrderPriority = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
