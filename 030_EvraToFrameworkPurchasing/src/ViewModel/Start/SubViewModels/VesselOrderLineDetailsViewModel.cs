/*
 * Shows purchasing details for one vessel order line: the cost range of earlier orders for the
 * same part, the part's EAN value, a barcode text and the group currency. Refresh is the entry
 * point. It wraps the entity in an order-line view model, builds the barcode text and fetches the
 * purchase order header into _purchOrder. It then runs the history, EAN and currency lookups at
 * the same time. The history and EAN lookups read the vessel id from _purchOrder, so they do
 * nothing when that fetch was canceled or returned null; every lookup swallows cancellation and
 * keeps earlier values.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Details panel bound to one OrderLineInfoDetails; the base class supplies the entity to
    /// Refresh and calls Reset, while the page binds to the cost, currency, EAN and barcode
    /// properties.
    /// </summary>
    public class VesselOrderLineDetailsViewModel : BaseDetailsViewModel<OrderLineInfoDetails>
    {
        #region Poperties

        /// <summary>
        /// Stores purchase order details.
        /// </summary>
        private PurchOrderDetails _purchOrder;

        /// <summary>
        /// Stores selected order line view model value.
        /// </summary>
        private OrderLineAddEditViewModel _selectedOrderLine;
        /// <summary>
        /// Set by GetOrderLineHistory during each refresh and cleared by Reset and Cleanup.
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

        /// <summary>
        /// Stores Ean Number.
        /// </summary>
        private string _eanNumber;
        public string EanNumber
        {
            get { return _eanNumber; }
            set { Set(() => EanNumber, ref _eanNumber, value); }
        }

        /// <summary>
        /// Backs the highest BaseCostPerUnit found in the order line history; zero after cleanup or
        /// before any history arrives.
        /// </summary>
        private decimal _maximumCostPerUnit;

        /// <summary>
        /// Stores maximum cost per unit.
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
        /// Stores average cost per unit.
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

        /// <summary>
        /// Stores minimum cost per unit.
        /// </summary>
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
        /// Stores vessel currency.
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

        /// <summary>
        /// Stores barcode text.
        /// </summary>
        private string _barcodeText;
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

        private string _groupCurrency;

        /// <summary>
        /// Stores group currency.
        /// </summary>
        public string GroupCurrency
        {
            get
            {
                return _groupCurrency;
            }

            set
            {
                Set(() => GroupCurrency, ref _groupCurrency, value);
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public VesselOrderLineDetailsViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            // The visibility flag comes from the caller instead of being fixed, so the same panel
            // can start hidden or shown.
            IsVisible = isVisible;
        }

        /// <summary>
        ///  Design time constructor.
        /// </summary>
        public VesselOrderLineDetailsViewModel() : base(NavigationContext.DesignContext())
        {
            // Sample data is built only in the designer; at run time this constructor leaves every
            // property at its default.
            if (IsInDesignMode)
            {
                SelectedOrderLine = new OrderLineAddEditViewModel(new OrderLineInfoDetails()
                {
                    RodRob = 10,
                    RodQuantityEnquired = 10,
                    RodQuantityRequested = 10,
                    UnitPrice = 100,
                    Discount = 10,
                    SubTotal = 900,
                    VivId = "PHOA00000390",
                    VesInventory = new VesInventoryDetails()
                    {
                        VivId = "PHOA00000390",
                        VivRob = 10,
                        VivName = "Mechanical seal",
                        VivMakersRef = "Part no. 520",
                    },
                    Vesparticular = new VesparticularDetails()
                    {
                        VesId = "GLAS00001546",
                        PtrSerNo = "A1C4C43-1",
                        Ppmmaker = new PpmMakerDetails()
                        {
                            CmpName = "TAIKO KIKAI Industries ltd.",
                        },
                        PptType = "MSHS-7.5AB",
                        VesselPartDesignType = new VesselPartDesignTypeDeatil()
                        {
                            EdtDesignType = "Sperre"
                        }
                    },
                    SupplierCurrency = "USD",
                    BaseUnitPrice = 200,
                    BaseSubTotal = 1800,
                },
                NavigationContext.DesignContext(),
                new VesparticularDetailsViewModel(new VesparticularDetails(),
                NavigationContext));
                // The Refresh task is not awaited, so the sample cost values set below do not wait
                // for it.
                Refresh(SelectedOrderLine.Entity, CreateCurrentCancelationToken());
                MaximumCostPerUnit = 10;
                AverageCostPerUnit = 10;
                MinimumCostPerUnit = 10;
                VesselCurrency = "EUR";
            }
        }
        #endregion

        private RelayCommand<string> _navigatToEANUrlCommand;
        /// <summary>
        /// Navigate To EAN Url Command
        /// </summary>
        public RelayCommand<string> NavigatToEANUrlCommand
        {
            get
            {
                // The command is created on first access and reused; Cleanup drops it, so the next
                // access after cleanup builds a new one.
                return _navigatToEANUrlCommand ?? (_navigatToEANUrlCommand = new RelayCommand<string>(NavigatToEANUrl));
            }
        }
        #region Private Methods
        /// <summary>
        /// Get order line history.
        /// </summary>
        /// <param name="orderLine">Order line.</param>
        private async Task GetOrderLineHistory(OrderLineAddEditViewModel orderLine, CancellationToken cancelToken)
        {
            // Stored before any check, so the panel shows the line even when the history lookup is
            // skipped.
            SelectedOrderLine = orderLine;
            try
            {
                // All three ids must be non-blank; when any is missing, no request is sent and the
                // cost figures keep their previous values.
                if (orderLine != null && orderLine.Entity != null
                    && !string.IsNullOrWhiteSpace(orderLine.OrderItemId)
                    && !string.IsNullOrWhiteSpace(orderLine.Entity.CoyId)
                    && !string.IsNullOrWhiteSpace(orderLine.Entity.OrdOrderNo))
                {
                    // The vessel and company ids in the request come from the order header fetched
                    // in Refresh, not from the line itself.
                    if (_purchOrder != null)
                    {
                        GetOrderLineHistoryRequest request = new GetOrderLineHistoryRequest()
                        {
                            VesselPartId = orderLine.OrderItemId,
                            VesselId = _purchOrder.VesId,
                            CoyId = _purchOrder.CoyId
                        };
                        var orderList = await VMService.DataService.PurchasingDataserviceAPI.GetOrderLineHistory(request, cancelToken);
                        // An empty history leaves the previous min, max and average in place
                        // rather than zeroing them.
                        if (orderList != null && orderList.Any())
                        {
                            // The currency is taken from the first entry only, on the assumption
                            // that every entry shares it.
                            VesselCurrency = orderList[0].VesselCurrencyId;
                            // Example: costs 10, 20 and 30 give maximum 30, average 20 and minimum
                            // 10, all in the base currency.
                            MaximumCostPerUnit = orderList.Max(x => x.BaseCostPerUnit);
                            AverageCostPerUnit = orderList.Average(x => x.BaseCostPerUnit);
                            MinimumCostPerUnit = orderList.Min(x => x.BaseCostPerUnit);
                            // The list is emptied only after the three statistics have been
                            // computed from it.
                            orderList.Clear();
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
        }

        protected override void Reset()
        {
            // Only the selected line and the cost and currency figures are cleared; EanNumber and
            // BarcodeText stay until the next refresh overwrites them.
            SelectedOrderLine = null;
            CleanupPoperties();
        }

        /// <summary>
        /// Refresh method
        /// </summary>
        /// <param name="token">Cancellation token</param>
        protected override async Task Refresh(OrderLineInfoDetails entity, CancellationToken token)
        {
            // A fresh view model is built for each refresh; GetOrderLineHistory later stores it as
            // SelectedOrderLine.
            OrderLineAddEditViewModel orderLineAddEditViewModel = new OrderLineAddEditViewModel(entity,
                NavigationContext, new VesparticularDetailsViewModel(entity.Vesparticular, NavigationContext));

            // The inventory id is appended to a fixed prefix; for example, VivId "X1" gives
            // "SPKX1", and a null VivId leaves only the prefix.
            BarcodeText = "SPK" + ((orderLineAddEditViewModel != null && orderLineAddEditViewModel.Entity != null) ? orderLineAddEditViewModel.Entity.VivId : string.Empty);

            PurchOrderDetails req = new PurchOrderDetails()
            {
                CoyId = entity.CoyId,
                OrdOrderNo = entity.OrdOrderNo
            };
            try
            {
                // On cancellation _purchOrder keeps its previous value, which may be null and then
                // makes the history and EAN lookups skip their work.
                _purchOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            // The three lookups run concurrently with the same token and write to separate
            // properties; the header fetch above must finish first because two of them read
            // _purchOrder.
            await Task.WhenAll(GetOrderLineHistory(orderLineAddEditViewModel, token),
                GetEANNumber(orderLineAddEditViewModel, token),
                GetGroupCurrency(token));
        }

        /// <summary>
        /// Get ean number for inventory
        /// </summary>
        /// <param name="orderLine">Current order line</param>
        /// <param name="cancelToken">Cancelletion token parameter.</param>
        /// <returns></returns>
        private async Task GetEANNumber(OrderLineAddEditViewModel orderLine, CancellationToken cancelToken)
        {
            try
            {
                // Without an inventory id or an order header nothing is requested, and EanNumber
                // keeps its old value.
                if (orderLine != null && orderLine.Entity != null
                    && !string.IsNullOrWhiteSpace(orderLine.Entity.VivId)
                    && _purchOrder != null)
                {
                    GetInventoryAttributesRequest detail = new GetInventoryAttributesRequest()
                    {
                        VesId = _purchOrder.VesId,
                        VivId = orderLine.Entity.VivId
                    };
                    var data = await VMService.DataService.VesselServiceCoreAPI.GetInventoryAttributes(detail, cancelToken);
                    // The first attribute whose id matches the EAN key wins; any later duplicates
                    // are ignored.
                    if (data != null && data.Any(x => x.AttributeId == InventoryAttributeEnum.EANNumber.GetKeyValue()))
                    {
                        EanNumber = data.Where(x => x.AttributeId == InventoryAttributeEnum.EANNumber.GetKeyValue()).Select(x => x.AttributeValue).FirstOrDefault();
                    }
                    else
                    {
                        // Cleared explicitly so that a part without an EAN does not show the
                        // previous part's number.
                        EanNumber = null;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Navigate to Ean Url
        /// </summary>
        /// <param name="selectedNumber">Ean number</param>
        private void NavigatToEANUrl(string selectedNumber)
        {
            // Blank or whitespace-only input does nothing.
            if (!string.IsNullOrWhiteSpace(selectedNumber))
            {
                var weblink = string.Format("https://www.barcodelookup.com/{0}", Uri.EscapeDataString(selectedNumber.Trim()));
                // The launch runs on a background task so the command handler returns at once; the
                // returned task is not awaited.
                Task processTask = StartProcessInBackground(weblink);
            }
        }

        /// <summary>
        /// Start process background
        /// </summary>
        /// <param name="weblink">Weblink</param>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            // Process.Start runs on a thread-pool task created by Task.Factory.StartNew.
            return Task<Process>.Factory.StartNew(() =>
            {
                Process proc = null;
                try
                {
                    proc = Process.Start(weblink);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    //If this fires - no browser installed on the system? Or other error
                }
                // The result is null when Process.Start threw Win32Exception, which is swallowed
                // here.
                return proc;
            });
        }

        private async Task GetGroupCurrency(CancellationToken token)
        {
            try
            {
                var currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                // The configured group currency is used only if it is set and is one of the
                // Identifier values in the currency lookup. For example, "EUR" missing from the
                // lookup falls back to "USD".
                if (currencies != null && currencies.Any() && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) && currencies.Where(x => x.Identifier == VMService.ModuleService.GlobalSettings.GroupCurrency).Any())
                {
                    GroupCurrency = VMService.ModuleService.GlobalSettings.GroupCurrency;
                }
                else
                {
                    // The same fallback applies when the lookup is empty or null, or when the
                    // global settings are missing.
                    GroupCurrency = "USD";
                }
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // The order header is dropped so that a later refresh cannot reuse a previous order's
            // vessel and company ids.
            _purchOrder = null;
            _navigatToEANUrlCommand = null;
            CleanupPoperties();
            // The check means that SelectedOrderLine is assigned only when it still holds a line.
            if (SelectedOrderLine != null)
            {
                SelectedOrderLine = null;
            }
            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }

        private void CleanupPoperties()
        {
            // Zero and null are the same values the properties hold before the first refresh.
            MaximumCostPerUnit = 0;
            MinimumCostPerUnit = 0;
            AverageCostPerUnit = 0;
            VesselCurrency = null;
            GroupCurrency = null;
        }
        #endregion
    }
}
