/*
 * Drives a fleet-position widget. It loads the fleet once and lists the vessels by name. Whenever
 * a vessel is selected, it recentres the map and loads that vessel's upcoming ports, its
 * warehouses and, when the journey filter is on, its recent track. Selection changes flow through
 * the SelectedPosition setter into OnSelectedPositionChanged, which starts three unawaited
 * async-void loaders that share one cancellation token. Each loader clears its previous data
 * first, so the previous vessel's data is dropped even if the new load is cancelled or returns
 * nothing. The journey and warehouse commands re-run a single loader with a fresh token, and
 * Cleanup tears down every collection, the filter and the commands.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.VesselRoutingInfo;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using Location = Telerik.Windows.Controls.Map.Location;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared
{
    public class PositionWidgetListViewModel : BaseWidgetViewModel
    {
        #region Fields
        
        /// <summary>
        /// Holds the ShowJourney and ShowWarehouses switches that the loaders read; it is created
        /// in Initialise and exposed read-only.
        /// </summary>
        private PositionListFilter _filter;
        private SpecialisedObservableCollection<VesselPositionViewModel> _positionList;
        private VesselPositionViewModel _selectedPosition;

        private SpecialisedObservableCollection<WarehouseDetailViewModel> _warehouse;
        private SpecialisedObservableCollection<VesselPortViewModel> _vesselPorts;
        /// <summary>
        /// The map centre is set when a vessel is selected, and also by the callback each
        /// VesselPositionViewModel receives at construction.
        /// </summary>
        private Location _mapCenter;
        private RelayCommand _showJourneyCommand;
        private RelayCommand _showWarehousesCommand;
        private RelayCommand<VesselPositionViewModel> _selectVesselCommand;

        #endregion
        public PositionListFilter Filter
        {
            get { return _filter; }
        }
        public SpecialisedObservableCollection<VesselPositionViewModel> PositionList
        {
            get { return _positionList; }
            set
            {
                Set(() => PositionList, ref _positionList, value);
            }
        }
        public VesselPositionViewModel SelectedPosition
        {
            get { return _selectedPosition; }
            set
            {
                // The previous selection is captured before Set so that OnSelectedPositionChanged
                // can unselect it. The handler runs only when Set reports a real change, so
                // selecting the same vessel again triggers no reload.
                VesselPositionViewModel oldValue = _selectedPosition;
                if (Set(() => SelectedPosition, ref _selectedPosition, value))
                {
                    OnSelectedPositionChanged(oldValue);
                }
            }
        }
        
        public SpecialisedObservableCollection<WarehouseDetailViewModel> Warehouses
        {
            get { return _warehouse; }
            set
            {
                Set(() => Warehouses, ref _warehouse, value);
            }
        }
        public SpecialisedObservableCollection<VesselPortViewModel> VesselPorts
        {
            get { return _vesselPorts; }
            set
            {
                Set(() => VesselPorts, ref _vesselPorts, value);
            }
        }

        public Location MapCenter
        {
            get { return _mapCenter; }
            set
            {
                Set(() => MapCenter, ref _mapCenter, value);   
            }
        }

        /// <summary>
        /// The command is created on first access and cached; Cleanup drops the cached instance.
        /// </summary>
        public RelayCommand ShowJourneyCommand
        {
            get
            {
                return _showJourneyCommand ??
                       (_showJourneyCommand = new RelayCommand(ShowJourney));
            }
        }

        public RelayCommand ShowWarehousesCommand
        {
            get
            {
                return _showWarehousesCommand ??
                       (_showWarehousesCommand = new RelayCommand(ShowWarehouses));
            }
        }

        /// <summary>
        /// No canExecute predicate is passed, so the command never disables itself; SelectVessel
        /// filters out null instead.
        /// </summary>
        public RelayCommand<VesselPositionViewModel> SelectVesselCommand
        {
            get
            {
                return _selectVesselCommand ??
                       (_selectVesselCommand = new RelayCommand<VesselPositionViewModel>(SelectVessel));
            }
        }
        public PositionWidgetListViewModel() : base("0CE53226-BED3-4C37-BE73-48ADC2029F59","Position List")
        {
            Initialise();
        }

        private void ShowWarehouses()
        {
            // Re-fetches warehouses for the current vessel with a fresh token. Unlike ShowJourney
            // it does not flip its filter flag, so with ShowWarehouses false it only clears the
            // list.
            ReleaseCurrentCancelationToken();
            UpdateWareHouses(SelectedPosition, CreateCurrentCancelationToken());
        }

        private void ShowJourney()
        {
            // The flag is toggled before reloading: turning it off makes UpdateTrail clear the
            // vessel's Positions, and turning it on fetches the track.
            Filter.ShowJourney = !Filter.ShowJourney;
            ReleaseCurrentCancelationToken();
            UpdateTrail(SelectedPosition, CreateCurrentCancelationToken());
        }

        /// <summary>
        /// It is async void so the constructor can start it without waiting; busy state covers both
        /// the fleet load and the initial refresh.
        /// </summary>
        async void Initialise()
        {
            _filter = new PositionListFilter();
            _filter.ShowWarehouses = true;
            _filter.ShowJourney = false;

            AddIsBusy();
            
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                var vessels = await VMService.DataService.VesselServiceCoreAPI.GetFleet(token);
                if (vessels != null)
                {
                    // Vessels are sorted by name. Each view model gets a callback that writes
                    // MapCenter, which lets a vessel recentre the map itself.
                    PositionList = new SpecialisedObservableCollection<VesselPositionViewModel>(vessels.OrderBy(x=>x.Name).Select(x=>new VesselPositionViewModel(x,l=>MapCenter = l)));
                }
                // CanRefresh depends on PositionList, which may just have been assigned, so the
                // refresh command must re-query its state.
                RefreshCommand.RaiseCanExecuteChanged();
                await Refresh();
            }
            catch (OperationCanceledException)
            {
                
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Runs after every real selection change, including a change to null.
        /// </summary>
        private void OnSelectedPositionChanged(VesselPositionViewModel oldValue)
        {
            if (oldValue != null)
            {
                oldValue.UnSelect();
            }

            if (SelectedPosition != null)
            {
                SelectedPosition.IsSelected = true;
                Location? loc = SelectedPosition.Location;
                // A vessel with no known location centres the map at latitude 0, longitude 0.
                MapCenter = loc.HasValue ? loc.Value : new Location(0,0);
            }

            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            
            // The three loaders are not awaited, so they run concurrently and may finish in any
            // order, all under the same token.
            UpdatePorts(SelectedPosition, token);
            UpdateWareHouses(SelectedPosition,token);
            UpdateTrail(SelectedPosition,token);
        }

        private async void UpdatePorts(VesselPositionViewModel selectedPosition,CancellationToken token)
        {
            try
            {
                // The old ports are cleared before the checks, so deselecting, or selecting a
                // vessel without an Id, leaves no ports from the previous vessel on show.
                CleanupPorts();
                if (selectedPosition != null && selectedPosition.Entity != null && !String.IsNullOrWhiteSpace(selectedPosition.Entity.Id))
                {
                    // Only the first page of six entries is requested, within the window from now
                    // to three months ahead.
                    var request =
                        new CorePagedRequest<GetVesPosListRangePagedRequest>(
                            new PagedRequest
                            {
                                PageSize = 6,
                                PageNumber = 1
                            },
                            new GetVesPosListRangePagedRequest
                            {
                                VesselId = selectedPosition.Entity.Id,
                                StartDate = DateTime.Now,
                                EndDate = DateTime.Now.AddMonths(3)
                            });

                    var ports = await VMService.DataService.VesselServiceCoreAPI.GetVesPosListRangePaged(request,token);
                    if (ports != null && ports.Result != null)
                    {
                        // Ports are ordered by arrival date and then numbered in that order, so
                        // three ports get Number 1, 2 and 3.
                        var vms = ports.Result.OrderBy(d => d.DateOfArrival).Select(i => new VesselPortViewModel(i,NavigationContext)).ToList();
                        VesselPorts = new SpecialisedObservableCollection<VesselPortViewModel>(vms);

                        for(int x=0;x<vms.Count;x++)
                        {
                            vms[x].Number = x + 1;
                        }
                        // NextPort is the first listed port arriving now or later. Ports whose
                        // Entity is null never match, and if none match NextPort becomes null.
                        selectedPosition.NextPort = VesselPorts.FirstOrDefault(l => l.Entity?.DateOfArrival >= DateTime.Now);
                    }
                }
               }
            catch (OperationCanceledException)
            {
                
            }
        }

        private async void UpdateWareHouses(VesselPositionViewModel selectedPosition,CancellationToken token)
        {
            try
            {
                // As with ports, the old warehouses are disposed first, so an unmet condition or a
                // cancelled call leaves the list empty.
                CleanupWarehouses();
                // Warehouses load only when ShowWarehouses is on, for purchase orders in status
                // New or InProgress.
                if (selectedPosition != null && selectedPosition.Entity != null && !String.IsNullOrWhiteSpace(selectedPosition.Entity.Id) && Filter.ShowWarehouses)
                {
                    string vesId = selectedPosition.Entity.Id;

                    var orderStatus = new EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus[]
                        { PurchaseOrderStatus.New, PurchaseOrderStatus.InProgress };

                    var availableWarehouseList = await VMService.DataService.PurchasingDataserviceAPI.GetWarehousesByVessel(
                        new GetWarehousesByVesselRequest
                        {
                            VesselId = vesId,
                            AccountingCompanyId = "",
                            OrderStatus = orderStatus
                        }, token);


                    if (availableWarehouseList != null)
                    {
                        // Each warehouse view model receives the vessel Id and name along with the
                        // returned entry.
                        Warehouses = new SpecialisedObservableCollection<WarehouseDetailViewModel>(availableWarehouseList
                            .Select(x => new WarehouseDetailViewModel(NavigationContext,x,vesId,selectedPosition.Entity.Name)));
                    }             
                }
            }
            catch (OperationCanceledException)
            {
                
            }
        }

        /// <summary>
        /// Builds the journey trail as segments between consecutive track points. Positions is
        /// reset first whenever a vessel is given, so with ShowJourney off the trail simply
        /// disappears.
        /// </summary>
        private async void UpdateTrail(VesselPositionViewModel selectedPosition, CancellationToken token)
        {
            AddIsBusy();
            if (selectedPosition != null)
            {
                selectedPosition.Positions = null;
                if (Filter.ShowJourney)
                {
                    List<PolestarVesselPosition> positions = new List<PolestarVesselPosition>();
                    try
                    {
                        // The vessel is looked up by IMO, and the track is fetched using the
                        // returned info's Id. A cancellation in either call is swallowed and
                        // leaves positions empty, so no trail is drawn.
                        VesselInfo position = await VMService.VesselInfoService.GetVesselInfo(selectedPosition.Entity.Imo,token).WithWaitCancellation(token);
                        if(position != null)
                        {
                            positions = await VMService.VesselInfoService.GetVesselPositions(position.Id,token);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        
                    }
                    
                    if (positions != null && positions.Any())
                    {
                        // Each segment joins point x to point x+1, and opacity falls along the
                        // list. With 4 points, opac is 0.25 and the three segments get 0.75, 0.5
                        // and 0.25. A single point yields no segment and an empty trail.
                        double opac = 1.0 / positions.Count;
                        List<PositionViewModel> locs = new List<PositionViewModel>();
                        for (int x = 0; x < (positions.Count); x++)
                        {
                            int nextIndex = x + 1;
                            if (nextIndex < positions.Count)
                            {
                                locs.Add(new PositionViewModel(positions[x].Location, positions[nextIndex].Location,(positions.Count-nextIndex)*opac,positions[x].Angle,null,null));       
                            }
                        }
                        selectedPosition.Positions = locs;

                    }

                }               
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Used only by SelectVessel.
        /// </summary>
        private bool CanSelectVessel(VesselPositionViewModel position)
        {
            return position != null;
        }

        private void SelectVessel(VesselPositionViewModel position)
        {
            if (CanSelectVessel(position))
            {
                SelectedPosition = position;
            }
        }

        /// <summary>
        /// Refresh becomes available once the fleet has been loaded.
        /// </summary>
        protected override bool CanRefresh()
        {
            return PositionList != null;
        }

        /// <summary>
        /// Refreshes vessels one at a time, passing the journey flag. It then selects the first
        /// vessel if nothing is selected, which triggers the full selection load.
        /// </summary>
        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            if (PositionList != null)
            {
                foreach (var vessel in PositionList)
                {
                    await vessel.RefreshPosition(token, Filter.ShowJourney);
                }

                if (SelectedPosition == null)
                {
                    SelectedPosition = PositionList.FirstOrDefault();
                }
            }
            
        }

        /// <summary>
        /// Disposes the items and the collection, then sets the property to null so that a change
        /// notification is raised.
        /// </summary>
        private void CleanupPorts()
        {
            if (VesselPorts != null)
            {
                VesselPorts.CleanupItems();
                VesselPorts.Cleanup();
                VesselPorts = null;
            }
        }

        private void CleanupWarehouses()
        {
            if (Warehouses != null)
            {
                Warehouses.CleanupItems();
                Warehouses.Cleanup();
                Warehouses = null;
            }
        }

        private void CleanupPositions()
        {

            if (PositionList != null)
            {
                PositionList.CleanupItems();
                PositionList.Cleanup();
                PositionList = null;
            }

            // Going through the setter runs the selection-change path, which unselects the
            // previous vessel and clears ports and warehouses.
            SelectedPosition = null;
        }
        public override void Cleanup()
        {
            CleanupPositions();
            CleanupWarehouses();
            CleanupPorts();
            if (_filter != null)
            {
                _filter.Cleanup();
                _filter = null;
            }

            // With the cached commands nulled, a later access to a command property would build a
            // new instance.
            if (_selectVesselCommand != null)
            {
                _selectVesselCommand = null;
            }

            if (_showJourneyCommand != null)
            {
                _showJourneyCommand = null;
            }

            if (_showWarehousesCommand != null)
            {
                _showWarehousesCommand = null;
            }
            
            base.Cleanup();
        }
    }
}
