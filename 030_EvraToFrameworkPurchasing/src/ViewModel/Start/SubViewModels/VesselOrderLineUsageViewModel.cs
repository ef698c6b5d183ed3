/*
 * Shows usage and cost information for one purchase order line of a vessel inventory item. Refresh
 * wraps the given order line entity in an editing view model and loads its purchase order. It then
 * runs four lookups in parallel: cost history statistics, usage records, planned maintenance jobs
 * and the item's barcode attribute. Last, it checks once per instance whether the planned
 * maintenance module is available. The loaded purchase order is shared state: the history lookup,
 * the barcode lookup and work order navigation all do nothing while it is null. Two commands open
 * a barcode lookup web page and navigate to a planned maintenance job, and Reset and Cleanup clear
 * the loaded data.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;
using EvraTo.Framework.Common.Model.VesselDetails; using EvraTo.Framework.Common.Model.SharedAPI;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

#endregion Using Directives

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Detail view model keyed on an OrderLineInfoDetails entity; the base class drives Refresh,
    /// Reset and the cancellation tokens and busy counter used here.
    /// </summary>
    public class VesselOrderLineUsageViewModel : BaseDetailsViewModel<OrderLineInfoDetails>
    {
        #region Private Members

        /// <summary>
        /// Purchase order of the current line, fetched at the start of Refresh; its VesId and CoyId
        /// feed the history and barcode requests and work order navigation.
        /// </summary>
        private PurchOrderDetails _purchOrder;       

        #endregion Private Members


        #region Properties

        private OrderLineAddEditViewModel _selectedOrderLine;
        /// <summary>
        /// Assigned by GetOrderLineHistory whenever it receives a non-null line, even if the
        /// history request is then skipped, and by the design-time constructor.
        /// </summary>
        public OrderLineAddEditViewModel SelectedOrderLine
        {
            get
            {
                return _selectedOrderLine;
            }
            set
            {
                Set(() => SelectedOrderLine, ref _selectedOrderLine, value);
            }
        }

        private SpecialisedObservableCollection<OrderLineUsageDetails> _orderLineUsageList;
        /// <summary>
        /// Replaced with a new collection only when the usage service returns at least one row; an
        /// empty or null result leaves the current collection as it is.
        /// </summary>
        public SpecialisedObservableCollection<OrderLineUsageDetails> OrderLineUsageList
        {
            get
            {
                return _orderLineUsageList;
            }
            set
            {
                Set(() => OrderLineUsageList, ref _orderLineUsageList, value);
            }
        }

        private string _eanNumber;
        /// <summary>
        /// Value of the item's barcode attribute, or null when the attribute list has no barcode
        /// entry.
        /// </summary>
        public string EanNumber
        {
            get
            {
                return _eanNumber;
            }
            set
            {
                Set(() => EanNumber, ref _eanNumber, value);
            }
        }

        private decimal _maximumCostPerUnit;
        /// <summary>
        /// Largest BaseCostPerUnit across the item's order history; for costs 10, 20 and 30 the
        /// maximum is 30, the average 20 and the minimum 10.
        /// </summary>
        public decimal MaximumCostPerUnit
        {
            get
            {
                return _maximumCostPerUnit;
            }
            set
            {
                Set(() => MaximumCostPerUnit, ref _maximumCostPerUnit, value);
            }
        }

        private decimal _averageCostPerUnit;
        /// <summary>
        /// Arithmetic mean of BaseCostPerUnit over every returned history row, unweighted by
        /// quantity.
        /// </summary>
        public decimal AverageCostPerUnit
        {
            get
            {
                return _averageCostPerUnit;
            }
            set
            {
                Set(() => AverageCostPerUnit, ref _averageCostPerUnit, value);
            }
        }

        private decimal _minimumCostPerUnit;
        public decimal MinimumCostPerUnit
        {
            get
            {
                return _minimumCostPerUnit;
            }
            set
            {
                Set(() => MinimumCostPerUnit, ref _minimumCostPerUnit, value);
            }
        }

        private string _vesselCurrency;
        /// <summary>
        /// Taken from the first history row only, so the three cost figures are shown in that row's
        /// currency.
        /// </summary>
        public string VesselCurrency
        {
            get
            {
                return _vesselCurrency;
            }
            set
            {
                Set(() => VesselCurrency, ref _vesselCurrency, value);
            }
        }

        private SpecialisedObservableCollection<PlannedMaintenanceDetail> _plannedMaintenanceList;
        /// <summary>
        /// Like the usage list, replaced only when the maintenance lookup returns rows.
        /// </summary>
        public SpecialisedObservableCollection<PlannedMaintenanceDetail> PlannedMaintenanceList
        {
            get
            {
                return _plannedMaintenanceList;
            }
            set
            {
                Set(() => PlannedMaintenanceList, ref _plannedMaintenanceList, value);
            }
        }

        private string _barcodeText;
        /// <summary>
        /// Built in Refresh as "SPK" followed by the item's VivId, so a VivId of "X" gives "SPKX"
        /// and a missing entity gives just "SPK".
        /// </summary>
        public string BarcodeText
        {
            get
            {
                return _barcodeText;
            }
            set
            {
                Set(() => BarcodeText, ref _barcodeText, value);
            }
        }

        private bool _hasPlannedMaintennceAccess;
        /// <summary>
        /// Set once by FetchModuleAccess; true only when the module list contains an entry named
        /// "PlannedMaintenance".
        /// </summary>
        public bool HasPlannedMaintennceAccess
        {
            get
            {
                return _hasPlannedMaintennceAccess;
            }
            set
            {
                Set(() => HasPlannedMaintennceAccess, ref _hasPlannedMaintennceAccess, value);
            }
        }

        /// <summary>
        /// Makes the module lookup run once per instance; it is set even when the lookup was
        /// cancelled, so later refreshes do not retry.
        /// </summary>
        private bool _isSecurityFetched = false;

        #endregion Properties


        #region Constructor/Destructor

        /// <summary>
        /// Runtime constructor; the visibility flag is applied straight to the base IsVisible
        /// property.
        /// </summary>
        public VesselOrderLineUsageViewModel(INavigationContext navigationContext, bool isVisible)
            : base(navigationContext)
        {
            IsVisible = isVisible;
        }


        /// <summary>
        /// Parameterless constructor using the design navigation context; it fills sample data only
        /// when running inside a designer.
        /// </summary>
        public VesselOrderLineUsageViewModel()
            : base(DefaultNavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                SelectedOrderLine = new OrderLineAddEditViewModel(new OrderLineInfoDetails()
                {
                    VivId = "PHOA00000390",
                    VesInventory = new VesInventoryDetails()
                    {
                        VivId = "PHOA00000390",
                        VivName = "Mechanical seal",
                        VivMakersRef = "Part no. 520"
                    },
                    Vesparticular = new Framework.Common.Model.Purchasing.VesparticularDetails()
                    {
                        VesId = "GLAS00001546",
                        PtrSerNo = "A1C4C43-1",
                        PptType = "MSHS-7.5AB",
                        VesselPartDesignType = new Common.Model.Purchasing.VesselPartDesignTypeDeatil()
                        {
                            EdtDesignType = "Sperre"
                        },
                        Ppmmaker = new Common.Model.Purchasing.PpmMakerDetails()
                        {
                            CmpName = "TAIKO KIKAI Industries ltd."
                        }
                    }
                }, DefaultNavigationContext.DesignContext()
                 , new VesparticularDetailsViewModel(new Common.Model.Purchasing.VesparticularDetails()
                 , NavigationContext));

                // The refresh task is started and not awaited, so the constructor returns before
                // any design-time data loads.
                var refreshTask = Refresh(SelectedOrderLine.Entity, CreateCurrentCancelationToken());
            }
        }

        #endregion Constructor/Destructor


        #region Commands

        private RelayCommand<string> _navigatToEANUrlCommand;
        public RelayCommand<string> NavigatToEANUrlCommand
        {
            get
            {
                // Created lazily on first access and kept until Cleanup drops it.
                return _navigatToEANUrlCommand
                  ?? (_navigatToEANUrlCommand = new RelayCommand<string>(NavigatToEANUrl));
            }
        }

        private RelayCommand<PlannedMaintenanceDetail> _navigateWorkOrderCommand;
        public RelayCommand<PlannedMaintenanceDetail> NavigateWorkOrderCommand
        {
            get
            {
                // Created lazily; the bound parameter is the planned maintenance row to open.
                return _navigateWorkOrderCommand
                  ?? (_navigateWorkOrderCommand = new RelayCommand<PlannedMaintenanceDetail>(NavigateWorkOrder));
            }
        }

        #endregion Commands


        #region Private Methods

        /// <summary>
        /// Gets the lowest ,highest and average cost price for the selected vessel inventory item.
        /// </summary>        
        private async Task GetOrderLineHistory(OrderLineAddEditViewModel orderLine, CancellationToken cancelToken)
        {
            // Cancellation is swallowed, which leaves the previous cost figures and currency in
            // place.
            try
            {
                if (orderLine != null)
                {
                    SelectedOrderLine = orderLine;
                    // History needs the item id, company and order number on the line, and the
                    // request also needs the loaded purchase order, whose VesId and CoyId are used
                    // rather than the line's own.
                    if (orderLine != null && orderLine.Entity != null && !string.IsNullOrWhiteSpace(orderLine.OrderItemId)
                            && !string.IsNullOrWhiteSpace(orderLine.Entity.CoyId) && !string.IsNullOrWhiteSpace(orderLine.Entity.OrdOrderNo))
                    {
                        if (_purchOrder != null)
                        {
                            var orderList = await VMService.DataService.PurchasingDataserviceAPI.GetOrderLineHistory(
                                new GetOrderLineHistoryRequest
                                {
                                    VesselPartId = orderLine.OrderItemId,
                                    VesselId = _purchOrder.VesId,
                                    CoyId = _purchOrder.CoyId                                  
                                }, cancelToken);

                            // When no history rows come back the statistics keep their earlier
                            // values, since only this branch writes them.
                            if (orderList != null && orderList.Any())
                            {
                                VesselCurrency = orderList[0].VesselCurrencyId;
                                MaximumCostPerUnit = orderList.Max(x => x.BaseCostPerUnit);
                                AverageCostPerUnit = orderList.Average(x => x.BaseCostPerUnit);
                                MinimumCostPerUnit = orderList.Min(x => x.BaseCostPerUnit);
                                // The fetched rows are discarded once the four figures are
                                // computed; only the summary is kept.
                                orderList.Clear();
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Gets the order line usage list.
        /// </summary>        
        private async Task GetOrderLineUsageList(OrderLineAddEditViewModel orderLine, CancellationToken cancelToken)
        {
            try
            {
                // Usage is looked up by the inventory item id alone, without the vessel or order.
                if (orderLine != null && orderLine.Entity != null && !string.IsNullOrWhiteSpace(orderLine.Entity.VivId))
                {
                    var data = await VMService.DataService.PurchasingDataserviceAPI.GetOrderLineUsageDetails(
                        new GetOrderLineUsageDetailsRequest
                        {
                            VesselInventoryIdentifier = orderLine.Entity.VivId
                        }, cancelToken);
                    if (data != null && data.Any())
                    {
                        OrderLineUsageList = new SpecialisedObservableCollection<OrderLineUsageDetails>(data);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Gets the planned maintainance details.
        /// </summary>        
        private async Task GetPlannedMaintainanceDetails(OrderLineAddEditViewModel orderLine, CancellationToken cancelToken)
        {
            try
            {
                // Maintenance jobs are also keyed by the inventory item id only.
                if (orderLine != null && orderLine.Entity != null && !string.IsNullOrWhiteSpace(orderLine.Entity.VivId))
                {
                    var data = await VMService.DataService.PurchasingDataserviceAPI.GetPartPlanMaintenanceDetails(
                        orderLine.Entity.VivId, cancelToken);

                    if (data != null && data.Any())
                    {
                        PlannedMaintenanceList = new SpecialisedObservableCollection<PlannedMaintenanceDetail>(data);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Gets the EAN number.
        /// </summary>        
        private async Task GetEANNumber(OrderLineAddEditViewModel orderLine, CancellationToken cancelToken)
        {
            try
            {
                // The barcode lookup needs both the item id and the loaded purchase order's vessel
                // id.
                if (orderLine != null && orderLine.Entity != null && !string.IsNullOrWhiteSpace(orderLine.Entity.VivId))
                {
                    if (_purchOrder != null)
                    {
                        var data = await VMService.DataService.VesselServiceCoreAPI.GetInventoryAttributes(
                            new GetInventoryAttributesRequest
                            {
                                VesId = _purchOrder.VesId,
                                VivId = orderLine.Entity.VivId
                            }, cancelToken);

                        // Attribute rows are matched on the barcode key; when several match, the
                        // first value is taken.
                        if (data != null && data.Any(x => x.AttributeId == InventoryAttributeEnum.BarCode.GetKeyValue()))
                        {
                            EanNumber = data.Where(x => x.AttributeId == InventoryAttributeEnum.BarCode.GetKeyValue())
                                            .Select(x => x.AttributeValue).FirstOrDefault();
                        }
                        else
                        {
                            EanNumber = null;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Navigates the ean URL.
        /// </summary>
        /// <param name="selectedNumber">The selected number.</param>
        private void NavigatToEANUrl(string selectedNumber)
        {
            // Blank input is ignored; otherwise the value is trimmed and percent-escaped so it
            // forms a single path segment of the lookup address.
            if (!string.IsNullOrWhiteSpace(selectedNumber))
            {
                var weblink = $"https://www.barcodelookup.com/{Uri.EscapeDataString(selectedNumber.Trim())}";
                // The returned task is not awaited, so the command returns at once and any later
                // failure does not reach the caller.
                var w = StartProcessInBackground(weblink);
            }
        }

        //For executing process in the background
        private Task<Process> StartProcessInBackground(string weblink)
        {
            // Runs Process.Start on a thread pool task so opening the address in the system's
            // default handler does not block the UI thread.
            return Task<Process>.Factory.StartNew(() =>
            {
                Process process = null;

                try
                {
                    // A Win32Exception from the start is swallowed, and the task then yields null
                    // instead of a process.
                    process = Process.Start(weblink);
                }
                catch (Win32Exception)
                {
                }

                return process;
            });
        }

        private void NavigateWorkOrder(PlannedMaintenanceDetail jobDetail)
        {
            // A job is opened only when it has a PjbId. The vessel id comes from the order loaded
            // during Refresh, so nothing opens while that order is absent.
            if (jobDetail != null && !string.IsNullOrWhiteSpace(jobDetail.PjbId) && _purchOrder != null)
            {
                // Opens the job editor for the order's vessel and the row's job and group ids,
                // passing this view model's ID and the current navigation context.
                VMService.ModuleNavigationService
                        .PlannedMaintenance.NavigateAddEditJob(null, _purchOrder.VesId, jobDetail.PjbId, jobDetail.PgrId, ID, false, true, NavigationContext);
            }
        }

        /// <summary>
        /// Loads the module list once per instance, counting as busy for its duration.
        /// </summary>
        private async Task FetchModuleAccess()
        {
            if (!_isSecurityFetched)
            {
                // Releases the base class's current token and creates a fresh one before the
                // lookup.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    var moduleList = await VMService.ModuleService.GetModules();

                    HasPlannedMaintennceAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "PlannedMaintenance");
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // RemoveIsBusy sits in finally so the busy counter returns to its previous
                    // level even if GetModules throws.
                    RemoveIsBusy();
                }
                
                _isSecurityFetched = true;
            }
        }

        #endregion Private Methods


        #region Overrides

        /// <summary>
        /// Clears the selection and resets the cost figures to zero; the two lists are emptied in
        /// place, so their instances stay bound.
        /// </summary>
        protected override void Reset()
        {
            SelectedOrderLine = null;           
            VesselCurrency = null;
            MaximumCostPerUnit = decimal.Zero;
            AverageCostPerUnit = decimal.Zero;
            MinimumCostPerUnit = decimal.Zero;

            if (OrderLineUsageList != null)
            {
                OrderLineUsageList.Clear();
            }

            if (PlannedMaintenanceList != null)
            {
                PlannedMaintenanceList.Clear();
            }
        }

        /// <summary>
        /// The steps run in order because the history and barcode lookups read the purchase order
        /// loaded first, and the module check runs only after all four lookups finish.
        /// </summary>
        protected override async Task Refresh(OrderLineInfoDetails entity, CancellationToken token)
        {
            // The wrapped line is built from the entity and its Vesparticular; it becomes
            // SelectedOrderLine only through GetOrderLineHistory.
            var orderLine = new OrderLineAddEditViewModel(entity, this.NavigationContext
                    , new VesparticularDetailsViewModel(entity.Vesparticular, NavigationContext));

            BarcodeText = "SPK" + (orderLine != null && orderLine.Entity != null ? orderLine.Entity.VivId : string.Empty);
         
            // Only CoyId and OrdOrderNo are set; they identify the order to fetch.
            var req = new PurchOrderDetails() { CoyId = entity.CoyId, OrdOrderNo = entity.OrdOrderNo };
            try
            {
               // If this fetch is cancelled, the exception is swallowed, _purchOrder keeps its
               // earlier value, and the lookups below still run with the same token.
               _purchOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, token);
            }
            catch (OperationCanceledException)
            {
            }

            // The four lookups run concurrently; each swallows its own cancellation, so WhenAll
            // finishes normally on cancel, while any other exception still surfaces here.
            await Task.WhenAll(
                GetOrderLineHistory(orderLine, token),
                GetOrderLineUsageList(orderLine, token),
                GetPlannedMaintainanceDetails(orderLine, token),
                GetEANNumber(orderLine, token));

            await FetchModuleAccess();
        }

        /// <summary>
        /// Releases the child line view model, the items of both lists and both commands before
        /// base cleanup; SelectedOrderLine is cleaned before being cleared so its own resources are
        /// freed.
        /// </summary>
        public override void Cleanup()
        {
            _purchOrder = null;
            _navigatToEANUrlCommand = null;

            if (this.SelectedOrderLine != null)
            {
                this.SelectedOrderLine.Cleanup();
                this.SelectedOrderLine = null;
            }            

            if (this.OrderLineUsageList != null)
            {
                // Items are cleaned first and then the collection itself, before the property is
                // set to null.
                this.OrderLineUsageList.CleanupItems();
                this.OrderLineUsageList.Cleanup();
                this.OrderLineUsageList = null;
            }

            if (this.PlannedMaintenanceList != null)
            {
                this.PlannedMaintenanceList.CleanupItems();
                this.PlannedMaintenanceList.Cleanup();
                this.PlannedMaintenanceList = null;
            }

            _navigateWorkOrderCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
