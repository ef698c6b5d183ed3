/*
 * Drives a buyers-overview widget that shows the fleet's vessels ordered by name and, for the
 * selected vessel, its upcoming port calls, its warehouses with not-approved or pending-approval
 * orders and, on demand, a trail of positions. Initialise loads the fleet, then Refresh updates
 * each vessel's position and selects the first one if nothing is selected yet. Changing
 * SelectedPosition is the hub: it moves the map centre and starts the port, warehouse and trail
 * loaders under one shared cancellation token. The commands re-run single loaders with a fresh
 * token, and Cleanup tears down the collections, the filter and the commands.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview {
    public class PositionListPurchasingWidgetViewModel : BaseWidgetViewModel {
        #region properties

        #region Filter

        /// <summary>
        /// Holds the display switches the loaders read: ShowWarehouses gates the warehouse request,
        /// and ShowJourney gates the trail and is passed into each vessel's position refresh. It is
        /// created in Initialise and released in Cleanup.
        /// </summary>
        private PositionListFilter _filter;

        public PositionListFilter Filter => _filter;

        #endregion

        #region PositionList

        private SpecialisedObservableCollection<BuyerVesselPositionViewModel> _positionList;

        public SpecialisedObservableCollection<BuyerVesselPositionViewModel> PositionList {
            get => _positionList;
            set => Set(() => PositionList, ref _positionList, value);
        }

        #endregion

        #region SelectedPosition

        private BuyerVesselPositionViewModel _selectedPosition;

        public BuyerVesselPositionViewModel SelectedPosition {
            get => _selectedPosition;
            set {
                // The previous selection is captured before Set overwrites the field, so the
                // change handler can unselect it. The handler runs only when Set reports a real
                // change, so assigning the same vessel again reloads nothing.
                var oldValue = _selectedPosition;

                if (Set(() => SelectedPosition, ref _selectedPosition, value))
                    OnSelectedPositionChanged(oldValue);
            }
        }

        #endregion

        #region Warehouses

        private SpecialisedObservableCollection<WarehouseDetailViewModel> _warehouse;

        public SpecialisedObservableCollection<WarehouseDetailViewModel> Warehouses {
            get => _warehouse;
            set => Set(() => Warehouses, ref _warehouse, value);
        }

        #endregion

        #region VesselPorts

        private SpecialisedObservableCollection<VesselPortViewModel> _vesselPorts;

        public SpecialisedObservableCollection<VesselPortViewModel> VesselPorts {
            get => _vesselPorts;
            set {
                Set(() => VesselPorts, ref _vesselPorts, value);
            }
        }

        #endregion

        #region MapCenter

        /// <summary>
        /// Set when the selection changes and also by each vessel view model, through the callback
        /// it is given in Initialise.
        /// </summary>
        private Location _mapCenter;

        public Location MapCenter {
            get => _mapCenter;
            set => Set(() => MapCenter, ref _mapCenter, value);
        }

        #endregion

        #region commands

        #region ShowJourneyCommand

        private RelayCommand _showJourneyCommand;

        public RelayCommand ShowJourneyCommand => _showJourneyCommand ?? (_showJourneyCommand = new RelayCommand(ShowJourney));

        /// <summary>
        /// Reloads the warehouse list for the current selection under a newly created token. Unlike
        /// ShowJourney it flips no filter flag, so UpdateWareHouses still skips the request while
        /// Filter.ShowWarehouses is false.
        /// </summary>
        private void ShowWarehouses() {
            ReleaseCurrentCancelationToken();

            UpdateWareHouses(SelectedPosition, CreateCurrentCancelationToken());
        }

        #endregion ShowJourneyCommand

        #region ShowWarehousesCommand

        private RelayCommand _showWarehousesCommand;

        public RelayCommand ShowWarehousesCommand => _showWarehousesCommand ?? (_showWarehousesCommand = new RelayCommand(ShowWarehouses));

        /// <summary>
        /// The flag is toggled first because UpdateTrail reads it: switching on fetches and draws
        /// the trail, and switching off leaves the selected vessel with its Positions cleared.
        /// </summary>
        private void ShowJourney() {
            Filter.ShowJourney = !Filter.ShowJourney;

            ReleaseCurrentCancelationToken();

            UpdateTrail(SelectedPosition, CreateCurrentCancelationToken());
        }

        #endregion ShowWarehousesCommand

        #region SelectVesselCommand

        private RelayCommand<BuyerVesselPositionViewModel> _selectVesselCommand;

        public RelayCommand<BuyerVesselPositionViewModel> SelectVesselCommand =>
            _selectVesselCommand ?? (_selectVesselCommand = new RelayCommand<BuyerVesselPositionViewModel>(SelectVessel));

        #endregion SelectVesselCommand
        #endregion commands
        #endregion properties
        #region constructors

        /// <summary>
        /// Initialise is async void, so the constructor returns before the fleet has loaded;
        /// PositionList stays null, and CanRefresh false, until the request completes.
        /// </summary>
        public PositionListPurchasingWidgetViewModel() : base("PositionListPurchasingWidgetView", "Position List", "Purchasing", "BuyersOverviewView")
            => Initialise();
        #endregion constructors

        #region privates

        #region methods

        /// <summary>
        /// Sets the filter defaults (warehouses shown, journey hidden) before anything else,
        /// because the first refresh and the loaders read them.
        /// </summary>
        private async void Initialise() {
            _filter = new PositionListFilter {
                ShowWarehouses = true,
                ShowJourney = false
            };

            // The busy count is raised for the whole load; a cancelled load is caught, so the
            // matching RemoveIsBusy still runs.
            AddIsBusy();

            try {
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                // A null fleet leaves PositionList null, so the later Refresh does nothing and the
                // widget stays empty.
                var vessels = await VMService.DataService.VesselServiceCoreAPI.GetFleet(token);

                if (vessels != null) {
                    // Each vessel view model gets a callback that writes MapCenter, so a vessel
                    // can recentre the map itself.
                    PositionList = new SpecialisedObservableCollection<BuyerVesselPositionViewModel>(
                        vessels.OrderBy(x => x.Name)
                               .Select(x =>
                                           new BuyerVesselPositionViewModel(x, l => MapCenter = l,
                                                                            NavigationContext)));
                }

                // CanRefresh depends on PositionList, which has just been set, so the command's
                // enabled state is re-evaluated first. The refresh then selects the first vessel
                // and thereby starts the detail loaders.
                RefreshCommand.RaiseCanExecuteChanged();
                await Refresh();
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();
        }

        /// <summary>
        /// Marks the new vessel as selected and centres the map on it, falling back to (0, 0) when
        /// it has no location. The three loaders are started one after another without waiting for
        /// each other, and they are called even for a null selection, in which case ports and
        /// warehouses are just cleared.
        /// </summary>
        private void OnSelectedPositionChanged(BuyerVesselPositionViewModel oldValue) {
            oldValue?.UnSelect();

            if (SelectedPosition != null) {
                SelectedPosition.IsSelected = true;

                MapCenter = SelectedPosition.Location ?? new Location(0, 0);
            }

            // The earlier token is released before the current one is read, and that single token
            // is handed to all three loaders.
            ReleaseCurrentCancelationToken();

            var token = GetCurrentCancellationToken();

            UpdatePorts(SelectedPosition, token);

            UpdateWareHouses(SelectedPosition, token);

            UpdateTrail(SelectedPosition, token);
        }

        /// <summary>
        /// Clears the current port list, then asks for the first page of at most six port calls of
        /// the vessel between now and three months ahead. A selection without an entity or with a
        /// blank Id gets no request and leaves VesselPorts null.
        /// </summary>
        private async void UpdatePorts(BuyerVesselPositionViewModel selectedPosition, CancellationToken token) {
            try {
                CleanupPorts();

                if (selectedPosition != null
                    && selectedPosition.Entity != null
                    && !string.IsNullOrWhiteSpace(selectedPosition.Entity.Id)) {
                    var ports = await VMService.DataService.VesselServiceCoreAPI.GetVesPosListRangePaged(
                                    new CorePagedRequest<GetVesPosListRangePagedRequest>(
                                        new EvraTo.DataServices.Shared.Contracts.PagedRequest {
                                            PageSize = 6,
                                            PageNumber = 1
                                        },
                                        new GetVesPosListRangePagedRequest {
                                            VesselId = selectedPosition.Entity.Id,
                                            StartDate = DateTime.Now,
                                            EndDate = DateTime.Now.AddMonths(3)
                                        }), token);

                    if (ports != null && ports.Result != null) {
                        // Sorting by arrival makes the numbering and the next-port search follow
                        // the itinerary.
                        var vms = ports.Result.OrderBy(a => a.DateOfArrival)
                                       .Select(c => new VesselPortViewModel(c, NavigationContext))
                                       .ToList();

                        VesselPorts = new SpecialisedObservableCollection<VesselPortViewModel>(vms);

                        // Numbers are 1-based in arrival order, e.g. three calls get 1, 2 and 3;
                        // these are the same objects held by VesselPorts, so the numbers show
                        // there too.
                        for (var x = 0; x < vms.Count; x++)
                            vms[x].Number = x + 1;

                        // NextPort is the earliest call arriving now or later. A call without an
                        // entity compares as false and is skipped, and the result is null when
                        // every call is already past.
                        selectedPosition.NextPort =
                            VesselPorts.FirstOrDefault(d => d.Entity?.DateOfArrival >= DateTime.Now);
                    }
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// The list is cleared before any check, so it ends up null whenever the selection is
        /// missing, has no Id or warehouses are switched off.
        /// </summary>
        private async void UpdateWareHouses(BuyerVesselPositionViewModel selectedPosition, CancellationToken token) {
            try {
                CleanupWarehouses();

                if (selectedPosition != null
                    && selectedPosition.Entity != null
                    && !string.IsNullOrWhiteSpace(selectedPosition.Entity.Id)
                    && Filter.ShowWarehouses) {
                    var vesId = selectedPosition.Entity.Id;
                    // Only warehouses for orders in these two statuses are requested.
                    PurchaseOrderStatus[] orderStatus = new[] {
                        PurchaseOrderStatus.NotApproved,
                        PurchaseOrderStatus.PendingApproval
                    };

                    var availableWarehouseList =
                        await VMService.DataService.PurchasingDataserviceAPI.GetWarehousesByVessel(
                            new GetWarehousesByVesselRequest {
                                VesselId = vesId,
                                AccountingCompanyId = "",
                                OrderStatus = orderStatus
                            }, token);

                    if (availableWarehouseList != null) {
                        // Each warehouse view model receives the Id and name of the vessel this
                        // load was started for.
                        Warehouses =
                            new SpecialisedObservableCollection<WarehouseDetailViewModel>(
                                availableWarehouseList.Select(x =>
                                                                  new WarehouseDetailViewModel(NavigationContext, x, vesId, selectedPosition.Entity.Name)));
                    }
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Builds the selected vessel's journey as a chain of segments. Positions is reset first,
        /// so with the journey off, or a lookup that returns nothing, no trail is drawn. The vessel
        /// is looked up by its Imo, then its positions by the returned Id; a cancel at either step
        /// leaves the list empty.
        /// </summary>
        private async void UpdateTrail(BuyerVesselPositionViewModel selectedPosition, CancellationToken token) {
            AddIsBusy();

            if (selectedPosition != null) {
                selectedPosition.Positions = null;

                if (Filter.ShowJourney) {
                    List<PolestarVesselPosition> positions = new List<PolestarVesselPosition>();

                    try {
                        var position = await VMService.VesselInfoService.GetVesselInfo(selectedPosition.Entity.Imo, token)
                                                      .WithWaitCancellation(token);

                        if (position != null)
                            positions = await VMService.VesselInfoService.GetVesselPositions(position.Id, token);
                    }
                    catch (OperationCanceledException) { }

                    if (positions != null && positions.Any()) {
                        // Opacity fades along the list: n positions give n-1 segments, and the
                        // segment from point x to x+1 gets (n-x-1)/n. With 4 positions opac is
                        // 0.25 and the segments get 0.75, 0.5 and 0.25, so the first is most
                        // opaque. A single position yields an empty list.
                        var opac = 1.0 / positions.Count;
                        var locs = new List<PositionViewModel>();

                        for (var x = 0; x < positions.Count; x++) {
                            var nextIndex = x + 1;

                            if (nextIndex < positions.Count) {
                                locs.Add(new PositionViewModel(positions[x].Location,
                                                               positions[nextIndex].Location,
                                                               (positions.Count - nextIndex) * opac,
                                                               positions[x].Angle,
                                                               null));
                            }
                        }

                        selectedPosition.Positions = locs;
                    }
                }
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Null is rejected, so the command can change the selection but never clear it.
        /// </summary>
        private bool CanSelectVessel(BuyerVesselPositionViewModel position) => position != null;

        private void SelectVessel(BuyerVesselPositionViewModel position) {
            if (CanSelectVessel(position))
                SelectedPosition = position;
        }

        #endregion methods

        #region overrides

        /// <summary>
        /// Refreshing needs the fleet; Initialise raises CanExecuteChanged once the list exists.
        /// </summary>
        protected override bool CanRefresh() => PositionList != null;

        /// <summary>
        /// Vessel positions are refreshed one at a time, each awaited, with the journey flag passed
        /// along. The first vessel is selected only when nothing is selected, so later refreshes
        /// keep the user's choice.
        /// </summary>
        protected override async Task Refresh(CancellationToken token) {
            if (PositionList != null) {
                foreach (var vessel in PositionList)
                    await vessel.RefreshPosition(token, Filter.ShowJourney);

                if (SelectedPosition == null)
                    SelectedPosition = PositionList.FirstOrDefault();
            }
        }

        #endregion overrides
        #region cleanup

        /// <summary>
        /// Items are cleaned before the collection, and the property is nulled last so bindings
        /// drop the old list; a second call finds null and does nothing.
        /// </summary>
        private void CleanupPorts() {
            if (VesselPorts != null) {
                VesselPorts.CleanupItems();
                VesselPorts.Cleanup();
                VesselPorts = null;
            }
        }
        private void CleanupWarehouses() {
            if (Warehouses != null) {
                Warehouses.CleanupItems();
                Warehouses.Cleanup();
                Warehouses = null;
            }
        }

        private void CleanupPositions() {
            if (PositionList != null) {
                PositionList.CleanupItems();
                PositionList.Cleanup();
                PositionList = null;
            }

            // Nulling the selection runs the change handler, which unselects the old vessel and
            // clears ports and warehouses through the loaders.
            SelectedPosition = null;
        }

        /// <summary>
        /// Positions go first because nulling the selection already clears ports and warehouses;
        /// the later calls then find null. The command fields are dropped, so the lazy getters
        /// would build new commands if they were read again.
        /// </summary>
        public override void Cleanup() {
            CleanupPositions();

            CleanupWarehouses();

            CleanupPorts();

            if (_filter != null) {
                _filter.Cleanup();
                _filter = null;
            }

            if (_selectVesselCommand != null)
                _selectVesselCommand = null;

            if (_showJourneyCommand != null)
                _showJourneyCommand = null;

            if (_showWarehousesCommand != null)
                _showWarehousesCommand = null;

            base.Cleanup();
        }

        #endregion cleanup
        #endregion privates
    }
}
