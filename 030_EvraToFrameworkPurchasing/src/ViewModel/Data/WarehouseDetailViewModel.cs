/*
 * Presents one warehouse for a vessel: its map Location, a one-line Address, and SWCount and
 * DWCount summed from per-status order counts. DeliverCommand opens freight-order creation for the
 * warehouse. Orders are not loaded up front. Setting IsOpen to true loads them through
 * InitialiseOrders, and setting it to false releases them, so WarehouseOrders is null while the
 * panel is closed. The vessel id and name passed in feed both the order query and the
 * freight-order parameters.
 */
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Common;
using Location = Telerik.Windows.Controls.Map.Location;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class WarehouseDetailViewModel : WarehouseDetailsViewModel
    {
        private readonly string _vesselId;
        private readonly string _vesselName;
        private readonly Location _location;
        private readonly int _swCount = 0;
        private readonly int _dwCount = 0;
        private RelayCommand _deliverCommand;

        public Location Location
        {
            get { return _location; }
        }

        public int SWCount
        {
            get { return _swCount; }
        }

        public int DWCount
        {
            get { return _dwCount; }
        }


        /// <summary>
        /// Created on first use and reused after that; CanDeliver is its execute guard.
        /// </summary>
        public RelayCommand DeliverCommand
        {
            get
            {
                return _deliverCommand ??
                       (_deliverCommand = new RelayCommand(Deliver, CanDeliver));
            }
        }

        public WarehouseDetailViewModel(INavigationContext context, DataServices.Shared.Contracts.Purchasing.WarehouseDetails entity,
            string vesselId, string vesselName)
            : base(entity, context, false)
        {
            // Missing coordinates default to 0.
            _location = new Location(entity.Latitude.GetValueOrDefault(), entity.Longitude.GetValueOrDefault());
            _vesselId = vesselId;
            _vesselName = vesselName;
            Address = GetFullAddress(entity);
            if (entity.StatuswiseOrderCount != null)
            {
                // Sums OrderCount over every entry with status Shipped, so entries of 2 and 3 give
                // 5. DWCount does the same for Ordered. Without a breakdown, both counts stay 0.
                _swCount =
                    entity.StatuswiseOrderCount.Where(x => x.OrderStatus == PurchaseOrderStatus.Shipped)
                        .Sum(x => x.OrderCount);

                _dwCount =
                    entity.StatuswiseOrderCount.Where(x => x.OrderStatus == PurchaseOrderStatus.Ordered)
                        .Sum(x => x.OrderCount);
            }

        }

        private bool CanDeliver()
        {
            // Delivery needs at least one shipped order, and an entity to take the warehouse id
            // from.
            return SWCount > 0 && Entity != null;
        }

        private void Deliver()
        {
            // Checked again so the navigation never runs without a shipped order and an entity.
            if (CanDeliver())
            {
                // AccountingCompanyId comes from the first loaded order, and is null when the
                // panel has not loaded any orders.
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(new PurchasingFreightOrderParameter()
                {
                    VesselId = _vesselId,
                    WarehouseId = Entity.WarehouseId,
                    VesselName = _vesselName,
                    AccountingCompanyId = WarehouseOrders?.Select(x => x.Entity.AccountingCompanyId).FirstOrDefault()
                });
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }

        private string _address;

        /// <summary>
        /// The warehouse's address on one line.
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { Set(() => Address, ref _address, value); }
        }

        private SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> _warehouseOrders;

        /// <summary>
        /// The warehouse's orders for the vessel, when loaded.
        /// </summary>
        public SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> WarehouseOrders
        {
            get { return _warehouseOrders; }
            set { Set(() => WarehouseOrders, ref _warehouseOrders, value); }
        }

        private bool _isOpen;

        /// <summary>
        /// Whether the warehouse's panel is open: its orders for the vessel are loaded each time it
        /// opens and dropped when it closes.
        /// </summary>
        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                if (Set(() => IsOpen, ref _isOpen, value))
                {
                    if (IsOpen)
                    {
                        InitialiseOrders();
                    }
                    else
                    {
                        CleanupOrders();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the warehouse's orders for the vessel in the two statuses SWCount and DWCount
        /// count; a newer load cancels an earlier one.
        /// </summary>
        private async void InitialiseOrders()
        {
            // Releases any previous collection first, so old orders are not left showing while the
            // new load runs.
            CleanupOrders();
            AddIsBusy();
            try
            {
                // The previous token is released before a new one is created for this request.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                var orders = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByVesselWarehouse(new GetOrdersByVesselWarehouseRequest
                {
                    VesselId = _vesselId,
                    AccountingCompanyId = "",
                    WarehouseId = Entity.WarehouseId,
                    OrderStatuses = new[] { PurchaseOrderStatus.Shipped, PurchaseOrderStatus.Ordered }
                }, cancelToken);

                // When the service returns null, the property stays null after the cleanup above.
                if (orders != null)
                {
                    WarehouseOrders = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>(orders.Select(x => new WarehouseOrderDetailsViewModel(x, NavigationContext)));
                }
            }
            catch (System.OperationCanceledException)
            {
            }

            // Also reached after a cancelled load, whose exception is swallowed above, so the busy
            // count still drops.
            RemoveIsBusy();
        }

        private void CleanupOrders()
        {
            if (WarehouseOrders != null)
            {
                // Items are cleaned before the collection itself, and then the property is set to
                // null so bindings see the list go.
                WarehouseOrders.CleanupItems();
                WarehouseOrders.Cleanup();
                WarehouseOrders = null;
            }
        }

        /// <summary>
        /// The address lines joined with ", "; blank lines are left out, and a line break counts
        /// as a separator.
        /// </summary>
        private static string GetFullAddress(DataServices.Shared.Contracts.Purchasing.WarehouseDetails entity)
        {
            if (entity == null || string.IsNullOrWhiteSpace(entity.Address))
            {
                return string.Empty;
            }

            // Each piece is trimmed, so "A \r\n\r\n B" gives "A, B". Only Environment.NewLine
            // splits the text; any other kind of break stays inside one piece.
            return string.Join(", ", entity.Address.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.None).Select(x => x.Trim()).Where(x => !string.IsNullOrWhiteSpace(x)));
        }
    }
}
