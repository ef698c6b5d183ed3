/*
 * Records a goods receipt, or a delivery-status change, for one purchase order in a dialog.
 * RefreshAsync unpacks a parameter dictionary, fetches the order's goods-receipt detail, builds
 * port, warehouse and agent lookups, then offers the delivery types allowed for the order's status
 * and preselects one. Selecting a type sets which fields are shown and required and prefills the
 * lookups from the fetched detail, and choosing a warehouse or agent loads that company's delivery
 * addresses. Save runs the validation rules registered in the constructor, clears dirty state,
 * sends either a status-change or a goods-receipt request, broadcasts an entity-changed message on
 * success and closes. Edits count as dirty only after _isInitialDataLoaded is set, so values
 * filled in while loading do not enable saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.OrderReceipt
{
    public class CreateOrderReceiptDialogViewModel : BaseNavigationViewModel
    {
        #region Fields   
        /// <summary>
        /// Marks the end of initial population; until it is true, setters change values without
        /// marking the dialog dirty. It becomes true in RefreshAsync for OtherTerms or OrderReady,
        /// in OnSelectedDeliveryTypeChanged when no warehouse or agent was prefilled, or on the
        /// first change of SelectedAddress after an address load.
        /// </summary>
        private bool _isInitialDataLoaded;
        private DeliveryAddressDetailsViewModel _selectedAddress;
        private SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> _deliveryAddressList;
        /// <summary>
        /// Order taken from the "OrderPreview" key; supplies the company, order number, current
        /// status and vessel used by the lookups and requests.
        /// </summary>
        private OrderPreview _parameter;
        private bool _isChangeOrderStatus;
        private bool _isOrderReadyExWorks;
        /// <summary>
        /// Detail fetched in RefreshAsync and used to prefill the date, counts, port, warehouse,
        /// agent and delivery address; it stays null if that fetch is canceled.
        /// </summary>
        private OrderDetailForGoodsReceipt _orderDetailForGoodReceipt;
        private PortLookupControlViewModel _portLookupControl;
        private CompanyLookupControlViewModel _warehouseLookupControl;
        private CompanyLookupControlViewModel _agentLookupControl;
        /// <summary>
        /// Options shown to the user, rebuilt on each refresh from the target status or the order's
        /// current status.
        /// </summary>
        private List<PurchaseOrderStatus> _deliveryTypes;
        private bool _isDeliveryAddressVisible;        
        private bool _isGoodsReceivedOnWarehouse;  
        private bool _isGoodsReceivedByAgent;
        private bool _isGoodsReceivedInTransit;
        /// <summary>
        /// These Is...Required flags are derived in OnSelectedDeliveryTypeChanged and decide
        /// whether the port, agent and warehouse rules apply; the warehouse flag also gates the
        /// pieces and weight rules.
        /// </summary>
        private bool _isPortRequired;
        private bool _isAgentRequired;
        private bool _isWarehouseRequired;
        private PurchaseOrderStatus? _selectedDeliveryType;
        private decimal? _totalWeight;
        private int? _totalPieces;
        private DateTime? _orderDateReceived;
        private decimal? _totalCBM;
        private string _selectedPort;
        private string _selectedAgent;
        private string _selectedWarehouse;
        #endregion

        #region Properties

        /// <summary>
        /// The first change after an address load only sets _isInitialDataLoaded, so an address
        /// picked automatically in GetDeliveryAddressesByCompany does not dirty the dialog; later
        /// changes do, when IsDataLoaded is also true.
        /// </summary>
        public DeliveryAddressDetailsViewModel SelectedAddress
        {
            get { return _selectedAddress; }
            set
            {
                if (Set(() => SelectedAddress, ref _selectedAddress, value))
                {
                    if (IsDataLoaded && _isInitialDataLoaded)
                    {
                        AddIsDirty();
                    }

                    if (!_isInitialDataLoaded)
                    {
                        _isInitialDataLoaded = true;
                    }
                }
            }
        }

        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> DeliveryAddressList
        {
            get { return _deliveryAddressList; }
            set { Set(() => DeliveryAddressList, ref _deliveryAddressList, value); }
        }

        /// <summary>
        /// Chosen by the "IsChangeOrderStatus" key; decides whether Save sends a status change or a
        /// goods receipt, and narrows the delivery types to the single target status.
        /// </summary>
        public bool IsChangeOrderStatus
        {
            get { return _isChangeOrderStatus; }
            set { Set(() => IsChangeOrderStatus, ref _isChangeOrderStatus, value); }
        }

        /// <summary>
        /// True only when the status-change target is OrderReady; it retitles the dialog and
        /// switches the wording of the date rule.
        /// </summary>
        public bool IsOrderReadyExWorks
        {
            get { return _isOrderReadyExWorks; }
            set { Set(() => IsOrderReadyExWorks, ref _isOrderReadyExWorks, value); }
        }

        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }

        public CompanyLookupControlViewModel WarehouseLookupControl
        {
            get { return _warehouseLookupControl; }
            set { Set(() => WarehouseLookupControl, ref _warehouseLookupControl, value); }
        }

        public CompanyLookupControlViewModel AgentLookupControl
        {
            get { return _agentLookupControl; }
            set { Set(() => AgentLookupControl, ref _agentLookupControl, value); }
        }

        public List<PurchaseOrderStatus> DeliveryTypes
        {
            get { return _deliveryTypes; }
            set { Set(() => DeliveryTypes, ref _deliveryTypes, value); }
        }

        public bool IsDeliveryAddressVisible
        {
            get { return _isDeliveryAddressVisible; }
            set { Set(() => IsDeliveryAddressVisible, ref _isDeliveryAddressVisible, value); }
        }

        /// <summary>
        /// Each of these section flags is set in OnSelectedDeliveryTypeChanged from the delivery
        /// type, the mode and the order's current status.
        /// </summary>
        public bool IsGoodsReceivedOnWarehouse
        {
            get { return _isGoodsReceivedOnWarehouse; }
            set { Set(() => IsGoodsReceivedOnWarehouse, ref _isGoodsReceivedOnWarehouse, value); }
        }

        public bool IsGoodsReceivedByAgent
        {
            get { return _isGoodsReceivedByAgent; }
            set { Set(() => IsGoodsReceivedByAgent, ref _isGoodsReceivedByAgent, value); }
        }

        public bool IsGoodsReceivedInTransit
        {
            get { return _isGoodsReceivedInTransit; }
            set { Set(() => IsGoodsReceivedInTransit, ref _isGoodsReceivedInTransit, value); }
        }

        public bool IsPortRequired
        {
            get { return _isPortRequired; }
            set { Set(() => IsPortRequired, ref _isPortRequired, value); }
        }
        
        public bool IsAgentRequired
        {
            get { return _isAgentRequired; }
            set { Set(() => IsAgentRequired, ref _isAgentRequired, value); }
        }

        public bool IsWarehouseRequired
        {
            get { return _isWarehouseRequired; }
            set { Set(() => IsWarehouseRequired, ref _isWarehouseRequired, value); }
        }

        /// <summary>
        /// Only a real change does work: a non-null value reapplies visibility, required flags and
        /// lookup prefills through OnSelectedDeliveryTypeChanged, while setting null, as Cleanup
        /// does, skips that step.
        /// </summary>
        public PurchaseOrderStatus? SelectedDeliveryType
        {
            get { return _selectedDeliveryType; }
            set
            {
                if(Set(() => SelectedDeliveryType, ref _selectedDeliveryType, value))
                {
                    if (SelectedDeliveryType.HasValue)
                    {
                        OnSelectedDeliveryTypeChanged();
                    }

                    if (IsDataLoaded && _isInitialDataLoaded)
                    {
                        AddIsDirty();
                    }
                }
            }
        }
        /// <summary>
        /// Unlike SelectedAddress and SelectedDeliveryType, this setter and each value setter after
        /// it mark the dialog dirty on any assignment after loading, because the result of Set is
        /// not checked.
        /// </summary>
        public decimal? TotalWeight
        {
            get { return _totalWeight; }
            set
            {
                Set(() => TotalWeight, ref _totalWeight, value);

                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    AddIsDirty();
                }
            }
        }

        public int? TotalPieces
        {
            get { return _totalPieces; }
            set
            {
                Set(() => TotalPieces, ref _totalPieces, value);

                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    AddIsDirty();
                }
            }
        }

        public DateTime? OrderDateReceived
        {
            get { return _orderDateReceived; }
            set
            {
                Set(() => OrderDateReceived, ref _orderDateReceived, value);

                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    AddIsDirty();
                }
            }
        }

        public decimal? TotalCBM
        {
            get { return _totalCBM; }
            set
            {
                Set(() => TotalCBM, ref _totalCBM, value);

                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Holds the port identifier written by the port lookup callback; an empty string means no
        /// port and fails the port rule when a port is required.
        /// </summary>
        public string SelectedPort
        {
            get { return _selectedPort; }
            set
            {
                Set(() => SelectedPort, ref _selectedPort, value);

                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Company id written by the agent lookup callback; the agent rule reads it when
        /// IsAgentRequired is set.
        /// </summary>
        public string SelectedAgent
        {
            get { return _selectedAgent; }
            set
            {
                Set(() => SelectedAgent, ref _selectedAgent, value);

                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Company id written by the warehouse lookup callback; the warehouse rule reads it when
        /// IsWarehouseRequired is set.
        /// </summary>
        public string SelectedWarehouse
        {
            get { return _selectedWarehouse; }
            set
            {
                Set(() => SelectedWarehouse, ref _selectedWarehouse, value);

                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    AddIsDirty();
                }
            }
        }
        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access; CanSave enables it only while the dialog is dirty.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand
                    = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Ctor

        /// <summary>
        /// Sample values are filled only when IsInDesignMode is true, while the validation rules
        /// are registered in both cases before any refresh runs.
        /// </summary>
        public CreateOrderReceiptDialogViewModel() : base("Goods Received", "Goods Received", new ResourceIcon("PurchasingGeometry"))
        {
            int totalWeight = 10;
            int totalCBM = 100;

            if (IsInDesignMode)
            {
                Refresh(new OrderPreview()
                {
                    AccountingCompanyId = "1001",
                    OrderNumber = "11111",
                    OrderStatus = PurchaseOrderStatus.Quote,
                    VesselId = "GLAS00001424"
                });

                TotalWeight = totalWeight;
                TotalCBM = totalCBM;
                TotalPieces = 14;
                IsGoodsReceivedByAgent = true;
                IsGoodsReceivedInTransit = true;
                IsGoodsReceivedOnWarehouse = true;
                OrderDateReceived = DateTime.Now;
            }

            AddValidationRules();
        }
        #endregion

        #region Functions 

        /// <summary>
        /// Re-queries SaveCommand whenever the dirty flag flips, which is how Save becomes enabled
        /// or disabled through CanSave.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Updates SaveCommand's enabled state before the base class refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #region Initialise

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; holding "OrderPreview" and
        /// "IsChangeOrderStatus", plus "ToOrderStatus" in status-change mode; a missing key makes
        /// the indexer throw KeyNotFoundException. The lookups are built before any delivery type
        /// is selected because selecting one writes their SelectedItem.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;

                
                _parameter = (OrderPreview)parameterDictionary["OrderPreview"];
                IsChangeOrderStatus = (bool)parameterDictionary["IsChangeOrderStatus"];
                // Releases the current token and creates a fresh one for the detail fetch, the
                // same pattern each async service call in this class follows.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // Busy is held for the whole refresh, so CanClose refuses to close until the
                // RemoveIsBusy at the end.
                AddIsBusy();

                if (_parameter != null)
                {
                    try
                    {
                        var request = new GetOrderDetailGoodsReceiptRequest()
                        {
                            AccountingCompanyId = _parameter.AccountingCompanyId,
                            OrderNumber = _parameter.OrderNumber
                        };

                        // A canceled fetch is swallowed and leaves the detail unchanged, so with a
                        // null detail the prefill steps below are skipped.
                        _orderDetailForGoodReceipt = await VMService.DataService.PurchasingDataserviceAPI.GetOrderDetailGoodsReceipt(request, cancelToken);
                    }
                    catch (OperationCanceledException)
                    { }                    
                }

                // The agent and warehouse lookups differ only in the company type they search and
                // the callback they report to.
                CompanyLookupParameters parameterAgent = new CompanyLookupParameters()
                {
                    CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Agent },
                    ShowCurrency = true,
                    ShowCredit = false
                };

                AgentLookupControl = new CompanyLookupControlViewModel(NavigationContext, parameterAgent, AgentLookupControl_SelectedItemChanged, false);

                CompanyLookupParameters parameterWarehouse = new CompanyLookupParameters()
                {
                    CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.WareHouse },
                    ShowCurrency = true,
                    ShowCredit = false
                };

                WarehouseLookupControl = new CompanyLookupControlViewModel(NavigationContext, parameterWarehouse, WarehouseLookupControl_SelectedItemChanged, false);

                // The port lookup starts on the order's port when the detail has one, and is tied
                // to the order's vessel.
                PortLookupControl = new PortLookupControlViewModel(NavigationContext, 
                    _orderDetailForGoodReceipt != null && _orderDetailForGoodReceipt.PortId != null 
                    ? new PortLookupWrapper(new PortDetail() 
                        { 
                            PortIdentifier = _orderDetailForGoodReceipt.PortId,
                            PortName= _orderDetailForGoodReceipt.PortName,
                            CountryCode = _orderDetailForGoodReceipt.PortCountryCode
                        }) 
                    : null, 
                    _parameter.VesselId, PortLookupControl_SelectedItemChanged);

                if (_orderDetailForGoodReceipt != null)
                {
                    if (_orderDetailForGoodReceipt.ReceivedDate.HasValue)
                    {
                        OrderDateReceived = _orderDetailForGoodReceipt.ReceivedDate;
                    }
                    
                    // Only a positive piece count is copied, so zero leaves TotalPieces empty; the
                    // date, CBM and weight are copied when present. On a first refresh none of
                    // these marks the dialog dirty because _isInitialDataLoaded is still false.
                    if (_orderDetailForGoodReceipt.Pieces > 0)
                    {
                        TotalPieces = _orderDetailForGoodReceipt.Pieces;
                    }

                    if (_orderDetailForGoodReceipt.TotalCBM.HasValue)
                    {
                        TotalCBM = _orderDetailForGoodReceipt.TotalCBM;
                    }

                    if (_orderDetailForGoodReceipt.Weight.HasValue)
                    {
                        TotalWeight = _orderDetailForGoodReceipt.Weight;
                    }
                }
                
                // A new list is assigned before items are added, and the options are then added to
                // it in place.
                DeliveryTypes = new List<PurchaseOrderStatus>();

                // In status-change mode the only option is the target status; an OrderReady target
                // also retitles the dialog. Selecting it here runs OnSelectedDeliveryTypeChanged,
                // which needs the lookups created above.
                if(IsChangeOrderStatus)
                {
                    PurchaseOrderStatus toStatus = (PurchaseOrderStatus)parameterDictionary["ToOrderStatus"];
                    IsOrderReadyExWorks = toStatus == PurchaseOrderStatus.OrderReady;

                    if (IsOrderReadyExWorks)
                    {
                        Title = "Order Ready Ex-Works";
                        Description = "Order Ready Ex-Works";
                    }

                    DeliveryTypes.Add(toStatus);
                    SelectedDeliveryType = toStatus;
                }
                else
                {
                    // In receipt mode OtherTerms is always offered. Example: an Ordered order adds
                    // GoodsReceivedOnSite and GoodsReceivedByAgent with OtherTerms preselected;
                    // Shipped adds and preselects GoodsReceivedOnSite; Quote or Requisition adds
                    // and preselects GoodsReceivedByAgent; any other status offers only OtherTerms
                    // and selects nothing.
                    DeliveryTypes.Add(PurchaseOrderStatus.OtherTerms);

                    if(_parameter != null)
                    {
                        if (_parameter.OrderStatus == PurchaseOrderStatus.Ordered)
                        {
                            DeliveryTypes.Add(PurchaseOrderStatus.GoodsReceivedOnSite);
                            DeliveryTypes.Add(PurchaseOrderStatus.GoodsReceivedByAgent);
                            SelectedDeliveryType = PurchaseOrderStatus.OtherTerms;
                        }
                        else if (_parameter.OrderStatus == PurchaseOrderStatus.Shipped)
                        {
                            DeliveryTypes.Add(PurchaseOrderStatus.GoodsReceivedOnSite);
                            SelectedDeliveryType = PurchaseOrderStatus.GoodsReceivedOnSite;
                        }                        
                        else if (_parameter.OrderStatus == PurchaseOrderStatus.Quote
                            || _parameter.OrderStatus == PurchaseOrderStatus.Requisition)
                        {
                            DeliveryTypes.Add(PurchaseOrderStatus.GoodsReceivedByAgent);
                            SelectedDeliveryType = PurchaseOrderStatus.GoodsReceivedByAgent;                            
                        }
                    }

                    // Sorts by the enum's underlying values, so display order does not depend on
                    // the order of the Add calls.
                    DeliveryTypes.Sort();
                }
                
                // OtherTerms and OrderReady never prefill a warehouse or agent, so no address load
                // follows that could set the flag through SelectedAddress; it is set here instead.
                if (!_isInitialDataLoaded && (SelectedDeliveryType == PurchaseOrderStatus.OtherTerms || SelectedDeliveryType == PurchaseOrderStatus.OrderReady))
                {
                    _isInitialDataLoaded = true;
                }

                // On close the handler clears all dirty flags; Cleanup detaches it.
                Closed += CreateOrderReceiptViewModel_Closing;

                RemoveIsBusy();
            }
            else
            {
                // Error, parameter not provided
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Closing is refused while IsBusy is true, which covers the refresh, the address load and
        /// both save paths.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Clearing dirty state on Closed means a dialog closed without saving leaves no pending
        /// changes on itself or its lookups.
        /// </summary>
        private void CreateOrderReceiptViewModel_Closing(object sender, EventArgs e)
        {
            ClearAllDirty();
        }

        /// <summary>
        /// Each rule is keyed by a property name and returns an error message, or null when the
        /// value passes; Save calls Validate before sending anything.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(GetPropertyName(() => SelectedDeliveryType), () =>
            {
                if (!SelectedDeliveryType.HasValue)
                {
                    return "Delivery type is mandatory.";
                }

                return null;
            });

            // The message wording follows IsOrderReadyExWorks, which RefreshAsync sets.
            ValidationRules.Add(GetPropertyName(() => OrderDateReceived), () =>
            {
                if (!OrderDateReceived.HasValue)
                {
                    return IsOrderReadyExWorks
                        ? "Date order ready is mandatory."
                        : "Date received is mandatory.";
                }

                return null;
            });

            // Port, agent and warehouse are checked only while their Is...Required flag is set,
            // and a whitespace-only value counts as missing.
            ValidationRules.Add(GetPropertyName(() => SelectedPort), () =>
            {
                if (IsPortRequired)
                {
                    if (string.IsNullOrWhiteSpace(SelectedPort))
                    {
                        return "Port is mandatory.";
                    }
                }                

                return null;
            });

            ValidationRules.Add(GetPropertyName(() => SelectedAgent), () =>
            {
                if (IsAgentRequired)
                {
                    if (string.IsNullOrWhiteSpace(SelectedAgent))
                    {
                        return "Agent is mandatory.";
                    }
                }                   

                return null;
            });

            ValidationRules.Add(GetPropertyName(() => SelectedWarehouse), () =>
            {
                if (IsWarehouseRequired)
                {
                    if (string.IsNullOrWhiteSpace(SelectedWarehouse))
                    {
                        return "Warehouse is mandatory.";
                    }
                }

                return null;
            });
            
            // Pieces and weight are mandatory only for warehouse delivery, where null or negative
            // fails and zero passes. Example: GoodsReceivedOnSite with TotalPieces 0 is accepted,
            // while -1 is rejected.
            ValidationRules.Add(GetPropertyName(() => TotalPieces), () =>
            {
                if (IsWarehouseRequired && (TotalPieces == null || TotalPieces < 0))
                {
                    return "No. of pieces is mandatory.";
                }

                return null;
            });

            ValidationRules.Add(GetPropertyName(() => TotalWeight), () =>
            {
                if (IsWarehouseRequired && (TotalWeight == null || TotalWeight < 0))
                {
                    return "Weight is mandatory.";
                }

                return null;
            });
        }

        /// <summary>
        /// Traced per type: GoodsReceivedOnSite shows the address and requires a warehouse;
        /// GoodsReceivedByAgent shows the address, marks in-transit and requires an agent;
        /// OtherTerms marks in-transit and requires a port; OrderReady or any other type sets none
        /// of these. The method reads _orderDetailForGoodReceipt, so it needs the detail loaded by
        /// RefreshAsync.
        /// </summary>
        private void OnSelectedDeliveryTypeChanged()
        {
            IsDeliveryAddressVisible = SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedOnSite || SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedByAgent;

            // The on-warehouse section also needs receipt mode and a Shipped order; the by-agent
            // section below likewise needs a Quote order, so a Requisition with
            // GoodsReceivedByAgent does not show it.
            IsGoodsReceivedOnWarehouse = !IsChangeOrderStatus && SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedOnSite && _parameter.OrderStatus == PurchaseOrderStatus.Shipped;
            IsWarehouseRequired = SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedOnSite;

            IsGoodsReceivedInTransit = SelectedDeliveryType == PurchaseOrderStatus.OtherTerms || SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedByAgent;

            IsGoodsReceivedByAgent = !IsChangeOrderStatus && SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedByAgent && _parameter.OrderStatus == PurchaseOrderStatus.Quote;
            IsAgentRequired = SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedByAgent;

            // Example: GoodsReceivedByAgent sets in-transit and agent-required, so the port is not
            // required; OtherTerms sets only in-transit, so it is.
            IsPortRequired = IsGoodsReceivedInTransit && !IsAgentRequired;

            // The warehouse is prefilled only for on-site delivery, and the agent below only for
            // agent delivery; both take their display name from the detail's single CompanyName
            // field.
            WarehouseLookupControl.SelectedItem = SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedOnSite && _orderDetailForGoodReceipt.WarehouseId != null
                ? new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                {
                    CompanyId = _orderDetailForGoodReceipt.WarehouseId,
                    CompanyName = _orderDetailForGoodReceipt.CompanyName
                })
                : null;

            AgentLookupControl.SelectedItem = SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedByAgent && _orderDetailForGoodReceipt.AgentId != null
                ? new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                {
                    CompanyId = _orderDetailForGoodReceipt.AgentId,
                    CompanyName = _orderDetailForGoodReceipt.CompanyName
                })
                : null;

            // The port is prefilled from the detail for every type, or cleared when the detail has
            // none.
            PortLookupControl.SelectedItem = _orderDetailForGoodReceipt.PortId != null
                ? new PortLookupWrapper(new PortDetail()
                    {
                        PortIdentifier = _orderDetailForGoodReceipt.PortId,
                        PortName = _orderDetailForGoodReceipt.PortName,
                        CountryCode = _orderDetailForGoodReceipt.PortCountryCode
                    })
                : null;

            // With no warehouse or agent prefilled there is no address load to wait for, so
            // initial loading ends here; otherwise the flag stays false until SelectedAddress
            // first changes.
            if (!_isInitialDataLoaded && WarehouseLookupControl.SelectedItem == null && AgentLookupControl.SelectedItem == null)
            {
                _isInitialDataLoaded = true;
            }
        }

        /// <summary>
        /// A cleared selection, or one without an entity, becomes an empty string, which the port
        /// rule treats as missing.
        /// </summary>
        private void PortLookupControl_SelectedItemChanged(PortLookupWrapper selectedItem)
        {
            SelectedPort = selectedItem != null && selectedItem.Entity != null
                ? selectedItem.Entity.PortIdentifier
                : "";
        }

        /// <summary>
        /// Stores the agent id and loads its addresses only when the delivery type is
        /// GoodsReceivedByAgent; that load is started without being awaited. Clearing the lookup
        /// drops the address list and the selected address.
        /// </summary>
        private void AgentLookupControl_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                SelectedAgent = selectedItem != null && selectedItem.Entity != null
                    ? selectedItem.Entity.CompanyId
                    : "";

                if (SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedByAgent)
                {
                    _ = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                }
            }
            else
            {
                CleanupDeliveryAddressList();
            }            
        }

        /// <summary>
        /// Works the same way as the agent handler, but for warehouses, loading addresses only for
        /// GoodsReceivedOnSite.
        /// </summary>
        private void WarehouseLookupControl_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                SelectedWarehouse = selectedItem != null && selectedItem.Entity != null
                    ? selectedItem.Entity.CompanyId
                    : "";

                if (SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedOnSite)
                {
                    _ = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                }
            }
            else
            {
                CleanupDeliveryAddressList();
            }
        }

        /// <summary>
        /// Does nothing for a null or empty id. Otherwise it drops the old list, fetches the
        /// company's addresses and rebuilds DeliveryAddressList; a canceled or empty fetch leaves
        /// the list null.
        /// </summary>
        private async Task GetDeliveryAddressesByCompany(string companyId)
        {
            if (!string.IsNullOrEmpty(companyId))
            {
                if (DeliveryAddressList != null)
                {
                    CleanupDeliveryAddressList();
                }

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();                
                List<DeliveryAddressDetails> deliveryAddressList = null;

                try
                {
                    deliveryAddressList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(companyId, cancelToken);
                }
                catch (OperationCanceledException)
                { }

                if (deliveryAddressList != null
                    && deliveryAddressList.Any())
                {
                    // In receipt mode, when the order already has a delivery address id, only that
                    // address is kept. Example: three addresses with one matching give a one-item
                    // list; none matching gives an empty list and no selection. In status-change
                    // mode every returned address is kept.
                    if (!IsChangeOrderStatus && _orderDetailForGoodReceipt != null && _orderDetailForGoodReceipt.DeliveryAddressId != null)
                    {
                        DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(
                                                deliveryAddressList
                                                .Where(x => x.DeaId == _orderDetailForGoodReceipt.DeliveryAddressId)
                                                .Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)));
                    }
                    else
                    {
                        DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(
                                                    deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)));
                    }                    

                    if (DeliveryAddressList != null && DeliveryAddressList.Any())
                    {
                        // The order's stored address is preferred, and the first entry is used
                        // when there is no stored id or no match. On a first load this assignment
                        // ends initial loading without dirtying; on later loads it marks the
                        // dialog dirty.
                        if (!string.IsNullOrWhiteSpace(_orderDetailForGoodReceipt.DeliveryAddressId))
                        {
                            SelectedAddress = DeliveryAddressList.Where(x => x.Entity.DeaId == _orderDetailForGoodReceipt.DeliveryAddressId).FirstOrDefault();
                        }
                        
                        if(SelectedAddress == null)
                        {
                            SelectedAddress = DeliveryAddressList.FirstOrDefault();
                        }
                    }
                }

                // Pairs with the AddIsBusy above on every path past the id check, including a
                // canceled fetch.
                RemoveIsBusy();
            }
        }

        #endregion

        #region Data Manipulation 

        /// <summary>
        /// SelectedDeliveryType.Value needs a value, which the delivery-type rule enforces because
        /// Save calls this only after Validate passes.
        /// </summary>
        private async Task SaveOrderGoodsReceivedDetail()
        {
            var request = new GoodsReceiptRequest();
            request.AccountingCompanyId = _parameter.AccountingCompanyId;
            request.OrderNumber = _parameter.OrderNumber;
            request.OrderWeight = TotalWeight;
            request.OrderPieces = TotalPieces;
            request.OrderCBM = TotalCBM;
            request.ReceivedDate = OrderDateReceived;
            request.DeliveryType = SelectedDeliveryType.Value;
            request.PortId = PortLookupControl != null && PortLookupControl.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null
                ? PortLookupControl.SelectedItem.Entity.PortIdentifier
                : null;

            // A warehouse id is sent only for on-site delivery and an agent id only for agent
            // delivery; the selected delivery address is not part of this request.
            if (SelectedDeliveryType.Value == PurchaseOrderStatus.GoodsReceivedOnSite)
            {
                request.WarehouseId = WarehouseLookupControl != null && WarehouseLookupControl.SelectedItem != null && WarehouseLookupControl.SelectedItem.Entity != null
                    ? WarehouseLookupControl.SelectedItem.Entity.CompanyId
                    : null;
            }
            else if (SelectedDeliveryType.Value == PurchaseOrderStatus.GoodsReceivedByAgent)
            {
                request.AgentId = AgentLookupControl != null && AgentLookupControl.SelectedItem != null && AgentLookupControl.SelectedItem.Entity != null
                    ? AgentLookupControl.SelectedItem.Entity.CompanyId
                    : null;
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            GoodsReceiptResponse result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderGoodsReceivedDetail(request, token);
            }
            catch (OperationCanceledException)
            { }

            // Busy is dropped before the alert, and the dialog closes below whether or not a
            // result came back.
            RemoveIsBusy();

            if (result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Goods receipt created successfully.");

                if (_parameter != null)
                {
                    // When the save moved the order to a new status an OrderPreview message is
                    // sent; otherwise a PurchorderEntity message carries the same company and
                    // order number. Both carry the navigation context ID, or an empty string when
                    // there is no context.
                    if (_parameter.OrderStatus != result.OrderStatus)
                    {
                        Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview()
                        {
                            AccountingCompanyId = _parameter.AccountingCompanyId,
                            OrderNumber = _parameter.OrderNumber                            
                        }, ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                    else
                    {
                        Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity()
                        {
                            CoyId = _parameter.AccountingCompanyId,
                            OrdOrderNo = _parameter.OrderNumber
                        }, ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                }
            }

            CloseAfterSave();
        }

        /// <summary>
        /// Clears dirty state on the address list and the three lookups before the dialog itself,
        /// skipping any that are null.
        /// </summary>
        private void ClearAllDirty()
        {
            if (DeliveryAddressList != null)
            {
                DeliveryAddressList.ClearIsDirty();
            }

            if (PortLookupControl != null)
            {
                PortLookupControl.ClearIsDirty();
            }

            if (WarehouseLookupControl != null)
            {
                WarehouseLookupControl.ClearIsDirty();
            }

            if (AgentLookupControl != null)
            {
                AgentLookupControl.ClearIsDirty();
            }

            ClearIsDirty();
        }

        /// <summary>
        /// Nothing is saved unless validation passes. Clearing dirty state first makes CanSave
        /// return false while the request runs; the request task is not awaited, and closing waits
        /// on IsBusy instead.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                ClearAllDirty();

                if (IsChangeOrderStatus)
                {
                    _ = ChangeOrderStatusAsync();
                }
                else
                {
                    _ = SaveOrderGoodsReceivedDetail();
                }                
            }
                
            return;
        }
    
        /// <summary>
        /// Sends the order's current status as the from status and the selected type as the to
        /// status, with warehouse or agent as the deliver-to company type, the chosen company, the
        /// selected address and the counts.
        /// </summary>
        private async Task ChangeOrderStatusAsync()
        {
            var request = new ChangePurchaseOrderStatusRequest();
            request.AccountingCompanyId = _parameter.AccountingCompanyId;
            request.OrderNumber = _parameter.OrderNumber;
            request.PurchaseOrderFromStatus = _parameter.OrderStatus;
            request.PurchaseOrderToStatus = SelectedDeliveryType;

            if (SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedOnSite)
            {
                request.DeliverToCompanyType = CompanyTypeEnum.WareHouse;
            }
            else if (SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedByAgent)
            {
                request.DeliverToCompanyType = CompanyTypeEnum.Agent;
            }

            request.ReceivedDate = OrderDateReceived;
            request.PortIdentifier = PortLookupControl != null && PortLookupControl.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null
                ? PortLookupControl.SelectedItem.Entity.PortIdentifier
                : null;

            if (SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedOnSite)
            {
                request.CompanyIdentifier = WarehouseLookupControl != null && WarehouseLookupControl.SelectedItem != null && WarehouseLookupControl.SelectedItem.Entity != null
                    ? WarehouseLookupControl.SelectedItem.Entity.CompanyId
                    : null;
            }
            else if (SelectedDeliveryType == PurchaseOrderStatus.GoodsReceivedByAgent)
            {
                request.CompanyIdentifier = AgentLookupControl != null && AgentLookupControl.SelectedItem != null && AgentLookupControl.SelectedItem.Entity != null
                    ? AgentLookupControl.SelectedItem.Entity.CompanyId
                    : null;
            }

            request.DeliveryAddressId = SelectedAddress != null && SelectedAddress.Entity != null
                ? SelectedAddress.Entity.DeaId
                : null;

            request.OrderWeight = TotalWeight;
            request.OrderPieces = TotalPieces;
            request.OrderCBM = TotalCBM;

            ReleaseCurrentCancelationToken();
            AddIsBusy();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;

            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.ChangePurchaseOrderStatus(request, cancelToken);
            }
            catch (OperationCanceledException)
            { }

            // Success needs a non-null response whose Result is true; only then are the alert and
            // an OrderPreview change message sent. The dialog closes either way.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Order status updated successfully.");

                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview()
                {
                    AccountingCompanyId = _parameter.AccountingCompanyId,
                    OrderNumber = _parameter.OrderNumber
                }, ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }

            RemoveIsBusy();
            CloseAfterSave();
        }

        /// <summary>
        /// Save is enabled exactly while the dialog is dirty.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Clearing SelectedDeliveryType first skips OnSelectedDeliveryTypeChanged, which runs only
        /// for a non-null value, so the lookups are not written while they are being disposed. Each
        /// lookup is cleaned up and then nulled through its property.
        /// </summary>
        public override void Cleanup()
        {
            SelectedDeliveryType = null;

            if(PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }

            if(WarehouseLookupControl != null)
            {
                WarehouseLookupControl.Cleanup();
                WarehouseLookupControl = null;
            }

            if (AgentLookupControl != null)
            {
                AgentLookupControl.Cleanup();
                AgentLookupControl = null;
            }

            if(_deliveryTypes != null)
            {
                _deliveryTypes.Clear();
                _deliveryTypes = null;
            }

            if (_parameter != null)
            {
                _parameter = null; ;
            }

            if (_orderDetailForGoodReceipt != null)
            {
                _orderDetailForGoodReceipt = null; ;
            }

            // Once the field is null, a later SaveCommand access builds a new command.
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            // Releases the address list and selection, then detaches the Closed handler added in
            // RefreshAsync before the base cleanup runs.
            CleanupDeliveryAddressList();
            Closed -= CreateOrderReceiptViewModel_Closing;

            base.Cleanup();
        }

        /// <summary>
        /// Writes the backing fields directly, so no PropertyChanged is raised and the dirty logic
        /// in SelectedAddress does not run; also called when a warehouse or agent is cleared or
        /// before new addresses load.
        /// </summary>
        private void CleanupDeliveryAddressList()
        {
            if (_deliveryAddressList != null)
            {
                _deliveryAddressList.Cleanup();
                _deliveryAddressList = null;
            }

            if (_selectedAddress != null)
            {
                _selectedAddress.Cleanup();
                _selectedAddress = null;
            }
        }
                
        #endregion

        #endregion
    }
}
