/*
 * Loads, filters and groups the side list of crew lineups, and publishes the selected lineup to
 * other view models. Refresh(object) is the entry point: it reads the navigation parameters, loads
 * either the technical fleets (dashboard route) or the cell lists, applies default filters and
 * then hands off to the base list refresh, with GetItems overridden to build the request to the
 * crewing data service. The base OnRefreshComplete hook is set to ExecuteOnRefreshComplete, which
 * applies grouping and sorting. Filter setters call Refresh once IsInitialLoad is true, and the
 * planning, CMP and mobilisation flags are kept mutually exclusive by the Set*DropDown helpers.
 * Messenger handlers registered in the constructor refresh on entity change messages and are
 * removed in Cleanup, while _selectedLineupId lets a reloaded list reselect the same lineup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.CMPDashboard;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    /// <summary>
    /// View model for the lineups list 
    /// </summary>
    public class LineUpStartItemsViewModel : SideListViewModel<CrewLineupLightViewModel>
    {
        /// <summary>
        /// True only while GetItems writes the vessel lookup's selection, so SelectedVesselChanged
        /// does not start a second Refresh.
        /// </summary>
        private bool _isLineupReload;

        /// <summary>
        /// Set by the entity change handlers when a lineup id is known. SwitchLineupView then keeps
        /// the selection chosen in GetItems instead of moving to the first row, and clears the flag
        /// after one use.
        /// </summary>
        private bool _isEntityUpdated;

        /// <summary>
        /// Lineup passed under the "LineupDetail" navigation key. It is reset to null by a
        /// parameterless load, and while it is non-null SwitchLineupView does not move the
        /// selection to the first row.
        /// </summary>
        private CrewLineupLightViewModel lineUpDetail;

        /// <summary>
        /// Holds every cell returned by GetPlanningCellDetails, unfiltered across all three
        /// requested pool types, and fills the planning dropdown.
        /// </summary>
        private List<CrewPoolDetailsAPI> _planningCellsList;

        /// <summary>
        /// Only the cells whose pool type id matches the CMP key value; fills the CMP dropdown.
        /// </summary>
        private List<CrewPoolDetailsAPI> _cmpCellsList;

        /// <summary>
        /// Only the cells whose pool type id matches the Mobilisation key value; fills the
        /// mobilisation dropdown.
        /// </summary>
        private List<CrewPoolDetailsAPI> _mobilisationCellsList;

        /// <summary>
        /// Crew type taken from the "LineupDetail" parameter in Refresh and stamped onto each newly
        /// selected item.
        /// </summary>
        private CrewType? _lineUpCrewType;

        /// <summary>
        /// Cell id from the "PlanningCellId" parameter. When blank, the planning dropdown selects
        /// its first entry instead.
        /// </summary>
        private string _defaultPlanningCell = null;

        private bool _isSideListOpen;

        private bool _isUserHasClientAccess;

        /// <summary>
        /// Set when a LineupDetail arrives with a MobilisationCell. It forces CPLType to
        /// Mobilisation, stops the empty-list placeholder and the move to the first row, and is
        /// cleared when the planning or CMP filter is turned on.
        /// </summary>
        private bool _isNavigatedFromMobilisation = false;

        private CrewLineupLightViewModel _dragTargetLineup;

        private CrewUserVesselLookupControlViewModel _userVesselLookup;

        /// <summary>
        /// Vessel filter sent with each search. It holds an empty string when no vessel is chosen.
        /// </summary>
        private string _selectedVesselId;

        /// <summary>
        /// Lineup to reselect after a reload, matched by id in GetItems and in
        /// GetMatchingRecordForPreviousSelection.
        /// </summary>
        private string _selectedLineupId;

        private string _vesselName;

        private List<Lookup> _lineupType;

        private Lookup _selectedLineupType;

        private bool? _isShowAllVessel;

        private bool? _isShowPlanningCellAll;

        private bool? _isCMPCellSelected;

        private bool? _isMobilisationCellSelected;

        private bool _isTechnicalFleetSelected;

        private List<CrewPoolDetailsAPI> _crewPoolList;

        private CrewPoolDetailsAPI _selectedCrewPool;

        private bool _isCrewPoolDropDownVisible;

        private bool _isViewLineupsByVessel;

        private bool _isLineUpActive;

        private MenuItem _refreshActions;

        private bool _isNavigatedFromDashBoard;

        private SpecialisedObservableCollection<CMPTechnicalOfficeFleetDetailViewModel> _technicalFleetList;

        private CMPTechnicalOfficeFleetDetailViewModel _selectedTechnicalFleet;

        #region Properties
        public bool IsSideListOpen
        {
            get { return _isSideListOpen; }
            set { Set(() => IsSideListOpen, ref _isSideListOpen, value); }
        }

        public bool IsUserHasClientAccess
        {
            get { return _isUserHasClientAccess; }
            set { Set(() => IsUserHasClientAccess, ref _isUserHasClientAccess, value); }
        }

        /// <summary>
        /// Gets or sets crew line up viewModel associated to the drag target
        /// </summary>
        public CrewLineupLightViewModel DragTargetLineup
        {
            get { return _dragTargetLineup; }
            set { Set(() => DragTargetLineup, ref _dragTargetLineup, value); }
        }

        /// <summary>
        /// Gets or sets crew user vessel lookup view model
        /// </summary>
        public CrewUserVesselLookupControlViewModel UserVesselLookup
        {
            get { return _userVesselLookup; }
            set { Set(() => UserVesselLookup, ref _userVesselLookup, value); }
        }

        /// <summary>
        /// Gets or sets lineup type
        /// </summary>
        public List<Lookup> LineupType
        {
            get { return _lineupType; }
            set { Set(() => LineupType, ref _lineupType, value); }
        }

        /// <summary>
        /// Gets or sets selected lineup type
        /// </summary>
        public Lookup SelectedLineupType
        {
            get { return _selectedLineupType; }
            set
            {
                // While the navigation context has unsaved changes the new value is rejected with
                // a warning, and the stored lineup type stays as it was.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                    return;
                }
                Set(() => SelectedLineupType, ref _selectedLineupType, value);
                // IsInitialLoad becomes true at the end of GetItems, so before the first load a
                // new type is only stored. After that, a type with an identifier reloads the list.
                if (value != null && IsInitialLoad)
                {
                    if (SelectedLineupType != null && SelectedLineupType.Identifier != null)
                    {
                        Refresh();
                    }
                }
            }
        }

		/// <summary>
		/// gets or sets if True User needs to mark a Vessel for only the Technical Fleet 
		/// </summary>
		public bool? IsShowAllVessel
        {
            get { return _isShowAllVessel; }
            set { Set(() => IsShowAllVessel, ref _isShowAllVessel, value); }
        }

        /// <summary>
        /// gets or sets if True User needs to mark a Vessel for ONLY the planning cell
        /// </summary>
        public bool? IsShowPlanningCellAll
        {
            get { return _isShowPlanningCellAll; }
            set
            {
                Set(() => IsShowPlanningCellAll, ref _isShowPlanningCellAll, value);
                // Passing true clears the CMP and mobilisation flags and picks a planning cell
                // through the SelectedCrewPool setter, which can refresh. Passing false only
                // stores the value.
                SetPlanningCellDropDown(value);
            }
        }

        /// <summary>
        /// gets or sets if  CMP CELL show the dropdown of the CMP cells
        /// </summary>
        public bool? IsCMPCellSelected
        {
            get { return _isCMPCellSelected; }
            set
            {
                // There is no Set call here. SetCMPCellDropDown stores the value, raises the
                // change and, on true, switches the dropdown to CMP cells.
                SetCMPCellDropDown(value);
            }
        }

        /// <summary>
        /// gets or sets if  Mobilisation Plan show dropdown of the mobilisation plan cells types
        /// </summary>
        public bool? IsMobilisationCellSelected
        {
            get { return _isMobilisationCellSelected; }
            set
            {
                // SetMobilisationCellDropDown stores the value and raises the change, and on true
                // switches the dropdown to mobilisation cells.
                SetMobilisationCellDropDown(value);
            }
        }

        /// <summary>
        /// gets or sets the IsTechnicalFleetSelected
        /// </summary>
        public bool IsTechnicalFleetSelected
        {
            get { return _isTechnicalFleetSelected; }
            set
            {
                // Acts only when the value really changes. Turning the technical fleet filter on
                // forces IsShowAllVessel to false before reloading.
                if (Set(() => IsTechnicalFleetSelected, ref _isTechnicalFleetSelected, value))
                {
                    if (value)
                    {
                        IsShowAllVessel = false;
                    }
                    Refresh();
                }
            }
        }

        /// <summary>
        /// gets or sets the dropdown values of the cell maintainers
        /// </summary>
        public List<CrewPoolDetailsAPI> CrewPoolList
        {
            get { return _crewPoolList; }
            set { Set(() => CrewPoolList, ref _crewPoolList, value); }
        }

        /// <summary>gets or sets the selected cell maintainer value
        /// </summary>
        /// <value>The selected cell maintainer.</value>
        public CrewPoolDetailsAPI SelectedCrewPool
        {
            get { return _selectedCrewPool; }
            set
            {
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                    return;
                }
                // Follows the same rule as SelectedLineupType: unsaved changes block the change,
                // and a refresh happens only after the first load and only for a non-null pool.
                Set(() => SelectedCrewPool, ref _selectedCrewPool, value);
                if (value != null && IsInitialLoad)
                {
                    if (SelectedCrewPool != null)
                    {
                        Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// gets or sets the IsCrewPoolDropDownVisible
        /// </summary>
        public bool IsCrewPoolDropDownVisible
        {
            get { return _isCrewPoolDropDownVisible; }
            set { Set(() => IsCrewPoolDropDownVisible, ref _isCrewPoolDropDownVisible, value); }
        }

        /// <summary>gets or sets the IsViewLineupsByVessel
        /// </summary>
        public bool IsViewLineupsByVessel
        {
            get { return _isViewLineupsByVessel; }
            set
            {
                Set(() => IsViewLineupsByVessel, ref _isViewLineupsByVessel, value);
            }
        }

        public bool IsLineUpActive
        {
            get { return _isLineUpActive; }
            set { Set(() => IsLineUpActive, ref _isLineUpActive, value); }
        }

        /// <summary>
        /// gets the refresh actions for the top actions bar
        /// </summary>
        public MenuItem RefreshActions
        {
            // Built lazily on first access and then reused until Cleanup releases it.
            get { return _refreshActions ?? (_refreshActions = CreateRefreshActions()); }
        }

        /// <summary>
        /// gets or sets whether the lineup navigation is from superintendent dashboard
        /// </summary>
        public bool IsNavigatedFromDashBoard
        {
            get { return _isNavigatedFromDashBoard; }
            set { Set(() => IsNavigatedFromDashBoard, ref _isNavigatedFromDashBoard, value); }
        }

        /// <summary>gets or sets the technical fleet list
        /// </summary>
        public SpecialisedObservableCollection<CMPTechnicalOfficeFleetDetailViewModel> TechnicalFleetList
        {
            get { return _technicalFleetList; }
            set { Set(() => TechnicalFleetList, ref _technicalFleetList, value); }
        }

        /// <summary>
        /// gets or sets the selected technical fleet
        /// </summary>
        public CMPTechnicalOfficeFleetDetailViewModel SelectedTechnicalFleet
        {
            get { return _selectedTechnicalFleet; }
            set
            {
                // Any non-null fleet reloads the list. Null is only stored.
                Set(() => SelectedTechnicalFleet, ref _selectedTechnicalFleet, value);
                if (value != null)
                {
                    Refresh();
                }
            }
        }

        #endregion

        #region View Methods
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// The argument is ignored. Transfer is allowed only by a module security key permission.
        /// </summary>
        bool CanTransferCrew(CrewLineupLightViewModel arg)
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "5C40BD29-8021-4511-89E6-8EF466805D96").Permission;
        }

        void TransferCrew(CrewLineupLightViewModel data)
        {
            // Clearing to null first means that assigning the same instance again still raises a
            // change notification for DragTargetLineup.
            if (DragTargetLineup != null)
            {
                DragTargetLineup = null;
            }
            DragTargetLineup = data;
        }

        /// <summary>
        /// triggered when a new vessel is choosen from the user vessel look up
        /// </summary>
        /// <param name="vesselDetails"></param>
        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
        {
            // Clears the base Parameter before the refresh below.
            Parameter = null;
            if (vesselDetails != null && vesselDetails.Entity != null)
            {
                _selectedVesselId = vesselDetails.Entity.VesselId;
                _vesselName = vesselDetails.Entity.VesselName;
            }
            else
            {
                // No vessel chosen: the search is sent with an empty vessel id and the placeholder
                // row gets an empty name.
                _selectedVesselId = string.Empty;
                _vesselName = string.Empty;
            }

            // Suppressed while GetItems is setting the lookup itself, which would otherwise start
            // a nested refresh.
            if (!_isLineupReload)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Entity Crreated message handler
        /// </summary>
        /// <param name="message"></param>
        private void EntityCreated(EntityChangedMessage<CrewLineupLight> message)
        {
            // Only Update messages are handled. Other change types and null messages are ignored.
            if (message == null || message.ChangeType != ChangeTypes.Update)
                return;

            // Remembering the id and setting _isEntityUpdated makes the reload keep that lineup
            // selected instead of jumping to the first row.
            if (message.Entity != null && !string.IsNullOrWhiteSpace(message.Entity.LineupId))
            {
                _selectedLineupId = message.Entity.LineupId;
                _isEntityUpdated = true;
            }
            Refresh();
        }

        /// <summary>
        /// Entity Updated message handler
        /// </summary>
        /// <param name="message"></param>
        private void EntityUpdated(EntityChangedMessage<CrewLineupDetail> message)
        {
            // Update and Delete messages both reload. A blank lineup id clears the reselect target
            // and the flag, so SwitchLineupView falls back to the first row.
            if ((message != null && message.ChangeType == ChangeTypes.Update) || message.ChangeType == ChangeTypes.Delete)
            {
                _selectedLineupId = string.Empty;
                if (!string.IsNullOrWhiteSpace(message.Entity.LineupId))
                {
                    _selectedLineupId = message.Entity.LineupId;
                    _isEntityUpdated = true;
                }
                else
                {
                    _isEntityUpdated = false;
                }
                Refresh();
            }
        }

        private void EntityUpdated(EntityChangedMessage<CrewChangeDetail> message)
        {
            // Any CrewChangeDetail message reloads the list, whatever its change type.
            Refresh();
        }

        private void OnProcessLineup(EntityChangedMessage<CrewServicePlannedDetail> message)
        {
            if (message != null && message.ChangeType == ChangeTypes.Add)
            {
                // After an Add, the remembered lineup is dropped, so GetItems selects the first
                // lineup by vessel name and call date.
                _selectedLineupId = null;
                Refresh();
            }
        }

        private void GetLineupType()
        {
            // Starts with an empty Lookup whose Identifier is null, so this setter call does not
            // refresh. The Lookup is later replaced by SetDefaultListingView or changed in place
            // on the mobilisation route.
            LineupType = new List<Lookup>();
            SelectedLineupType = new Lookup();
            foreach (StatusFilter item in Enum.GetValues(typeof(StatusFilter)))
            {
                // One entry per StatusFilter value, keyed by EnumsHelper.GetKeyValue. Elsewhere
                // identifiers are compared with StatusFilter.ActiveLineup.ToString(), so the key
                // value and the enum name must agree.
                LineupType.Add
                (
                    new Lookup()
                    {
                        Identifier = EnumsHelper.GetKeyValue(item),
                        Description = EnumsHelper.GetDescription(item)
                    }
                );
            }
        }

        private async Task GetPlanningCellDetails(CancellationToken token)
        {
            List<CrewPoolDetailsAPI> crewPoolList = null;
            AddIsBusy();
            try
            {
                // One call fetches planning, mobilisation and CMP cells together. Whether cells
                // beyond the user's own are included is set by a module security key permission.
                crewPoolList = await VMService.DataService
                                                .SSCrewingAPI
                                                .GetCellMaintainerDetailsByType
                                                (new CellMaintainerTypesRequest()
                                                { IsUserHasGlobalCellAccess = VMService.ModuleService.GetSecurityKey("Crew", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission,
                                                    RequestedPoolTypes = new List<CrewPoolType>() { CrewPoolType.Planning, CrewPoolType.Mobilisation, CrewPoolType.CMP }
                                                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty fetch leaves all three cached lists as they were, so the
            // dropdowns keep their previous cells.
            if (crewPoolList != null && crewPoolList.Any())
            {
                // Pool types come back as integers, so the enum key values are converted before
                // filtering.
                int cmpCellTypeId = Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.CMP));
                int mobCellTypeId = Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Mobilisation));
                _planningCellsList = crewPoolList.ToList();
                _cmpCellsList = crewPoolList.Where(x => x.CrewPoolType == cmpCellTypeId).ToList();
                _mobilisationCellsList = crewPoolList.Where(x => x.CrewPoolType == mobCellTypeId).ToList();
            }
        }

        private MenuItem CreateRefreshActions()
        {
            MenuItem actions = new MenuItem();
          MenuItem refreshPanel = new MenuItem("Refresh", "Refresh", "RefreshGeometry",
                 RefreshCommand) { DisplaySize = DisplaySize.Large };
          actions.Items.Add(refreshPanel);
            return actions;
        }

		/// <summary>
		/// gets the refresh command
		/// </summary>
		public RelayCommand RefreshCommand
		{
			get
			{
				// Created once and reused until Cleanup clears the field.
				return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshDetail));
			}
		}

		/// <summary>
		/// Refreshes the lineup list.
		/// </summary>
		private void RefreshDetail()
		{
			Refresh();
		}

		/// <summary>
		/// Refreshes the details after a EntityChangedMessage is recieved
		/// </summary>
		private void RefreshAfterLineupUpdated(string lineupId)
		{
			// The lineup id in the message is not used; any "Refresh" string message reloads the
			// whole list.
			Refresh();
		}

        /// <summary>
        /// Groups and sorts the lineups either by vessel or by call date
        /// </summary>
        private void SwitchLineupView()
        {
            // Both collections are cleared first, so switching modes never stacks old groupings.
            View.GroupDescriptions.Clear();
            View.SortDescriptions.Clear();
            // By vessel: rows are grouped and sorted by vessel name, with call date added below as
            // the secondary sort.
            if (IsViewLineupsByVessel)
            {
                View.GroupDescriptions.Add(new PropertyGroupDescription("Entity.VesselName"));
                View.SortDescriptions.Add(new SortDescription("Entity.VesselName", ListSortDirection.Ascending));
            }
            else
            {
                // By date: rows are grouped by CallDateInDateFormat and sorted only by the call
                // date added below.
                View.GroupDescriptions.Add(new PropertyGroupDescription("CallDateInDateFormat"));
            }
            View.SortDescriptions.Add(new SortDescription("Entity.CallDate", ListSortDirection.Ascending));

            // After an entity update, the selection made in GetItems is kept and the one-shot flag
            // is reset.
            if (!_isEntityUpdated)
            {
                // The view moves to the first row only for a normal load, not when arriving with a
                // lineup detail or from mobilisation. SelectedItem is then copied from the view's
                // current item either way.
                if (lineUpDetail == null && !_isNavigatedFromMobilisation)
                {
                    View.MoveCurrentToFirst();
                }
                SelectedItem = View.CurrentItem as CrewLineupLightViewModel;
            }
            else
            {
                _isEntityUpdated = false;
            }
        }

        /// <summary>
        /// Applies the lineup view once the refresh is complete
        /// </summary>
        public void ExecuteOnRefreshComplete()
        {
            // Runs through the base OnRefreshComplete hook after each load.
            SwitchLineupView();
        }

		#endregion

		#region properties

		private RelayCommand _refreshCommand;
        private RelayCommand<CrewLineupLightViewModel> _transferCrewCommand;
        private RelayCommand _switchLineupViewCommand;
        public RelayCommand<CrewLineupLightViewModel> TransferCrewCommand
        {
            // Each execution is gated by CanTransferCrew.
            get { return _transferCrewCommand ?? (_transferCrewCommand = new RelayCommand<CrewLineupLightViewModel>(TransferCrew, CanTransferCrew)); }
        }

        /// <summary>
        /// Change the View of lineup
        /// </summary>
        public RelayCommand SwitchLineupViewCommand
        {
            get { return _switchLineupViewCommand ?? (_switchLineupViewCommand = new RelayCommand(SwitchLineupView)); }
        }
        #endregion
        #region Model Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="LineUpStartItemsViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext"></param>
        public LineUpStartItemsViewModel(INavigationContext navigationContext)
        : base(navigationContext, "Lineup")
        {
            // The lookup reports vessel changes through SelectedVesselChanged.
            UserVesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
            Messenger.Default.Register<EntityChangedMessage<CrewLineupLight>>(this, EntityCreated);
            Messenger.Default.Register<EntityChangedMessage<CrewServicePlannedDetail>>(this, OnProcessLineup);
            Messenger.Default.Register<EntityChangedMessage<CrewLineupDetail>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewChangeDetail>>(this, EntityUpdated);
			// Listens only for string messages sent with the "Refresh" token.
			Messenger.Default.Register<string>(this, "Refresh", RefreshAfterLineupUpdated);
			DragTargetLineup = new CrewLineupLightViewModel();
            // Grouping and sorting are reapplied after every completed refresh.
            OnRefreshComplete = ExecuteOnRefreshComplete;
            // Must run before any Refresh, because SetDefaultListingView and the dashboard route
            // search LineupType for the active entry.
            GetLineupType();
        }

        /// <summary>
        /// Model Parameter less constructor
        /// </summary>
        public LineUpStartItemsViewModel() : this(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // In the designer only, loads with an empty vessel and a blank lineup.
            if (IsInDesignMode)
            {
                _selectedVesselId = string.Empty;
                Refresh(new CrewLineupLightViewModel());
            }
        }


        /// <summary>
        /// Performs the operation to refresh items 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="parameter">Optional parameter</param>
        /// <param name="token"></param>
        /// <returns>Task.</returns>
        protected override async Task<ScrollResult<List<CrewLineupLightViewModel>>> GetItems
                    (PagedRequest request, object parameter, CancellationToken token)
        {
            PagedResponse<List<CrewLineupLightViewModel>> data = new PagedResponse<List<CrewLineupLightViewModel>>();
            List<CrewLineupLight> lineupData = new List<CrewLineupLight>();
            // A "LineupDetail" entry supplies the vessel, vessel name and lineup to reselect. Any
            // other parameter leaves the current filters unchanged.
            if (parameter != null)
            {
                var inputParameters = parameter as Dictionary<string, object>;
                if (inputParameters != null)
                {
                    if (inputParameters.ContainsKey("LineupDetail"))
                    {
                        lineUpDetail = inputParameters["LineupDetail"] as CrewLineupLightViewModel;
                        if (lineUpDetail != null && lineUpDetail.Entity != null)
                        {
                            _selectedVesselId = lineUpDetail.Entity.VesselId;
                            _vesselName = lineUpDetail.Entity.VesselName;
                            _selectedLineupId = lineUpDetail.Entity.LineupId;
                            if (lineUpDetail.MobilisationCell != null)
                            {
                                _isNavigatedFromMobilisation = true;
                                // SelectedCrewPool gets a new object here, while SelectedLineupType
                                // is changed in place, so it is assumed the lineup type is already
                                // set when this route arrives.
                                _selectedCrewPool = new CrewPoolDetailsAPI()
                                {
                                    CrewPoolId = lineUpDetail.MobilisationCell.Identifier,
                                    CrewPoolDescription = lineUpDetail.MobilisationCell.Description
                                };
                                SelectedLineupType.Identifier = StatusFilter.ActiveLineup.ToString();
                                UserVesselLookup.SelectedItem = new BaseScrollItem<VesselDetails>(new VesselDetails()
                                {
                                    VesselId = lineUpDetail.VesselId,
                                    VesselName = lineUpDetail.VesselName
                                });
                                // This goes through SetMobilisationCellDropDown, which then
                                // replaces _selectedCrewPool with the first mobilisation cell
                                // through the SelectedCrewPool setter.
                                IsMobilisationCellSelected = true;
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a parameter, the previous lineup detail is forgotten, so
                // SwitchLineupView may move to the first row again.
                lineUpDetail = null;
            }

            AddIsBusy();
            // Without a lineup type identifier no request is sent, lineupData stays empty and the
            // empty-result path below runs.
            if (SelectedLineupType != null && SelectedLineupType.Identifier!=null)
            {
                try
                {
                    // Any identifier other than the ActiveLineup name maps to InactiveLineup.
                    CrewLineupSearchRequest crewLineupSearchRequest = new CrewLineupSearchRequest()
                    {
                        VesselId = _selectedVesselId,
                        StatusFilter = SelectedLineupType.Identifier == StatusFilter.ActiveLineup.ToString() ? StatusFilter.ActiveLineup : StatusFilter.InactiveLineup
                    };

					// Fleet filtering applies only on the dashboard route. The "All Fleet" entry
					// expands to every other fleet id in the list, a real fleet sends only its own
					// id, and a null selection sends no fleet filter.
					if (IsNavigatedFromDashBoard && IsTechnicalFleetSelected)
					{
						if (SelectedTechnicalFleet != null && SelectedTechnicalFleet.FleetId != "All Fleet")
						{
							crewLineupSearchRequest.TechnicalFleetIds = new List<string> { SelectedTechnicalFleet.FleetId };
						}
						else if (SelectedTechnicalFleet != null && SelectedTechnicalFleet.FleetId == "All Fleet" && TechnicalFleetList != null)
						{
                            crewLineupSearchRequest.TechnicalFleetIds = TechnicalFleetList.Where(item => item.FleetId != "All Fleet").Select(x => x.FleetId).ToList();
                        }

                    }

                    // The all-vessels choice is passed only on the dashboard route and only when
                    // it has a value.
                    if (IsNavigatedFromDashBoard && IsShowAllVessel != null)
					{
						//Is Navigated from dash board
						crewLineupSearchRequest.IsFetchAllVesselLineups = IsShowAllVessel.Value;
					}
					// These checks run in order, so if several flags were true the last one would
					// win: Mobilisation over CMP over Planning. The dropdown helpers normally keep
					// only one of them true.
					if (IsShowPlanningCellAll != null && IsShowPlanningCellAll.Value)
					{
						//isshowplanningCell All represents the Planning Mgr Cell Lineup
						crewLineupSearchRequest.CPLType = CrewPoolType.Planning;
					}
					if(IsCMPCellSelected!= null&&IsCMPCellSelected.Value)
					{
						//isCMPCell selected represents the CMP Cell Lineup
						crewLineupSearchRequest.CPLType = CrewPoolType.CMP;
                    }
					if (IsMobilisationCellSelected!=null && IsMobilisationCellSelected.Value)
					{
						//isMobilisationCell selected represents the Mobilisation Cell Lineup
						crewLineupSearchRequest.CPLType = CrewPoolType.Mobilisation;
					}
					if (SelectedCrewPool != null)
					{
						crewLineupSearchRequest.CrewPoolId = SelectedCrewPool.CrewPoolId;
					}
                    // The mobilisation route overrides any cell type chosen above.
                    if (_isNavigatedFromMobilisation)
                    {
                        crewLineupSearchRequest.CPLType = CrewPoolType.Mobilisation;
                    }

                    lineupData = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewVesselLineup(crewLineupSearchRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
             }
            RemoveIsBusy();


            // From here on, the filter setters trigger refreshes.
            IsInitialLoad = true;
            data.TotalPages = 1;
            // The whole result is reported as one page. For example, 12 lineups give TotalRecords
            // 12, TotalPages 1 and PageSize 1.
            data.TotalRecords = lineupData != null ? lineupData.Count() : 0;
            data.PageSize = 1;
            if (lineupData != null && lineupData.Any())
            {
                var items = lineupData.Select(x => new CrewLineupLightViewModel(x, this.NavigationContext)).ToList();
                // The remembered lineup is reselected if present. Otherwise the first by vessel
                // name, then call date, is chosen: of B early, A late and A early, the lineup A
                // early is picked.
                if (items.Where(x => string.Equals(x.LineupId, _selectedLineupId)).Any())
                {
                    SelectedItem = items.FirstOrDefault(x => x.LineupId == _selectedLineupId);
                }
                else
                {
                    SelectedItem = items.OrderBy(x => x.VesselName).ThenBy(x => x.CallDate).FirstOrDefault();
                }

				// On a navigation load, the vessel lookup is brought in line with the vessel taken
				// from the parameter when it shows nothing or a different vessel. _isLineupReload
				// brackets the write so the lookup callback does not reload.
				if (!string.IsNullOrWhiteSpace(_selectedVesselId) && (UserVesselLookup.SelectedItem == null ||
																		(UserVesselLookup.SelectedItem != null &&
																		UserVesselLookup.SelectedItem.Entity != null &&
																		UserVesselLookup.SelectedItem.Entity.VesselId != _selectedVesselId)) && parameter != null)
				{
					_isLineupReload = true;
					UserVesselLookup.SelectedItem = new BaseScrollItem<VesselDetails>(new VesselDetails()
					{
						VesselId = _selectedVesselId,
						VesselName = _vesselName
					});
					_isLineupReload = false;
				}


				return new ScrollResult<List<CrewLineupLightViewModel>>(items, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            // An empty result still selects a placeholder lineup carrying the current vessel id
            // and name, except on the mobilisation route.
            if (!_isNavigatedFromMobilisation)
            {
                CrewLineupLight entity = new CrewLineupLight();
                entity.VesselId = _selectedVesselId;
                entity.VesselName = _vesselName;
                SelectedItem = new CrewLineupLightViewModel(entity, this.NavigationContext);
            }
            return ScrollResult<List<CrewLineupLightViewModel>>.EmptyResult();
        }


        /// <summary>
        /// Gets the matching vm for selection
        /// </summary>
        /// <returns></returns>
        protected override CrewLineupLightViewModel GetMatchingRecordForPreviousSelection()
        {
            // Matches on the remembered lineup id and returns null when no item matches or the
            // list is empty.
            if(Items!=null && Items.Any())
                return Items.FirstOrDefault(x => x.Entity.LineupId == _selectedLineupId);
            return null;
        }


        /// <summary>
        /// Triggers when the Selected Item is changed
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            // Remembers the new lineup id and stamps the current lineup type and any crew type
            // from navigation onto the selected item.
            if (SelectedItem != null && SelectedItem.Entity != null)
            {
                _selectedLineupId = SelectedItem.Entity.LineupId;
                SelectedItem.LineUpType = SelectedLineupType.Identifier;
                IsLineUpActive = SelectedLineupType != null && Equals(SelectedLineupType.Identifier, StatusFilter.ActiveLineup.ToString().ToString());
                if (_lineUpCrewType != null)
                {
                    SelectedItem.CrewType = _lineUpCrewType.Value;
                }

            }
            // Sent on every change, including a null selection. It is tagged with the navigation
            // context ID, or an empty string when there is no context.
            Messenger.Default.Send(new SelectionMessage<CrewLineupLightViewModel>(SelectedItem, NavigationContext != null ? NavigationContext.ID : string.Empty, null));
        }

        /// <summary>
        /// Refeh the record
        /// </summary>
        /// <param name="parameter">Optional parameter</param>
        public override async void Refresh(object parameter)
        {
            // Async void: callers cannot await it, and the base refresh starts only after the
            // fleet or cell data below has loaded.
            var inputParameters = parameter as Dictionary<string, object>;
            if (inputParameters != null && inputParameters.ContainsKey("LineupDetail"))
            {
                //call this code block only when coming from mobilisation plan
                _lineUpCrewType = ((CrewLineupLightViewModel)(inputParameters["LineupDetail"])).CrewType;
            }
            if (inputParameters != null && inputParameters.ContainsKey("IsNavigatedFromSuperintendentDashBoard"))
            {
                // Dashboard route: technical fleet filtering and grouping by vessel are forced on.
                // The IsTechnicalFleetSelected, SelectedTechnicalFleet and SelectedLineupType
                // setters can each call Refresh() along the way.
                IsNavigatedFromDashBoard = (bool)inputParameters["IsNavigatedFromSuperintendentDashBoard"];

				IsTechnicalFleetSelected = true;
				IsViewLineupsByVessel = true;
				await GetTechnicalFleetDetails();
				SelectedLineupType = LineupType.Where(x=>x.Identifier==StatusFilter.ActiveLineup.ToString()).FirstOrDefault();
			}
			else
			{
				// Normal route: an optional default planning cell is stored before the cells are
				// loaded, so SetDefaultListingView can select it.
				if (inputParameters != null && inputParameters.ContainsKey("PlanningCellId"))
				{
					_defaultPlanningCell = (string)inputParameters["PlanningCellId"];
				}
				IsNavigatedFromDashBoard = false;
				CancellationToken token = GetCurrentCancellationToken();
				// Awaited so the cell lists are filled before SetDefaultListingView copies the
				// planning cells into the dropdown.
				await GetPlanningCellDetails(token);
				SetDefaultListingView();
			}
			base.Refresh(parameter);
        }

        /// <summary>
        /// Initalize the view model
        /// </summary>
        public override void Initialise()
        {
            // Client access comes from a module security key. The pool list starts empty so the
            // dropdown helpers can clear it safely.
            IsUserHasClientAccess = VMService.ModuleService.GetSecurityKey("Crew", "28E3CF3C-6017-4B0B-A0B8-7C825FE13115").Permission;
            CrewPoolList = new List<CrewPoolDetailsAPI>();
			IsSideListOpen = true;
        }

        /// <summary>
        /// sets the default listing view
        /// </summary>
        private void SetDefaultListingView()
        {
            // Turns on the planning filter through the internal path, which updates the dropdown
            // without starting refreshes during Refresh itself.
            SetIsShowPlanningCellAllInternally(true);
            IsViewLineupsByVessel = true;
			// Writing the field bypasses the setter's dirty check and refresh. The change is
			// raised by hand so the binding still updates.
			_selectedLineupType = LineupType.Where(x => x.Identifier == StatusFilter.ActiveLineup.ToString() ).FirstOrDefault();
            RaisePropertyChanged(() => SelectedLineupType);
        }


		/// <summary>
		/// Gets the technical fleet details list
		/// </summary>
		public async Task GetTechnicalFleetDetails()
		{
			// Swaps in a fresh cancellation token through the base helpers before the fleet
			// request.
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();
			List<CMPTechnicalOfficeFleetDetail> result = null;
			AddIsBusy();
			try
			{
				result = await VMService.DataService
											.CrewingDataserviceAPI
											.GetTechinalOfficeAndFleetDetail(true, token);
			}
			catch (OperationCanceledException)
			{

			}
			finally
			{
				RemoveIsBusy();
			}
			// A cancelled or empty result leaves the existing fleet list and selection untouched.
			if (result != null && result.Any())
			{
				if (TechnicalFleetList != null)
				{
					TechnicalFleetList.Clear();
				}
				else
				{
					TechnicalFleetList = new SpecialisedObservableCollection<CMPTechnicalOfficeFleetDetailViewModel>();
				}

				var technicalFleets = new List<CMPTechnicalOfficeFleetDetail>();
				// Rows are deduplicated by FleetId, keeping the first row for each, then ordered
				// by description. For example, rows F1, F1, F2 become two entries.
				technicalFleets.AddRange(result.GroupBy(x => x.FleetId).Select(g => g.First()).OrderBy(x => x.FleetDescription).ToList());
				TechnicalFleetList.AddRange(technicalFleets.Select(x => new CMPTechnicalOfficeFleetDetailViewModel(x, NavigationContext)));
				// Index 1 is selected when there are at least two distinct fleets, otherwise
				// index 0. The setter then triggers Refresh.
				SelectedTechnicalFleet = TechnicalFleetList[TechnicalFleetList.Count > 1 ? 1 : 0];
			}
		}

		#endregion

		/// <summary>
		/// Sets the planning flag and raises its change without the setter, so the dropdown is
		/// updated with skipRefresh true.
		/// </summary>
		private void SetIsShowPlanningCellAllInternally(bool? value)
		{
			_isShowPlanningCellAll = value;
			RaisePropertyChanged(() => IsShowPlanningCellAll);
			SetPlanningCellDropDown(value, true);
		}

		private void SetPlanningCellDropDown(bool? value, bool skipRefresh=false)
		{
			// Only true does anything. False leaves the dropdown and the other flags as they are.
			if (value.HasValue && value.Value)
			{
				_isNavigatedFromMobilisation = false;
				// Without skipRefresh the other flags go through their setters. With it, the
				// helpers update the fields directly so no refresh is started.
				if (!skipRefresh)
				{
					IsCMPCellSelected = false;
					IsMobilisationCellSelected = false;
				}
				else
				{
					SetCMPCellDropDown(false, true);
					SetMobilisationCellDropDown(false, true);
				}
				IsCrewPoolDropDownVisible = true;
				if (CrewPoolList != null)
				{
					// The old dropdown list is cleared in place. The cached cell lists are copied
					// with ToList, so clearing never empties the cache.
					CrewPoolList.Clear();
				}
				CrewPoolList = _planningCellsList != null ? _planningCellsList.ToList() : null;

				// A blank default cell selects the first planning cell. Otherwise the cell with
				// that id is selected, or null when it is not in the list.
				var selectedCellMaintainer =  CrewPoolList != null && string.IsNullOrWhiteSpace(_defaultPlanningCell) ?
											CrewPoolList.FirstOrDefault()
											: CrewPoolList != null ? CrewPoolList.Where(x =>
																		x.CrewPoolId == _defaultPlanningCell).FirstOrDefault() : null;
				if (!skipRefresh)
				{
					SelectedCrewPool = selectedCellMaintainer;
				}
				else
				{
					_selectedCrewPool = selectedCellMaintainer;
					RaisePropertyChanged(() => SelectedCrewPool);
				}

			}
		}

		private void SetMobilisationCellDropDown(bool? value, bool skipRefresh = false)
		{
			// Always stores the flag and raises its change. The rest runs only for true.
			Set(() => IsMobilisationCellSelected, ref _isMobilisationCellSelected, value);
			if (value.HasValue && value.Value)
			{
				if (!skipRefresh)
				{
					IsCMPCellSelected = false;
					IsShowPlanningCellAll = false;
				}
				else
				{
					SetCMPCellDropDown(false, true);
					SetIsShowPlanningCellAllInternally(false);
				}
				IsCrewPoolDropDownVisible = true;
				if (CrewPoolList != null)
				{
					CrewPoolList.Clear();
				}
				CrewPoolList = _mobilisationCellsList != null ? _mobilisationCellsList.ToList() : null;

				// Unlike the planning variant, the cell is chosen through the SelectedCrewPool
				// setter in both paths, so the dirty check and a refresh can still happen.
				SelectedCrewPool = CrewPoolList != null ?
											CrewPoolList.FirstOrDefault()
											: null;
			}
		}

		private void SetCMPCellDropDown(bool? value, bool skipRefresh = false)
		{
			// Always stores the flag and raises its change. True switches the dropdown to CMP
			// cells and leaves the mobilisation route.
			Set(() => IsCMPCellSelected, ref _isCMPCellSelected, value);
			if (value.HasValue && value.Value)
			{
				_isNavigatedFromMobilisation = false;
				if (!skipRefresh)
				{
					IsMobilisationCellSelected = false;
					IsShowPlanningCellAll = false;
				}
				else
				{
					SetMobilisationCellDropDown(false, true);
					SetIsShowPlanningCellAllInternally(false);
				}
				
				IsCrewPoolDropDownVisible = true;
				if (CrewPoolList != null)
				{
					CrewPoolList.Clear();
				}
				CrewPoolList = _cmpCellsList != null ? _cmpCellsList.ToList() : null;

				// As with mobilisation, the first CMP cell is set through the SelectedCrewPool
				// setter even when skipRefresh is true.
				SelectedCrewPool = CrewPoolList != null ?
											CrewPoolList.FirstOrDefault()
											: null;
			}
		}

        public override void Cleanup()
        {
            // Removes the same handlers the constructor registered, so the messenger no longer
            // delivers messages to this instance.
            Messenger.Default.Unregister<EntityChangedMessage<CrewServicePlannedDetail>>(this, OnProcessLineup);
            Messenger.Default.Unregister<EntityChangedMessage<CrewLineupLight>>(this, EntityCreated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewLineupDetail>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewChangeDetail>>(this, EntityUpdated);
            Messenger.Default.Unregister<string>(this, "Refresh", RefreshAfterLineupUpdated);
            // Child view models are cleaned up before their references are dropped.
            if (_userVesselLookup != null)
            {
                _userVesselLookup.Cleanup();
                _userVesselLookup = null;
            }
            if (_dragTargetLineup != null)
            {
                _dragTargetLineup.Cleanup();
                _dragTargetLineup = null;
            }
            if (_lineupType != null)
            {
                _lineupType.Clear();
                _lineupType = null;
            }
            if (_crewPoolList != null)
            {
                _crewPoolList.Clear();
                _crewPoolList = null;
            }
            if (_refreshActions != null)
            {
                _refreshActions.Cleanup();
                _refreshActions = null;
            }
            if (_technicalFleetList != null)
            {
                _technicalFleetList.Cleanup();
                _technicalFleetList = null;
            }
            if (_selectedTechnicalFleet != null)
            {
                _selectedTechnicalFleet.Cleanup();
                _selectedTechnicalFleet = null;
            }
            // The remaining filter state and cached cell lists are released before the base
            // cleanup runs last.
            _lineUpCrewType = null;
            _selectedCrewPool = null;
            _isShowPlanningCellAll = null;
            _isShowAllVessel = null;
            _selectedLineupType = null;
            _transferCrewCommand = null;
            _refreshCommand = null;
            lineUpDetail = null;
            _planningCellsList = null;
            _mobilisationCellsList = null;
            _cmpCellsList = null;
            base.Cleanup();
        }
    }
}
