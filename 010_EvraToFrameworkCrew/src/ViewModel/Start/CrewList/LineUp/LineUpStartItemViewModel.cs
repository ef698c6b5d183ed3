/*
 * Holds the state behind a crew lineup detail screen. This includes the vessel's identifiers and
 * name, the crew records shown in the lineup grid, the port, agent and airport selections,
 * on-signer and off-signer counts by category, flags for the comment and summary panels,
 * permission-driven visibility flags, and backing fields for its menus and relay commands. Most
 * setters call MvvmLight's Set, which raises a change notification and returns true only when the
 * new value differs from the stored one; several setters use that result to update related state.
 * The selection flags are chained: clearing SelectedAgent sets IsAddAgentEnabled to false, which
 * clears the agent lookup. Setting IsAddPortEnabled to false clears the port lookup and, if the
 * flag changed, re-evaluates IsAirportDetailsEnable, whose setter clears the chosen airport when
 * it turns off. The security-key properties store nothing; each read asks the module service for a
 * permission of the Crew module.
 */
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Fly2c;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.View.Start.CrewList.LineUp;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using System.Windows;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    using Module = EvraTo.Framework.Common.Model.SharedAPI.Module;
    /// <summary>
    /// Contains Lineup details
    /// </summary>
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        #region Private Member

        private List<CrewServiceAdditionalDetailsResponse> _crewServiceDetails;

        private List<Action> _addReportsCommandsList;

        private object _refreshParameter;

        /// <summary>
        /// Vessel Specifics List
        /// </summary>
        private List<VesselSpecificAttribute> _specificsList;

        //User Object
        private EvraTo.DataServices.Shared.Contracts.Common.User _user;

        private List<Lookup> _seafarerNotificationtemplate;

        private bool _sendSeafarerNotification;
        private VesselPlanningConfiguration _vesselConfig;
        private bool _hasVoyageReportingAccess;
        private List<Module> _moduleList;

        private bool _isCrewAdding;

        private CrewType _lineUpCrewType;

        private string _lineupName;

        private List<CrewFormTemplateTypeLookup> _formTemplateTypes;

        private bool _isExporting;

        private Action _raiseCommandChange;
        #endregion

        #region Public Properties

        private List<CrewContactDetailsResponse> _crewContactDetails;

        private List<CrewRanksDetailsResponse> _crewRankDetails;

        /// <summary>
        /// Determines column visibility on various action stages
        /// </summary>
        private CrewLineupGridColumnsVisibility _columnsVisibility;

        /// <summary>
        /// Gets or sets column visibility for current filter
        /// </summary>
        public CrewLineupGridColumnsVisibility ColumnsVisibility
        {
            get { return _columnsVisibility; }
            // Set compares against the stored value first, so assigning the same visibility object
            // again raises no PropertyChanged and the bound grid is not asked to refresh its
            // columns.
            set { Set(() => ColumnsVisibility, ref _columnsVisibility, value); }
        }

        /// <summary>
        /// Gets or sets list of additional columns to show in the grid
        /// </summary>
        private List<CrewLineUpAdditionalColumns> _additionalColumns;

        /// <summary>
        /// Gets or sets list of additional columns to show in the grid
        /// </summary>
        public List<CrewLineUpAdditionalColumns> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }

        /// <summary>
        /// Gets or sets type of the parent lineup or open
        /// </summary>
        public String LineUpType { get; set; }

        /// <summary>
        /// Defines the Lineup Details view model
        /// </summary>
        private LineUpDetailsViewModel _detailsView;

        /// <summary>
        /// Gets or sets the Lineup Details view model
        /// </summary>
        public LineUpDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        /// <summary>
        /// Defines the crew lineup details view model
        /// </summary>
        private LineupDetailViewModel _crewLineupDetails;

        /// <summary>
        /// gets or sets the crew lineup details
        /// </summary>
        public LineupDetailViewModel CrewLineupDetails
        {
            get { return _crewLineupDetails; }
            set
            {
                // The command refresh runs only when Set reports a real change, so re-assigning
                // the current lineup details instance leaves command state untouched; assigning a
                // different instance, or null, always triggers it.
                if (Set(() => CrewLineupDetails, ref _crewLineupDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Defines the position details view model
        /// </summary>
        private PositionListDialogViewModel _positionView;

        /// <summary>
        /// gets or sets the positions Details
        /// </summary>
        public PositionListDialogViewModel PositionView
        {
            get { return _positionView; }
            set { Set(() => PositionView, ref _positionView, value); }
        }

        /// <summary>
        /// Defines the crew lineup details view model
        /// </summary>
        private CrewAgentDetailViewModel _companyDetail;

        /// <summary>
        /// gets or sets the company Details
        /// </summary>
        public CrewAgentDetailViewModel CompanyDetail
        {
            get { return _companyDetail; }
            set { Set(() => CompanyDetail, ref _companyDetail, value); }
        }

        private SpecialisedObservableCollection<AgentEmergencyContactDetail> _companyContactDetail;

        /// <summary>
        /// Gets or sets the company contact detail.
        /// </summary>
        /// <value>
        /// The company contact detail.
        /// </value>
        public SpecialisedObservableCollection<AgentEmergencyContactDetail> CompanyContactDetail
        {
            get { return _companyContactDetail; }
            set { Set(() => CompanyContactDetail, ref _companyContactDetail, value); }
        }

        private bool _isAddressMissing;

        public bool IsAddressMissing
        {
            get { return _isAddressMissing; }
            set { Set(() => IsAddressMissing, ref _isAddressMissing, value); }
        }

        private bool _isAddEmergencyContactPopupOpen;

        public bool IsAddEmergencyContactPopupOpen
        {
            get { return _isAddEmergencyContactPopupOpen; }
            set { Set(() => IsAddEmergencyContactPopupOpen, ref _isAddEmergencyContactPopupOpen, value); }
        }

        private PortLookupControlViewModel _vesselPort;

        /// <summary>
        /// Gets or sets the lineup active port.
        /// </summary>
        /// <value>
        /// The lineup active port.
        /// </value>
        public PortLookupControlViewModel VesselPort
        {
            get { return _vesselPort; }
            set { Set(() => VesselPort, ref _vesselPort, value); }
        }

        private CompanyLookupControlViewModel _vesselAgent;

        /// <summary>
        /// Gets or sets the lineup active agent.
        /// </summary>
        /// <value>
        /// The lineup active agent.
        /// </value>
        public CompanyLookupControlViewModel VesselAgent
        {
            get { return _vesselAgent; }
            set { Set(() => VesselAgent, ref _vesselAgent, value); }
        }

        //The collection of travel Details
        private SpecialisedObservableCollection<LineupCrewDetailViewModel> _lineupCrewRecords;

        /// <summary>
        /// Gets or sets the travel Details.
        /// </summary>
        /// <value>
        /// The lineup crew records.
        /// </value>
        public SpecialisedObservableCollection<LineupCrewDetailViewModel> LineupCrewRecords
        {
            get { return _lineupCrewRecords; }
            set
            {
                // UpdateCanShowLastSyncDate runs only when the collection reference itself is
                // replaced; adding or removing rows in the existing collection does not pass
                // through this setter and so does not re-evaluate the last-sync flag.
                if (Set(() => LineupCrewRecords, ref _lineupCrewRecords, value))
                {
                    UpdateCanShowLastSyncDate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the On Signers Count for UI.
        /// </summary>
        /// <value>
        /// The OnSigners, used for display.
        /// </value>
        private int _onSignersCount;

        /// <summary>
        /// Gets or sets the Signers Count for UI.
        /// </summary>
        /// <value>
        /// The OffSigners, used for display.
        /// </value>
        private int _offSignersCount;

        /// <summary>
        /// Plain notifying counters for the lineup header; nothing in this class derives them from
        /// LineupCrewRecords, so whoever reloads the records must also assign these counts for the
        /// display to stay in step.
        /// </summary>
        public int OnSignersCount
        {
            get
            {
                return _onSignersCount;
            }

            set
            {
                Set(() => OnSignersCount, ref _onSignersCount, value);
            }
        }

        public int OffSignersCount
        {
            get
            {
                return _offSignersCount;
            }

            set
            {
                Set(() => OffSignersCount, ref _offSignersCount, value);
            }
        }

        //--------- Telerik Grids Methods and properties

        private MenuItem _crewGridAction;

        /// <summary>
        /// Gets the CrewGridAction
        /// </summary>
        public MenuItem CrewGridAction
        {
            get
            {
                // Built on first read and cached in the backing field; there is no setter, so
                // every later read returns the same MenuItem instance and CreateCrewGridAction is
                // not called again unless the field is reset.
                return _crewGridAction ?? (_crewGridAction = CreateCrewGridAction());
            }
        }

        private string _lineupId;

        private string _vesselId;

        private string _vesselName;

        /// <summary>
        /// Gets the lineupId
        /// </summary>
        public String LineupId
        {
            // Read-only to callers; the value comes only from assignments to _lineupId inside the
            // class, and because no change notification is raised here, a binding sees a new id
            // only if a notification is raised elsewhere.
            get
            {
                return _lineupId;
            }
        }

        /// <summary>
        /// Gets the vesselId
        /// </summary>
        public String VesselId
        {
            get
            {
                return _vesselId;
            }
        }

        /// <summary>
        /// Gets or sets the VesselName
        /// </summary>
        public String VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        private Boolean _isPosistionListAvailable;

        /// <summary>
        /// Name is kept as spelled, since bindings refer to the property by this exact string
        /// through the Set expression.
        /// </summary>
        public Boolean IsPosistionListAvailable
        {
            get { return _isPosistionListAvailable; }
            set { Set(() => IsPosistionListAvailable, ref _isPosistionListAvailable, value); }
        }

        private bool _isAgentExist;

        public bool IsAgentExist
        {
            get { return _isAgentExist; }
            set { Set(() => IsAgentExist, ref _isAgentExist, value); }
        }

        private List<Lookup> _onsignerRankCategory;

        public List<Lookup> OnsignerRankCategory
        {
            get { return _onsignerRankCategory; }
            set { Set(() => OnsignerRankCategory, ref _onsignerRankCategory, value); }
        }

        private List<Lookup> _offsignerRankCategory;

        public List<Lookup> OffsignerRankCategory
        {
            get { return _offsignerRankCategory; }
            set { Set(() => OffsignerRankCategory, ref _offsignerRankCategory, value); }
        }

        /// <summary>
        /// Changing the port selection re-evaluates whether airport details may be picked.
        /// </summary>
        private PortLookupWrapper _selectedPort;

        public PortLookupWrapper SelectedPort
        {
            get { return _selectedPort; }
            set
            {
                // Only a real change triggers the re-evaluation; selecting the port that is
                // already selected does not recompute IsAirportDetailsEnable.
                if (Set(() => SelectedPort, ref _selectedPort, value))
                {
                    UpdateIsAirportDetailsEnable();
                }
            }
        }

        /// <summary>
        /// Backing field for the agent chosen in the agent search; each item wraps a
        /// CompanySearchResponse.
        /// </summary>
        private BaseScrollItem<CompanySearchResponse> _selectedAgent;
        public BaseScrollItem<CompanySearchResponse> SelectedAgent
        {
            get { return _selectedAgent; }
            set
            {
                // Order matters here: SelectedAgentChangedInternal sees the new agent before
                // IsAddAgentEnabled is updated. For example, setting null after an agent was
                // chosen runs the internal handler with null, then sets IsAddAgentEnabled to
                // false, whose setter clears VesselAgent.SelectedItem.
                if (Set(() => SelectedAgent, ref _selectedAgent, value))
                {
                    SelectedAgentChangedInternal(value);
                    IsAddAgentEnabled = SelectedAgent != null;
                }
            }
        }

        private List<MenuItem> _lineUpContextMenu;

        public List<MenuItem> LineUpContextMenu
        {
            get { return _lineUpContextMenu; }
            set { Set(() => LineUpContextMenu, ref _lineUpContextMenu, value); }
        }

        private WorkingListsViewModel _workingList;

        public WorkingListsViewModel WorkingList
        {
            get { return _workingList; }
            set { Set(() => WorkingList, ref _workingList, value); }
        }

        private CrewLineupLightViewModel _currentParameter;

        /// <summary>
        /// Chooses which crew population the lineup works with; true maps to ActiveCrew and false
        /// to OpenCrew.
        /// </summary>
        private bool _isCrewOnsigner;
        public bool IsCrewOnsigner
        {
            get
            {
                return _isCrewOnsigner;
            }
            set
            {
                // The Set result is not tested, so CrewTypeChanged runs on every assignment,
                // including one that repeats the current value; assigning true twice calls
                // CrewTypeChanged(ActiveCrew) twice.
                Set(() => IsCrewOnsigner, ref _isCrewOnsigner, value);
                CrewTypeChanged(value ? CrewType.ActiveCrew : CrewType.OpenCrew);
            }
        }

        /// <summary>
        /// Whether a port may be added to the lineup; turning it off also discards any port already
        /// picked.
        /// </summary>
        private bool _isAddPortEnabled;

        public bool IsAddPortEnabled
        {
            get { return _isAddPortEnabled; }
            set
            {
                // Airport availability depends on this flag, so it is recomputed only when the
                // flag actually flips.
                if (Set(() => IsAddPortEnabled, ref _isAddPortEnabled, value))
                {
                    UpdateIsAirportDetailsEnable();
                }
                // Runs on every false assignment, even an unchanged one, so VesselPort must
                // already be assigned before this flag is ever set to false or the dereference
                // throws NullReferenceException.
                if (!value)
                {
                    VesselPort.SelectedItem = null;
                }
            }
        }

        private bool _isAirportDetailsEnable;

        public bool IsAirportDetailsEnable
        {
            get { return _isAirportDetailsEnable; }
            set
            {
                // Turning airport details off also drops the selected airport, so a stale airport
                // from a previous port or agent cannot remain selected while the picker is
                // disabled; turning it on leaves the selection as is.
                if (Set(() => IsAirportDetailsEnable, ref _isAirportDetailsEnable, value))
                {
                    if (!value)
                    {
                        SelectedAirportDetails = null;
                    }
                }
            }
        }

        private bool _isAddAgentEnabled;

        public bool IsAddAgentEnabled
        {
            get { return _isAddAgentEnabled; }
            set
            {
                // The clearing below runs on every false assignment, not only on a change, which
                // is how SelectedAgent's setter can force the agent lookup empty.
                Set(() => IsAddAgentEnabled, ref _isAddAgentEnabled, value);
                if (!value)
                {
                    // The null check skips a redundant assignment when nothing is selected, but
                    // VesselAgent itself must be non-null whenever false is assigned.
                    if (VesselAgent.SelectedItem != null)
                    {
                        VesselAgent.SelectedItem = null;
                    }
                }
            }
        }

        /// <summary>
        /// On-signer counts are split into senior officers, officers, ratings and others, with the
        /// total stored as a separate field; nothing here computes TotalOnsignerCount from the four
        /// category counts, so code that sets the categories must set the total too, e.g. 2, 3, 10
        /// and 1 need a total of 16 assigned explicitly.
        /// </summary>
        private int _seniorOfficerOnsignerCount;

        public int SeniorOfficerOnsignerCount
        {
            get
            {
                return _seniorOfficerOnsignerCount;
            }

            set
            {
                Set(() => SeniorOfficerOnsignerCount, ref _seniorOfficerOnsignerCount, value);
            }
        }

        private int _officerOnsignerCount;

        public int OfficerOnsignerCount
        {
            get
            {
                return _officerOnsignerCount;
            }

            set
            {
                Set(() => OfficerOnsignerCount, ref _officerOnsignerCount, value);
            }
        }

        private int _ratingsOnsignerCount;

        public int RatingsOnsignerCount
        {
            get
            {
                return _ratingsOnsignerCount;
            }

            set
            {
                Set(() => RatingsOnsignerCount, ref _ratingsOnsignerCount, value);
            }
        }

        private int _otherOnsignerCount;

        public int OtherOnsignerCount
        {
            get
            {
                return _otherOnsignerCount;
            }

            set
            {
                Set(() => OtherOnsignerCount, ref _otherOnsignerCount, value);
            }
        }

        private int _totalOnsignerCount;

        public int TotalOnsignerCount
        {
            get
            {
                return _totalOnsignerCount;
            }

            set
            {
                Set(() => TotalOnsignerCount, ref _totalOnsignerCount, value);
            }
        }

        /// <summary>
        /// Off-signer counts follow the same layout as the on-signer counts above, with
        /// TotalOffsignerCount also stored independently of the four category values.
        /// </summary>
        private int _seniorOfficerOffSignerCount;

        public int SeniorOfficerOffSignerCount
        {
            get
            {
                return _seniorOfficerOffSignerCount;
            }

            set
            {
                Set(() => SeniorOfficerOffSignerCount, ref _seniorOfficerOffSignerCount, value);
            }
        }

        private int _officerOffsignerCount;

        public int OfficerOffsignerCount
        {
            get
            {
                return _officerOffsignerCount;
            }

            set
            {
                Set(() => OfficerOffsignerCount, ref _officerOffsignerCount, value);
            }
        }

        private int _ratingsOffsignerCount;

        public int RatingsOffsignerCount
        {
            get
            {
                return _ratingsOffsignerCount;
            }

            set
            {
                Set(() => RatingsOffsignerCount, ref _ratingsOffsignerCount, value);
            }
        }

        private int _otherOffsignerCount;

        public int OtherOffsignerCount
        {
            get
            {
                return _otherOffsignerCount;
            }

            set
            {
                Set(() => OtherOffsignerCount, ref _otherOffsignerCount, value);
            }
        }

        private int _totalOffsignerCount;

        public int TotalOffsignerCount
        {
            get
            {
                return _totalOffsignerCount;
            }

            set
            {
                Set(() => TotalOffsignerCount, ref _totalOffsignerCount, value);
            }
        }

        private String _reportCrewLineUpDetailsReport;

        /// <summary>
        /// Plain notifying flag; this class attaches no side effect to it.
        /// </summary>
        private bool _isCrewChangeForOffice;
        public bool IsCrewChangeForOffice
        {
            get
            {
                return _isCrewChangeForOffice;
            }
            set
            {
                Set(() => IsCrewChangeForOffice, ref _isCrewChangeForOffice, value);
            }
        }

        /// <summary>
        /// Backed by _isItenaryCommentsVisible; switches the itinerary comments panel through
        /// binding only, with no further action in the setter.
        /// </summary>
        public bool IsItenaryCommentsVisible
        {
            get
            {
                return _isItenaryCommentsVisible;
            }
            set
            {
                Set(() => IsItenaryCommentsVisible, ref _isItenaryCommentsVisible, value);
            }
        }

        private bool _isLineupCommentsVisible;
        public bool IsLineupCommentsVisible
        {
            get
            {
                return _isLineupCommentsVisible;
            }
            set
            {
                Set(() => IsLineupCommentsVisible, ref _isLineupCommentsVisible, value);
            }
        }

        /// <summary>
        /// Name and casing are kept as they stand because bindings use this exact property name.
        /// </summary>
        private bool _isTORVALIXSummaryVisible;
        public bool IsTORVALIXSummaryVisible
        {
            get
            {
                return _isTORVALIXSummaryVisible;
            }
            set
            {
                // Only a real change to the summary visibility refreshes TORVALIXSummaryView, so
                // repeated assignments of the same value cause no reload.
                if (Set(() => IsTORVALIXSummaryVisible, ref _isTORVALIXSummaryVisible, value))
                {
                    RefreshTORVALIXSummaryView();
                }
            }
        }

        private TORVALIXSummaryViewModel _torvalixSummaryView;
        public TORVALIXSummaryViewModel TORVALIXSummaryView
        {
            get
            {
                return _torvalixSummaryView;
            }

            set
            {
                Set(() => TORVALIXSummaryView, ref _torvalixSummaryView, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the logged in user is TPA user or not.
        /// </summary>
        private bool _isUserTPA;

        /// <summary>
        /// Plain notifying flag; no setter in this class reacts to it.
        /// </summary>
        public bool IsUserTPA
        {
            get
            {
                return _isUserTPA;
            }

            set
            {
                Set(() => IsUserTPA, ref _isUserTPA, value);
            }
        }

        #region Security Key

        /// <summary>
        /// Each read performs a fresh lookup of a fixed key in the Crew module, so the result
        /// follows the current security state, but the property raises no change notification of
        /// its own; a bound view updates only when a notification for this name is raised.
        /// </summary>
        public bool HasVesselNavigationRights
        {
            get { return base.VMService.ModuleService.GetSecurityKey("Crew", "D13CA214-4653-4805-98A5-07605703DDA5").Permission; }
        }

        public bool IsAddRemoveCrewDropDownPathButtonVisible
        {
            get { return base.VMService.ModuleService.GetSecurityKey("Crew", "3D78EEE3-267D-43BB-834B-CEB2FFD79926").Permission; }
        }

        public bool IsALineupDetailsDropDownPathButtonVisible
        {
            get
            {
                // The button is visible when either of the two keys grants permission; both must
                // be denied to hide it.
                return (base.VMService.ModuleService.GetSecurityKey("Crew", "0B31B83D-4F5B-4415-8F3E-A428679E811E").Permission) ||
                    (base.VMService.ModuleService.GetSecurityKey("Crew", "5C687B05-69FC-4484-98FC-DC69A3D9141D").Permission);
            }
        }

        /// <summary>
        /// Same either-key rule as the lineup details button: one granted key is enough.
        /// </summary>
        public bool IsACrewTravelDetailsDropDownPathButtonVisible
        {
            get { return ((base.VMService.ModuleService.GetSecurityKey("Crew", "0774040E-E216-476F-91D3-9388800DC0DC").Permission) || (base.VMService.ModuleService.GetSecurityKey("Crew", "73874FCF-412C-4658-9E08-2D56332A9A06").Permission)); }
        }

        /// <summary>
        /// Gets or sets Bool value for can show, Book Tickets button.
        /// </summary>
        public bool CanShowBookTickets
        {
            get
            {
                // The three conditions must all hold. Because && short-circuits, a null
                // _fly2cVesselSetting yields false without being dereferenced, and
                // GetValueOrDefault turns an unset IsFly2cEnable into false. For example, with the
                // permission granted and the setting present but IsFly2cEnable null, the result is
                // false.
                return base.VMService.ModuleService.GetSecurityKey("Crew", "20358D3D-B6FC-4D09-A63B-61C16B1B3FA9").Permission &&
                    _fly2cVesselSetting != null && _fly2cVesselSetting.IsFly2cEnable.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Gets or sets Bool value for can show cancel Book Tickets button.
        /// </summary>
        public bool CanShowCancelBookTickets
        {
            get
            {
                // Uses the same vessel-setting gate as CanShowBookTickets, but with its own
                // permission key, so a user may be allowed to book without being allowed to
                // cancel, or the reverse.
                return base.VMService.ModuleService.GetSecurityKey("Crew", "2BCAF281-4795-45BA-9F1B-8D9B2E2903FA").Permission &&
                    _fly2cVesselSetting != null && _fly2cVesselSetting.IsFly2cEnable.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Gets or sets Bool value for can show Book/Cancel Tickets button group.
        /// </summary>
        public bool CanShowBookTicketsGroup
        {
            // True when at least one of the two buttons can show. For example, booking granted and
            // cancelling denied still shows the group; both are false whenever the vessel setting
            // is missing or disabled.
            get { return CanShowBookTickets || CanShowCancelBookTickets; }
        }

        /// <summary>
        /// Gets or sets Bool value for can show Last Sync Date.
        /// </summary>
        private bool _canShowLastSyncDate;

        /// <summary>
        /// Gets or sets Bool value for can show Last Sync Date.
        /// </summary>
        public bool CanShowLastSyncDate
        {
            get { return _canShowLastSyncDate; }
            // Unlike the key-based properties above, this is stored state, updated through this
            // setter whenever LineupCrewRecords is replaced.
            set { Set(() => CanShowLastSyncDate, ref _canShowLastSyncDate, value); }
        }

        #endregion

        #endregion

        #region Injection

        /// <summary>
        /// Bool value to track is Port Planning is mapped or not
        /// </summary>
        private bool _isPortPlanningMapped;

        /// <summary>
        /// The map unmap port planning button text
        /// </summary>
        private string _mapUnmapPortPlanningButtonText;

        #endregion

        /// <summary>
        /// Vessel Sentinel Value
        /// </summary>
        private VesselSentinelValueViewModel _vesselSentinelValue;

        /// <summary>
        /// Full version id of vessel.
        /// </summary>
        private string _vesselType;

        /// <summary>
        /// string containing vessel IMO number.
        /// </summary>
        private string _internationalMaritimeOrganisation;

        /// <summary>
        /// string containing vessel country name.
        /// </summary>
        private string _countryName;

        /// <summary>
        /// string containing vessel country id.
        /// </summary>
        private string _countryId;

        /// <summary>
        ///  List available to navigate to different Module.
        /// </summary>
        private List<MenuItem> _parentMenuItem;

        /// <summary>
        /// Determine is report found.
        /// </summary>
        private bool _isReportEnable;

        #region Fly2c

        /// <summary>
        /// Vessel Sync date time from api call will be set to the fetured variable.
        /// </summary>
        private DateTime? _fly2CLastSyncDate;

        /// <summary>
        /// List to hold Airport's details loookup.
        /// </summary>
        private List<AirportDetails> _airportDetailsList;

        /// <summary>
        /// Cleared by the IsAirportDetailsEnable setter whenever airport details become
        /// unavailable.
        /// </summary>
        private AirportDetails _selectedAirportDetails;

        #endregion

        #region Method

        /// <summary>
        /// Additional columns wrapper collection
        /// </summary>
        private SpecialisedObservableCollection<CrewAdditionalColumnsWrapper> _additionalColumnsWrapper;

        /// <summary>
        /// Vessel status id of the selected lineup
        /// </summary>
        private string _vesselStatusId;

        /// <summary>
        /// The lineup grid, exposed through <see cref="CrewLineupGridView"/>.
        /// </summary>
        private IControlInstanceProvider _crewLineupGridView;

        #endregion

        #region Menu Action

        /// <summary>
        /// Cached menu groups for the lineup screen's function, lineup, manage, crew, crew list and
        /// PD action menus.
        /// </summary>
        private MenuItem _functionItems;
        private MenuItem _lineupActions;
        private MenuItem _manageActions;
        private MenuItem _crewActions;
        private MenuItem _crewListActions;
        private MenuItem _crewPDActions;

        #endregion

        /// <summary>
        /// Holds access request status
        /// </summary>
        private bool _isAllowDeleteCrewAttachment;

        #region Command

        /// <summary>
        /// Backing fields for the screen's commands; the parameterless ones act on the current
        /// lineup state, while the generic ones receive their target from the view.
        /// </summary>
        private RelayCommand _addToStandardWorkingListCommand;

        private RelayCommand _addContactCommand;

        private RelayCommand _scheduleContactCommand;

        private RelayCommand _addNotificationCommand;

        private RelayCommand _travelNotificationCommand;

        private RelayCommand _showPortageContractCommand;

        private RelayCommand _createCvCommand;

        private RelayCommand _copyDetailToClipboardCommand;

        private RelayCommand _copyContactInfoToClipboardCommand;

        private RelayCommand _addCrewCommand;

        private RelayCommand _removeCrewCommand;

        /// <summary>
        /// Receives the agent's CompanySearchResponse as its command parameter rather than reading
        /// SelectedAgent.
        /// </summary>
        private RelayCommand<CompanySearchResponse> _agentDetailCommand;

        /// <summary>
        /// The show position list command
        /// </summary>
        private RelayCommand _showPositionListCommand;

        private RelayCommand _navigateToLinketalteFenCommand;

        private RelayCommand _showAttachmentCommand;

        /// <summary>
        /// Receives the CrewType directly as its parameter, the same value IsCrewOnsigner passes to
        /// CrewTypeChanged.
        /// </summary>
        private RelayCommand<CrewType> _crewTypeChangedCommand;

        private RelayCommand _createLineupCommand;

        private RelayCommand _processLineupCommand;

        private RelayCommand _cancelLineupCommand;

        private RelayCommand _checkComplianceCommand;

        private RelayCommand _saveCommand;

        private RelayCommand _cancelCommand;

        private RelayCommand _navigateToBioDataCommand;

        private RelayCommand _addEditTravelDetailsCommand;

        private RelayCommand _editCrewTravelDetailsCommand;

        private RelayCommand _deleteCrewTravelDetailsCommand;

        private RelayCommand _addTravelRequestCommand;

        private RelayCommand _editLineupCommand;

        private RelayCommand _addAgentEmergencyContactCommand;

        private RelayCommand _editCrewLineUpCommand;

        private RelayCommand _addCrewLineUpAttachmentCommand;

        private RelayCommand _showTravelLogsCommand;

        private RelayCommand _exportLineupReportCommand;

        private RelayCommand _showItenaryCommentsCommand;

        private RelayCommand _showLineupCommentsCommand;

        private RelayCommand _showTORVALIXSummaryCommand;

        private RelayCommand _navigateToVesselCommand;

        private RelayCommand _crewListCommand;

        private RelayCommand _addTORVALIXCommand;

        private RelayCommand _bookTicketsCommand;

        private RelayCommand _cancelBookTicketCommand;

        /// <summary>
        /// This command and the two below are row-level: the grid passes the
        /// LineupCrewDetailViewModel of the row the action was invoked on.
        /// </summary>
        private RelayCommand<LineupCrewDetailViewModel> _openCteleportSiteCommand;

        private RelayCommand<LineupCrewDetailViewModel> _navigateToTravelDetailsCommand;

        private RelayCommand<LineupCrewDetailViewModel> _navigateToChecklistDetailsCommand;

        private RelayCommand _addToCentralisedRequestCommand;

        private RelayCommand _addCrewLineUpMemoCommand;

        private RelayCommand _crewInfoCommand;

        /// <summary>
        /// Takes a CrewPlanningPreviewViewModel parameter, unlike the row commands above, which
        /// take a lineup crew row.
        /// </summary>
        private RelayCommand<CrewPlanningPreviewViewModel> _navigateToRelieverContractCommand;

        private RelayCommand _activeLineUpCommand;

        private RelayCommand _historicalLineUpCommand;

        private RelayCommand _copyAgentDetailsCommand;

        private RelayCommand _additionalColumnCheckUnchecked;

        #endregion Command
    }
}
