/*
 * Holds the state of a crew list tab for one vessel: the request filter, the crew rows and the
 * selected row, the flags for showing each extra column, the display options that depend on Fly2c
 * and the berth access rights. Nearly every property goes through MVVM Light's Set, which raises
 * PropertyChanged and returns true only when the value really changes, so side effects run only on
 * real changes. Choosing a row rebuilds the action menu, and clearing the selection broadcasts a
 * message. Turning the date range on or off writes the request's end date. Changing a column flag
 * updates the global Gantt preferences. The two filter panes exclude each other.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using Module = EvraTo.Framework.Common.Model.SharedAPI.Module;
    using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Variable 

        #region Fields

        /// <summary>
        /// The summary for the current vessel. While it is null, IsFly2cEnable is false, so the
        /// ticket booking options and their group all report hidden, whatever permissions the user
        /// has.
        /// </summary>
        private CrewListVesselSummaryViewModel _vesselSummaryDetails;
        private GanttViewUserPreferences _ganttViewUserPreferences = null;
        private string _cachedPreferenceJsonPath;
        private String _vesselType;
        private string _reportToFidelioRequestId = null;
        private bool _isCrewAdding = false;


        string _vesselId;
        string _vesselName;
        #region TORVALIX Rqmt of Fly2c


        CultureInfo _cultureToRestore;

        #endregion
        #region Observable collections

        /// <summary>
        /// Starts as an empty list, not null, so code that walks it before the first load finds
        /// zero rows and does not throw.
        /// </summary>
        List<CrewListDetailViewModel> _allCrewListDetailsCollection = new List<CrewListDetailViewModel>();
        CrewListDetailViewModel _previousSelectedItem = null;

        List<Module> _moduleList;
        UserVesselHierarchyItem _vesselHierarchyItem;
        #endregion
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// A null Parameter, or a Parameter whose flag is false, makes this false, so forward
        /// planning counts as not applicable until the tab has a parameter that turns it on.
        /// </summary>
        private bool IsFowardPlanningApplicable => Parameter?.IsFowardPlanningApplicable ?? false;

        #region BerthStatusBar
        List<CrewListDetailViewModel> _selectedBerths;
        public List<CrewListDetailViewModel> SelectedBerths
        {
            get { return _selectedBerths; }
            // Set compares the new value with the old one and raises PropertyChanged only if they
            // differ. Assigning the same list instance again notifies nothing.
            set { Set(() => SelectedBerths, ref _selectedBerths, value); }
        }
        #endregion
        #region GanttHeader

        private string _crewListHeaderDetails;
        public string CrewListHeaderDetails
        {
            get { return _crewListHeaderDetails; }
            set { Set(() => CrewListHeaderDetails, ref _crewListHeaderDetails, value); }
        }

        bool _isRangeSelected;
        public bool IsRangeSelected
        {
            get { return _isRangeSelected; }
            set
            {
                // Runs only on a real change. True sets the request's ToDate to today at midnight
                // (DateTime.Today); false sets it back to null. Example: if the flag goes from
                // false to true on a given day, ToDate becomes that day at 00:00. If
                // CrewListRequest is still null, the flag changes but nothing is written, and no
                // later step here copies it across.
                if (Set(() => IsRangeSelected, ref _isRangeSelected, value))
                {
                    if (CrewListRequest != null)
                        CrewListRequest.ToDate = IsRangeSelected ? (DateTime?)DateTime.Today : null;
                }
            }
        }
        #endregion

        #region CrewListTabDetail

        private CrewListRequestViewModel _crewListRequest;
        public CrewListRequestViewModel CrewListRequest
        {
            get { return _crewListRequest; }
            set { Set(() => CrewListRequest, ref _crewListRequest, value); }
        }

        private SpecialisedObservableCollection<CrewListDetailViewModel> _crewListDetailsCollection;
        public SpecialisedObservableCollection<CrewListDetailViewModel> CrewListDetailsCollection
        {
            get { return _crewListDetailsCollection; }
            set
            {
                // UpdateCanShowLastSyncDate runs only when a different collection instance is
                // assigned. Adding rows to or removing rows from the current collection does not
                // reach this setter, so the sync date visibility is not recalculated then.
                if (Set(() => CrewListDetailsCollection, ref _crewListDetailsCollection, value))
                {
                    UpdateCanShowLastSyncDate();
                }
            }
        }

        private CrewListDetailViewModel _crewListDetailViewModelSelected;
        public CrewListDetailViewModel CrewListDetailViewModelSelected
        {
            get { return _crewListDetailViewModelSelected; }
            set
            {
                // On a real change, the action menu is rebuilt for the new row. If the selection
                // was cleared to null, a SelectionMessage with a null item goes out, tagged with
                // the navigation context ID, or with an empty string when there is no context.
                // Choosing a non-null row sends no message here.
                if (Set(() => CrewListDetailViewModelSelected, ref _crewListDetailViewModelSelected, value))
                {
                    CrewListAction = CreateCrewListActions();
                    if (CrewListDetailViewModelSelected == null)
                        Messenger.Default.Send<SelectionMessage<CrewListDetailViewModel>>(new SelectionMessage<CrewListDetailViewModel>(CrewListDetailViewModelSelected, NavigationContext != null ? NavigationContext.ID : string.Empty, null));
                }

                // This is outside the change check, so the commands' can-execute state is raised
                // again even when the same row is assigned twice.
                RaiseCommandChanges();
            }
        }

        private CrewMemberSearchDetailsViewModel _detailsView;
        public CrewMemberSearchDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        private MenuItem _crewListAction;
        public MenuItem CrewListAction
        {
            get
            {
                return _crewListAction;
            }

            set
            {
                Set(() => CrewListAction, ref _crewListAction, value);
            }
        }

        private CrewListTabDetailViewModel _crewListTabDetail;
        public CrewListTabDetailViewModel CrewListTabDetail
        {
            get { return _crewListTabDetail; }
            set { Set(() => CrewListTabDetail, ref _crewListTabDetail, value); }
        }
        #endregion

        bool _isInitialLoad;
        public bool IsInitialLoad
        {
            get
            {
                return _isInitialLoad;
            }

            set
            {
                Set(() => IsInitialLoad, ref _isInitialLoad, value);
            }
        }

        #region OnBoard Crew Count To Show On HeadingBox

        /// <summary>
        /// The number of crew on board for the heading box. A plain int, so it reads 0 until it is
        /// assigned.
        /// </summary>
        public int OnboardCrewCount
        {
            get { return _onboardCrewCount; }
            set { Set(() => OnboardCrewCount, ref _onboardCrewCount, value); }
        }

        int _onboardCrewCount;

        /// <summary>
        /// The colour starts as RED and stays that way until something assigns another KPI value.
        /// </summary>
        KPI _onBordCrewCountColor = KPI.RED;

        public KPI OnBordCrewCountColor
        {
            get { return _onBordCrewCountColor; }
            set { Set(() => OnBordCrewCountColor, ref _onBordCrewCountColor, value); }
        }

        #endregion
        private string _relieverNotRequiredButtonContent;
        public string RelieverNotRequiredButtonContent
        {
            get
            {
                return _relieverNotRequiredButtonContent;
            }

            set
            {
                Set(() => RelieverNotRequiredButtonContent, ref _relieverNotRequiredButtonContent, value);
            }
        }

        #region Crewsearch
        SpecialisedObservableCollection<LookupViewModel> _departmentsList;
        public SpecialisedObservableCollection<LookupViewModel> DepartmentList
        {
            get { return _departmentsList; }
            set { Set(() => DepartmentList, ref _departmentsList, value); }
        }

        SpecialisedObservableCollection<LookupViewModel> _rankCategorysList;
        public SpecialisedObservableCollection<LookupViewModel> RankCategoryList
        {
            get { return _rankCategorysList; }
            set { Set(() => RankCategoryList, ref _rankCategorysList, value); }
        }
        #endregion
        #region TORVALIX Properties
     

        bool _isShowDateFilter;
        public bool IsShowDateFilter
        {
            get { return _isShowDateFilter; }
            set
            {
                // The date filter and the general filter exclude each other. A real change here
                // clears the other flag's backing field directly and raises its notification, so
                // the other setter's own hook does not run and cannot clear this flag in turn.
                // This runs for true and for false alike. Example: with IsShowFilter true, setting
                // IsShowDateFilter to true leaves IsShowFilter false. Setting IsShowDateFilter
                // back to false also leaves IsShowFilter false.
                if (Set(() => IsShowDateFilter, ref _isShowDateFilter, value))
                {
                    _isShowFilter = false;
                    RaisePropertyChanged(() => IsShowFilter);
                }
            }
        }


        bool _isShowFilter;
        public bool IsShowFilter
        {
            get { return _isShowFilter; }
            set
            {
                if (Set(() => IsShowFilter, ref _isShowFilter, value))
                {
                    // This mirrors IsShowDateFilter: any real change here forces the date filter
                    // to false, and the bypassed setter keeps the two from undoing each other.
                    _isShowDateFilter = false;
                    RaisePropertyChanged(() => IsShowDateFilter);
                }
            }
        }
        #endregion
        #region TORVALIX Summary View
        bool _isTORVALIXSummaryViewOpen;
        public bool IsTORVALIXSummaryViewOpen
        {
            get { return _isTORVALIXSummaryViewOpen; }
            set
            {
                // The summary view is refreshed on every real change, both when it opens and when
                // it closes, not only when it opens.
                if (Set(() => IsTORVALIXSummaryViewOpen, ref _isTORVALIXSummaryViewOpen, value))
                {
                    RefreshTORVALIXSummaryView();
                }
            }
        }

        bool _isTORVALIXSummaryVisible;
        public bool IsTORVALIXSummaryVisible
        {
            get { return _isTORVALIXSummaryVisible; }
            set { Set(() => IsTORVALIXSummaryVisible, ref _isTORVALIXSummaryVisible, value); }
        }

        TORVALIXSummaryViewModel _torvalixSummaryView;
        public TORVALIXSummaryViewModel TORVALIXSummaryView
        {
            get { return _torvalixSummaryView; }
            set { Set(() => TORVALIXSummaryView, ref _torvalixSummaryView, value); }
        }

        #endregion

        #region Show Hide TORVALIX Rqmt of Fly2c
        public bool CanShowBookTickets
        {
            // Both the permission from the security key and IsFly2cEnable must be true. The key is
            // looked up by module name and a fixed identifier each time this is read, with no
            // caching. Nothing here raises a change for this property, so bindings see a new value
            // only when some other code raises it.
            get { return VMService.ModuleService.GetSecurityKey("Crew", "20358D3D-B6FC-4D09-A63B-61C16B1B3FA9").Permission && IsFly2cEnable; }
        }

        public bool CanShowCancelBookTickets
        {
            // Built the same way as CanShowBookTickets, but with a different security key. The
            // Fly2c check applies to both.
            get { return VMService.ModuleService.GetSecurityKey("Crew", "2BCAF281-4795-45BA-9F1B-8D9B2E2903FA").Permission && IsFly2cEnable; }
        }

        public bool CanShowBookTicketsGroup
        {
            // The group is visible if either ticket action is visible. With Fly2c turned off, both
            // are false, so the group is hidden too.
            get { return CanShowBookTickets || CanShowCancelBookTickets; }
        }

        bool _canShowLastSyncDate;
        public bool CanShowLastSyncDate
        {
            get { return _canShowLastSyncDate; }
            set { Set(() => CanShowLastSyncDate, ref _canShowLastSyncDate, value); }
        }

        DateTime? _fly2CLastSyncDate;
        public DateTime? Fly2CLastSyncDate
        {
            get { return _fly2CLastSyncDate; }
            set { Set(() => Fly2CLastSyncDate, ref _fly2CLastSyncDate, value); }
        }
        #endregion

        #region Berth Access Right 
        public List<UserBerthAccessRights> UserBerthAccessList
        {
            get { return _userBerthAccessList; }
            set { Set(() => UserBerthAccessList, ref _userBerthAccessList, value); }
        }
        /// <summary>
        /// Starts as an empty list, so readers of UserBerthAccessList get zero rights rather than
        /// null before the rights are loaded.
        /// </summary>
        List<UserBerthAccessRights> _userBerthAccessList = new List<UserBerthAccessRights>();

        public bool IsUserTPAOrClient
        {
            get { return _isUserTPAOrClient; }
            set { Set(() => IsUserTPAOrClient, ref _isUserTPAOrClient, value); }
        }
        bool _isUserTPAOrClient;

        public bool IsRestrictMobOfficeToAssignedBudgetedBerths
        {
            get { return _isRestrictMobOfficeToAssignedBudgetedBerths; }
            set { Set(() => IsRestrictMobOfficeToAssignedBudgetedBerths, ref _isRestrictMobOfficeToAssignedBudgetedBerths, value); }
        }
        bool _isRestrictMobOfficeToAssignedBudgetedBerths;

        public bool IsViewMobCellRestrictedBerthNCrewsControl
        {
            get { return _isViewMobCellRestrictedBerthNCrewsControl; }
            set { Set(() => IsViewMobCellRestrictedBerthNCrewsControl, ref _isViewMobCellRestrictedBerthNCrewsControl, value); }
        }
        bool _isViewMobCellRestrictedBerthNCrewsControl;

        #endregion

        #region CrewList - Additional Columns
        SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        bool _isCostCentreColumnVisible;
        public bool IsCostCentreColumnVisible
        {
            get { return _isCostCentreColumnVisible; }
            set
            {
                // Like every other column visibility flag below, a real change calls
                // UpdateGlobalGanttViewUserPreferencesFromStorage. Assigning the current value
                // again skips that call. Setting several flags one after another calls it once for
                // each flag that changed.
                if(Set(()=>IsCostCentreColumnVisible, ref _isCostCentreColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        bool _isJobCodeColumnVisible;
        public bool IsJobCodeColumnVisible
        {
            get { return _isJobCodeColumnVisible; }
            set
            {
                if (Set(() => IsJobCodeColumnVisible, ref _isJobCodeColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        bool _isCrewListSubStatusColumnVisible;
        public bool IsCrewListSubStatusColumnVisible
        {
            get { return _isCrewListSubStatusColumnVisible; }
            set
            {
                if (Set(() => IsCrewListSubStatusColumnVisible, ref _isCrewListSubStatusColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        /// <summary>
        /// This flag is nullable and starts as null, so "not set yet" is kept apart from false.
        /// Going from null to false counts as a change and triggers the preferences update. The
        /// other nullable column flags behave the same way.
        /// </summary>
        bool? _isRankDutyColumnVisible = null;
        public bool? IsRankDutyColumnVisible
        {
            get { return _isRankDutyColumnVisible; }
            set
            {
                if (Set(() => IsRankDutyColumnVisible, ref _isRankDutyColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        /// <summary>
        /// Tri-state like IsRankDutyColumnVisible: it starts as null, and any move between null,
        /// true and false updates the preferences.
        /// </summary>
        bool? _isOnboradCrewGenderColumnVisisble = null;
        public bool? IsOnboradCrewGenderColumnVisisble
        {
            get { return _isOnboradCrewGenderColumnVisisble; }
            set
            {
                if (Set(() => IsOnboradCrewGenderColumnVisisble, ref _isOnboradCrewGenderColumnVisisble, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        bool? _isRelieverCrewGenderColumnVisisble = null;
        public bool? IsRelieverCrewGenderColumnVisisble
        {
            get { return _isRelieverCrewGenderColumnVisisble; }
            set
            {
                if (Set(() => IsRelieverCrewGenderColumnVisisble, ref _isRelieverCrewGenderColumnVisisble, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        bool? _isRelieverCrewNewHireToClientColumnVisisble = null;
        public bool? IsRelieverCrewNewHireToClientColumnVisisble
        {
            get { return _isRelieverCrewNewHireToClientColumnVisisble; }
            set
            {
                if (Set(() => IsRelieverCrewNewHireToClientColumnVisisble, ref _isRelieverCrewNewHireToClientColumnVisisble, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        /// <summary>
        /// This is a plain bool, so it starts as false rather than unset. Only a real change to
        /// true or back to false updates the preferences.
        /// </summary>
        bool _isOnboardCrewDocumentsColumnVisible;
        public bool IsOnboardCrewDocumentsColumnVisible
        {
            get { return _isOnboardCrewDocumentsColumnVisible; }
            set
            {
                if (Set(() => IsOnboardCrewDocumentsColumnVisible, ref _isOnboardCrewDocumentsColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        bool _isRelieverDocumentsColumnVisible;
        public bool IsRelieverDocumentsColumnVisible
        {
            get { return _isRelieverDocumentsColumnVisible; }
            set
            {
                if (Set(() => IsRelieverDocumentsColumnVisible, ref _isRelieverDocumentsColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        bool? _isOnboradCrewNewHireColumnVisisble = null;
        public bool? IsOnboradCrewNewHireColumnVisisble
        {
            get { return _isOnboradCrewNewHireColumnVisisble; }
            set
            {
                if (Set(() => IsOnboradCrewNewHireColumnVisisble, ref _isOnboradCrewNewHireColumnVisisble, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        bool _isOnboardCrewPortOnColumnVisible;
        public bool IsOnboardCrewPortOnColumnVisible
        {
            get { return _isOnboardCrewPortOnColumnVisible; }
            set
            {
                if (Set(() => IsOnboardCrewPortOnColumnVisible, ref _isOnboardCrewPortOnColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        bool _isOnboardCrewPortOffColumnVisible;
        public bool IsOnboardCrewPortOffColumnVisible
        {
            get { return _isOnboardCrewPortOffColumnVisible; }
            set
            {
                if (Set(() => IsOnboardCrewPortOffColumnVisible, ref _isOnboardCrewPortOffColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        bool _isOnboardCrewSignOffReasonColumnVisible;
        public bool IsOnboardCrewSignOffReasonColumnVisible
        {
            get { return _isOnboardCrewSignOffReasonColumnVisible; }
            set
            {
                if (Set(() => IsOnboardCrewSignOffReasonColumnVisible, ref _isOnboardCrewSignOffReasonColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        GanttViewUserPreferences _globalGanttViewUserPreferences = null;
        public GanttViewUserPreferences GlobalGanttViewUserPreferences
        {
            get
            {
                // Loaded lazily. The first read fetches the preferences from storage and caches
                // them. If the fetch returns null, nothing is cached, so every later read tries
                // the fetch again. The setter stores the value without raising PropertyChanged.
                // Assigning null forces a fresh fetch on the next read.
                return _globalGanttViewUserPreferences ?? (_globalGanttViewUserPreferences = FetchGlobalGanttViewUserPreferencesFromStorage());
            }
            set { _globalGanttViewUserPreferences = value; }
        }
        #endregion


        /// <summary>
        /// Whether Fly2c is enabled for the vessel summary details.
        /// </summary>
        public bool IsFly2cEnable { get { return _vesselSummaryDetails != null ? _vesselSummaryDetails.IsFly2cEnable.GetValueOrDefault() : false; } } 

        /// <summary>
        /// Nullable, so a vessel with no budget count can be told apart from one whose count is
        /// zero.
        /// </summary>
        public int? VesselBudgetCount
        {
            get { return _vesselBudgetCount; }
            set { Set(() => VesselBudgetCount, ref _vesselBudgetCount, value); }
        }

        int? _vesselBudgetCount;

        public VesselBudgetDetailsForCrewListResponse VesselBudgetDetails
        {
            get { return _vesselBudgetDetails; }
            set { Set(() => VesselBudgetDetails, ref _vesselBudgetDetails, value); }
        }
        VesselBudgetDetailsForCrewListResponse _vesselBudgetDetails;

        public bool CanViewContract
        {
            // Reads the role rights each time it is called, with no caching and no change
            // notification here.
            get { return CrewRoleRightsBasedAction.ContractView; }
        }

        #endregion
        #region Commands & Methods

        /// <summary>
        /// The backing fields for the tab's commands. Each one is null until it is assigned. The
        /// generic ones receive a typed parameter from the view when they run.
        /// </summary>
        private RelayCommand<IEnumerable<object>> _selectedItemChangedCommand;

        private RelayCommand _refreshCrewListCommand;

        private RelayCommand _relieverSummaryCommand;
        private RelayCommand _crewSummaryCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _planRelieverCommand;
        private RelayCommand _addTORVALIXCommand;
        private RelayCommand _bookTicketsCommand;
        private RelayCommand _cancelBookTicketCommand;
        private RelayCommand _cancelRelieverBookTicketCommand;
        private RelayCommand _previouslyOnBoardCommand;
        private RelayCommand _planningDetailsCommand;
        private RelayCommand _updateOnboardRecordCommand;
        private RelayCommand _navigateToBioDataCommand;
        private RelayCommand<CrewListDetailViewModel> _navigateToCrewContractCommand;
        private RelayCommand _addContactCommand;
        private RelayCommand _scheduleContactCommand;
        private RelayCommand _createCvCommand;
        private RelayCommand _addToWorkingListCommand;
        private RelayCommand _addRelieverToWorkingListCommand;
        private RelayCommand<CrewPlanningPreviewViewModel> _navigateToRelieverContractCommand;
        private RelayCommand _recruitmentCommand;
        private RelayCommand _exportCommand;
        private RelayCommand _navigateOperationBudgetViewCommand;
        private RelayCommand _relieverNotRequiredCommand;
        private RelayCommand _externalRecruitmentCommand;
        private RelayCommand _promoteOrTransferCommand;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand _exportToKronosCommand;
        private RelayCommand _exportToFidelioCommand;
        private RelayCommand _exportAlcoholListCommand;
        #endregion

        #region Dependency Properties
        /// <summary>
        /// Sets the VGridView attached to the given element.
        /// </summary>
        public static void SetDataGrid(System.Windows.DependencyObject element, EvraTo.Framework.Resource.Controls.VGridView value)
        {
            // Together with GetDataGrid this forms the attached property pair for
            // VGridViewProperty, so markup can attach a grid to an element. A typed setter means
            // only a VGridView, or null, can be stored through this path.
            element.SetValue(VGridViewProperty, value);
        }

        /// <summary>
        /// Gets the VGridView attached to the given element, used for export.
        /// </summary>
        public static EvraTo.Framework.Resource.Controls.VGridView GetDataGrid(System.Windows.DependencyObject element)
        {
            // GetValue returns object, and the cast turns it back into a VGridView. A value of any
            // other type stored under this property by other means would make the cast throw
            // InvalidCastException.
            return (EvraTo.Framework.Resource.Controls.VGridView)element.GetValue(VGridViewProperty);
        }
        #endregion
    }
}
