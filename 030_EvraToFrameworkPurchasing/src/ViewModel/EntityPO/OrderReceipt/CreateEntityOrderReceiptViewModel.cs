/*
 * Drives a screen that records goods receipt for an entity purchase order, or moves the order to a
 * chosen status. RefreshAsync takes a dictionary holding the order preview and a status-change
 * flag. It loads the order's receipt details and the status list in parallel, then builds three
 * company lookups and the delivery types allowed by the order's current status. Choosing a
 * delivery type sets which company is required and preselects the company stored on the order;
 * choosing a company loads that company's delivery addresses. Save validates, clears dirty state,
 * sends either a goods-receipt or a status-change request, broadcasts a refresh message and closes
 * the screen.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.Accounts;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.OrderReceipt
{
    public class CreateEntityOrderReceiptViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Stays false until loading has set up the first delivery type or address. While it is
        /// false, the setters skip AddIsDirty, so values preloaded from the order do not enable
        /// Save. It is set by the first change of SelectedAddress, by OnSelectedDeliveryTypeChanged
        /// when neither the warehouse nor the agent lookup is preset, or by RefreshAsync for the
        /// Ready and ReadyExWorks types.
        /// </summary>
        private bool _isInitialDataLoaded;
        /// <summary>
        /// Order preview passed to RefreshAsync. Its AccountingCompanyId and OrderNumber identify
        /// the order in every service call, and its PsoId is the order's current status, which
        /// decides the delivery types offered.
        /// </summary>
        private EntityOrderPreview _parameter;
        /// <summary>
        /// Receipt details from GetGoodsReceiptDetailsAsync: preset totals and date, the stored
        /// warehouse, agent or office id and name, and the delivery address id to preselect. It
        /// stays null if that fetch was cancelled.
        /// </summary>
        private EntityOrderDetailForGoodsReceipt _orderDetailForGoodReceipt;
        /// <summary>
        /// All purchase order statuses from the data service; SetDeliveryTypes picks entries out of
        /// it by PsoId.
        /// </summary>
        private List<EntityPurchaseOrderStatusDetail> _statusList;
        /// <summary>
        /// Read from the IsChangeOrderStatus input key. When true, DeliveryTypes holds only the
        /// target status, Save calls ChangeOrderStatusAsync, and the GoodsReceived flags stay
        /// false.
        /// </summary>
        private bool _isChangeOrderStatus;
        public bool IsChangeOrderStatus { get { return _isChangeOrderStatus; } set { Set(() => IsChangeOrderStatus, ref _isChangeOrderStatus, value); } }


        #region Private variables

        private SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> _deliveryAddressList;
        private CompanyLookupControlViewModel _warehouseLookupControl;
        private DeliveryAddressDetailsViewModel _selectedAddress;
        private CompanyLookupControlViewModel _agentLookupControl;
        private SpecialisedObservableCollection<EntityPurchaseOrderStatusDetail> _deliveryTypes;
        private string _selectedDeliveryType;
        private bool _isOrderReadyExWorks;
        private string _selectedAgent;
        private string _selectedWarehouse;
        private EntityGoodsReceiptRequest _request;
        private bool _isDeliveryAddressVisible;
        private bool _isGoodsReceivedOnWarehouse;
        private bool _isGoodsReceivedByAgent;
        private bool _isGoodsReceivedInTransit;
        private bool _isPortRequired;
        private bool _isAgentRequired;
        private bool _isWarehouseRequired;
        private DateTime? _orderDateReceived;
        private decimal? _totalWeight;
        private int? _totalPieces;
        private decimal? _totalCBM;
        private string _selectedOffice;
        private bool _isOfficeRequired;
        private CompanyLookupControlViewModel _officeLookupControl;
        private bool _isGoodsReceivedByOffice;

        #endregion

        #region Public variables

        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> DeliveryAddressList
        {
            get
            {
                return _deliveryAddressList;
            }
            set
            {
                Set(() => DeliveryAddressList, ref _deliveryAddressList, value);
            }
        }

        public CompanyLookupControlViewModel WarehouseLookupControl
        {
            get
            {
                return _warehouseLookupControl;
            }
            set
            {
                Set(() => WarehouseLookupControl, ref _warehouseLookupControl, value);
            }
        }

        public DeliveryAddressDetailsViewModel SelectedAddress
        {
            get
            {
                return _selectedAddress;
            }
            set
            {
                // Set returns true only when the value actually differs, so assigning the same
                // address again neither marks the screen dirty nor arms the loading flag.
                var hasChanged = Set(() => SelectedAddress, ref _selectedAddress, value);
                if (hasChanged)
                {
                    // The first address assigned during loading only arms _isInitialDataLoaded.
                    // Any later change marks the screen dirty, which enables Save through CanSave.
                    if (IsDataLoaded && _isInitialDataLoaded)
                    {
                        this.AddIsDirty();
                    }
                    if (!_isInitialDataLoaded)
                    {
                        _isInitialDataLoaded = true;
                    }
                }
            }
        }

        public CompanyLookupControlViewModel AgentLookupControl
        {
            get
            {
                return _agentLookupControl;
            }
            set
            {
                Set(() => AgentLookupControl, ref _agentLookupControl, value);
            }
        }

        public SpecialisedObservableCollection<EntityPurchaseOrderStatusDetail> DeliveryTypes
        {
            get
            {
                return _deliveryTypes;
            }
            set
            {
                Set(() => DeliveryTypes, ref _deliveryTypes, value);
            }
        }

        public string SelectedDeliveryType
        {
            get
            {
                return _selectedDeliveryType;
            }
            set
            {
                // Only a real change reacts; reassigning the current type does nothing.
                var hasChanged = Set(() => SelectedDeliveryType, ref _selectedDeliveryType, value);
                if (hasChanged)
                {
                    // A null type skips the flag and lookup reset because
                    // OnSelectedDeliveryTypeChanged compares the type against each status; the
                    // dirty check below still runs.
                    if (SelectedDeliveryType != null)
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
        /// Set by SetDeliveryTypes when the target status is ReadyExWorks; it switches the screen
        /// title and the wording of the date validation message.
        /// </summary>
        public bool IsOrderReadyExWorks
        {
            get
            {
                return _isOrderReadyExWorks;
            }
            set
            {
                Set(() => IsOrderReadyExWorks, ref _isOrderReadyExWorks, value);
            }
        }

        /// <summary>
        /// Holds the id chosen in the agent lookup, but only for validation; the request methods
        /// read the id from AgentLookupControl.SelectedItem instead. The same holds for
        /// SelectedWarehouse and SelectedOffice.
        /// </summary>
        public string SelectedAgent
        {
            get
            {
                return _selectedAgent;
            }
            set
            {
                // No change check here: once loading is finished, even assigning the same value
                // marks the screen dirty.
                Set(() => SelectedAgent, ref _selectedAgent, value);
                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    this.AddIsDirty();
                }
            }
        }

        public string SelectedWarehouse
        {
            get
            {
                return _selectedWarehouse;
            }
            set
            {
                Set(() => SelectedWarehouse, ref _selectedWarehouse, value);
                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    this.AddIsDirty();
                }
            }
        }

        public string SelectedOffice
        {
            get
            {
                return _selectedOffice;
            }
            set
            {
                // Unlike the agent and warehouse setters, changing the office never marks the
                // screen dirty on its own.
                Set(() => SelectedOffice, ref _selectedOffice, value);
            }
        }

        public EntityGoodsReceiptRequest Request
        {
            get
            {
                return _request;
            }
            set
            {
                Set(() => Request, ref _request, value);
            }
        }

        /// <summary>
        /// IsDeliveryAddressVisible and the IsGoodsReceived flags below are recomputed by
        /// OnSelectedDeliveryTypeChanged each time the delivery type changes.
        /// </summary>
        public bool IsDeliveryAddressVisible
        {
            get
            {
                return _isDeliveryAddressVisible;
            }
            set
            {
                Set(() => IsDeliveryAddressVisible, ref _isDeliveryAddressVisible, value);
            }
        }

        public bool IsGoodsReceivedOnWarehouse
        {
            get
            {
                return _isGoodsReceivedOnWarehouse;
            }
            set
            {
                Set(() => IsGoodsReceivedOnWarehouse, ref _isGoodsReceivedOnWarehouse, value);
            }
        }

        public bool IsGoodsReceivedByAgent
        {
            get
            {
                return _isGoodsReceivedByAgent;
            }
            set
            {
                Set(() => IsGoodsReceivedByAgent, ref _isGoodsReceivedByAgent, value);
            }
        }

        public bool IsGoodsReceivedInTransit
        {
            get
            {
                return _isGoodsReceivedInTransit;
            }
            set
            {
                Set(() => IsGoodsReceivedInTransit, ref _isGoodsReceivedInTransit, value);
            }
        }


        public bool IsPortRequired
        {
            get
            {
                return _isPortRequired;
            }
            set
            {
                Set(() => IsPortRequired, ref _isPortRequired, value);
            }
        }

        /// <summary>
        /// Set only for the WithAgent type; it makes the agent validation rule apply.
        /// IsWarehouseRequired and IsOfficeRequired work the same way for their types.
        /// </summary>
        public bool IsAgentRequired
        {
            get
            {
                return _isAgentRequired;
            }
            set
            {
                Set(() => IsAgentRequired, ref _isAgentRequired, value);
            }
        }

        public bool IsWarehouseRequired
        {
            get
            {
                return _isWarehouseRequired;
            }
            set
            {
                Set(() => IsWarehouseRequired, ref _isWarehouseRequired, value);
            }
        }

        /// <summary>
        /// Preloaded from the order's ReceivedDate when present. The validation rule requires it,
        /// wording the message by IsOrderReadyExWorks.
        /// </summary>
        public DateTime? OrderDateReceived
        {
            get
            {
                return _orderDateReceived;
            }
            set
            {
                Set(() => OrderDateReceived, ref _orderDateReceived, value);
                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    this.AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Preloaded from the order's Weight and sent as OrderWeight by both request methods. It is
        /// required and must not be negative only when a warehouse is required.
        /// </summary>
        public decimal? TotalWeight
        {
            get
            {
                return _totalWeight;
            }
            set
            {
                Set(() => TotalWeight, ref _totalWeight, value);
                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    this.AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Preloaded only when the order's Pieces is above zero. It is required and must not be
        /// negative only when a warehouse is required.
        /// </summary>
        public int? TotalPieces
        {
            get
            {
                return _totalPieces;
            }
            set
            {
                Set(() => TotalPieces, ref _totalPieces, value);
                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    this.AddIsDirty();
                }
            }
        }

        /// <summary>
        /// Preloaded from the order's TotalCBM and sent as OrderCBM; no validation rule covers it.
        /// </summary>
        public decimal? TotalCBM
        {
            get
            {
                return _totalCBM;
            }
            set
            {
                Set(() => TotalCBM, ref _totalCBM, value);
                if (IsDataLoaded && _isInitialDataLoaded)
                {
                    this.AddIsDirty();
                }
            }
        }

        public bool IsOfficeRequired
        {
            get
            {
                return _isOfficeRequired;
            }
            set
            {
                Set(() => IsOfficeRequired, ref _isOfficeRequired, value);
            }
        }

        public CompanyLookupControlViewModel OfficeLookupControl
        {
            get
            {
                return _officeLookupControl;
            }
            set
            {
                Set(() => OfficeLookupControl, ref _officeLookupControl, value);
            }
        }

        public bool IsGoodsReceivedByOffice
        {
            get
            {
                return _isGoodsReceivedByOffice;
            }
            set
            {
                Set(() => IsGoodsReceivedByOffice, ref _isGoodsReceivedByOffice, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave keeps it enabled only while IsDirty is true,
                // and RaiseCommandChanges makes the view query that again.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Title and description start as Goods Received; SetDeliveryTypes replaces both for the
        /// ready ex-works case.
        /// </summary>
        public CreateEntityOrderReceiptViewModel() : base("Goods Received", "Goods Received", new ResourceIcon("PurchasingGeometry"))
        {
        }
        #endregion

        #region Overriding from BaseViewModel

        /// <summary>
        /// Re-queries CanSave so the Save command follows IsDirty; OnIsDirtyChanged calls this
        /// after every dirty change.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Overriding from BaseNavigationViewModel

        /// <summary>
        /// The parameter must be a Dictionary&lt;string, object&gt; with keys OrderPreview and
        /// IsChangeOrderStatus, plus ToOrderStatus in status-change mode; the indexer throws
        /// KeyNotFoundException for a missing key. A null parameter closes the screen instead of
        /// loading.
        /// </summary>
        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // Both parallel loads share this token, taken before any other work starts.
            var token = GetCurrentCancellationToken();

            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;
                _parameter = (EntityOrderPreview)input["OrderPreview"];
                IsChangeOrderStatus = (bool)input["IsChangeOrderStatus"];
                // Starts a blank request for this refresh; the save methods build their own
                // request objects.
                Request = new EntityGoodsReceiptRequest();

                // Registers the field rules that Validate checks when Save runs.
                AddValidationRules();

                // Both loads must finish first: SetDeliveryTypes reads _statusList, and the
                // selection it makes runs OnSelectedDeliveryTypeChanged, which reads
                // _orderDetailForGoodReceipt.
                await System.Threading.Tasks.Task.WhenAll(GetGoodsReceiptDetailsAsync(token), GetOrderStatus(token));

                // The lookups have to exist before SetDeliveryTypes selects a type, because
                // OnSelectedDeliveryTypeChanged presets the stored company only in lookups that
                // are not null.
                InitialiseLookups();
                SetDeliveryTypes(input);

                // Ready and ReadyExWorks preset no company, so loading counts as finished here and
                // edits made by the user from now on mark the screen dirty.
                if (!_isInitialDataLoaded)
                {
                    if (SelectedDeliveryType == EntityPurchaseOrderStatus.Ready.GetKeyValue() || SelectedDeliveryType == EntityPurchaseOrderStatus.ReadyExWorks.GetKeyValue())
                    {
                        _isInitialDataLoaded = true;
                    }
                }
            }
            else
            {
                CloseAfterSave();
            }
        }

        /// <summary>
        /// In status-change mode only the ToOrderStatus entry is added and selected. Otherwise
        /// Ready always comes first, and the order's current status adds more. AtLDU adds
        /// AtWarehouse, WithAgent and Office and selects Ready. Forwarded adds and selects
        /// AtWarehouse. ExWorks adds and selects Office. Transit or Delivered adds and selects
        /// WithAgent. Any other status, or a null _parameter, leaves only Ready and sets no
        /// selection. FirstOrDefault adds a null entry when a status is missing from _statusList.
        /// </summary>
        private void SetDeliveryTypes(Dictionary<string, object> input)
        {
            DeliveryTypes = new SpecialisedObservableCollection<EntityPurchaseOrderStatusDetail>();

            if (IsChangeOrderStatus)
            {
                // The target status arrives as an object and is compared as a string with the
                // GetKeyValue form of each status.
                var toOrderStatus = input["ToOrderStatus"].ToString();
                IsOrderReadyExWorks = toOrderStatus == EntityPurchaseOrderStatus.ReadyExWorks.GetKeyValue();
                if (IsOrderReadyExWorks)
                {
                    Title = "Order Ready Ex-Works";
                    Description = "Order Ready Ex-Works";
                }
                DeliveryTypes.Add(_statusList.Where(x => x.PsoId == toOrderStatus).FirstOrDefault());
                // Selecting through the property runs OnSelectedDeliveryTypeChanged, which sets
                // the required flags and presets the matching lookup.
                SelectedDeliveryType = toOrderStatus;
            }
            else
            {
                DeliveryTypes.Add(_statusList.Where(x => x.PsoId == EntityPurchaseOrderStatus.Ready.GetKeyValue()).FirstOrDefault());

                if (_parameter != null)
                {
                    if (_parameter.PsoId == EntityPurchaseOrderStatus.AtLDU.GetKeyValue())
                    {
                        DeliveryTypes.Add(_statusList.Where(x => x.PsoId == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue()).FirstOrDefault());
                        DeliveryTypes.Add(_statusList.Where(x => x.PsoId == EntityPurchaseOrderStatus.WithAgent.GetKeyValue()).FirstOrDefault());

                        DeliveryTypes.Add(_statusList.Where(x => x.PsoId == EntityPurchaseOrderStatus.Office.GetKeyValue()).FirstOrDefault());
                        SelectedDeliveryType = EntityPurchaseOrderStatus.Ready.GetKeyValue();
                    }
                    else if (_parameter.PsoId == EntityPurchaseOrderStatus.Forwarded.GetKeyValue())
                    {
                        DeliveryTypes.Add(_statusList.Where(x => x.PsoId == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue()).FirstOrDefault());
                        SelectedDeliveryType = EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue();
                    }
                    else if (_parameter.PsoId == EntityPurchaseOrderStatus.ExWorks.GetKeyValue())
                    {
                        DeliveryTypes.Add(_statusList.Where(x => x.PsoId == EntityPurchaseOrderStatus.Office.GetKeyValue()).FirstOrDefault());
                        SelectedDeliveryType = EntityPurchaseOrderStatus.Office.GetKeyValue();
                    }
                    else if (_parameter.PsoId == EntityPurchaseOrderStatus.Transit.GetKeyValue() || _parameter.PsoId == EntityPurchaseOrderStatus.Delivered.GetKeyValue())
                    {
                        DeliveryTypes.Add(_statusList.Where(x => x.PsoId == EntityPurchaseOrderStatus.WithAgent.GetKeyValue()).FirstOrDefault());
                        SelectedDeliveryType = EntityPurchaseOrderStatus.WithAgent.GetKeyValue();
                    }
                }
            }
        }

        /// <summary>
        /// Closing is refused while IsBusy is set, so a running load or save is not cut off by
        /// closing the screen.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Keeps the Save command's enabled state in step with IsDirty.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChanges();
        }

        #endregion

        /// <summary>
        /// Builds three company lookups, each filtered by company type: local agents, warehouses,
        /// and offices (local office, satellite office or local vessel). Each lookup gets a
        /// callback that stores the chosen company id and may load that company's delivery
        /// addresses. Currency is shown and credit is hidden in all three.
        /// </summary>
        private void InitialiseLookups()
        {

            var agentLookupParameters = new CompanyLookupParameters
            {
                CompanyTypes = new List<CompanyTypeEnum>
                 {
                 CompanyTypeEnum.LocalAgent,
                 },
                ShowCurrency = true,
                ShowCredit = false
            };

            AgentLookupControl = new CompanyLookupControlViewModel(this.NavigationContext, agentLookupParameters, AgentLookupControl_SelectedItemChanged, false);

            var warehouseLookupParameters = new CompanyLookupParameters
            {
                CompanyTypes = new List<CompanyTypeEnum>
                {
                CompanyTypeEnum.Warehouse,
                },
                ShowCurrency = true,
                ShowCredit = false
            };

            WarehouseLookupControl = new CompanyLookupControlViewModel(this.NavigationContext, warehouseLookupParameters, WarehouseLookupControl_SelectedItemChanged, false);


            var officeLookupParameters = new CompanyLookupParameters
            {
                CompanyTypes = new List<CompanyTypeEnum>
                 {
                 CompanyTypeEnum.LocalOffice,
                 CompanyTypeEnum.SatelliteOffice,
                 CompanyTypeEnum.LocalVessel
                 },
                ShowCurrency = true,
                ShowCredit = false
            };

            OfficeLookupControl = new CompanyLookupControlViewModel(this.NavigationContext, officeLookupParameters, OfficeLookupControl_SelectedItemChanged, false);

        }

        /// <summary>
        /// A selection with an entity stores the company id and, only when the delivery type is
        /// WithAgent, starts loading the company's addresses. A cleared selection resets
        /// SelectedAgent and drops both the address list and the selected address.
        /// </summary>
        private void AgentLookupControl_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                SelectedAgent = selectedItem == null || selectedItem.Entity == null ? "" : selectedItem.Entity.CompanyId;
                if (SelectedDeliveryType == EntityPurchaseOrderStatus.WithAgent.GetKeyValue())
                {
                    // The returned task is kept but not awaited, so this callback returns before
                    // the addresses arrive.
                    var token = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                }
            }
            else
            {
                SelectedAgent = null;
                CleanupDeliveryAddressList();
            }
        }

        /// <summary>
        /// Same pattern as the agent callback, loading addresses only when the delivery type is
        /// AtWarehouse.
        /// </summary>
        private void WarehouseLookupControl_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                SelectedWarehouse = selectedItem == null || selectedItem.Entity == null ? "" : selectedItem.Entity.CompanyId;
                if (SelectedDeliveryType == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue())
                {
                    var token = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                }
            }
            else
            {
                SelectedWarehouse = null;
                CleanupDeliveryAddressList();
            }
        }

        /// <summary>
        /// Same pattern as the agent callback, loading addresses only for the Office type; setting
        /// SelectedOffice here does not mark the screen dirty.
        /// </summary>
        private void OfficeLookupControl_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                SelectedOffice = selectedItem == null || selectedItem.Entity == null ? "" : selectedItem.Entity.CompanyId;
                if (SelectedDeliveryType == EntityPurchaseOrderStatus.Office.GetKeyValue())
                {
                    var token = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                }
            }
            else
            {
                SelectedOffice = null;
                CleanupDeliveryAddressList();
            }
        }

        /// <summary>
        /// Replaces the address list with the addresses of one company and picks an address to
        /// select; a null or empty id does nothing. It releases the current cancellation token and
        /// creates a new one for this fetch. A cancelled fetch leaves the local list empty, so it
        /// falls through to the fallback branch as if the company had no addresses.
        /// </summary>
        private async System.Threading.Tasks.Task GetDeliveryAddressesByCompany(string companyId)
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

                var deliveryAddressList = new List<DeliveryAddressDetails>();
                try
                {
                    deliveryAddressList =
                    await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(companyId, cancelToken);
                }
                catch (OperationCanceledException) { }
                // When addresses exist and the screen is not in status-change mode, an order that
                // already stores an address keeps only that address. Otherwise every returned
                // address is listed.
                if (deliveryAddressList != null && deliveryAddressList.Any())
                {
                    if (!IsChangeOrderStatus && _orderDetailForGoodReceipt != null && _orderDetailForGoodReceipt.DeliveryAddressId != null)
                    {
                        DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(deliveryAddressList.Where(x => x.DeaId == _orderDetailForGoodReceipt.DeliveryAddressId)
                        .Select(address => new DeliveryAddressDetailsViewModel(address, this.NavigationContext)));
                    }
                    else
                    {
                        DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, this.NavigationContext)));
                    }
                    // The order's stored address is selected when it is in the list. Example: if
                    // the stored id matches the second of three addresses, that one is selected;
                    // with no match, the fallback below picks the first.
                    if (DeliveryAddressList != null && DeliveryAddressList.Any())
                    {
                        if (!string.IsNullOrWhiteSpace(_orderDetailForGoodReceipt.DeliveryAddressId))
                        {
                            SelectedAddress = DeliveryAddressList.Where(x => x.Entity.DeaId == _orderDetailForGoodReceipt.DeliveryAddressId).FirstOrDefault();
                        }
                        // Falls back to the first address when no stored id matched.
                        if (SelectedAddress == null)
                        {
                            SelectedAddress = DeliveryAddressList.FirstOrDefault();
                        }
                    }
                }
                else
                {
                    // No addresses came back, so one address is built from the chosen company's
                    // own details and there is still something to select. The company comes from
                    // the warehouse lookup when the type equals Forwarded, from the agent lookup
                    // when it equals Transit, and otherwise from the office lookup.
                    var selectedItem = SelectedDeliveryType == EntityPurchaseOrderStatus.Forwarded.GetKeyValue() && WarehouseLookupControl != null ? WarehouseLookupControl.SelectedItem : SelectedDeliveryType == EntityPurchaseOrderStatus.Transit.GetKeyValue() && AgentLookupControl != null ? AgentLookupControl.SelectedItem : OfficeLookupControl.SelectedItem;
                    if (selectedItem != null)
                    {
                        // This address has no DeaId. ChangeOrderStatusAsync relies on that to send
                        // CmpId in its place.
                        var selfDeliveryAddress = new DeliveryAddressDetails
                        {
                            Company = new CompanyEntityDetails
                            {
                                CmpId = selectedItem.Entity.CompanyId,
                                CmpName = selectedItem == null || selectedItem.Entity == null ? "" : selectedItem.Entity.CompanyName,
                            },
                            DeaAddr = selectedItem.Entity.Address,
                            DeaPostCode = selectedItem.Entity.PostCode,
                            CmpId = selectedItem.Entity.CompanyId,
                            DeaEmail = selectedItem.Entity.Email,
                            Country = new CountryEntityDetails
                            {
                                CntDesc = selectedItem.Entity.Country,
                            },
                            DeaFax = selectedItem.Entity.Fax,
                            DeaTelephone = selectedItem.Entity.Telephone,
                        };

                        // The cleanup at the start sets the backing field to null, so the list has
                        // to be recreated before the built address is added.
                        if (DeliveryAddressList == null)
                        {
                            DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
                        }
                        DeliveryAddressList.Add(new DeliveryAddressDetailsViewModel(selfDeliveryAddress, this.NavigationContext));
                        SelectedAddress = DeliveryAddressList.FirstOrDefault();

                    }
                }
                // Also reached after a cancellation, because OperationCanceledException is caught
                // above.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fetches the order's receipt details and copies preset values into the form. Only present
        /// values overwrite fields: a date, CBM or weight that has a value, and pieces above zero.
        /// On first load _isInitialDataLoaded is still false, so these sets do not mark the screen
        /// dirty. Example: Pieces of 0 leaves TotalPieces null, which fails the pieces rule when
        /// the type is AtWarehouse.
        /// </summary>
        private async System.Threading.Tasks.Task GetGoodsReceiptDetailsAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var request = new GetEntityOrderDetailGoodsReceiptRequest
                {
                    AccountingCompanyId = _parameter.AccountingCompanyId,
                    OrderNumber = _parameter.OrderNumber
                };
                _orderDetailForGoodReceipt = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderDetailGoodsReceipt(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy count is released in finally, whether the call succeeds, is cancelled
                // or throws.
                RemoveIsBusy();
            }

            if (_orderDetailForGoodReceipt != null)
            {
                if (_orderDetailForGoodReceipt != null)
                {
                    if (_orderDetailForGoodReceipt.ReceivedDate.HasValue)
                    {
                        OrderDateReceived = _orderDetailForGoodReceipt.ReceivedDate;
                    }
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
            }
        }

        /// <summary>
        /// Clears dirty state on the address list, the warehouse and agent lookups, and then the
        /// screen itself, so CanSave turns false while the request runs.
        /// </summary>
        private void ClearAllDirty()
        {
            if (DeliveryAddressList != null)
            {
                DeliveryAddressList.ClearIsDirty();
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

        #region Command handling
        /// <summary>
        /// Does nothing unless every validation rule passes. The chosen request method is started
        /// without being awaited, and each of them closes the screen when it ends.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                ClearAllDirty();
                if (IsChangeOrderStatus)
                {
                    var token = ChangeOrderStatusAsync();
                }
                else
                {
                    var token = SaveOrderGoodsReceivedDetail();
                }
            }
        }

        private bool CanSave()
        {
            return IsDirty;
        }
        #endregion

        #region Common functions

        /// <summary>
        /// Recomputes the visibility and requirement flags from the selected type, then presets or
        /// clears each lookup. The address section shows for AtWarehouse, WithAgent and Office, and
        /// each of these three types sets exactly one Required flag. A GoodsReceived flag is true
        /// only outside status-change mode, when the type pairs with the current status:
        /// AtWarehouse with Forwarded, WithAgent with Transit, or Office with ExWorks.
        /// IsGoodsReceivedInTransit is true for Ready or WithAgent.
        /// </summary>
        private void OnSelectedDeliveryTypeChanged()
        {
            IsDeliveryAddressVisible = SelectedDeliveryType == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue() || SelectedDeliveryType == EntityPurchaseOrderStatus.WithAgent.GetKeyValue() || SelectedDeliveryType == EntityPurchaseOrderStatus.Office.GetKeyValue();
            IsGoodsReceivedOnWarehouse = !IsChangeOrderStatus && (SelectedDeliveryType == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue() && _parameter.PsoId == EntityPurchaseOrderStatus.Forwarded.GetKeyValue());
            IsWarehouseRequired = SelectedDeliveryType == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue();
            IsGoodsReceivedInTransit = SelectedDeliveryType == EntityPurchaseOrderStatus.Ready.GetKeyValue() || SelectedDeliveryType == EntityPurchaseOrderStatus.WithAgent.GetKeyValue();
            IsGoodsReceivedByAgent = !IsChangeOrderStatus && (SelectedDeliveryType == EntityPurchaseOrderStatus.WithAgent.GetKeyValue() && _parameter.PsoId == EntityPurchaseOrderStatus.Transit.GetKeyValue());
            IsAgentRequired = SelectedDeliveryType == EntityPurchaseOrderStatus.WithAgent.GetKeyValue();
            IsGoodsReceivedByOffice = !IsChangeOrderStatus && (SelectedDeliveryType == EntityPurchaseOrderStatus.Office.GetKeyValue() && _parameter.PsoId == EntityPurchaseOrderStatus.ExWorks.GetKeyValue());
            IsOfficeRequired = SelectedDeliveryType == EntityPurchaseOrderStatus.Office.GetKeyValue();
            // Each lookup is preset to the company stored on the order when the type matches and
            // the order holds that id, and is cleared otherwise. The order's single CompanyName is
            // the display name for whichever lookup is preset.
            if (WarehouseLookupControl != null)
            {
                WarehouseLookupControl.SelectedItem = SelectedDeliveryType == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue() && _orderDetailForGoodReceipt.WarehouseId != null ? new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse
                {
                    CompanyId = _orderDetailForGoodReceipt.WarehouseId,
                    CompanyName = _orderDetailForGoodReceipt.CompanyName
                }) : null;
            }
            if (AgentLookupControl != null)
            {
                AgentLookupControl.SelectedItem = SelectedDeliveryType == EntityPurchaseOrderStatus.WithAgent.GetKeyValue() && _orderDetailForGoodReceipt.AgentId != null ? new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse
                {
                    CompanyId = _orderDetailForGoodReceipt.AgentId,
                    CompanyName = _orderDetailForGoodReceipt.CompanyName
                }) : null;
            }
            if (OfficeLookupControl != null)
            {
                OfficeLookupControl.SelectedItem = SelectedDeliveryType == EntityPurchaseOrderStatus.Office.GetKeyValue() && _orderDetailForGoodReceipt.OfficeId != null ? new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse
                {
                    CompanyId = _orderDetailForGoodReceipt.OfficeId,
                    CompanyName = _orderDetailForGoodReceipt.CompanyName
                }) : null;
            }
            // When neither the warehouse nor the agent lookup was preset, loading is marked
            // finished here, so later edits count as dirty.
            if (!_isInitialDataLoaded && (WarehouseLookupControl.SelectedItem == null && AgentLookupControl.SelectedItem == null))
            {
                _isInitialDataLoaded = true;
            }
        }

        /// <summary>
        /// Each rule is keyed by property name through MVVM Light's GetPropertyName and returns an
        /// error message, or null when the field is valid. The agent, warehouse and office rules
        /// apply only while the matching Required flag is set. Pieces and weight are checked only
        /// when a warehouse is required: null or negative fails, and zero passes. Example:
        /// AtWarehouse with a weight of -1 gives "Weight is mandatory.", while a weight of 0
        /// passes.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => SelectedDeliveryType), () =>
            {
                if (SelectedDeliveryType == null)
                {
                    return "Delivery type is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => OrderDateReceived), () =>
            {
                if (OrderDateReceived == null)
                {
                    return IsOrderReadyExWorks ? "Date order ready is mandatory." : "Date received is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => SelectedAgent), () =>
            {
                if (IsAgentRequired && string.IsNullOrWhiteSpace(SelectedAgent))
                {
                    return "Agent is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => SelectedWarehouse), () =>
            {
                if (IsWarehouseRequired && string.IsNullOrWhiteSpace(SelectedWarehouse))
                {
                    return "Warehouse is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => SelectedOffice), () =>
            {
                if (IsOfficeRequired && string.IsNullOrWhiteSpace(SelectedOffice))
                {
                    return "Office is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => TotalPieces), () =>
            {
                if (IsWarehouseRequired && (TotalPieces == null || TotalPieces < 0))
                {
                    return "No. of pieces is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => TotalWeight), () =>
            {
                if (IsWarehouseRequired && (TotalWeight == null || TotalWeight < 0))
                {
                    return "Weight is mandatory.";
                }
                return null;
            });
        }

        /// <summary>
        /// Builds a goods-receipt request from the form and adds the company id and company type
        /// that match the delivery type. For Office, the type is read from the company's own
        /// services. Ready adds no company. On a non-null result it shows a success alert and
        /// broadcasts a refresh. The screen closes whether the save succeeded, was cancelled or
        /// returned null.
        /// </summary>
        private async System.Threading.Tasks.Task SaveOrderGoodsReceivedDetail()
        {
            var request = new EntityGoodsReceiptRequest();
            request.AccountingCompanyId = _parameter.AccountingCompanyId;
            request.OrderNumber = _parameter.OrderNumber;
            request.OrderWeight = TotalWeight;
            request.OrderPieces = TotalPieces;
            request.ReceivedDate = OrderDateReceived;
            request.DeliveryType = SelectedDeliveryType;
            request.OrderCBM = TotalCBM;
            if (SelectedDeliveryType == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue())
            {

                // The id comes from the lookup's current SelectedItem and is null when nothing is
                // selected.
                request.WarehouseId = WarehouseLookupControl == null || WarehouseLookupControl.SelectedItem == null || WarehouseLookupControl.SelectedItem.Entity == null ? null : WarehouseLookupControl.SelectedItem.Entity.CompanyId;
                request.CmtId = CompanyTypeEnum.Warehouse.GetKeyValue();
            }
            else if (SelectedDeliveryType == EntityPurchaseOrderStatus.WithAgent.GetKeyValue())
            {
                request.AgentId = AgentLookupControl == null || AgentLookupControl.SelectedItem == null || AgentLookupControl.SelectedItem.Entity == null ? null : AgentLookupControl.SelectedItem.Entity.CompanyId;
                request.CmtId = CompanyTypeEnum.LocalAgent.GetKeyValue();
            }
            else if (SelectedDeliveryType == EntityPurchaseOrderStatus.Office.GetKeyValue())
            {
                request.OfficeId = OfficeLookupControl == null || OfficeLookupControl.SelectedItem == null || OfficeLookupControl.SelectedItem.Entity == null ? null : OfficeLookupControl.SelectedItem.Entity.CompanyId;
                // GetCompanyTypeAsync runs with the current token before it is replaced below, and
                // returns an empty string when the company cannot be loaded.
                request.CmtId = await GetCompanyTypeAsync(request.OfficeId, GetCurrentCancellationToken());
            }

            // A fresh cancellation token is created for the save call.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            EntityGoodsReceiptResponse result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityOrderGoodsReceivedDetail(request, cancelToken);
            }
            catch (OperationCanceledException) { }

            // With no finally here, this runs only after success or a caught cancellation.
            RemoveIsBusy();
            if (result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Goods receipt created successfully.");
                if (_parameter != null)
                {
                    // If the returned status differs from the order's original status, the order
                    // preview refresh is sent; otherwise only the order header refresh is. The
                    // NavigationContext ID, or an empty string, goes with each message.
                    if (_parameter.PsoId != result.OrderStatus)
                    {
                        Messenger.Default.Send(
                      new EntityChangedMessage<EntityOrderPreview>(
                           new EntityOrderPreview { AccountingCompanyId = _parameter.AccountingCompanyId, OrderNumber = _parameter.OrderNumber },
                      ChangeTypes.Refresh,
                      this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                    }
                    else
                    {
                        Messenger.Default.Send(
                    new EntityChangedMessage<EntityOrderHeaderDetail>(
                         new EntityOrderHeaderDetail { AccountingCompanyId = _parameter.AccountingCompanyId, OrderNumber = _parameter.OrderNumber },
                    ChangeTypes.Refresh,
                    this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                    }
                }
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Sends a status change from the order's current PsoId to the selected type. It includes
        /// the received date, the company id and company type chosen by delivery type as in
        /// SaveOrderGoodsReceivedDetail, the selected delivery address and the totals. Success
        /// needs a non-null response whose Result is true; then an alert is shown and the order
        /// preview refresh is broadcast. The screen closes either way.
        /// </summary>
        private async System.Threading.Tasks.Task ChangeOrderStatusAsync()
        {
            // This local shadows the _request field within the method; only the local is sent.
            var _request = new ChangeEntityPurchaseOrderStatusRequest
            {
                AccountingCompanyId = _parameter.AccountingCompanyId,
                OrderNumber = _parameter.OrderNumber,
                PsoId_From = _parameter.PsoId,
                PsoId_To = SelectedDeliveryType,
                ReceivedDate = OrderDateReceived,
            };

            if (SelectedDeliveryType == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue())
            {
                _request.CompanyIdentifier = WarehouseLookupControl == null || WarehouseLookupControl.SelectedItem == null || WarehouseLookupControl.SelectedItem.Entity == null ? null : WarehouseLookupControl.SelectedItem.Entity.CompanyId;
            }
            else if (SelectedDeliveryType == EntityPurchaseOrderStatus.WithAgent.GetKeyValue())
            {
                _request.CompanyIdentifier = AgentLookupControl == null || AgentLookupControl.SelectedItem == null || AgentLookupControl.SelectedItem.Entity == null ? null : AgentLookupControl.SelectedItem.Entity.CompanyId;
            }
            else if (SelectedDeliveryType == EntityPurchaseOrderStatus.Office.GetKeyValue())
            {
                _request.CompanyIdentifier = OfficeLookupControl == null || OfficeLookupControl.SelectedItem == null || OfficeLookupControl.SelectedItem.Entity == null ? null : OfficeLookupControl.SelectedItem.Entity.CompanyId;
            }
            if (SelectedDeliveryType == EntityPurchaseOrderStatus.AtWarehouse.GetKeyValue())
            {
                _request.DeliverToCompanyTypeId = CompanyTypeEnum.Warehouse.GetKeyValue();
            }
            else if (SelectedDeliveryType == EntityPurchaseOrderStatus.WithAgent.GetKeyValue())
            {
                _request.DeliverToCompanyTypeId = CompanyTypeEnum.LocalAgent.GetKeyValue();
            }
            else if (SelectedDeliveryType == EntityPurchaseOrderStatus.Office.GetKeyValue())
            {
                // For offices the company type is read from the company itself, because the office
                // lookup accepts three company types.
                _request.DeliverToCompanyTypeId = await GetCompanyTypeAsync(_request.CompanyIdentifier, GetCurrentCancellationToken());
            }
            _request.DeliveryAddressId = SelectedAddress == null || SelectedAddress.Entity == null ? null : SelectedAddress.Entity.DeaId;
            // The address built from company details has no DeaId, so the company id on that
            // address is sent as CompanyIdentifier instead. It overrides the lookup id set above.
            if (SelectedAddress != null && string.IsNullOrWhiteSpace(_request.DeliveryAddressId))
            {
                _request.CompanyIdentifier = SelectedAddress.Entity.CmpId;
            }
            _request.OrderWeight = TotalWeight;
            _request.OrderPieces = TotalPieces;
            _request.OrderCBM = TotalCBM;

            // The previous token is released before the busy count goes up and the new token is
            // created for the status call.
            ReleaseCurrentCancelationToken();
            AddIsBusy();

            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.ChangeEntityPurchaseOrderStatus(_request, cancelToken);
            }
            catch (OperationCanceledException) { }
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Order status updated successfully.");
                Messenger.Default.Send(
                    new EntityChangedMessage<EntityOrderPreview>(
                        new EntityOrderPreview { AccountingCompanyId = _parameter.AccountingCompanyId, OrderNumber = _parameter.OrderNumber },
                    ChangeTypes.Refresh,
                    this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
            }
            RemoveIsBusy();
            CloseAfterSave();
        }

        /// <summary>
        /// Loads every order status into _statusList. On cancellation _statusList keeps its
        /// previous value, which is null on a fresh screen.
        /// </summary>
        private async System.Threading.Tasks.Task GetOrderStatus(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _statusList = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPurchaseOrderStatuses(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the company and returns the CmtId of its first service whose type is satellite
        /// office, local office or local vessel. Returns an empty string when the company was not
        /// loaded, for example after a cancellation. The busy count is released in finally before
        /// the services are searched.
        /// </summary>
        private async System.Threading.Tasks.Task<string> GetCompanyTypeAsync(string companyId, System.Threading.CancellationToken token)
        {
            CompanyEntityDetails company = null;
            AddIsBusy();
            string cmtId = string.Empty;
            try
            {
                company = await VMService.DataService.ShipsureMaintainerService.GetCompanyWithPaths(companyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (company != null)
                cmtId = company.Compservs.Where(x => x.CmtId == CompanyTypeEnum.SatelliteOffice.GetKeyValue() || x.CmtId == CompanyTypeEnum.LocalOffice.GetKeyValue() || x.CmtId == CompanyTypeEnum.LocalVessel.GetKeyValue()).FirstOrDefault().CmtId;

            return cmtId;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Releases the agent and warehouse lookups, the selected address, the address list and the
        /// status list, then drops the order details before the base cleanup runs. By the time
        /// CleanupDeliveryAddressList is called, both address fields are already null, so that call
        /// does nothing.
        /// </summary>
        public override void Cleanup()
        {
            if (_agentLookupControl != null)
            {
                _agentLookupControl.Cleanup();
                _agentLookupControl = null;
            }
            if (_warehouseLookupControl != null)
            {
                _warehouseLookupControl.Cleanup();
                _warehouseLookupControl = null;
            }
            if (_selectedAddress != null)
            {
                _selectedAddress.Cleanup();
                _selectedAddress = null;
            }
            if (_deliveryAddressList != null)
            {
                _deliveryAddressList.Cleanup();
                _deliveryAddressList = null;
            }
            if (_request != null)
            {
                _request = null;
            }
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
            _orderDetailForGoodReceipt = null;
            CleanupDeliveryAddressList();
            base.Cleanup();
        }

        /// <summary>
        /// Writes the backing fields directly, so no PropertyChanged is raised and
        /// SelectedAddress's dirty logic does not run. Each object is cleaned up before its
        /// reference is dropped.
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
    }
}
