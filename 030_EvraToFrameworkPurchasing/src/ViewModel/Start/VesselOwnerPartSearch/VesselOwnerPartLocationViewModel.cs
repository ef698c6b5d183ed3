/*
 * Builds two sets of map pins for a list of outstanding purchase orders: warehouses the orders go
 * to and vessels they go to. Refresh pulls the order list out of a dictionary parameter and starts
 * two async loaders without awaiting them, so each fills its own collection as its service calls
 * complete. Warehouse pins come from one batch request, filtered to entries that have coordinates;
 * vessel pins come from one lookup per distinct vessel IMO among orders in a vessel status.
 * Cancellation during a load is swallowed, leaving whatever pins were already added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.Model;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Map;
using System.Windows.Interop;
using EvraTo.Framework.Resource;
using System.Threading;
using System.Windows;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.VesselOwnerPartSearch
{
    public class VesselOwnerPartLocationViewModel : BaseNavigationViewModel
    {
        #region Private fields

        private SpecialisedObservableCollection<LocationModel> _warehouseLocations;
        private SpecialisedObservableCollection<LocationModel> _vesselLocations;

        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<LocationModel> WarehouseLocations
        {
            get { return _warehouseLocations; }
            set { Set(() => WarehouseLocations, ref _warehouseLocations, value); }
        }

        public SpecialisedObservableCollection<LocationModel> VesselLocations
        {
            get { return _vesselLocations; }
            set { Set(() => VesselLocations, ref _vesselLocations, value); }
        }

        #endregion

        #region Constructor

        public VesselOwnerPartLocationViewModel()
            : base($"Part Location", $"Part Location")
        {


        }

        #endregion

        #region Public Methods

        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> purchaseOrderModules = parameter as Dictionary<string, object>;

            if (purchaseOrderModules == null)
                return;

            // The key must exist in the dictionary, since the indexer throws KeyNotFoundException
            // otherwise; a value of another type becomes null and ends the refresh.
            List<PurchaseOrderSearchResponse> purchaseOrders = purchaseOrderModules["OutstandingPurchaseOrders"] as List<PurchaseOrderSearchResponse>;

            if (purchaseOrders == null || !purchaseOrders.Any())
                return;

            // Both calls are async void, so each runs only up to its first await here and Refresh
            // returns while the loads are still pending.
            PopulateWarehouseLocations(purchaseOrders);
            PopulateVesselLocation(purchaseOrders);
        }
        #endregion

        #region Private methods


        private async void PopulateVesselLocation(List<PurchaseOrderSearchResponse> purchaseOrders)
        {
            PurchaseOrderStatus[] vesselOrderStatuses = new PurchaseOrderStatus[] { PurchaseOrderStatus.DraftToVessel, PurchaseOrderStatus.SentToVessel, PurchaseOrderStatus.ReceivedByVessel };
            // Orders with no status are excluded. If none match, VesselLocations is left untouched
            // rather than cleared.
            List<PurchaseOrderSearchResponse> vesselPurchaseOrders = purchaseOrders.Where(x => x.OrderStatus.HasValue && vesselOrderStatuses.Contains(x.OrderStatus.Value)).ToList();

            if (!vesselPurchaseOrders.Any())
                return;

            VesselLocations = new SpecialisedObservableCollection<LocationModel>();

            // Distinct gives one lookup per vessel; three orders across two IMOs make two service
            // calls.
            List<string> uniqueVesselImos = vesselPurchaseOrders.Select(s => s.VesselImo).Distinct().ToList();
            CancellationToken token = new CancellationToken();

            foreach (string vesselImo in uniqueVesselImos)
            {
                // The try sits inside the loop, so a cancelled lookup skips only that vessel and
                // the loop moves on to the next IMO.
                try
                {
                    VesselInsightInfo vesselInfo = await base.VMService.VesselInsightInfoService.GetVesselInsightInfoAsync(vesselImo, token);
                    // Vessels without a reported position produce no pin.
                    if (vesselInfo.VesselLatLong != null)
                    {
                        VesselLocations.Add(new LocationModel { Location = new Location(vesselInfo.VesselLatLong.Latitude, vesselInfo.VesselLatLong.Longitude), ToolTip = GetVesselToolTip(vesselInfo) });
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        private string GetVesselToolTip(VesselInsightInfo vesselInfo)
        {
            // The vessel tooltip shows only the IMO.
            string tooltip = vesselInfo.Imo;
            return tooltip;
        }

        private async void PopulateWarehouseLocations(List<PurchaseOrderSearchResponse> purchaseOrders)
        {
            // The collection is replaced before the await, so existing warehouse pins disappear as
            // soon as a refresh starts, even if the request later yields nothing.
            WarehouseLocations = new SpecialisedObservableCollection<LocationModel>();

            PurchaseOrderStatus[] warehouseOrderStatuses = new PurchaseOrderStatus[] { PurchaseOrderStatus.Draft, PurchaseOrderStatus.SentToWarehouse };
            CancellationToken token = new CancellationToken();

            // Order numbers are taken from every order; the status filter is sent to the service
            // rather than applied here.
            List<string> orderNos = purchaseOrders.Select(x => x.OrderNumber).ToList();

            try
            {
                // The company id comes from the first order only, so the whole list is queried as
                // belonging to that one company.
                List<WarehouseDetails> warehouseDetailsList = await base.VMService.DataService.PurchasingDataserviceAPI.GetWarehousesForPurchaseOrders(new GetWarehousesForPurchaseOrdersRequest { CoyId = purchaseOrders.First().CoyId, OrderNos = orderNos, OrderStatus = warehouseOrderStatuses }, token);

                // A warehouse needs both latitude and longitude to be placed; entries missing
                // either are dropped.
                warehouseDetailsList = warehouseDetailsList.Where(x => x.Latitude.HasValue && x.Longitude.HasValue).ToList();

                WarehouseLocations.AddRange(warehouseDetailsList.Select(x => new LocationModel { Location = new Location(x.Latitude.Value, x.Longitude.Value), ToolTip = GetToolTip(x) }));
            }
            catch (OperationCanceledException)
            { }

        }

        private string GetToolTip(WarehouseDetails warehouseDetails)
        {
            // Each non-blank field adds one line, contact fields get a prefix, and the website
            // comes last with no trailing newline. For example, Address " A ", Country "C" and
            // Telephone "T1" give "A\nC\nT: T1\n". Only Address is trimmed.
            string tooltip = (!String.IsNullOrWhiteSpace(warehouseDetails.Address) ? warehouseDetails.Address.Trim() + "\n" : String.Empty) +
                (!String.IsNullOrWhiteSpace(warehouseDetails.Town) ? warehouseDetails.Town + "\n" : String.Empty) +
                (!String.IsNullOrWhiteSpace(warehouseDetails.State) ? warehouseDetails.State + "\n" : String.Empty) +
                (!String.IsNullOrWhiteSpace(warehouseDetails.Country) ? warehouseDetails.Country + "\n" : String.Empty) +
                (!String.IsNullOrWhiteSpace(warehouseDetails.PostalCode) ? warehouseDetails.PostalCode + "\n" : String.Empty) +
                (!String.IsNullOrWhiteSpace(warehouseDetails.Email) ? "E: " + warehouseDetails.Email + "\n" : String.Empty) +
                (!String.IsNullOrWhiteSpace(warehouseDetails.Telephone) ? "T: " + warehouseDetails.Telephone + "\n" : String.Empty) +
                (!String.IsNullOrWhiteSpace(warehouseDetails.Fax) ? "F: " + warehouseDetails.Fax + "\n" : String.Empty) +
                (!String.IsNullOrWhiteSpace(warehouseDetails.Website) ? "W: " + warehouseDetails.Website : String.Empty);
            return tooltip;
        }
        #endregion
    }
}
