/*
 * Drives the onboard crew list tab for one vessel. A refresh takes the vessel id, prepares an
 * OnboardCrewCollectionViewModel, and fills its search request from the selected team, the ticked
 * departments and the date filter before asking it to reload. When that reload completes,
 * SetupCrewList rebuilds the rows through ProcessCrewListValidations, which merges records that
 * share an SvlId; for an office user view on a first load, it also looks up crew records to
 * combine. Alongside, an async chain reads the vessel's export attribute and then loads the team
 * hierarchy and the department list in parallel; selecting the tree's root as SelectedTeam starts
 * a second crew fetch. Date, department, column and team controls change shared fields that
 * GetCrewData reads on its next call, and Cleanup unregisters the account and crew change messages
 * and releases the collections.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewListTab
{
    /// <summary>
    /// Holds the filter state for one vessel's crew list and hands it to the crew collection, which
    /// does the actual loading and raises OnRefreshComplete when done.
    /// </summary>
    public class OnboardCrewListTabViewModel : TabItemViewModel
    {
        #region Declaration

        /// <summary>
        /// Invoked with false when the tab becomes selected; the owner supplies it through the
        /// constructor and Cleanup sets it to null.
        /// </summary>
        public Action<bool> OnTabSelected;

        #region Private

        /// <summary>
        /// Vessel whose crew is shown, taken from the Refresh parameter; GetCrewData skips the
        /// reload while it is blank, and the export, team and department loads read it too.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Last vessel id seen by Refresh, compared with the new one to decide whether this counts
        /// as a first load for that vessel.
        /// </summary>
        private string _previousVesselId;
        private OnboardCrewCollectionViewModel _tempCollection;
        private bool _navigatePDViewEnable;
        private bool _isClientAccess;
        private bool _isFromVessel;
        private bool _isCrewTeamsStructureAccessible;
        private bool _isDateFilterSelected;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _crewListHeaderDetails;
        private bool _isRangeSelected;
        private OnboardCrewCollectionViewModel _onboardCrewCollection;
        private List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> _crewListContextMenu;
        /// <summary>
        /// Stays true until the combine view has been opened for the current vessel, and Refresh
        /// sets it again when the vessel changes. If the combine lookup returns nothing, it stays
        /// true, so the check in SetupCrewList runs again on the next reload.
        /// </summary>
        private bool _isInitialLoad = true;
        private bool _isSeafarerPortalInstalled;
        private bool _isExpanded = false;
        private bool _isExportToKronosButtonVisible;
        private bool _isSystemAreaTreeOpen = true;
        private SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>> _additionalColumns;
        private bool _isJobCodeColumnVisible;
        private bool _isCostCenterColumnVisible;
        private VesselCrewTeamHierarchyResponseViewModel _selectedTeam;
        private SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel> _crewTeamLists;
        private bool _showFilter;
        private bool _showSelected;
        private SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>> _departments;
        private List<string> _departmentsTemp;
        private string _vesselName;
        private string _tempAccManage;
        private RelayCommand _clearCommand;
        private RelayCommand _searchCommand;
        private RelayCommand<Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>> _departmentCheckUnchecked;
        private RelayCommand _refreshDetailCommand;
        #endregion Private

        #endregion Declaration

        #region Property
        public bool NavigatePDViewEnable
        {
            get { return _navigatePDViewEnable; }
            set { Set(() => NavigatePDViewEnable, ref _navigatePDViewEnable, value); }
        }

        /// <summary>
        /// Gets or sets the value determining whether the access is a client access
        /// </summary>
        public bool IsClientAccess
        {
            get { return _isClientAccess; }
            set { Set(() => IsClientAccess, ref _isClientAccess, value); }
        }

        public bool IsFromVessel
        {
            get { return _isFromVessel; }
            set { Set(() => IsFromVessel, ref _isFromVessel, value); }
        }

        /// <summary>
        /// Gets or Sets the flag value to know whether the crew team is applicable for the module rank in the specific vessel
        /// </summary>
        public bool IsCrewTeamsStructureAccessible
        {
            get { return _isCrewTeamsStructureAccessible; }
            set { Set(() => IsCrewTeamsStructureAccessible, ref _isCrewTeamsStructureAccessible, value); }
        }

        /// <summary>
        /// Gets or sets the value determining whether the date filter is selected
        /// </summary>
        public bool IsDateFilterSelected
        {
            get { return _isDateFilterSelected; }
            set { Set(() => IsDateFilterSelected, ref _isDateFilterSelected, value); }
        }

        /// <summary>
        /// Gets or Sets the date to fetch crew data
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Changing either date re-evaluates whether Clear and Search can run; no crew
                // fetch happens until a command or a refresh calls GetCrewData.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    RaiseValueChanged();
                }
            }
        }

        /// <summary>
        /// Gets or Sets the date to fetch crew data
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    RaiseValueChanged();
                }
            }
        }

        /// <summary>
        /// Gets the crew list header details
        /// </summary>
        public string CrewListHeaderDetails
        {
            get { return _crewListHeaderDetails; }
            set { Set(() => CrewListHeaderDetails, ref _crewListHeaderDetails, value); }
        }

        /// <summary>
        /// Gets or Sets the value determining whether the range is selected
        /// </summary>
        public bool IsRangeSelected
        {
            get { return _isRangeSelected; }
            set
            {
                // Turning the range on seeds ToDate with today and turning it off sets ToDate to
                // null, so a single-date view sends no ToDate. Setting the same value again is not
                // a change, so ToDate is left as it is.
                if (Set(() => IsRangeSelected, ref _isRangeSelected, value))
                {
                    UpdateCrewRequestTodate();
                    RaiseValueChanged();
                }
            }
        }

        /// <summary>
        /// Gets or Sets a collection of onboard crew
        /// </summary>
        public OnboardCrewCollectionViewModel OnboardCrewCollection
        {
            get { return _onboardCrewCollection; }
            set { Set(() => OnboardCrewCollection, ref _onboardCrewCollection, value); }
        }

        /// <summary>
        /// Gets or sets the crew list context menu
        /// </summary>
        public List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> CrewListContextMenu
        {
            // Rebuilt on every read and stored in the field so Cleanup can clear it;
            // InitialiseCrewListContextMenu returns an empty list.
            get { return _crewListContextMenu = InitialiseCrewListContextMenu(); }
        }

        /// <summary>
        /// Gets or Sets the value determining whether the seafarer portal is installed or not
        /// </summary>
        public bool IsSeafarerPortalInstalled
        {
            get { return _isSeafarerPortalInstalled; }
            set { Set(() => IsSeafarerPortalInstalled, ref _isSeafarerPortalInstalled, value); }
        }

        /// <summary>
        /// Gets or Sets the value determining whether to show or hide export to kronos button
        /// </summary>
        public bool IsExportToKronosButtonVisible
        {
            get { return _isExportToKronosButtonVisible; }
            set { Set(() => IsExportToKronosButtonVisible, ref _isExportToKronosButtonVisible, value); }
        }

        /// <summary>
        /// Gets or Sets the additional columns
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }

        /// <summary>
        /// Gets or Sets the flag whether the job code column is visible or not
        /// </summary>
        public bool IsJobCodeColumnVisible
        {
            get { return _isJobCodeColumnVisible; }
            set { Set(() => IsJobCodeColumnVisible, ref _isJobCodeColumnVisible, value); }
        }

        /// <summary>
        /// Gets or Sets the flag whether the cost center column is visible or not
        /// </summary>
        public bool IsCostCenterColumnVisible
        {
            get { return _isCostCenterColumnVisible; }
            set { Set(() => IsCostCenterColumnVisible, ref _isCostCenterColumnVisible, value); }
        }

        /// <summary>
        /// Gets or Sets the selected crew team
        /// </summary>
        public VesselCrewTeamHierarchyResponseViewModel SelectedTeam
        {
            get { return _selectedTeam; }
            set
            {
                // Only a real change to a non-null team triggers a crew fetch; clearing the team,
                // as Refresh and SetTeamHierarchy do, leaves the list alone until something else
                // calls GetCrewData.
                if (Set(() => SelectedTeam, ref _selectedTeam, value))
                {
                    if (SelectedTeam != null)
                    {
                        OnSelectedTeamChange();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or Sets the crew team hierarchy list
        /// </summary>
        public SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel> CrewTeamList
        {
            get { return _crewTeamLists; }
            set { Set(() => CrewTeamList, ref _crewTeamLists, value); }
        }

        /// <summary>
        /// Gets or Sets the value determining whether expand all nodes is checked or not
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // Applies the new state to every node of the tree recursively; with no tree
                // loaded, only the flag changes.
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (CrewTeamList != null && CrewTeamList.Any())
                    {
                        AutoExpandCollapseSections(CrewTeamList.ToList(), value);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or Sets the flag whether there is filter applied or not
        /// </summary>
        public bool ShowFilter
        {
            get { return _showFilter; }
            set { Set(() => ShowFilter, ref _showFilter, value); }
        }

        /// <summary>
        /// Gets or Sets the flag to show only the selected crew team hierarchy data
        /// </summary>
        public bool ShowSelected
        {
            get { return _showSelected; }
            set
            {
                // Any change refetches at once, but GetCrewData puts this flag into the request
                // only when a team is selected.
                if (Set(() => ShowSelected, ref _showSelected, value))
                {
                    GetCrewData();
                }
            }
        }

        /// <summary>
        /// Gets or Sets the list of departments
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>> Departments
        {
            get { return _departments; }
            set { Set(() => Departments, ref _departments, value); }
        }

        /// <summary>
        /// Gets or Sets the temporary list of department which will be set based on the user selection
        /// </summary>
        public List<string> DepartmentsTemp
        {
            // Identifiers of the ticked departments, rebuilt by SetSelectedDeptColumnsNumber; null
            // means no department filter, as GetCrewData copies it into the request only when it
            // is not null.
            get { return _departmentsTemp; }
            set { Set(() => DepartmentsTemp, ref _departmentsTemp, value); }
        }

        /// <summary>
        /// Gets or Sets the flag to expand or collapse the system area tree
        /// </summary>
        public bool IsSystemAreaTreeOpen
        {
            get { return _isSystemAreaTreeOpen; }
            set { Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value); }
        }

        /// <summary>
        /// Gets or Sets the vessel name
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Gets or Sets the string value for the messaging on temporary or account manager that will be assigned/completed once the crew is synched
        /// </summary>
        public string TempAccManage
        {
            get { return _tempAccManage; }
            set { Set(() => TempAccManage, ref _tempAccManage, value); }
        }
        #endregion Property

        #region Command

        /// <summary>
        /// Clear command
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                // Created on first read; CanClear ties it to the dates, and RaiseValueChanged
                // refreshes its enabled state whenever the dates or the range flag change.
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }

        /// <summary>
        /// Search command
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                // Search rewrites the header and refetches with the current dates; CanSearch needs
                // both dates in range mode and either one otherwise.
                return _searchCommand ?? (_searchCommand = new RelayCommand(UpdateCrewListHeaderDetails, CanSearch));
            }
        }

        /// <summary>
        /// Command on selecting or unselecting of departments
        /// </summary>
        public RelayCommand<Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>> DepartmentCheckUnchecked
        {
            get
            {
                // Receives the dropdown entry that was ticked or unticked and rebuilds
                // DepartmentsTemp; it does not refetch crew by itself.
                return _departmentCheckUnchecked ?? (_departmentCheckUnchecked = new RelayCommand<Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>>(SetSelectedDeptColumnsNumber));
            }
        }

        /// <summary>
        /// Command to refresh crew details
        /// </summary>
        public RelayCommand RefreshDetailCommandCommand
        {
            get
            {
                // Rewrites the header, then runs a full Refresh for the current vessel, which also
                // clears the selected team and the department filter.
                return _refreshDetailCommand ?? (_refreshDetailCommand = new RelayCommand(RefershDetails));
            }
        }
        #endregion Command

        #region Constructor

        /// <summary>
        /// Initialising a new instance of the Onboard Crew Tab view model.
        /// </summary>
        /// <param name="context">Navigation context associated with this instance of the ViewModel</param>
        public OnboardCrewListTabViewModel(INavigationContext context, bool isSeafarerPortalInstalled, Action<bool> onSelectionChanged) : base(context, "CREW LIST", true, true)
        {
            // The account refresh message and a message sent with this tab's own ID both reload
            // the crew list; the crew change token opens the alert view with the list it carries.
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshPage);
            Messenger.Default.Register<List<OBJoinerLeaver>>(this, "AlertCrewChangeToken", GetCrewChangeAlert);
            Messenger.Default.Register<bool>(this, base.ID, RefreshPage);
            // Defaults the view to today's crew; because this goes through the property,
            // RaiseValueChanged runs here and creates both commands on the spot.
            FromDate = DateTime.Now.Date;
            OnTabSelected = onSelectionChanged;
            // Same wording that ChangeHeaderDates uses when no range is selected.
            CrewListHeaderDetails = " Onboard Crew List as on " + Convert.ToDateTime(FromDate).ToString(Constants.ApplicationDateFormat);

            TempAccManage = "Temporary Account-Crew Member signed on\nby vessel, this icon will disappear when the office\nconfirms the joiner onshore.\nThe reliever record will also disappear.";
        }

        /// <summary>
        /// Design time constructor
        /// </summary>
        public OnboardCrewListTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "CREW LIST", true, true)
        {
            // Sample rows are loaded only in the designer; outside it, this constructor leaves the
            // crew collection null.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }
        #endregion Constructor

        #region Method
        /// <summary>
        /// Used to refresh the details
        /// </summary>
        /// <param name="parameter">The view model parameter passed through from the calling code.</param>
        public override void Refresh(object parameter)
        {
            // A parameter that is not a string gives a null vessel id.
            _vesselId = parameter as string;

            // A new vessel, or no vessel seen yet, restarts the first-load state so the combine
            // check in SetupCrewList can run again. Example: after Refresh("A") has shown the
            // combine view, another Refresh("A") keeps it off, while Refresh("B") turns it back
            // on.
            if (string.IsNullOrWhiteSpace(_previousVesselId) || !_vesselId.Equals(_previousVesselId))
            {
                _previousVesselId = _vesselId;
                _isInitialLoad = true;
            }

            // The collection is built once and reused, with only its vessel and flags updated on
            // later refreshes. SetupCrewList is attached at creation only, so each reload
            // completion runs it once.
            if (OnboardCrewCollection == null)
            {
                OnboardCrewCollection = new OnboardCrewCollectionViewModel(NavigationContext, _vesselId);
                // IsFromVessel and the team-structure flag are copied into the collection on every
                // refresh, so changing them takes effect at the next Refresh.
                OnboardCrewCollection.IsFromVessel = IsFromVessel;
                OnboardCrewCollection.IsCrewTeamStructureAccessible = _isCrewTeamsStructureAccessible;
                _tempCollection = new OnboardCrewCollectionViewModel(NavigationContext, _vesselId);
                OnboardCrewCollection.OnRefreshComplete += SetupCrewList;
            }
            else
            {
                OnboardCrewCollection.IsFromVessel = IsFromVessel;
                OnboardCrewCollection.VesselId = _vesselId;
                OnboardCrewCollection.IsCrewTeamStructureAccessible = _isCrewTeamsStructureAccessible;
            }

            // The two optional columns are built on the first refresh only, so ticks the user made
            // survive later refreshes.
            if (AdditionalColumns == null || !AdditionalColumns.Any())
            {
                GetAdditonalColumnList();
            }

            // The team tree and the department list are loaded again below with nothing picked,
            // so the previous team and departments no longer filter the crew.
            SelectedTeam = null;
            DepartmentsTemp = null;

            // The crew fetch starts before the team tree is loaded; when a tree arrives,
            // SetTeamHierarchy selects its root, which fetches again with the team filter.
            GetCrewData();
            // Starts the async export check, team tree and department loads without waiting for
            // them.
            CheckVesselApplicableForExportToKronos();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Do the work needed for the tab item when it becomes active
        /// </summary>
        protected override void OnSelected()
        {
            // Tells the owner's callback false on selection; what that value means is up to the
            // caller.
            if (OnTabSelected != null)
            {
                OnTabSelected(false);
            }
        }

        /// <summary>
        /// Navigate to the Team Responsibility Dialog to check the responsibility of each teams
        /// </summary>
        private void NavigateResponsibility()
        {
            // Precondition: a team must be selected, because its CthId is read and passed as the
            // selected id.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateViewTeamResponsibilityDialog(NavigationContext, new Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter { VesselId = _vesselId, SelectedId = SelectedTeam.CthId });
        }

        /// <summary>
        /// Get the list needed for the additional column
        /// </summary>
        private void GetAdditonalColumnList()
        {
            // The Identifier strings must match the cases in SetSelectedColumnsNumber, or ticking
            // a column will not show it.
            var joinery = new List<Lookup>
            {
                new Lookup{Description ="Job Code", Identifier="Job Code" },
                new Lookup{Description="Cost Center", Identifier="Cost Center"}
            };

            // Entries start unticked, matching the two column flags, which default to false.
            AdditionalColumns = new SpecialisedObservableCollection<Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>>(joinery.Select(x => new Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>
            {
                Entity = x
            }).ToList());
        }

        /// <summary>
        /// Sets the number of selected items for Additional column based on the selection
        /// </summary>
        private void SetSelectedColumnsNumber()
        {
            if (AdditionalColumns != null)
            {
                // Recomputed from scratch on every call, so the count here ranges from 0 to 2.
                AdditionalColumns.SelectedItemCount = AdditionalColumns.Where(x => x.IsSelected).Count();

                // Each column flag mirrors its entry's tick; an entry with any other identifier
                // would be ignored.
                foreach (var item in AdditionalColumns.ToList())
                {
                    switch (item.Entity.Identifier)
                    {
                        case "Job Code":
                            IsJobCodeColumnVisible = item.IsSelected;
                            break;
                        case "Cost Center":
                            IsCostCenterColumnVisible = item.IsSelected;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the date to view the crew data
        /// </summary>
        public void SetDates(DateTime? fromDate, DateTime? toDate)
        {
            // Order matters: turning on the range seeds ToDate with today, so the given dates are
            // assigned afterwards to override it. The header is rewritten, but no crew fetch is
            // made here.
            IsDateFilterSelected = true;
            IsRangeSelected = true;
            FromDate = fromDate;
            ToDate = toDate;
            ChangeHeaderDates();
        }

        /// <summary>
        /// Refresh the page
        /// </summary>
        private void RefreshPage(bool obj)
        {
            // The collection may not exist yet if a message arrives before the first Refresh. It
            // is created here with the refresh handler attached, as Refresh would do.
            if (OnboardCrewCollection == null)
            {
                OnboardCrewCollection = new OnboardCrewCollectionViewModel(NavigationContext, _vesselId);
                OnboardCrewCollection.OnRefreshComplete += SetupCrewList;
            }
            else
            {
                OnboardCrewCollection.VesselId = _vesselId;
            }
            // Reuses the current filters; unlike Refresh, this keeps the selected team and the
            // ticked departments.
            GetCrewData();
        }

        /// <summary>
        /// Open the crew alert page with off signers list
        /// </summary>
        /// <param name="offsignersList">List of off signers</param>
        private void GetCrewChangeAlert(List<OBJoinerLeaver> offsignersList)
        {
            // Passes the message's list on, as the shared object, to the alert view for the
            // current vessel.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateOnboardAlertCrewChangeView(NavigationContext, new Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter { SharedObject = offsignersList, VesselId = _vesselId });
        }

        /// <summary>
        /// Get crew data
        /// </summary>
        private void GetCrewData()
        {
            // A fresh request each time, so values from an earlier search, such as a team, a range
            // end or departments, are not carried over.
            OnboardCrewCollection.SearchRequest = new OBCrewListRequest();
            OnboardCrewCollection.SearchRequest.VesselId = _vesselId;
            OnboardCrewCollection.SearchRequest.IsCrewStructureApplicable = IsCrewTeamsStructureAccessible;
            // Team fields are set only when a team is chosen; with none, they keep the request's
            // defaults.
            if (SelectedTeam != null)
            {
                OnboardCrewCollection.SearchRequest.CthId = SelectedTeam.CthId;
                OnboardCrewCollection.SearchRequest.IsShowSelectedTeam = ShowSelected;

                // The root built by SetTeamHierarchy has no parent and carries the vessel name,
                // which is how it is told apart from real teams.
                if (SelectedTeam.ParentCthId == null && SelectedTeam.TeamName == VesselName)
                {
                    OnboardCrewCollection.SearchRequest.IsParentNodeSelected = true;
                }
                else
                {
                    OnboardCrewCollection.SearchRequest.IsParentNodeSelected = false;
                }

                // The extra node that GetCrewTeamHierarchy appends carries this CthId.
                OnboardCrewCollection.SearchRequest.IsShowUnassignedCrew = SelectedTeam.CthId == "Unassigned";
            }

            if (DepartmentsTemp != null)
            {
                OnboardCrewCollection.SearchRequest.DepartmentIds = DepartmentsTemp;
            }

            if (FromDate.HasValue)
            {
                // Rebuilding from year, month and day drops the time part; for example, 14:30 on a
                // given day becomes midnight of that day.
                OnboardCrewCollection.SearchRequest.FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day);
            }

            if (ToDate.HasValue)
            {
                OnboardCrewCollection.SearchRequest.ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day);
            }

            // With no vessel id, the request is built but never sent, so the list keeps its
            // previous rows.
            if (OnboardCrewCollection.SearchRequest != null && !string.IsNullOrWhiteSpace(OnboardCrewCollection.SearchRequest.VesselId))
            {
                OnboardCrewCollection.Refresh();
            }
        }

        /// <summary>
        /// Loads the design time data
        /// </summary>
        private void GetDesignTimeData()
        {
            // Designer data only: no vessel id and no service calls.
            OnboardCrewCollection = new OnboardCrewCollectionViewModel(NavigationContext, null);
            List<OBCrewListDetailViewModel> crewList = new List<OBCrewListDetailViewModel>
            {
                new OBCrewListDetailViewModel(new OBCrewListDetail(), NavigationContext)
                {
                    Rank="Fitter",
                    SafeManning=true,
                    DepartmentName="Engg",
                    Nationality="PHL",
                    CrewLastName="DOE",
                    CrewFirstName="JOHN",
                    CrewStatus=CrewStatus.Ongoing.GetKeyValue(),
                    CabinName="DK1/FZ1-Cabin 1",
                    CrewSignOn=new DateTime(2018,1,13),
                    CrewDueRelief=new DateTime(2018,10,09),
                    DaysLeft=89,
                    Extension=14,
                    ExtensionUnit=" D",
                    Notes="Test",
                    RelieverFirstName="ALEX",
                    RelieverMiddleName="LEE",
                    RelieverLastName="SMITH"
                }
            };

            OnboardCrewCollection.AddRange(crewList);
            OnboardCrewCollection.SelectedItem = crewList.FirstOrDefault();
        }

        /// <summary>
        /// Raises the can execute changed for the clear and search commands
        /// </summary>
        private void RaiseValueChanged()
        {
            // Called after any date or range change so the buttons' enabled state follows CanClear
            // and CanSearch.
            if (ClearCommand != null)
            {
                ClearCommand.RaiseCanExecuteChanged();
            }

            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Checks whether the search button should be enabled
        /// </summary>
        private bool CanSearch()
        {
            // Example: with the range on, FromDate set and ToDate null gives false; with the range
            // off, FromDate alone gives true.
            if (IsRangeSelected)
            {
                return ToDate.HasValue && FromDate.HasValue;
            }

            return ToDate.HasValue || FromDate.HasValue;
        }

        /// <summary>
        /// Checks whether the clear button should be enabled
        /// </summary>
        private bool CanClear()
        {
            // After Clear this stays enabled, because Clear sets FromDate to today.
            return ToDate.HasValue || FromDate.HasValue;
        }


        /// <summary>
        /// Clear the selected From and To dates
        /// </summary>
        private void Clear()
        {
            // Returns to the single-date view for today: turning the range off sets ToDate to null
            // through its setter, then the header is rewritten and the crew fetched again.
            FromDate = DateTime.Now.Date;
            IsRangeSelected = false;
            UpdateCrewListHeaderDetails();
        }

        /// <summary>
        /// Refreshes the crew details based on the dates selected
        /// </summary>
        private void RefershDetails()
        {
            ChangeHeaderDates();
            Refresh(_vesselId);
        }


        /// <summary>
        /// Updates the to date based on the range
        /// </summary>
        private void UpdateCrewRequestTodate()
        {
            // DateTime.Today has no time part, like the dates GetCrewData sends.
            ToDate = IsRangeSelected ? DateTime.Today : (DateTime?)null;
        }

        /// <summary>
        /// Updates the crew details according to the dates set
        /// </summary>
        private void UpdateCrewListHeaderDetails()
        {
            // The fetch runs only once a collection exists, which is after the first Refresh or a
            // refresh message.
            ChangeHeaderDates();
            if (OnboardCrewCollection != null)
            {
                GetCrewData();
            }
        }

        /// <summary>
        /// Changes the header dates according to the dates
        /// </summary>
        private void ChangeHeaderDates()
        {
            if (IsRangeSelected)
            {
                // Example with the range on: the header reads "Onboard Crew List <from> To <to>"
                // in the application date format. A null date reaches Convert.ToDateTime as a null
                // object and comes back as DateTime.MinValue, so a missing date is printed as that
                // value instead of throwing.
                CrewListHeaderDetails = " Onboard Crew List " + Convert.ToDateTime(FromDate).ToString(Constants.ApplicationDateFormat) + " To " + Convert.ToDateTime(ToDate).ToString(Constants.ApplicationDateFormat);
            }
            else
            {
                CrewListHeaderDetails = " Onboard Crew List as on " + Convert.ToDateTime(FromDate).ToString(Constants.ApplicationDateFormat);
            }
        }

        /// <summary>
        /// Initialises the context menu
        /// </summary>
        private List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> InitialiseCrewListContextMenu()
        {
            var menu = new List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem>();

            return menu;
        }

        /// <summary>
        /// Processes the loaded crew list and checks for temporary crew records to combine.
        /// </summary>
        private void SetupCrewList()
        {
            // Ensure there is a collection of crews
            if (OnboardCrewCollection != null && OnboardCrewCollection.Any())
            {
                // ShowFilter is set when a team other than the vessel root narrows the list.
                if (SelectedTeam == null || SelectedTeam.TeamName == VesselName)
                {
                    ShowFilter = false;
                }
                else
                {
                    ShowFilter = true;
                }

                // Entities are copied out first because the collection is cleared and then
                // refilled from them.
                List<OBCrewListDetail> onboardCrews = new List<OBCrewListDetail>();
                onboardCrews.AddRange(OnboardCrewCollection.Select(x => x.Entity).ToList());
                if (onboardCrews != null && onboardCrews.Any())
                {
                    this.OnboardCrewCollection.Clear();
                    // Rows are replaced by the merged list; the ItemCount below counts only rows
                    // with a first name, so rows without one are left out of the total.
                    this.OnboardCrewCollection.AddRange(ProcessCrewListValidations(onboardCrews.ToList()));

                    // Number of crews
                    this.OnboardCrewCollection.ItemCount = this.OnboardCrewCollection.Where(x => !string.IsNullOrWhiteSpace(x.CrewFirstName)).Count();
                }

                // Runs only for an office user view on a first load of the vessel.
                if (base.IsVesselOfficeUserView && _isInitialLoad)
                {
                    List<string> _crewTempIdsList = new List<string>();
                    // Picks active rows that have a CrwIdTp and a CrewId but no SvlId, and
                    // collects their CrwIdTp values for the combine lookup.
                    _crewTempIdsList.AddRange(this.OnboardCrewCollection.Where(y => string.IsNullOrWhiteSpace(y.SvlId)
                    && !string.IsNullOrWhiteSpace(y.CrwIdTp)
                    && !string.IsNullOrWhiteSpace(y.CrewId)
                    && y.IsActive == true).Select(x => x.CrwIdTp));

                    // Getting data needed for combining
                    if (_crewTempIdsList != null && _crewTempIdsList.Any())
                    {
                        // Not awaited: the lookup and any navigation finish after SetupCrewList
                        // has returned.
                        var task = GetCrewDetailForCombineWithSync(_crewTempIdsList);
                    }
                }
            }
        }

        /// <summary>
        /// Get crew details needed for combine with sync action
        /// </summary>
        /// <param name="crewTempIds">Crew temp id list</param>
        private async Task GetCrewDetailForCombineWithSync(List<string> crewTempIds)
        {
            var token = base.GetCurrentCancellationToken();
            List<CombineCrewDetailResponse> result = null;
            // Matched by RemoveIsBusy in finally, so the busy state is undone even when the call
            // throws.
            base.AddIsBusy();

            try
            {
                var request = new CombineCrewDetailRequest { VesselId = _vesselId, CrewIdTps = crewTempIds };
                // A cancellation is swallowed and leaves result null, so nothing is opened.
                result = await base.VMService.DataService.VesselOnboardCrewService.GetCrewDetailToCombine(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                base.RemoveIsBusy();
            }

            // Navigation and clearing the first-load flag happen only when combine data comes
            // back. ParentId is this tab's ID, the same key this tab listens on for RefreshPage.
            if (result != null && result.Any())
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigateCombineNavigationView(NavigationContext, new Common.ModuleNavigation.OnboardCrewing.OnboardCrewingStartParameter { VesselId = _vesselId, CrewIdTps = crewTempIds, ParentId = base.ID, SharedObject = result, IsCrewStructureApplicable = IsCrewTeamsStructureAccessible });
                _isInitialLoad = false;
            }
        }

        /// <summary>
        /// Crew List process validations
        /// </summary>
        private List<OBCrewListDetailViewModel> ProcessCrewListValidations(List<OBCrewListDetail> crewList)
        {
            // Walks the rows in order and builds one list. Rows without an SvlId, and the first
            // row for each SvlId, get the next serial number. A later row whose SvlId is already
            // stored is compared with that stored row: a matching SetId merges it away, and a
            // different SetId adds another row that reuses the last issued serial number.
            List<OBCrewListDetailViewModel> result = new List<OBCrewListDetailViewModel>();
            int serialNumber = 0;
            foreach (var crewListDetail in crewList)
            {
                // Rows with no SvlId are never merged; each gets its own serial number.
                if (crewListDetail != null && string.IsNullOrWhiteSpace(crewListDetail.SvlId))
                {
                    result.Add(new OBCrewListDetailViewModel(crewListDetail, NavigationContext)
                    {
                        SerialNumber = ++serialNumber,
                        VesselId = _vesselId
                    });
                }
                else
                {
                    // Only the first row already stored for this SvlId takes part in the
                    // comparisons below.
                    var item = result.FirstOrDefault(x => x.SvlId != null && x.SvlId.Equals(crewListDetail.SvlId));
                    if (item == null)
                    {
                        result.Add(new OBCrewListDetailViewModel(crewListDetail, NavigationContext)
                        {
                            SerialNumber = ++serialNumber,
                            VesselId = _vesselId
                        });
                    }
                    else
                    {
                        #region Planning Status(Ongoing-betweendate always appear on top) & Reliever status fix (same change on with or without reliever data)

                        // Same SetId: the incoming row is dropped. If the UserId also matches, the
                        // kept row's reliever fields are cleared, and if either row is Standby or
                        // Ongoing, the kept row becomes Standby. Example: a kept Ongoing row and
                        // an incoming Standby row leave a single Standby row.
                        if (string.Equals(item.SetId, crewListDetail.SetId))
                        {
                            if (item.UserId == crewListDetail.UserId)
                            {
                                ResetRelieverDetailsOfCrewListRecord(item.Entity);
                            }

                            if (string.Equals(item.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.Standby)) ||
                                string.Equals(item.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.Ongoing)) ||
                                string.Equals(crewListDetail.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.Standby)) ||
                                string.Equals(crewListDetail.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.Ongoing)))
                            {
                                item.PlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Standby);
                            }
                        }
                        else
                        {
                            // Different SetId with a ServiceActiveStatusId of 1: look for a stored
                            // row with the same SvlId that also has status 1.
                            if (crewListDetail.ServiceActiveStatusId == 1)
                            {
                                #region Relieving Crew Fix
                                //If both ids IsRelieving status then still find with OnBoard status and have one matching record then result should show 1 reliever, else should show 2 records
                                var onboardRecord = result.FirstOrDefault(x => x.SvlId != null && x.SvlId.Equals(crewListDetail.SvlId) && x.ServiceActiveStatusId == 1);
                                if (onboardRecord != null)
                                {
                                    // The matched row takes the incoming crew as its reliever, and
                                    // its planning status becomes the Onboard crew status key. The
                                    // incoming row, with its own reliever cleared and SafeManning
                                    // off, goes right after it with the same serial. Example: A
                                    // (SvlId S, SetId X, status 1) gets serial 1; then B (S, SetId
                                    // Y, status 1) makes A show B as reliever, and B follows as a
                                    // second row numbered 1.
                                    ResetRelieverDetailsOfCrewListRecord(crewListDetail);
                                    onboardRecord.RelieverId = crewListDetail.CrewId;
                                    onboardRecord.RelieverFirstName = crewListDetail.CrewFirstName;
                                    onboardRecord.RelieverLastName = crewListDetail.CrewLastName;
                                    onboardRecord.RelieverMiddleName = crewListDetail.CrewMiddleName;
                                    onboardRecord.SetRelieverAndCrewFullName();
                                    onboardRecord.PlanningStatusId = EnumsHelper.GetKeyValue(CrewStatus.Onboard);
                                    crewListDetail.SafeManning = false;
                                    var index = result.IndexOf(onboardRecord);
                                    result.Insert(index + 1, new OBCrewListDetailViewModel(crewListDetail, NavigationContext)
                                    {
                                        SerialNumber = onboardRecord.SerialNumber,
                                        VesselId = _vesselId
                                    });
                                }
                                else
                                {
                                    // No status-1 row for this SvlId yet, so the row is appended
                                    // with the last issued serial number, without incrementing it.
                                    result.Add(new OBCrewListDetailViewModel(crewListDetail, NavigationContext)
                                    {
                                        SerialNumber = serialNumber,
                                        VesselId = _vesselId
                                    });
                                }
                                #endregion

                            }
                            else
                            {
                                // For any other status, the reliever fields are cleared and the
                                // row is appended with the last issued serial number.
                                ResetRelieverDetailsOfCrewListRecord(crewListDetail);
                                result.Add(new OBCrewListDetailViewModel(crewListDetail, NavigationContext)
                                {
                                    SerialNumber = serialNumber,
                                    VesselId = _vesselId
                                });
                            }
                        }
                        #endregion
                    }
                }
            }
            // Clears the navigation context's dirty state once the rows have been rebuilt.
            NavigationContext.ClearIsDirty();
            return result;
        }
        /// <summary>
        /// Resets the reliever details of crew list record
        /// </summary>
        private void ResetRelieverDetailsOfCrewListRecord(OBCrewListDetail crewListDetail)
        {
            crewListDetail.RelieverId = null;
            crewListDetail.RelieverFirstName = null;
            crewListDetail.RelieverLastName = null;
            crewListDetail.RelieverMiddleName = null;
        }
        /// <summary>
        /// Checks the vessel is applicable for kronos admin panel setting enabled or not
        /// </summary>
        private void CheckVesselApplicableForExportToKronos()
        {
            // Without a vessel id nothing is loaded: the button is hidden, and the team tree and
            // departments are left as they are.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Started without awaiting; its result reaches the view only through the
                // properties it sets.
                var t = CheckVesselApplicableForExportToKronosAsync();
            }
            else
            {
                IsExportToKronosButtonVisible = false;
            }
        }

        /// <summary>
        /// Get the value whether the setting in admin panel for exporting to kronos is enabled or not
        /// </summary>
        private async Task CheckVesselApplicableForExportToKronosAsync()
        {
            List<VesselSpecificAttribute> response = null;

            // A new token is taken for this chain and passed on to the team and department loads,
            // so all three calls share it.
            base.ReleaseCurrentCancelationToken();
            var token = base.GetCurrentCancellationToken();

            base.AddIsBusy();

            try
            {
                // The attribute call has to finish before the team and department loads start; if
                // it is cancelled, both loads are skipped.
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(
                new GetVesselSpecificAttributesRequest
                {
                    VesselId = _vesselId,
                    AttributeType = new List<VesselSpecificAttributeType> { VesselSpecificAttributeType.ExportToKronos }
                }, token);

                // The team tree and the departments load in parallel; each catches its own
                // cancellation and keeps its own busy count.
                var tasks = new[]
               {
                    GetCrewTeamHierarchy(token),
                    GetDepartmentList(token)
               };

                await Task.WhenAll(tasks);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                base.RemoveIsBusy();
            }

            // The button shows only when an ExportToKronos attribute comes back with ValueBit
            // true; a missing response, a cancelled call or any other bit value hides it.
            if (response != null && response.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.ExportToKronos)))
            {
                var attribute = response.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.ExportToKronos));
                if (attribute != null && attribute.ValueBit == true)
                {
                    IsExportToKronosButtonVisible = true;
                }
                else
                {
                    IsExportToKronosButtonVisible = false;
                }
            }
            else
            {
                IsExportToKronosButtonVisible = false;
            }
        }

        /// <summary>
        /// Auto expand and collapse sections based on the status
        /// </summary>
        /// <param name="teams">Collection of teams</param>
        /// <param name="expandNode">A value determining whether to expand the node or collapse the node</param>
        private void AutoExpandCollapseSections(List<VesselCrewTeamHierarchyResponseViewModel> teams, bool expandNode)
        {
            // Walks the tree depth first, setting each node and then its children to the same
            // state.
            if (teams != null && teams.Any())
            {
                teams.ForEach(team =>
                {
                    team.IsExpanded = expandNode;

                    if (team.ChildDetail != null && team.ChildDetail.Any())
                    {
                        AutoExpandCollapseSections(team.ChildDetail.ToList(), expandNode);
                    }
                });
            }
        }

        /// <summary>
        /// Call on selecting a new team
        /// </summary>
        private void OnSelectedTeamChange()
        {
            // Called only for a non-null team, from the SelectedTeam setter.
            GetCrewData();
        }

        /// <summary>
        /// Get vessel specific crew team hierarchy
        /// </summary>
        private async Task GetCrewTeamHierarchy(CancellationToken cancelToken)
        {
            // Busy state is added here and removed in finally.
            AddIsBusy();

            List<VesselCrewTeamHierarchyResponse> teams = null;
            var request = new VesselCrewTeamHierarchyRequest { VesselId = _vesselId };

            try
            {
                // With no vessel id, teams stays null and SetTeamHierarchy clears the tree.
                if (_vesselId != null)
                {
                    teams = await VMService.DataService.VesselOnboardCrewService.GetVesselCrewTeamHierarchy(request, cancelToken);

                    // A pseudo-team with CthId "Unassigned" is appended whenever the service
                    // returns a list, even an empty one; GetCrewData recognises this CthId and
                    // sets IsShowUnassignedCrew.
                    var item = new VesselCrewTeamHierarchyResponse { TeamName = "Unassigned Crew", CthId = "Unassigned" };

                    if (teams != null)
                    {
                        teams.Add(item);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Also runs after a cancellation, in which case teams is null and the tree is cleared.
            SetTeamHierarchy(teams);
        }

        /// <summary>
        /// Sets the team hierarchy list
        /// </summary>
        private void SetTeamHierarchy(List<VesselCrewTeamHierarchyResponse> teams)
        {
            // Wraps the returned teams under a single root named after the vessel. Example: two
            // returned teams plus the unassigned node give one root with three children. Selecting
            // the root sets SelectedTeam, which fetches crew through OnSelectedTeamChange.
            if (teams != null && teams.Any())
            {
                //Always select the parent node
                CrewTeamList = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>();
                var responseViewModels = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>(NavigationContext, teams.Select(x => new VesselCrewTeamHierarchyResponseViewModel(x, NavigationContext, false)
                {
                    TeamName = x.TeamName,
                }));
                // The root's response carries only a team name, the vessel name, which GetCrewData
                // compares against VesselName to detect it.
                VesselCrewTeamHierarchyResponseViewModel responseViewModel = new VesselCrewTeamHierarchyResponseViewModel(new VesselCrewTeamHierarchyResponse
                {
                    TeamName = VesselName,
                }, NavigationContext, false)
                {
                    ChildDetail = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>(NavigationContext, responseViewModels)
                };

                CrewTeamList.Add(responseViewModel);
                SelectedTeam = CrewTeamList.FirstOrDefault();
            }
            else
            {
                // With no teams, the tree is removed and the selected team is cleared.
                CrewTeamList = null;
                // Setting the team to null does not start a fetch.
                SelectedTeam = null;
            }
        }

        /// <summary>
        /// Get the department list to filter
        /// </summary>
        /// <param name="token">To identify the task is cancelled or not</param>
        private async Task GetDepartmentList(CancellationToken token)
        {
            // Starts as an empty list, so a cancelled call leaves Departments as they were.
            List<Lookup> result = new List<Lookup>();
            AddIsBusy();

            try
            {
                // Asks for departments with IsUsedInMarine set.
                result = await VMService.DataService.SSSharedAPI.GetDepartmentList(new DepartmentFilter { IsUsedInMarine = true },false,token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The new list replaces the old one, so earlier ticks are lost and the department
            // filter goes back to none.
            if (result != null && result.Any())
            {
                Departments = new SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                DepartmentsTemp = null;
                // The first entry is an "All" item built without an Identifier;
                // SetSelectedDeptColumnsNumber tells it apart from real departments by that blank
                // Identifier.
                Departments.Add(new EvraTo.Framework.Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup> { Entity = new Lookup { Description = "All" } });
                Departments.AddRange(result.Select(x => new Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup>
                {
                    Entity = x
                }).ToList());
            }
        }

        /// <summary>
        /// Sets the selected number for Departments based on the selection
        /// </summary>
        private void SetSelectedDeptColumnsNumber(Common.Module.ViewModel.MultiSelectDropdownItemViewModel<Lookup> selectedItem)
        {
            // Starts from an empty filter on each call and rebuilds it from the ticks; the current
            // request's department list is emptied too. No fetch happens here, so the next
            // GetCrewData sends DepartmentsTemp.
            DepartmentsTemp = new List<string>();

            if (OnboardCrewCollection != null && OnboardCrewCollection.SearchRequest != null)
            {
                OnboardCrewCollection.SearchRequest.DepartmentIds = new List<string>();
            }

            if (Departments != null)
            {
                // A real department changed while All is unticked: collect the ticked ids, then
                // tick All only when every real department is ticked. Example: All plus four
                // departments makes five entries; with four ticked, 5 - 4 = 1 ticks All, and with
                // three ticked, All stays unticked.
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier) && !Departments.Any(x => x.IsSelected == true && string.IsNullOrWhiteSpace(x.Entity.Identifier)))
                {
                    foreach (var item in Departments.Where(x => x.IsSelected == true && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).ToList())
                    {
                        DepartmentsTemp.Add(item.Entity.Identifier);
                    }
                    Departments.SelectedItemCount = Departments.Where(x => x.IsSelected == true && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();

                    Departments.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Entity.Identifier)).IsSelected = Departments.Count - Departments.SelectedItemCount == 1 ? true : false;
                }
                else if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier))
                {
                    // All itself changed: every real department takes All's state, and
                    // DepartmentsTemp stays as the empty list made above.
                    foreach (var item in Departments.Where(x => !string.IsNullOrWhiteSpace(x.Entity.Identifier)).ToList())
                    {
                        item.IsSelected = selectedItem.IsSelected;
                    }

                    Departments.SelectedItemCount = Departments.Where(x => x.IsSelected == true && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier))
                {
                    // A real department changed while All is ticked: the same rebuild as the first
                    // branch, so unticking one department also unticks All. Example: with all five
                    // entries ticked, unticking one department leaves 3, and 5 - 3 = 2 clears All.
                    DepartmentsTemp.AddRange(Departments.Where(x => x.IsSelected == true && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).Select(x => x.Entity.Identifier));
                    Departments.SelectedItemCount = Departments.Where(x => x.IsSelected == true && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();

                    Departments.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Entity.Identifier)).IsSelected = Departments.Count - Departments.SelectedItemCount == 1 ? true : false;
                }
            }
        }

        /// <summary>
        /// Unregisters the account refresh and crew change messages, cleans up and drops the owned
        /// collections and team objects, and releases the commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshPage);
            Messenger.Default.Unregister<List<OBJoinerLeaver>>(this, "AlertCrewChangeToken", GetCrewChangeAlert);

            // The crew collection and the columns are cleared through their fields. The
            // departments, team and tree go through their properties, which raise change
            // notifications; setting SelectedTeam to null there does not fetch crew.
            if (_onboardCrewCollection != null)
            {
                _onboardCrewCollection.Cleanup();
                _onboardCrewCollection = null;
            }

            if (_clearCommand != null)
            {
                _clearCommand = null;
            }

            if (_searchCommand != null)
            {
                _searchCommand = null;
            }

            if (_crewListContextMenu != null)
            {
                _crewListContextMenu.Clear();
                _crewListContextMenu = null;
            }

            if (OnTabSelected != null)
            {
                OnTabSelected = null;
            }

            if (_additionalColumns != null)
            {
                _additionalColumns.Cleanup();
                _additionalColumns = null;
            }

            if (Departments != null)
            {
                Departments.Cleanup();
                Departments = null;
            }

            if (SelectedTeam != null)
            {
                SelectedTeam.Cleanup();
                SelectedTeam = null;
            }

            if (CrewTeamList != null)
            {
                CrewTeamList.Cleanup();
                CrewTeamList = null;
            }
            _additionalColumnCheckUnchecked = null;
            _navigateResponsibilityCommand = null;
            base.Cleanup();
        }

        #endregion Method

        #region Command
        /// <summary>
        /// Created lazily like the other commands; Cleanup sets it to null.
        /// </summary>
        private RelayCommand _additionalColumnCheckUnchecked;

        /// <summary>
        /// Command to set whether the colum is visible or not
        /// </summary>
        public RelayCommand AdditionalColumnCheckUnchecked
        {
            get
            {
                // Takes no parameter; SetSelectedColumnsNumber rereads every entry's tick, so it
                // works whichever column was clicked.
                return _additionalColumnCheckUnchecked ?? (_additionalColumnCheckUnchecked = new RelayCommand(SetSelectedColumnsNumber));
            }
        }

        private RelayCommand _navigateResponsibilityCommand;

        /// <summary> 
        ///Command to navigate to the team responsibility dialog.
        /// </summary> 
        public RelayCommand NavigateResponsibilityCommand
        {
            // Has no can-execute check, so NavigateResponsibility depends on a team being selected
            // when it runs.
            get { return _navigateResponsibilityCommand ?? (_navigateResponsibilityCommand = new RelayCommand(NavigateResponsibility)); }
        }
        #endregion
    }
}
