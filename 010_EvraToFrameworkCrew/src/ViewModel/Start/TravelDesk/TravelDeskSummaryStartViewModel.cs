/*
 * Drives a travel desk summary screen from a panel of filters: days ahead or a historical arrival
 * and departure range, ports, airport, vessel, company, owner pool, and planning and travel cells.
 * Search packs these filters into one TravelDeskLineupSummaryRequest, hands it to the three tab
 * view models and then fetches the summary counts with it. Initialise builds the tabs and lookup
 * controls, and RefreshAsync then loads the port and cell drop-down lists in parallel. Each
 * drop-down carries an "All" entry that is kept in step with the real entries through one shared
 * guard flag. The tabs call back to adjust filter state and to patch the summary counts in place.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    /// <summary>
    /// Navigation page for the travel desk summary; its title and icon go to the base class, and
    /// its state lives until Cleanup releases it.
    /// </summary>
    public class TravelDeskSummaryStartViewModel : BaseNavigationViewModel
    {
        #region Field Declerations
        /// <summary>
        /// The three tab view models are kept in fields, not only inside Items, so that Clear can
        /// empty each tab's grid directly; all are assigned together in GetChildItems.
        /// </summary>
        private LineupSummaryTabViewModel _lineupSummaryTabViewModel;
        private AwaitingAcceptanceTabViewModel _awaitingAcceptanceTabViewModel;
        private AcceptedTabViewModel _acceptedTabViewModel;
        /// <summary>
        /// Summary counts shown above the tabs. It is replaced by each search, set to null by Clear
        /// and Cleanup, and its counters are changed in place by OnTravelRecordsAccepted.
        /// </summary>
        private TravelDeskSummary _travelDeskSummary;
        private bool _isLineupSummaryTabSelected;
        private TabCollectionViewModel _items;
        /// <summary>
        /// Starts false, so a new page is in the days-ahead mode, where Search requires a positive
        /// Days value.
        /// </summary>
        private bool _isHistoricalLineup = false;
        private bool _isFetchMissingArrivalAndDeparture;
        private int? _days;
        private DateTime? _arrivalDate;
        private DateTime? _departureDate;
        private SpecialisedObservableCollection<SearchableDropDownItem> _portsList;
        private AirportLookupControlViewModel _airportLookup;
        private AllVesselLookupControlViewModel _allVesselLookup;
        /// <summary>
        /// Shared by all three drop-down handlers. It is true only while a handler bulk-sets
        /// IsSelected, so any re-entrant call to a handler during that window returns without
        /// recomputing.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        private bool _canShowBookTicketsGroup;
        /// <summary>
        /// Written by the company lookup callback; Initialise also reads it to preselect the
        /// company lookup when it builds that control.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse _serviceCompany;
        private CompanyLookupControlViewModel _ownerPoolLookup;
        private CompanyLookupControlViewModel _companyLookup;
        private SpecialisedObservableCollection<SearchableDropDownItem> _cmpCellsList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _travelCellList;
        private int _travelCellSelectedIndex;
        /// <summary>
        /// Filled by the vessel lookup callback; Search sends its VesselId, or null when no vessel
        /// is chosen.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails _selectedVessel;
        /// <summary>
        /// Filled by the owner pool lookup callback; Search sends its CompanyId as OwnerId.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse _selectedOwnerCompany;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _refreshCommand;
        #endregion Field Declerations
        #region Properties
        public TravelDeskSummary TravelDeskSummary
        {
            get
            {
                return _travelDeskSummary;
            }
            set
            {
                Set(() => TravelDeskSummary, ref _travelDeskSummary, value);
            }
        }
        public bool IsLineupSummaryTabSelected
        {
            get
            {
                return _isLineupSummaryTabSelected;
            }
            set
            {
                Set(() => IsLineupSummaryTabSelected, ref _isLineupSummaryTabSelected, value);
            }
        }
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            private set
            {
                Set(() => Items, ref _items, value);
            }
        }
        /// <summary>
        /// Switches between the two date modes; the setter clears the inputs of the mode being left
        /// so that Search never mixes them.
        /// </summary>
        public bool IsHistoricaLineup
        {
            get
            {
                return _isHistoricalLineup;
            }
            set
            {
                // Set returns false when the value is unchanged, so filters are only cleared on a
                // real switch.
                if (Set(() => IsHistoricaLineup, ref _isHistoricalLineup, value))
                {
                    if (IsHistoricaLineup)
                    {
                        // Entering historical mode drops the days-ahead inputs. Days and the
                        // fetch-missing flag apply only to the forward-looking query.
                        Days = null;
                        IsFetchMissingArrivalAndDeparture = false;
                    }
                    else
                    {
                        // Leaving historical mode drops the date range, because Search then builds
                        // ToDate from Days instead.
                        ArrivalDate = null;
                        DepartureDate = null;
                    }
                }
            }
        }
        public bool IsFetchMissingArrivalAndDeparture
        {
            get
            {
                return _isFetchMissingArrivalAndDeparture;
            }
            set
            {
                Set(() => IsFetchMissingArrivalAndDeparture, ref _isFetchMissingArrivalAndDeparture, value);
            }
        }
        /// <summary>
        /// Number of days ahead used in non-historical searches; Search rejects null or values of
        /// zero or less.
        /// </summary>
        public int? Days
        {
            get
            {
                return _days;
            }
            set
            {
                if (Set(() => Days, ref _days, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public DateTime? ArrivalDate
        {
            get
            {
                return _arrivalDate;
            }
            set
            {
                Set(() => ArrivalDate, ref _arrivalDate, value);
            }
        }
        public DateTime? DepartureDate
        {
            get
            {
                return _departureDate;
            }
            set
            {
                Set(() => DepartureDate, ref _departureDate, value);
            }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> PortsList
        {
            get
            {
                return _portsList;
            }
            set
            {
                Set(() => PortsList, ref _portsList, value);
            }
        }
        public AirportLookupControlViewModel AirportLookup
        {
            get
            {
                return _airportLookup;
            }
            set
            {
                Set(() => AirportLookup, ref _airportLookup, value);
            }
        }
        public AllVesselLookupControlViewModel AllVesselLookup
        {
            get
            {
                return _allVesselLookup;
            }
            set
            {
                Set(() => AllVesselLookup, ref _allVesselLookup, value);
            }
        }
        public bool CanShowBookTicketsGroup
        {
            get
            {
                return _canShowBookTicketsGroup;
            }
            set
            {
                Set(() => CanShowBookTicketsGroup, ref _canShowBookTicketsGroup, value);
            }
        }
        public EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse ServiceCompany
        {
            get
            {
                return _serviceCompany;
            }
            set
            {
                Set(() => ServiceCompany, ref _serviceCompany, value);
            }
        }
        public CompanyLookupControlViewModel OwnerPoolLookup
        {
            get
            {
                return _ownerPoolLookup;
            }
            set
            {
                Set(() => OwnerPoolLookup, ref _ownerPoolLookup, value);
            }
        }
        public CompanyLookupControlViewModel CompanyLookup
        {
            get
            {
                return _companyLookup;
            }
            set
            {
                Set(() => CompanyLookup, ref _companyLookup, value);
            }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> CMPCellsList
        {
            get
            {
                return _cmpCellsList;
            }
            set
            {
                Set(() => CMPCellsList, ref _cmpCellsList, value);
            }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> TravelCellList
        {
            get
            {
                return _travelCellList;
            }
            set
            {
                Set(() => TravelCellList, ref _travelCellList, value);
            }
        }
        /// <summary>
        /// Bound for the view only; no logic here reads it.
        /// </summary>
        public int TravelCellSelectedIndex
        {
            get
            {
                return _travelCellSelectedIndex;
            }
            set
            {
                Set(() => TravelCellSelectedIndex, ref _travelCellSelectedIndex, value);
            }
        }
        public EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaisePropertyChanged(nameof(SelectedVessel));
                }
            }
        }
        public EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse SelectedOwnerCompany
        {
            get
            {
                return _selectedOwnerCompany;
            }
            set
            {
                if (Set(() => SelectedOwnerCompany, ref _selectedOwnerCompany, value))
                {
                    RaisePropertyChanged(nameof(SelectedOwnerCompany));
                }
            }
        }
        #endregion Properties
        #region Constructors
        public TravelDeskSummaryStartViewModel() : base("Travel Desk Sumary", "Travel Desk Sumary", new ResourceIcon("TravelDeskGeometry"))
        {
        }
        #endregion Constructors
        #region Commands
        /// <summary>
        /// Each command is built on first access and cached; CleanUpRelayCommand drops the caches,
        /// so a later access builds a new command.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));

        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));

        /// <summary>
        /// Refresh reruns the same Search, so it uses the current filter values and their
        /// validation.
        /// </summary>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage, CanRefreshPage));
        #endregion Commands
        #region Functions      
        #region Lookups events
        /// <summary>
        /// Called by the company lookup on selection. A cleared selection or one without an entity
        /// resets ServiceCompany to null.
        /// </summary>
        private void CompanyLookupSelectionChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> selectedItem)
        {
            ServiceCompany = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity : null;

        }
        #endregion
        /// <summary>
        /// Builds the three tabs with the shared navigation context and the same two callbacks. The
        /// lineup summary tab comes first and is marked selected, so it is the default tab when the
        /// page opens.
        /// </summary>
        private TabCollectionViewModel GetChildItems()
        {
            _lineupSummaryTabViewModel = new LineupSummaryTabViewModel(NavigationContext, OnTabSelected, OnTravelRecordsAccepted);
            _awaitingAcceptanceTabViewModel = new AwaitingAcceptanceTabViewModel(NavigationContext, OnTabSelected, OnTravelRecordsAccepted);
            _acceptedTabViewModel = new AcceptedTabViewModel(NavigationContext, OnTabSelected, OnTravelRecordsAccepted);
            var tabCollection = new List<TabItemViewModel> { _lineupSummaryTabViewModel, _awaitingAcceptanceTabViewModel, _acceptedTabViewModel };

            if (tabCollection.Any())
            {
                var defaultTabItemViewModel = tabCollection.FirstOrDefault();
                if (defaultTabItemViewModel != null)
                    defaultTabItemViewModel.IsSelected = true;
            }

            return new TabCollectionViewModel(NavigationContext, tabCollection.ToArray());
        }
        /// <summary>
        /// Tab callback. A true argument clears IsLineupSummaryTabSelected and switches off
        /// historical mode and fetch-missing; going through the IsHistoricaLineup setter also
        /// clears any arrival and departure dates. A false argument only sets
        /// IsLineupSummaryTabSelected, and the other filters stay as they are.
        /// </summary>
        private void OnTabSelected(bool isTabSelected)
        {
            IsLineupSummaryTabSelected = !isTabSelected;
            if (isTabSelected)
            {
                IsHistoricaLineup = false;
                IsFetchMissingArrivalAndDeparture = false;
            }
        }
        /// <summary>
        /// Tab callback that moves counts between buckets after records change state, so the
        /// summary updates without another service call. A null summary or a count of zero or less
        /// leaves it untouched.
        /// </summary>
        private void OnTravelRecordsAccepted(bool? isAwaitingAcceptance, int totalRecordsAffected)
        {
            if (TravelDeskSummary is null || totalRecordsAffected <= 0) return;
            // Missing counters are treated as zero so the arithmetic below never works on null.
            int currentAwaiting = TravelDeskSummary.AwaitingAcceptance ?? 0;
            int currentAccepted = TravelDeskSummary.Accepted ?? 0;
            int currentNoRequest = TravelDeskSummary.NoRequest ?? 0;

            // A null flag moves records from NoRequest to AwaitingAcceptance. For example
            // NoRequest 3, AwaitingAcceptance 5 and 4 affected give NoRequest 0, because Math.Max
            // stops it at zero, and AwaitingAcceptance 9.
            if (isAwaitingAcceptance is null)
            {
                TravelDeskSummary.NoRequest = Math.Max(0, currentNoRequest - totalRecordsAffected);
                TravelDeskSummary.AwaitingAcceptance = currentAwaiting + totalRecordsAffected;

                // The summary object is changed in place and its reference stays the same, so Set
                // would not notify; the change is raised explicitly so bindings re-read the
                // counters.
                RaisePropertyChanged(() => TravelDeskSummary);
            }
            else if (isAwaitingAcceptance != null && isAwaitingAcceptance == true)
            {
                // A true flag moves records from AwaitingAcceptance to Accepted, and
                // AwaitingAcceptance is floored at zero. For example 2 awaiting, 5 accepted and 3
                // affected give 0 and 8.
                TravelDeskSummary.AwaitingAcceptance = Math.Max(0, currentAwaiting - totalRecordsAffected);
                TravelDeskSummary.Accepted = currentAccepted + totalRecordsAffected;
                RaisePropertyChanged(() => TravelDeskSummary);
            }
            else if (isAwaitingAcceptance != null && isAwaitingAcceptance == false)
            {
                // A false flag only lowers Accepted by the affected count, for example 5 and 2
                // give 3; no other counter changes.
                TravelDeskSummary.Accepted = currentAccepted - totalRecordsAffected;
                RaisePropertyChanged(() => TravelDeskSummary);
            }

        }
        /// <summary>
        /// Vessel lookup callback; clearing the lookup sets SelectedVessel to null, so Search then
        /// sends no VesselId.
        /// </summary>
        private void OnSelectedVesselChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails> selectedItem)
        {
            SelectedVessel = selectedItem != null ? selectedItem.Entity : null;
        }

        /// <summary>
        /// Loads planning and travel desk cells in one service call and splits the result between
        /// the two drop-downs. The user's permission flag goes with the request as the global cell
        /// access flag.
        /// </summary>
        private async Task GetCrewPoolList(CancellationToken token)
        {
            var checkUserhasControl = VMService.ModuleService.GetSecurityKey("Crew", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission;

            // Clears the old entries before reloading. Because of the else-if, the travel list is
            // reset here only when the CMP list is null or empty.
            if (CMPCellsList != null && CMPCellsList.Any())
            {
                CMPCellsList.Reset();
            }
            else if (TravelCellList != null && TravelCellList.Any())
            {
                TravelCellList.Reset();
            }

            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy indicator is
            // released even when the call throws or is cancelled.
            AddIsBusy();

            try
            {
                // Both pool types are asked for together; SetCMPCellList and SetTravelCellList
                // each keep only their own type from the same result.
                var request = new CellMaintainerTypesRequest
                {
                    RequestedPoolTypes = new List<CrewPoolType> { CrewPoolType.Planning, (CrewPoolType.TravelDesk) },
                    IsUserHasGlobalCellAccess = checkUserhasControl
                };
                var planningCellList = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(request, token);


                // On a null or empty result, or on cancellation, neither list is rebuilt, so a
                // list that was reset above stays empty.
                if (planningCellList != null && planningCellList.Any())
                {
                    SetCMPCellList(planningCellList);
                    SetTravelCellList(planningCellList);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the ports of active and historical lineups into the ports drop-down, with an "All
        /// Ports" entry put first.
        /// </summary>
        private async Task GetPortList(CancellationToken token)
        {
            if (PortsList != null && PortsList.Any())
            {
                PortsList.Reset();
            }

            AddIsBusy();
            // Declared outside the try so that a cancelled call leaves it null and the list
            // building below is skipped.
            List<PortDetailsForActiveHistoricalLineupResponse> portsDetailsList = null;

            try
            {
                portsDetailsList = await VMService.DataService.CrewPlanningAPI.GetPortDetailsForActiveAndHistoricalLineups(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (portsDetailsList != null && portsDetailsList.Any())
            {
                // A new collection is assigned instead of filling the reset one, so the PortsList
                // setter notifies the view of the new instance.
                PortsList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // The "All Ports" entry uses its label as identifier and description. The
                // selection handler recognises it by that description, and Search drops it by that
                // identifier.
                PortsList.Add(new SearchableDropDownItem(() => OnPortSelectionChanged("All Ports"))
                {
                    Identifier = "All Ports",
                    Description = "All Ports",
                    LongDescription = "All Ports",

                });
                // Each port's callback passes its PortId to OnPortSelectionChanged; only whether
                // that value equals the "All Ports" label matters there.
                PortsList.AddRange(portsDetailsList.Select(x => new SearchableDropDownItem(() => OnPortSelectionChanged(x.PortId))
                {
                    Identifier = x.PortId,
                    Description = x.PortDescription
                }).ToList());
            }
        }


        /// <summary>
        /// Checks the date inputs, builds the request from every filter, refreshes the tabs with it
        /// and then fetches the summary counts with the same request.
        /// </summary>
        private async void Search()
        {

            var refreshParameter = new TravelDeskLineupSummaryRequest();
            CanShowBookTicketsGroup = false;

            // Days mode needs a positive Days value. Historical mode needs both dates, with the
            // arrival day strictly before the departure day, compared on the date part only.
            bool isValideDaysParameters = Days != null && Days > 0;
            bool isValideHistoricalParameters = IsHistoricaLineup &&
                                                ArrivalDate != null &&
                                                DepartureDate != null &&
                                                ArrivalDate.Value.Date < DepartureDate.Value.Date;

            // In days mode a missing or non-positive Days value stops the search with a warning.
            if (!isValideDaysParameters && !IsHistoricaLineup)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please enter value in Days filter.");
                return;
            }
            else if (!isValideHistoricalParameters && IsHistoricaLineup)
            {
                // The historical checks are ordered: a reversed range is reported first, and
                // missing dates after it.
                if (ArrivalDate != null && DepartureDate != null && ArrivalDate.Value.Date > DepartureDate.Value.Date)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Arrival Date should be less than Departure Date.");
                    return;
                }
                else if (ArrivalDate == null || DepartureDate == null)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select Arrival Date and Departure Date.");
                    return;
                }
            }

            // When Items is null the tabs are not refreshed, and the summary is fetched with a
            // request that holds only default values.
            if (Items != null)
            {
                refreshParameter.IsFetchMissingArrivalAndDeparture = IsFetchMissingArrivalAndDeparture;
                refreshParameter.IsHistorical = IsHistoricaLineup;
                if (IsHistoricaLineup)
                {
                    refreshParameter.FromDate = ArrivalDate;
                    refreshParameter.ToDate = DepartureDate;
                }
                else if (Days != null)
                {
                    // In days mode the window ends Days days from the current local time, time of
                    // day included; for example Days 7 gives now plus seven days. FromDate stays
                    // unset.
                    refreshParameter.ToDate = DateTime.Now.AddDays(Days.Value);
                }
                if (CompanyLookup != null && CompanyLookup.SelectedItem != null && !string.IsNullOrWhiteSpace(CompanyLookup.SelectedItem.Entity.CompanyId))
                {
                    refreshParameter.CompanyId = CompanyLookup.SelectedItem.Entity.CompanyId;
                }

                // A list with no selection sends null, meaning no port filter. Otherwise the
                // selected identifiers are sent with the "All" entry left out; for example "All
                // Ports" plus ports A and B selected gives [A, B]. The same rule applies to the
                // travel cluster and CMP cell lists below.
                refreshParameter.PortIds = PortsList != null && PortsList.Any(x => x.IsSelected) ? PortsList.Where(x => x.IsSelected && x.Identifier != "All Ports").Select(x => x.Identifier).ToList() : null;
                refreshParameter.AirportId = AirportLookup != null && AirportLookup.SelectedItem != null && AirportLookup.SelectedItem.Entity != null ? AirportLookup.SelectedItem.Entity.AirportCode : null;
                refreshParameter.VesselId = SelectedVessel != null ? SelectedVessel.VesselId : null;
                // Travel cells are sent as TravelClusterIds, and CMP cells below as CrewPoolIDs.
                refreshParameter.TravelClusterIds = TravelCellList != null && TravelCellList.Any(x => x.IsSelected) ? TravelCellList.Where(y => y.IsSelected && y.Identifier != "All Travel Cluster").Select(x => x.Identifier).ToList() : null;
                refreshParameter.OwnerId = SelectedOwnerCompany != null ? SelectedOwnerCompany.CompanyId : null;
                refreshParameter.CrewPoolIDs = CMPCellsList != null && CMPCellsList.Any(x => x.IsSelected) ? CMPCellsList.Where(x => x.IsSelected && x.Identifier != "All Cmp Cell").Select(x => x.Identifier).ToList() : null;

                Items.Refresh(refreshParameter);
            }

            // Runs after Items.Refresh, so the tabs start their own loading before the summary
            // call is awaited.
            await GetTravelDeskSummaryDetails(refreshParameter);
        }
        /// <summary>
        /// Replaces TravelDeskSummary with the service result for the request; a cancelled call
        /// keeps the previous summary. A null request does nothing.
        /// </summary>
        private async Task GetTravelDeskSummaryDetails(TravelDeskLineupSummaryRequest request)
        {
            if (request != null)
            {
                AddIsBusy();
                try
                {
                    TravelDeskSummary = await VMService.DataService.CrewingDataserviceAPI.GetTravelDeskLineupSummary(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Resets every filter and selection, drops the summary and empties the three tab grids. It
        /// keeps the loaded drop-down items and lookup controls, so a new search can follow without
        /// reloading them.
        /// </summary>
        private void Clear()
        {
            CanShowBookTicketsGroup = false;
            Days = default(int?);
            // Setting this to false through the property also clears the date range when
            // historical mode was on.
            IsHistoricaLineup = false;
            IsFetchMissingArrivalAndDeparture = false;

            if (PortsList != null && PortsList.Any(x => x.IsSelected))
            {
                // Each drop-down item is deselected one by one, so the "All" entry is cleared
                // along with the others.
                PortsList.ForEach(x => x.IsSelected = false);
            }

            if (CMPCellsList != null && CMPCellsList.Any(x => x.IsSelected))
            {
                CMPCellsList.ForEach(x => x.IsSelected = false);
            }

            if (TravelCellList != null && TravelCellList.Any(x => x.IsSelected))
            {
                TravelCellList.ForEach(x => x.IsSelected = false);
            }

            if (AirportLookup != null && AirportLookup.SelectedItem != null)
            {
                // Lookups are cleared through their SelectedItem properties; the lookup objects
                // themselves stay alive for reuse.
                AirportLookup.SelectedItem = default;
            }

            if (AllVesselLookup != null && AllVesselLookup.SelectedItem != null)
            {
                AllVesselLookup.SelectedItem = default;
            }

            if (CompanyLookup != null && CompanyLookup.SelectedItem != null)
            {
                CompanyLookup.SelectedItem = default;
            }

            if (OwnerPoolLookup != null && OwnerPoolLookup.SelectedItem != null)
            {
                OwnerPoolLookup.SelectedItem = default;
            }
            if (TravelDeskSummary != null)
            {
                TravelDeskSummary = null;
            }
            // The tab fields are null until GetChildItems has run, so each one is checked before
            // its grid is cleared.
            if (_lineupSummaryTabViewModel != null)
            {
                _lineupSummaryTabViewModel.ClearGridDetails();
            }
            if (_awaitingAcceptanceTabViewModel != null)
            {
                _awaitingAcceptanceTabViewModel.ClearGridDetails();
            }
            if (_acceptedTabViewModel != null)
            {
                _acceptedTabViewModel.ClearGridDetails();
            }

        }
        private bool CanClear()
        {
            return true;
        }

        #region CMP and Travel CellList
        /// <summary>
        /// Rebuilds the CMP cell drop-down with an "All Cmp Cell" entry first, followed by the
        /// planning pools only. A pool's type string is compared with the enum's key value to pick
        /// them.
        /// </summary>
        private void SetCMPCellList(List<CrewPoolDetailsAPI> CellList)
        {
            CMPCellsList = new SpecialisedObservableCollection<SearchableDropDownItem>();

            CMPCellsList.Add(new SearchableDropDownItem(() => OnCMPCellSelectionChanged("All Cmp Cell"))
            {
                Identifier = "All Cmp Cell",
                Description = "All Cmp Cell",
                LongDescription = "All Cmp Cell",
                IsSelected = false
            });
            CMPCellsList.AddRange(CellList.Where(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.Planning)).Select(x => new SearchableDropDownItem(() => OnCMPCellSelectionChanged(x.CrewPoolId))
            {
                Identifier = x.CrewPoolId,
                Description = x.CrewPoolDescription
            }).ToList());

            // A null argument never equals the "All" label, so the handler recomputes the "All"
            // entry and the selected count from the items as they are now.
            OnCMPCellSelectionChanged(default);
        }
        /// <summary>
        /// Rebuilds the travel cluster drop-down like the CMP list, keeping only travel desk pools.
        /// Pools flagged as default cells are then preselected.
        /// </summary>
        private void SetTravelCellList(List<CrewPoolDetailsAPI> cellList)
        {
            TravelCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();

            TravelCellList.Add(new SearchableDropDownItem(() => OnTravelCellListSelectionChanged("All Travel Cluster"))
            {
                Identifier = "All Travel Cluster",
                Description = "All Travel Cluster",
                LongDescription = "All Travel Cluster",
                IsSelected = false
            });
            TravelCellList.AddRange(cellList.Where(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.TravelDesk)).Select(x => new SearchableDropDownItem(() => OnTravelCellListSelectionChanged(x.CrewPoolId))
            {
                Identifier = x.CrewPoolId,
                Description = x.CrewPoolDescription
            }).ToList());

            string travelCellType = EnumsHelper.GetKeyValue(CrewPoolType.TravelDesk);
            // IDs of the travel desk pools that are marked as default; only these start selected.
            HashSet<string> defaultCellIds = new HashSet<string>(cellList
                .Where(x => x.IsDefaultCell && x.CrewPoolType.ToString() == travelCellType)
                .Select(x => x.CrewPoolId.ToString()));

            // Syncs the "All" entry and the count before the defaults are applied. The defaults
            // are then written straight to IsSelected, outside the handler.
            OnTravelCellListSelectionChanged(default);

            // With no default cells the list stays as the sync above left it.
            if (defaultCellIds.Count == 0)
            {

            }
            else
            {
                foreach (var container in TravelCellList)
                {
                    // Every entry, including "All Travel Cluster", is set to whether its
                    // identifier is a default ID. Entries that are not defaults become unselected.
                    container.IsSelected = defaultCellIds.Contains(container.Identifier);
                }
            }
        }
        #endregion
        #region ItemcheckBoxLogic    
        /// <summary>
        /// Keeps the "All Cmp Cell" entry and SelectedItemCount in step with the real entries, and
        /// the count never includes the "All" entry. For example, with All plus three cells:
        /// ticking All selects all four and gives count 3; then unticking one cell clears All and
        /// gives count 2; ticking that cell again re-ticks All and gives count 3.
        /// </summary>
        private void OnCMPCellSelectionChanged(string description)
        {
            if (CMPCellsList != null && CMPCellsList.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var allCmpLineupContainer = CMPCellsList.FirstOrDefault(x => Equals(x.Description, "All Cmp Cell"));

                    if (allCmpLineupContainer != null && allCmpLineupContainer.IsSelected && Equals(description, "All Cmp Cell"))
                    {
                        // The guard is raised while all entries are bulk-selected, so any call
                        // back into a handler during the loop returns at once instead of running
                        // the logic again.
                        _skipOnSelectedChanged = true;
                        CMPCellsList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        CMPCellsList.SelectedItemCount = CMPCellsList.Count() - 1;
                    }
                    else if (allCmpLineupContainer != null && !allCmpLineupContainer.IsSelected && Equals(description, "All Cmp Cell"))
                    {
                        _skipOnSelectedChanged = true;
                        CMPCellsList.ToList().ForEach(x => x.IsSelected = false);
                        _skipOnSelectedChanged = false;

                        CMPCellsList.SelectedItemCount = 0;
                    }
                    else if (!Equals(description, "All Cmp Cell"))
                    {
                        // An empty real-entry list keeps All unticked, because Any() must also be
                        // true.
                        var lineupVesselContainers = CMPCellsList.Where(x => !Equals(x.Description, "All Cmp Cell")).ToList();

                        _skipOnSelectedChanged = true;
                        allCmpLineupContainer.IsSelected = lineupVesselContainers.Any() && lineupVesselContainers.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;

                        CMPCellsList.SelectedItemCount = allCmpLineupContainer.IsSelected ? CMPCellsList.Count() - 1 : CMPCellsList.Count(x => x.IsSelected);
                    }
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Same rules as the CMP handler, applied to the travel cluster list and its "All Travel
        /// Cluster" entry.
        /// </summary>
        private void OnTravelCellListSelectionChanged(string description)
        {
            if (TravelCellList != null && TravelCellList.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var allseafares = TravelCellList.FirstOrDefault(x => Equals(x.Description, "All Travel Cluster"));

                    if (allseafares != null && allseafares.IsSelected && Equals(description, "All Travel Cluster"))
                    {
                        _skipOnSelectedChanged = true;
                        TravelCellList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        TravelCellList.SelectedItemCount = TravelCellList.Count() - 1;
                    }
                    else if (allseafares != null && !allseafares.IsSelected && Equals(description, "All Travel Cluster"))
                    {
                        _skipOnSelectedChanged = true;
                        TravelCellList.ToList().ForEach(x => x.IsSelected = false);
                        _skipOnSelectedChanged = false;

                        TravelCellList.SelectedItemCount = 0;
                    }
                    else if (!Equals(description, "All Travel Cluster"))
                    {
                        var seafaresCountainerList = TravelCellList.Where(x => !Equals(x.Description, "All Travel Cluster")).ToList();

                        _skipOnSelectedChanged = true;
                        allseafares.IsSelected = seafaresCountainerList != null && seafaresCountainerList.Any() && seafaresCountainerList.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;

                        TravelCellList.SelectedItemCount = allseafares.IsSelected ? TravelCellList.Count() - 1 : TravelCellList.Count(x => x.IsSelected);
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Same rules as the CMP handler, applied to the ports list and its "All Ports" entry.
        /// </summary>
        private void OnPortSelectionChanged(string description)
        {
            if (PortsList != null && PortsList.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var allportContainer = PortsList.FirstOrDefault(x => Equals(x.Description, "All Ports"));

                    if (allportContainer != null && allportContainer.IsSelected && Equals(description, "All Ports"))
                    {
                        _skipOnSelectedChanged = true;
                        PortsList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        PortsList.SelectedItemCount = PortsList.Count() - 1;
                    }
                    else if (allportContainer != null && !allportContainer.IsSelected && Equals(description, "All Ports"))
                    {
                        _skipOnSelectedChanged = true;
                        PortsList.ToList().ForEach(x => x.IsSelected = false);
                        _skipOnSelectedChanged = false;

                        PortsList.SelectedItemCount = 0;
                    }
                    else if (!Equals(description, "All Ports"))
                    {
                        var portsCountainerList = PortsList.Where(x => !Equals(x.Description, "All Ports")).ToList();

                        _skipOnSelectedChanged = true;
                        allportContainer.IsSelected = portsCountainerList != null && portsCountainerList.Any() && portsCountainerList.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;

                        PortsList.SelectedItemCount = allportContainer.IsSelected ? PortsList.Count() - 1 : PortsList.Count(x => x.IsSelected);
                    }
                    RaiseCommandChanges();
                }
            }
        }
        #endregion

        /// <summary>
        /// Owner pool lookup callback; its company becomes SelectedOwnerCompany, and Search sends
        /// that company's id as OwnerId.
        /// </summary>
        private void OwnerPoolChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> selectedItem)
        {
            SelectedOwnerCompany = selectedItem != null ? selectedItem.Entity : null;
        }
        private bool CanRefreshPage()
        {
            return true;
        }
        private void RefreshPage()
        {
            Search();
        }
        #endregion Functions
        #region Inherited
        /// <summary>
        /// Loads the port and cell lists at the same time with one cancellation token, and finishes
        /// when both are done. Each loader handles its own cancellation and busy state.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var token = GetCurrentCancellationToken();
            await Task.WhenAll(GetPortList(token), GetCrewPoolList(token));
        }
        /// <summary>
        /// Builds the tabs and the lookup controls. Items is set only when the tab collection has
        /// entries.
        /// </summary>
        protected override void Initialise()
        {
            var tabCollection = GetChildItems();

            if (tabCollection != null && tabCollection.Any())
            {
                Items = tabCollection;
            }

            // The airport lookup gets no selection callback; Search reads its SelectedItem
            // directly.
            AirportLookup = new AirportLookupControlViewModel(NavigationContext, default);
            AllVesselLookup = new AllVesselLookupControlViewModel(NavigationContext, OnSelectedVesselChanged, false);

            // The company filter looks only at buyer and management companies with full-text
            // search. It is preselected from ServiceCompany when that is already set.
            CompanyLookupParameters lookupParameters = new CompanyLookupParameters();
            lookupParameters.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Buyer, CompanyTypeEnum.ManagementCompany };
            lookupParameters.SelectedItem = ServiceCompany != null ? new BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse>(ServiceCompany) : null;
            lookupParameters.IsFullTextSearch = true;
            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, lookupParameters, CompanyLookupSelectionChanged);

            // A second company lookup, limited to owner pool companies, feeds SelectedOwnerCompany
            // through OwnerPoolChanged.
            CompanyLookupParameters comapnyLookupParameters = new CompanyLookupParameters();
            comapnyLookupParameters.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.OwnerPool };
            OwnerPoolLookup = new CompanyLookupControlViewModel(NavigationContext, comapnyLookupParameters, OwnerPoolChanged);
        }
        /// <summary>
        /// Drops the cached commands, so the lazy command properties build new ones if they are
        /// used again.
        /// </summary>
        private void CleanUpRelayCommand()
        {
            _searchCommand = null;
            _clearCommand = null;
            _refreshCommand = null;
        }
        /// <summary>
        /// Releases the lookups and drop-down lists, first letting each one clean up and then
        /// dropping the reference. It also clears the selected entities and cached commands, and
        /// calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_airportLookup != null)
            {
                _airportLookup.Cleanup();
                _airportLookup = null;
            }

            if (_allVesselLookup != null)
            {
                _allVesselLookup.Cleanup();
                _allVesselLookup = null;
            }
            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }
            // The lists are released through their properties, so the view is notified that they
            // are gone.
            if (PortsList != null)
            {
                PortsList.Cleanup();
                PortsList = null;
            }
            if (TravelCellList != null)
            {
                TravelCellList.Cleanup();
                TravelCellList = null;
            }
            if (CMPCellsList != null)
            {
                CMPCellsList.Cleanup();
                CMPCellsList = null;
            }

            if (TravelDeskSummary != null)
            {
                TravelDeskSummary = null;
            }
            if (_ownerPoolLookup != null)
            {
                _ownerPoolLookup.Clear();
                _ownerPoolLookup = null;
            }

            // These are set through their fields, so no change notification is raised for them
            // during teardown.
            _serviceCompany = null;
            _selectedVessel = null;
            _selectedOwnerCompany = null;
            CleanUpRelayCommand();
            base.Cleanup();
        }
        #endregion Inherited
    }
}
