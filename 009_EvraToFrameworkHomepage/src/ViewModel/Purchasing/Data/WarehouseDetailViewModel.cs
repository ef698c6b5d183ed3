/*
 * Wraps a warehouse record for one vessel, exposing its map location, a one-line address and
 * counts of orders in two purchase statuses, all computed once in the constructor. Opening the
 * panel fetches the vessel's orders at this warehouse, limited to the same two statuses, and wraps
 * them in a filtered collection; closing or cleanup disposes that collection. The ShowAll, ShowSW
 * and ShowDW flags feed the collection view's filter, which is refreshed whenever one of them
 * changes. DeliverCommand starts creating a freight order when SW orders exist, and CloseCommand
 * closes the panel, which also disposes the loaded orders.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    public class WarehouseDetailViewModel : BaseWrapper<WarehouseDetails>
    {
        private readonly String _vesselId;
        private readonly String _vesselName;
        private readonly Location _location;
        private readonly String _address;
        private readonly int _swCount;
        private readonly int _dwCount;
        private bool _isOpen;
        private SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> _warehouseOrders;
        /// <summary>
        /// Starts true so every loaded order passes the filter until the user narrows it.
        /// </summary>
        private bool _showAll = true;
        private bool _showSw;
        private bool _showDw;
        private RelayCommand _deliverCommand;
        private RelayCommand _closeCommand;

        public Location Location
        {
            get { return _location; }
        }

        public String Address
        {
            get { return _address; }
        }

        public int SWCount
        {
            get { return _swCount; }
        }

        public int DWCount
        {
            get { return _dwCount; }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                if (Set(() => IsOpen, ref _isOpen, value))
                {
                    OnIsOpenChanged();
                }

            }
        }

        public SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> WarehouseOrders
        {
            get { return _warehouseOrders; }
            set { Set(() => WarehouseOrders, ref _warehouseOrders, value); }
        }

        public bool ShowAll
        {
            get { return _showAll; }
            set
            {
                // The three flags are independent; while ShowAll is true, Filter ignores the other
                // two.
                if (Set(() => ShowAll, ref _showAll, value))
                {
                    OnStatusChanged();
                }
            }
        }

        public bool ShowSW
        {
            get { return _showSw; }
            set
            {
                if (Set(() => ShowSW, ref _showSw, value))
                {
                    OnStatusChanged();
                }
            }
        }

        public bool ShowDW
        {
            get { return _showDw; }
            set
            {
                if (Set(() => ShowDW, ref _showDw, value))
                {
                    OnStatusChanged();
                }
            }
        }

        public RelayCommand DeliverCommand
        {
            // CanDeliver rests on SWCount, which is fixed after construction, so this command's
            // availability does not change once the instance exists.
            get { return _deliverCommand ?? (_deliverCommand = new RelayCommand(Deliver, CanDeliver)); }
        }

        public RelayCommand CloseCommand
        {
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close)); }
        }


        public WarehouseDetailViewModel(INavigationContext context, WarehouseDetails entity, String vesselId, String vesselName)
            : base(entity, context)
        {
            // A missing latitude or longitude defaults to 0, so a warehouse with no coordinates
            // sits at 0,0.
            _location = new Location(entity.Latitude ?? 0, entity.Longitude ?? 0);
            this._vesselId = vesselId;
            this._vesselName = vesselName;
            this._address = GetFullAddress(entity);

            if (entity.StatuswiseOrderCount != null)
            {
                // Entries with the same status are summed: (Inshore, 3), (Inshore, 2) and
                // (Submitted, 4) give SW 5 and DW 4. Both counts stay 0 when there are no status
                // counts.
                _swCount = entity.StatuswiseOrderCount.Where(x => x.OrderStatus == PurchaseOrderStatus.OrderRegisteredInshore).Sum(x => x.OrderCount);
                _dwCount = entity.StatuswiseOrderCount.Where(x => x.OrderStatus == PurchaseOrderStatus.OrderSubmittedToSuppler).Sum(x => x.OrderCount);
            }

        }

        private String GetFullAddress(WarehouseDetails entity)
        {
            String addressString = "";
            if (!String.IsNullOrWhiteSpace(entity.Address))
            {
                // Splits on the platform newline, trims each line and drops blank ones before
                // joining with ", ", so "A", "  " and " B" become "A, B"; a blank address returns
                // the empty string.
                var addressLines = entity.Address.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(x => x.Trim()).Where(x => !String.IsNullOrWhiteSpace(x)).ToList();
                if (addressLines.Any())
                {
                    addressString = String.Join(", ", addressLines);
                }
            }

            return addressString;
        }

        private void OnStatusChanged()
        {
            // The view is absent until orders have been loaded, so a flag change before that does
            // nothing.
            if (WarehouseOrders != null && WarehouseOrders.View != null)
            {
                WarehouseOrders.View.Refresh();
            }
        }


        private void OnIsOpenChanged()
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

        private async void InitialiseOrders()
        {
            // Any earlier list is disposed first, so reopening never shows stale orders.
            CleanupOrders();
            AddIsBusy();

            try
            {
                // The previous cancellation token is released and a new one is created for this
                // fetch.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // These are the same two statuses that SWCount and DWCount are summed over.
                var orderStatus = new[] { PurchaseOrderStatus.OrderRegisteredInshore, PurchaseOrderStatus.OrderSubmittedToSuppler };

                var orders = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByVesselWarehouse(new GetOrdersByVesselWarehouseRequest
                {
                    VesselId = _vesselId,
                    AccountingCompanyId = "",
                    WarehouseId = Entity.WarehouseId,
                    OrderStatuses = orderStatus
                }, cancelToken);

                // A null result leaves WarehouseOrders null, because it was already cleared above.
                if (orders != null)
                {
                    WarehouseOrders = new SpecialisedObservableCollection<WarehouseOrderDetailsViewModel>(orders.Select(x => new WarehouseOrderDetailsViewModel(x, NavigationContext)));
                    // The filter is attached after the collection is built; from then on the view
                    // applies the show flags.
                    WarehouseOrders.View.Filter = o => Filter((WarehouseOrderDetailsViewModel)o);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Reached on every path, keeping the busy count balanced.
                RemoveIsBusy();
            }
        }

        private bool Filter(WarehouseOrderDetailsViewModel o)
        {
            // Items or entities that are null are always hidden. With ShowAll false, ShowDW true
            // and ShowSW false, only orders whose status is OrderSubmittedToSuppler remain.
            return (o != null && o.Entity != null) && (ShowAll || (ShowDW && o.IsStatusDW) || (ShowSW && !o.IsStatusDW));
        }

        private void Close()
        {
            // Setting IsOpen through the property runs OnIsOpenChanged, which disposes the loaded
            // orders.
            IsOpen = false;
        }

        private bool CanDeliver()
        {
            return (SWCount > 0 && Entity != null);
        }

        private void Deliver()
        {
            if (CanDeliver())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(new PurchasingFreightOrderParameter
                {
                    VesselId = _vesselId,
                    WarehouseId = this.Entity.WarehouseId,
                    VesselName = this._vesselName,
                    AccountingCompanyId = WarehouseOrders?.Select(x => x.Entity.AccountingCompanyId).FirstOrDefault()
                });
            }
        }

        private void CleanupOrders()
        {
            if (WarehouseOrders != null)
            {
                // Items are cleaned up before the collection itself, then the property is cleared
                // so bindings see the change.
                WarehouseOrders.CleanupItems();
                WarehouseOrders.Cleanup();
                WarehouseOrders = null;
            }
        }

        public override void Cleanup()
        {
            CleanupOrders();
            base.Cleanup();
        }
    }
}
