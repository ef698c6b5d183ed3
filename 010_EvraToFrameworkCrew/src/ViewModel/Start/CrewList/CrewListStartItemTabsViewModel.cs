/*
 * Builds and drives the tab strip for one vessel chosen in the crew list, adding each tab only
 * when its Crew security key grants permission. When Refresh gets a leaf UserVesselHierarchyItem,
 * it cancels earlier loads and fetches the vessel summary, sentinel value and payroll client
 * details in turn under a fresh token. It copies summary fields back onto that item and then lets
 * the base class refresh the tabs. Entity-change messages from the default Messenger, registered
 * in the constructor and unregistered in Cleanup, are filtered by navigation context or vessel id
 * and passed on as NavigateRefresh calls to whichever tab instances exist. Gantt view preferences
 * are kept per vessel in a JSON file, moved once from an older XML file, and stored on the
 * hierarchy item.
 */
using CefSharp;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Detail view model whose Parameter is expected to be a UserVesselHierarchyItem. Tab view
    /// models are created lazily in InitialiseItems and reused when the collection is rebuilt, so
    /// their state lasts across rebuilds until Cleanup.
    /// </summary>
    public class CrewListStartItemTabsViewModel : DetailViewModel
    {
        #region Private Members

        /// <summary>
        /// Callback supplied by the owner. OnTabSelectionChanged invokes it whenever any tab
        /// created here raises SelectedChanged, and Cleanup clears it.
        /// </summary>
        private Action _onTabSelectionChange;

        /// <summary>
        /// Written only by SetCurrentBudgetYearAmountAsync, which first resets it to null, so a
        /// vessel whose payment card provider does not match keeps no earlier vessel's result.
        /// </summary>
        private OtherCrewCostsResponse _otherCrewCostsResponse;

        /// <summary>
        /// Backing field for VesselSummaryDetails. Each FetchVesselSummaryDetailsAsync replaces it,
        /// with null when the service returns nothing or the call is cancelled.
        /// </summary>
        private CrewListVesselSummaryViewModel _vesselSummaryDetails;

        /// <summary>
        /// Each tab field is set at most once, by InitialiseItems, when its security key grants
        /// permission, and is null otherwise. The message handlers test every tab for null before
        /// passing a refresh to it.
        /// </summary>
        private CrewListTabViewModel _crewListTab;

        private PlanningScheduleTabViewModel _planningScheduleTab;

        private FuturePlanningTabViewModel _futurePlanningTab;

        private BudgetedCrewListTabViewModel _budgetedCrewListTab;

        private LineUpTabViewModel _lineUpTab;

        private PoolConfigureTabViewModel _poolConfigureTab;

        private VesselStateProjectConfigureTabViewModel _vesselStateProjectConfigureTab;

        private PayscaleAndAllowancesTabViewModel _payscaleAndAllowances;

        private TravelConfigurationTabViewModel _travelConfigurationTab;

        private CrewComplianceTabViewModel _crewComplianceTab;

        /// <summary>
        /// The "old" compliance tabs and the Crew-prefixed ones form two pairs. InitialiseItems
        /// fills one pair or the other depending on UseNewComplianceView, and UpdateComplianceTab
        /// uses the same flag to choose which one to refresh.
        /// </summary>
        private ComplianceTabViewModel _oldComplianceTab;

        private ComplianceSetupTabViewModel _complianceSetupTab;

        private CrewComplianceSetupTabViewModel _crewComplianceSetupTab;

        private ComplianceSetupTabViewModel _oldCrewComplianceSetupTab;

        /// <summary>
        /// Backing field for OptimiserTab. Assigning this field directly skips the property-changed
        /// notification that the property setter raises through Set.
        /// </summary>
        public CrewListTabOptimiserViewModel _optimiserTab;

        /// <summary>
        /// This list and the two below are filled together by FetchMobilisationCellDetailsAsync
        /// from a single service call, with one list per crew pool type.
        /// </summary>
        private List<CrewPoolSummaryViewModel> _mobilisationCellDetailsList;

        private List<CrewPoolSummaryViewModel> _planningCellDetailsList;

        private List<CrewPoolSummaryViewModel> _cmpCellDetailsList;

        /// <summary>
        /// Set by FetchVesselSummaryDetailsAsync to KPI.Yes or KPI.None, following the crew-count
        /// rule explained there.
        /// </summary>
        private KPI _isVesselOBCountGreaterThanLSACount;
        private RelayCommand _navigateToVoyageReportingListCommand;

        private VesselSentinelValueViewModel _vesselSentinelValue;

        /// <summary>
        /// True only while the cell-details request in FetchMobilisationCellDetailsAsync is
        /// outstanding. It is reset in a finally block, so it also clears after cancellation.
        /// </summary>
        private bool _isCellDetailsLoading;

        private VesselPayrollClientDetailsViewModel _vesselPayrollClientDetails;

        /// <summary>
        /// Derived from the summary's supplier end date in FetchVesselSummaryDetailsAsync.
        /// </summary>
        private bool _isSupplierAvailable;

        /// <summary>
        /// Set by CheckforJsonAndXmlFileExists. InitializeFromXmlStoredPreferences later uses this
        /// field, not its own argument, to delete the old XML file once the data has moved to JSON.
        /// </summary>
        private string _cachedPreferenceXmlPath;

        /// <summary>
        /// JSON preferences path. It is built from the crewing user-preferences folder, which may
        /// differ from the directory that holds the XML file.
        /// </summary>
        private string _cachedPreferenceJsonPath;

        /// <summary>
        /// Runtime type name of the tab that Refresh should select, for example
        /// "LineUpTabViewModel". Set by SetSelectedTabView and compared against GetType().Name.
        /// </summary>
        string _selectedTabViewModel;

        /// <summary>
        /// Runtime type name of the sub tab to select inside PayscaleAndAllowances. It is used only
        /// when the main tab name is also set.
        /// </summary>
        string _selectedSubTabViewModel;

        #endregion Private Members
        #region Proprties

        /// <summary>
        /// Null until the await in Initialise completes. Only true chooses the new compliance tabs;
        /// null and false both fall through to the old ones in InitialiseItems and
        /// UpdateComplianceTab.
        /// </summary>
        public bool? UseNewComplianceView { get; set; }

        public OtherCrewCostsResponse OtherCrewCostsResponse
        {
            get => _otherCrewCostsResponse;
            set => Set(() => OtherCrewCostsResponse, ref _otherCrewCostsResponse, value);
        }

        public CrewListTabViewModel CrewListTab
        {
            get => _crewListTab;
            set => Set(() => CrewListTab, ref _crewListTab, value);
        }

        public PlanningScheduleTabViewModel PlanningScheduleTab
        {
            get => _planningScheduleTab;
            set => Set(() => PlanningScheduleTab, ref _planningScheduleTab, value);
        }

        public FuturePlanningTabViewModel FuturePlanningTab
        {
            get => _futurePlanningTab;
            set => Set(() => FuturePlanningTab, ref _futurePlanningTab, value);
        }

        public BudgetedCrewListTabViewModel BudgetedCrewListTab
        {
            get => _budgetedCrewListTab;
            set => Set(() => BudgetedCrewListTab, ref _budgetedCrewListTab, value);
        }

        public LineUpTabViewModel LineUpTab
        {
            get => _lineUpTab;
            set => Set(() => LineUpTab, ref _lineUpTab, value);
        }

        public PoolConfigureTabViewModel PoolConfigureTab
        {
            get => _poolConfigureTab;
            set => Set(() => PoolConfigureTab, ref _poolConfigureTab, value);
        }

        public VesselStateProjectConfigureTabViewModel VesselStateProjectConfigureTab
        {
            get => _vesselStateProjectConfigureTab;
            set => Set(() => VesselStateProjectConfigureTab, ref _vesselStateProjectConfigureTab, value);
        }

        /// <summary>
        /// Besides being a tab of its own, this view model's Items collection is what Refresh
        /// searches when a sub tab name has been given.
        /// </summary>
        public PayscaleAndAllowancesTabViewModel PayscaleAndAllowances
        {
            get => _payscaleAndAllowances;
            set => Set(() => this.PayscaleAndAllowances, ref _payscaleAndAllowances, value);
        }


        public TravelConfigurationTabViewModel TravelConfigurationTab
        {
            get => _travelConfigurationTab;
            set => Set(() => TravelConfigurationTab, ref _travelConfigurationTab, value);
        }


        public ComplianceSetupTabViewModel ComplianceSetupTab
        {
            get => _complianceSetupTab;
            set => Set(() => ComplianceSetupTab, ref _complianceSetupTab, value);
        }

        public ComplianceTabViewModel OldComplianceTab
        {
            get => _oldComplianceTab;
            set => Set(() => OldComplianceTab, ref _oldComplianceTab, value);
        }

        public ComplianceSetupTabViewModel OldCrewComplianceSetupTab
        {
            get => _oldCrewComplianceSetupTab;
            set => Set(() => OldCrewComplianceSetupTab, ref _oldCrewComplianceSetupTab, value);
        }

        // New properties
        public CrewComplianceTabViewModel CrewComplianceTab
        {
            get => _crewComplianceTab;
            set => Set(() => CrewComplianceTab, ref _crewComplianceTab, value);
        }

        public CrewComplianceSetupTabViewModel CrewComplianceSetupTab
        {
            get => _crewComplianceSetupTab;
            set => Set(() => CrewComplianceSetupTab, ref _crewComplianceSetupTab, value);
        }


        public CrewListTabOptimiserViewModel OptimiserTab
        {
            get => _optimiserTab;
            set => Set(() => OptimiserTab, ref _optimiserTab, value);
        }






        /// <summary>
        /// Bound indicator. Yes when the on-board crew count has reached the LSA crew count,
        /// otherwise None.
        /// </summary>
        public KPI IsVesselOBCountGreaterThanLSACount
        {
            get => _isVesselOBCountGreaterThanLSACount;
            set => Set(() => IsVesselOBCountGreaterThanLSACount, ref _isVesselOBCountGreaterThanLSACount, value);
        }

        public VesselSentinelValueViewModel VesselSentinelValue
        {
            get => _vesselSentinelValue;
            set => Set(() => VesselSentinelValue, ref _vesselSentinelValue, value);
        }

        public bool IsCellDetailsLoading
        {
            get => _isCellDetailsLoading;
            set
            {
                Set(() => IsCellDetailsLoading, ref _isCellDetailsLoading, value);
            }
        }



        public VesselPayrollClientDetailsViewModel VesselPayrollClientDetails
        {
            get => _vesselPayrollClientDetails;
            set => Set(() => VesselPayrollClientDetails, ref _vesselPayrollClientDetails, value);
        }

        /// <summary>
        /// Computed and with no backing field, so GetPayrollClientDetailsAsync raises its change
        /// notification by hand. It is true only when details exist and both ClientDescription and
        /// PayPeriodName are non-blank; for example, a blank PayPeriodName gives false.
        /// </summary>
        public bool IsVesselPayrollClientAvailable
        {
            get
            {
                return VesselPayrollClientDetails != null ?
                    (!string.IsNullOrWhiteSpace(VesselPayrollClientDetails.ClientDescription) &&
                    !string.IsNullOrWhiteSpace(VesselPayrollClientDetails.PayPeriodName))
                     : false;
            }
        }

        public bool IsSupplierAvailable
        {
            get => _isSupplierAvailable;
            set => Set(() => IsSupplierAvailable, ref _isSupplierAvailable, value);
        }

        /// <summary>
        /// The preferences live on the hierarchy item rather than on this view model. When
        /// Parameter is not a UserVesselHierarchyItem, the getter returns null and the setter drops
        /// the value.
        /// </summary>
        private GanttViewUserPreferences GanttViewUserPreferences
        {
            get => (Parameter as UserVesselHierarchyItem)?.GanttViewUserPreferences;
            set
            {
                if (Parameter is UserVesselHierarchyItem vesselHierarchyItem)
                {
                    vesselHierarchyItem.GanttViewUserPreferences = value;
                }
            }
        }
        #endregion Proprties
        #region Commands
        private RelayCommand _navigateToVesselCommand;
        /// <summary>
        /// Created once on first read. RelayCommand asks CanNavigateToVessel, and so re-reads the
        /// security key, each time it is queried.
        /// </summary>
        public RelayCommand NavigateToVesselCommand
        {
            get
            {
                _navigateToVesselCommand = _navigateToVesselCommand ?? new RelayCommand(NavigateToVessel, CanNavigateToVessel);
                return _navigateToVesselCommand;
            }
        }

        /// <summary>
        /// Has no CanExecute, so the command stays enabled; NavigateToVesselVoyageReportingList
        /// checks VesselId itself before doing anything.
        /// </summary>
        public RelayCommand NavigateToVoyageReportingListCommand
        {
            get
            {
                _navigateToVoyageReportingListCommand = _navigateToVoyageReportingListCommand ?? new RelayCommand(NavigateToVesselVoyageReportingList);
                return _navigateToVoyageReportingListCommand;
            }
        }
        private RelayCommand _navigateToCertificateCommand;
        public RelayCommand NavigateToCertificateCommand
        {
            get
            {
                _navigateToCertificateCommand = _navigateToCertificateCommand ?? new RelayCommand(NavigateToCertificate);
                return _navigateToCertificateCommand;
            }
        }
        private RelayCommand _mobilisationCellDetailsCommand;
        /// <summary>
        /// Runs GetMobilisationCellDetails, which starts the cell-details load without awaiting it,
        /// so the command returns before the lists are filled.
        /// </summary>
        public RelayCommand MobilisationCellDetailsCommand
        {
            get
            {
                _mobilisationCellDetailsCommand = _mobilisationCellDetailsCommand ?? new RelayCommand(GetMobilisationCellDetails);
                return _mobilisationCellDetailsCommand;
            }
        }
        #endregion Commands

        #region Constructor
        /// <summary>
        /// Every registration here has a matching Unregister in Cleanup with the same message type,
        /// token and handler. The two registrations with string tokens receive only messages sent
        /// with exactly that token.
        /// </summary>
        public CrewListStartItemTabsViewModel(INavigationContext navigationContext, Action onTabSelectionChange) : base(navigationContext)
        {
            // The several EntityUpdated overloads are told apart by the message type parameter, so
            // each registration binds to the overload whose argument matches.
            Messenger.Default.Register<EntityChangedMessage<CrewServicePlannedDetail>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewChangeDetail>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<VesselPlanningConfiguration>>(this, UpdateConfigurationType);
            Messenger.Default.Register<EntityChangedMessage<VesselOptimisationDetail>>(this, "UpdateBudgetedCrewList", OnUpdateBudgetedCrewList);
            Messenger.Default.Register<EntityChangedMessage<CrewListPlanningScheduleDetailViewModel>>(this, GanttViewUpdated);
            Messenger.Default.Register<EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewServiceOnBoard>>(this, EntityUpdated);
            Messenger.Default.Register<BerthDetailsChanged>(this, "TBABerthDetailsUpdated", OnTBABerthDetailsUpdated);

            _onTabSelectionChange = onTabSelectionChange;
        }

        /// <summary>
        /// Runs only for messages from this navigation context. The planning schedule tab reloads
        /// fully. The crew list tab receives the message itself when a BerthId is present and
        /// reloads fully when the BerthId is blank or whitespace.
        /// </summary>
        private void OnTBABerthDetailsUpdated(BerthDetailsChanged message)
        {
            if (message != null && NavigationContext != null && NavigationContext.ID == message.ContextId
                && PlanningScheduleTab != null)
            {
                PlanningScheduleTab.NavigateRefresh(Parameter);
            }
            if (message != null && NavigationContext != null && NavigationContext.ID == message.ContextId
                && CrewListTab != null)
            {
                if (!string.IsNullOrWhiteSpace(message.BerthId))
                {
                    CrewListTab.EntityUpdated(message);
                }
                else
                {
                    CrewListTab.NavigateRefresh(Parameter);
                }
            }
        }

        /// <summary>
        /// Parameterless constructor for the designer. It uses a design navigation context,
        /// registers no messages, and fills sample summary data only when IsInDesignMode is true.
        /// </summary>
        public CrewListStartItemTabsViewModel()
                : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample deadweight tonnage used only for the design-time summary below.
            const int value = 15005;
            if (IsInDesignMode)
            {
                VesselSummaryDetails = new CrewListVesselSummaryViewModel(new CrewListVesselSummary()
                {
                    VesselName = "TAQAH",
                    CountryId = "IND",
                    VesselClientName = "Sample Ship Management",
                    InternationalMaritimeOrganizationNumber = "4895264",
                    VesselType = "Tanker",
                    ManagementOfficeType = "Full Mgmt",
                    CrewingOfficeName = "GLAS",
                    TechnicalOfficeName = "NOVO",
                    FleetPersonnelManager = "IN",
                    VesselBuildYear = DateTime.Today,
                    VesselDeadWeightTonnage = value,
                }, NavigationContext);
                // In design mode this runs the same Initialise as at run time: it awaits the
                // compliance router, then builds the tabs through the base class.
                Initialise();
            }
        }
        #endregion Constructor
        #region Public Methods

        /// <summary>
        /// These lists are replaced rather than changed in place whenever they are reloaded, so the
        /// Set call raises the property change that bindings rely on.
        /// </summary>
        public List<CrewPoolSummaryViewModel> MobilisationCellDetailsList
        {
            get => _mobilisationCellDetailsList;
            set => Set(() => MobilisationCellDetailsList, ref _mobilisationCellDetailsList, value);
        }
        public List<CrewPoolSummaryViewModel> PlanningCellDetailsList
        {
            get => _planningCellDetailsList;
            set => Set(() => PlanningCellDetailsList, ref _planningCellDetailsList, value);
        }
        public List<CrewPoolSummaryViewModel> CmpCellDetailsList
        {
            get => _cmpCellDetailsList;
            set => Set(() => CmpCellDetailsList, ref _cmpCellDetailsList, value);
        }

        /// <summary>
        /// Checks for Json And Xml File Exists and Initializes UserPreferences accordingly
        /// </summary>
        public void CheckforJsonAndXmlFileExists()
        {
            // Preference lookup order is the XML file first (moved to JSON, then deleted), then
            // the JSON file, and otherwise newly written defaults. Any exception is caught and
            // discarded, so GanttViewUserPreferences keeps whatever value had been assigned before
            // the failure. Refresh stores this method on the hierarchy item as
            // UpdateGanttViewUserPreferences.
            try
            {
                var userPreferencePath = GetUserPreferencePath();
                // The XML file sits in the general user-preferences directory, while the JSON path
                // below comes from GetUserPreferencePath.
                _cachedPreferenceXmlPath = System.IO.Path.Combine(EvraTo.Framework.Common.Services.Default.Directories.GetUserPreferencesDirectory(), "Preferences.xml");
                _cachedPreferenceJsonPath = System.IO.Path.Combine(userPreferencePath, "Preferences.json");

                if (System.IO.File.Exists(_cachedPreferenceXmlPath))
                {
                    InitializeFromXmlStoredPreferences(_cachedPreferenceXmlPath);
                }
                else if (System.IO.File.Exists(_cachedPreferenceJsonPath))
                {
                    ReadJSONAndInitiliseParameter(_cachedPreferenceJsonPath);
                }
                else
                {
                    CreateJsonToInitialiseParameter();
                }
            }
            catch (Exception)
            {
                // Do Nothing
            }
        }

        /// <summary>
        /// Starts from a fresh GanttViewUserPreferences, so settings missing from the XML keep the
        /// type's default values. Each Preference element's Name attribute selects one property and
        /// its Value attribute is converted with Convert. An element missing either attribute stops
        /// the read with an exception, which CheckforJsonAndXmlFileExists catches before anything
        /// is written or deleted.
        /// </summary>
        private void InitializeFromXmlStoredPreferences(string cachedXmlFilePath)
        {
            //Cloning Usser Preferences For Updated Users
            List<GanttViewUserPreferences> filtereddata = new List<GanttViewUserPreferences>();
            GanttViewUserPreferences = new GanttViewUserPreferences();
            if (System.IO.File.Exists(cachedXmlFilePath))
            {
                var xmlDocument = XDocument.Load(cachedXmlFilePath);
                if ((xmlDocument.Root != null) &&
                  (xmlDocument.Root.HasElements))
                {
                    var node = xmlDocument.Root.Elements("Preference");

                    if (node != null)
                    {
                        foreach (var nExtract in node)
                        {
                            // Example: an element with Name "IsFullView" and Value "true" sets
                            // IsFullView to true. Convert.ToBoolean accepts "True" or "false" in
                            // any case, but a value such as "1" throws a FormatException and stops
                            // the move.
                            if (nExtract.Attribute("Name").Value.Equals("IsViewByBerth"))
                            {
                                GanttViewUserPreferences.IsViewByBerth = Convert.ToBoolean(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("IsFullView"))
                            {
                                GanttViewUserPreferences.IsFullView = Convert.ToBoolean(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("IsHistorical"))
                            {
                                GanttViewUserPreferences.IsHistorical = Convert.ToBoolean(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("IsOnshore"))
                            {
                                GanttViewUserPreferences.IsOnshore = Convert.ToBoolean(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("RangeMonthsBefore"))
                            {
                                // Integer settings go through Convert.ToInt32: a Value of "3"
                                // yields 3, while a non-numeric value throws and stops the move.
                                GanttViewUserPreferences.RangeMonthsBefore = Convert.ToInt32(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("RangeMonthsAfter"))
                            {
                                GanttViewUserPreferences.RangeMonthsAfter = Convert.ToInt32(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("TickInterval"))
                            {
                                // TickInterval is copied as raw text, with no check against the
                                // period descriptions that SetParametersForNewPreferences uses.
                                GanttViewUserPreferences.TickInterval = nExtract.Attribute("Value").Value;
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("ScheduleViewZoomValue"))
                            {
                                GanttViewUserPreferences.ScheduleViewZoomValue = Convert.ToInt32(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("LargeChangeZoomValue"))
                            {
                                GanttViewUserPreferences.LargeChangeZoomValue = Convert.ToInt32(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("SmallChangeZoomValue"))
                            {
                                GanttViewUserPreferences.SmallChangeZoomValue = Convert.ToInt32(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("ScheduleViewMaxZoomValue"))
                            {
                                GanttViewUserPreferences.ScheduleViewMaxZoomValue = Convert.ToInt32(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("ScheduleViewMinZoomValue"))
                            {
                                GanttViewUserPreferences.ScheduleViewMinZoomValue = Convert.ToInt32(nExtract.Attribute("Value").Value);
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("SelectedDepartment"))
                            {
                                // Comma-separated list. "Deck,Engine" becomes two entries, while
                                // an empty Value becomes a list holding one empty string, because
                                // Split returns a single element when no comma is present.
                                GanttViewUserPreferences.SelectedDepartment = Convert.ToString(nExtract.Attribute("Value").Value).Split(',').ToList() != null ? Convert.ToString(nExtract.Attribute("Value").Value).Split(',').ToList() : new List<string>();
                            }
                            else if (nExtract.Attribute("Name").Value.Equals("SelectedCategory"))
                            {
                                // The XML name "SelectedCategory" maps to the SelectedRankCategory
                                // property, so renaming either side breaks the move for this
                                // setting.
                                GanttViewUserPreferences.SelectedRankCategory = Convert.ToString(nExtract.Attribute("Value").Value).Split(',').ToList() != null ? Convert.ToString(nExtract.Attribute("Value").Value).Split(',').ToList() : new List<string>();
                            }
                        }
                        // Stamping the current VesselId lets ReadJSONAndInitiliseParameter find
                        // this entry later. It happens only when the XML root has child elements.
                        GanttViewUserPreferences.VesselId = VesselId;
                    }
                }

                // The list holds exactly this one entry, so the Any check passes and the JSON file
                // is overwritten with preferences for the current vessel only.
                filtereddata.Add(GanttViewUserPreferences);
                if (filtereddata.Any())
                {
                    var userPreferencePath = GetUserPreferencePath();
                    if (System.IO.Directory.Exists(userPreferencePath))
                    {
                        userPreferencePath = System.IO.Path.Combine(userPreferencePath, "Preferences.json");
                        var jsonData = JsonConvert.SerializeObject(filtereddata);
                        // WriteAllText replaces any existing Preferences.json, so entries for
                        // other vessels already in that file are lost during the move.
                        System.IO.File.WriteAllText(userPreferencePath, jsonData);
                    }
                    //Deleting the xml file after json is created for the vessel
                    System.IO.File.Delete(_cachedPreferenceXmlPath);
                }
            }
        }

        /// <summary>
        /// The JSON file holds an array of GanttViewUserPreferences, one per vessel. The entry
        /// whose VesselId matches is used. When there is no match, or no usable entry, defaults are
        /// created, appended and written back, so each vessel gets an entry on its first visit.
        /// </summary>
        private void ReadJSONAndInitiliseParameter(string jsonPath)
        {
            //reading the data from Json if the file exists for a vessel
            List<GanttViewUserPreferences> userPreferenceList = new List<GanttViewUserPreferences>();
            if (System.IO.File.Exists(jsonPath))
            {
                var jsonData = System.IO.File.ReadAllText(jsonPath);
                userPreferenceList = JsonConvert.DeserializeObject<System.Collections.Generic.List<GanttViewUserPreferences>>(jsonData);
                // With a blank VesselId no lookup happens, and a preference object already on the
                // hierarchy item is kept as it is.
                if (!string.IsNullOrWhiteSpace(VesselId))
                {
                    // Example: a file holding entries for vessels A and B, read with VesselId B,
                    // picks B's entry. With VesselId C the lookup gives null, so defaults for C
                    // are appended and the file is rewritten with three entries.
                    GanttViewUserPreferences = userPreferenceList.Where(x => x.VesselId == VesselId).Select(y => y).FirstOrDefault();
                }
                if (GanttViewUserPreferences == null)
                {
                    GanttViewUserPreferences = SetParametersForNewPreferences();
                    userPreferenceList.Add(GanttViewUserPreferences);
                    if (userPreferenceList.Any())
                    {
                        var gridSettingsJson = JsonConvert.SerializeObject(userPreferenceList);
                        System.IO.File.WriteAllText(jsonPath, gridSettingsJson);
                    }
                }
            }
        }

        /// <summary>
        /// Used when neither file exists. It creates Preferences.json holding only this vessel's
        /// default entry. If the crewing preference directory is missing, nothing is written and
        /// GanttViewUserPreferences is left unchanged.
        /// </summary>
        private void CreateJsonToInitialiseParameter()
        {
            //initializing parameter with defaults
            //writting the data into json for the vessel
            var userPreferencePath = GetUserPreferencePath();
            if (System.IO.Directory.Exists(userPreferencePath))
            {
                userPreferencePath = System.IO.Path.Combine(userPreferencePath, "Preferences.json");
                List<GanttViewUserPreferences> filtered = new List<GanttViewUserPreferences>();
                GanttViewUserPreferences = SetParametersForNewPreferences();
                filtered.Add(GanttViewUserPreferences);
                if (filtered.Any())
                {
                    var gridSettingsJson = JsonConvert.SerializeObject(filtered);
                    System.IO.File.WriteAllText(userPreferencePath, gridSettingsJson);
                }
            }
        }

        /// <summary>
        /// Both the JSON read and write paths are built from this folder, so the folder name comes
        /// from SharedFunctions.GetCrewingUserPreferences alone.
        /// </summary>
        private string GetUserPreferencePath()
        {
            var UserPreferencePath = SharedFunctions.GetCrewingUserPreferences();
            return UserPreferencePath;
        }

        /// <summary>
        /// Builds a default preference object for the current vessel. TickInterval is the
        /// description text of the Month period, and the remaining values are fixed defaults that
        /// JSON readers and the Gantt view receive unchanged.
        /// </summary>
        private GanttViewUserPreferences SetParametersForNewPreferences()
        {
            var gridSettings = new GanttViewUserPreferences();
            gridSettings.TickInterval = EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.GanttViewPeriodsType.Month);
            gridSettings.VesselId = VesselId;
            gridSettings.IsViewByBerth = true;
            gridSettings.IsFullView = false;
            gridSettings.ScheduleViewZoomValue = 4360;
            gridSettings.ScheduleViewMaxZoomValue = 7500;
            gridSettings.ScheduleViewMinZoomValue = 1125;
            gridSettings.LargeChangeZoomValue = 600;
            gridSettings.SmallChangeZoomValue = 400;
            gridSettings.RangeMonthsBefore = 3;
            gridSettings.RangeMonthsAfter = 9;
            return gridSettings;
        }

        /// <summary>
        /// Shared SelectedChanged handler for every tab. It passes the change to the owner's
        /// callback and ignores the sender and event arguments.
        /// </summary>
        private void OnTabSelectionChanged(object sender, EventArgs e)
        {
            if (_onTabSelectionChange != null)
            {
                _onTabSelectionChange();
            }
        }

        /// <summary>
        /// Gets the vessel sentinel valuue.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        private async Task GetVesselSentinelValue(string vesselId, CancellationToken token)
        {
            // The busy counter is raised here and lowered in the finally block. Any exception
            // other than cancellation therefore still clears the busy state, but it propagates to
            // the caller.
            AddIsBusy();
            EvraTo.Framework.Common.Model.Dashboards.HSEQManager.VesselSentinelValue sentinelValue = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    // A blank vessel id skips the service call and leads to the empty view model
                    // below.
                    sentinelValue = await VMService.DataService.SSSentinelAPI.GetVesselSentinelValueById(vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Whenever the method completes normally, VesselSentinelValue is non-null: it wraps
            // the result, or it is an empty view model when there is no result or the call was
            // cancelled.
            if (sentinelValue != null)
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(sentinelValue, NavigationContext);
            }
            else
            {
                // Added to avoid breaking of screen on  null exception, before profile was not set if message was returned by the service due to vessel details not found.
                VesselSentinelValue = new VesselSentinelValueViewModel(NavigationContext);
            }
        }

        private async Task GetPayrollClientDetailsAsync(CancellationToken token)
        {
            // The previous vessel's details are cleaned up and cleared first, so a vessel with no
            // payroll client does not show stale details.
            if (VesselPayrollClientDetails != null)
            {
                VesselPayrollClientDetails.Cleanup();
                VesselPayrollClientDetails = null;
            }

            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                Contracts.Custom.GrossPayroll.VesselPayrollClientDetails response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.GrossPayrollServiceCoreAPI.GetVesselPayrollClientDetails(VesselId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    VesselPayrollClientDetails = new VesselPayrollClientDetailsViewModel(response, NavigationContext);
                    // IsVesselPayrollClientAvailable is computed from VesselPayrollClientDetails,
                    // so it needs its own notification once the new details are assigned.
                    RaisePropertyChanged(() => IsVesselPayrollClientAvailable);
                }
            }
        }

        /// <summary>
        /// Stores tab names for the next Refresh to apply. They are not cleared after use, so every
        /// later Refresh selects the same tab again until this method is called with other names.
        /// </summary>
        public void SetSelectedTabView(string selectedTabView, string selectedSubTabView)
        {
            _selectedTabViewModel = selectedTabView;
            _selectedSubTabViewModel = selectedSubTabView;
        }

        #endregion Public Methods

        /// <summary>
        /// The tabs, as the tab collection InitialiseItems builds.
        /// </summary>
        private new TabCollectionViewModel Items => base.Items as TabCollectionViewModel;

        /// <summary>
        /// The order of these checks sets the tab order. An existing tab instance is reused and is
        /// subscribed to SelectedChanged only when first created, so rebuilding the collection adds
        /// no duplicate handlers.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            var collection = new List<TabItemViewModel>();

            // Each block reads the Permission flag of a key in the Crew module. A false flag
            // leaves that tab out of the collection but does not clean up an instance created
            // earlier.
            if (VMService.ModuleService.GetSecurityKey("Crew", "9D30B9D7-3FD4-4B06-ADD7-351878A57FB0").Permission)
            {

                if (CrewListTab == null)
                {
                    CrewListTab = new CrewListTabViewModel(NavigationContext, this) { IsSelected = true };
                    CrewListTab.SelectedChanged += OnTabSelectionChanged;
                }
                else
                {
                    // The crew list tab is marked selected on every rebuild, whether it was just
                    // created or reused.
                    CrewListTab.IsSelected = true;
                }
                collection.Add(CrewListTab);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "F1BC262D-F205-4CBB-A983-EF01DA76F8B5").Permission)
            {
                if (PlanningScheduleTab == null)
                {
                    PlanningScheduleTab = new PlanningScheduleTabViewModel(NavigationContext);
                    PlanningScheduleTab.SelectedChanged += OnTabSelectionChanged;
                }
                collection.Add(PlanningScheduleTab);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "99A94953-F10B-4114-AD5A-7B128CB65706").Permission)
            {
                if (FuturePlanningTab == null)
                {
                    FuturePlanningTab = new FuturePlanningTabViewModel(NavigationContext);
                    FuturePlanningTab.SelectedChanged += OnTabSelectionChanged;
                }
                collection.Add(FuturePlanningTab);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "A90409EE-1EF2-4BBE-BA65-CE6EAC0E2213").Permission)
            {
                if (BudgetedCrewListTab == null)
                {
                    BudgetedCrewListTab = new BudgetedCrewListTabViewModel(NavigationContext);
                    BudgetedCrewListTab.SelectedChanged += OnTabSelectionChanged;
                }
                collection.Add(BudgetedCrewListTab);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "E3349B1A-2288-4D92-A86B-38EC4AB4A45C").Permission)
            {
                if (LineUpTab == null)
                {
                    LineUpTab = new EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp.LineUpTabViewModel(NavigationContext);
                    LineUpTab.SelectedChanged += OnTabSelectionChanged;
                }
                collection.Add(LineUpTab);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "31AC9CFE-D602-4D75-B635-D98EB344AB19").Permission)
            {
                if (PoolConfigureTab == null)
                {
                    PoolConfigureTab = new PoolConfigureTabViewModel(NavigationContext);
                    PoolConfigureTab.SelectedChanged += OnTabSelectionChanged;
                }
                collection.Add(PoolConfigureTab);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "97EF2131-1FFE-41EE-B619-F46D48FBC1CF").Permission)
            {
                if (VesselStateProjectConfigureTab == null)
                {
                    VesselStateProjectConfigureTab = new VesselStateProjectConfigureTabViewModel(NavigationContext);
                    VesselStateProjectConfigureTab.SelectedChanged += OnTabSelectionChanged;
                }
                collection.Add(VesselStateProjectConfigureTab);
            }
            // The payscale and allowances tab checks the same key as the pool configuration tab,
            // so the two appear or are hidden together.
            if (VMService.ModuleService.GetSecurityKey("Crew", "31AC9CFE-D602-4D75-B635-D98EB344AB19").Permission)
            {
                if (this.PayscaleAndAllowances == null)
                {
                    this.PayscaleAndAllowances = new PayscaleAndAllowancesTabViewModel(NavigationContext);
                    this.PayscaleAndAllowances.SelectedChanged += OnTabSelectionChanged;
                }
                collection.Add(this.PayscaleAndAllowances);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "A99059C0-2250-4A7D-9591-BC9D4BDA14F3").Permission)
            {
                if (OptimiserTab == null)
                {
                    OptimiserTab = new CrewListTabOptimiserViewModel(NavigationContext);
                    OptimiserTab.SelectedChanged += OnTabSelectionChanged;
                }
                collection.Add(OptimiserTab);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "983734D0-588E-40FC-AA0A-B2B6B9F7670C").Permission)

            {
                // UseNewComplianceView must be settled before this runs. Initialise awaits it
                // before calling base.Initialise, which builds the items.
                if (UseNewComplianceView == true)
                {
                    if (CrewComplianceTab == null)
                    {
                        CrewComplianceTab = new CrewComplianceTabViewModel(NavigationContext);
                        CrewComplianceTab.SelectedChanged += OnTabSelectionChanged;
                    }
                    collection.Add(CrewComplianceTab);
                }
                else
                {
                    if (OldComplianceTab == null)
                    {
                        OldComplianceTab = new ComplianceTabViewModel(NavigationContext);
                        OldComplianceTab.SelectedChanged += OnTabSelectionChanged;
                    }
                    collection.Add(OldComplianceTab);
                }
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "1BB92219-6E52-460E-9628-E6867879DEA0").Permission)

            {

                if (UseNewComplianceView == true)
                {
                    if (CrewComplianceSetupTab == null)
                    {
                        CrewComplianceSetupTab = new CrewComplianceSetupTabViewModel(NavigationContext);
                        CrewComplianceSetupTab.SelectedChanged += OnTabSelectionChanged;
                    }
                    collection.Add(CrewComplianceSetupTab);
                }
                else
                {

                    if (OldCrewComplianceSetupTab == null)
                    {
                        OldCrewComplianceSetupTab = new ComplianceSetupTabViewModel(NavigationContext);
                        OldCrewComplianceSetupTab.SelectedChanged += OnTabSelectionChanged;
                    }
                    collection.Add(OldCrewComplianceSetupTab);
                }
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "EFCFF546-BC63-43DA-853D-38D75573C4C4").Permission)
            {
                if (TravelConfigurationTab == null)
                {
                    TravelConfigurationTab = new TravelConfigurationTabViewModel(NavigationContext);
                    TravelConfigurationTab.SelectedChanged += OnTabSelectionChanged;
                }
                collection.Add(TravelConfigurationTab);
            }
            // The tab collection is created from the permitted tabs in the order they were added
            // above.
            return new TabCollectionViewModel(NavigationContext,
                collection.ToArray());
        }

        /// <summary>
        /// Callers cannot await this async void method. The base initialisation, and with it
        /// InitialiseItems, runs only after the compliance router has answered under the current
        /// cancellation token.
        /// </summary>
        public override async void Initialise()
        {
            UseNewComplianceView = await ComplianceApiRouter.UseNewApiAsync(GetCurrentCancellationToken());
            base.Initialise();
        }

        public override async void Refresh(object parameter)
        {
            // Parameters of any other type are ignored entirely: no data is loaded and no tab is
            // reselected.
            if (parameter is UserVesselHierarchyItem vesselHierarchyItem)
            {
                var veseelinfo = vesselHierarchyItem.Entity;

                // Only a leaf vessel node loads data. A node with children refreshes the base with
                // null instead.
                if (veseelinfo != null && !veseelinfo.HasChildren)
                {

                    // Cancels loads still running for the previously selected vessel, so their
                    // late results are discarded through OperationCanceledException rather than
                    // overwriting this vessel's data.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    // fetch summary details
                    await FetchVesselSummaryDetailsAsync(veseelinfo.Identifier, token, parameter);
                    // VesselId is set only after the summary fetch, so the preference and payroll
                    // steps below work with the new vessel.
                    VesselId = veseelinfo.Identifier;
                    VesselName = veseelinfo.DisplayText;
                    (parameter as UserVesselHierarchyItem).UpdateGanttViewUserPreferences = CheckforJsonAndXmlFileExists;
                    // The sentinel value and payroll details load one after the other under the
                    // same token before the summary fields are copied.
                    await GetVesselSentinelValue(VesselId, token);
                    await GetPayrollClientDetailsAsync(token);
                    //update parameter
                    if (VesselSummaryDetails != null)
                    {
                        (parameter as UserVesselHierarchyItem).VesselType = VesselSummaryDetails?.VesselType;
                        (parameter as UserVesselHierarchyItem).InternationalMaritimeOrganisation = VesselSummaryDetails?.InternationalMaritimeOrganizationNumber;
                        (parameter as UserVesselHierarchyItem).CountryId = VesselSummaryDetails?.CountryId;
                        (parameter as UserVesselHierarchyItem).CountryName = VesselSummaryDetails?.CountryName;
                        (parameter as UserVesselHierarchyItem).CoyId = VesselSummaryDetails?.CoyId;

                    }
                    // Tabs refresh against the updated item only after all the vessel data above
                    // has been loaded.
                    base.Refresh(parameter);
                }
                else
                {
                    base.Refresh(null);
                }
                // Reselection runs for leaf and group nodes alike, whenever a tab name was stored
                // by SetSelectedTabView.
                if (!string.IsNullOrWhiteSpace(_selectedTabViewModel))
                {
                    // Deselect all the tabs first 
                    Items.ForEach(item => item.IsSelected = false);
                    // select the required tab 
                    Items.FirstOrDefault(item => item.GetType().Name == _selectedTabViewModel).IsSelected = true;
                    // select the required sub tab
                    if (!string.IsNullOrWhiteSpace(_selectedSubTabViewModel))
                    {
                        // Deselect all the sub tabs first 
                        ((TabCollectionViewModel)this.PayscaleAndAllowances.Items).ForEach(item => item.IsSelected = false);
                        // select the required sub tab 
                        ((TabCollectionViewModel)this.PayscaleAndAllowances.Items).FirstOrDefault(item => item.GetType().Name == _selectedSubTabViewModel).IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the selected tab item.
        /// </summary>
        /// <returns></returns>
        public TabItemViewModel GetSelectedTabItem()
        {
            // Returns the first selected tab, or null when the items are not built yet or no tab
            // is selected.
            if (Items != null && Items is TabCollectionViewModel && Items.Any(item => item.IsSelected))
            {
                return Items.FirstOrDefault(item => item.IsSelected);
            }
            return null;
        }

        /// <summary>
        /// Crew change messages are filtered by navigation context, not by vessel. A match reloads
        /// the crew list, planning schedule, future planning and budgeted tabs, then the active
        /// compliance tab.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewChangeDetail> message)
        {
            if (message != null && NavigationContext != null &&
                                                NavigationContext.ID == message.ContextId && CrewListTab != null)
            {
                CrewListTab.NavigateRefresh(Parameter);
            }
            if (message != null && NavigationContext != null &&
                                                NavigationContext.ID == message.ContextId && PlanningScheduleTab != null)
            {
                PlanningScheduleTab.NavigateRefresh(Parameter);
            }
            if (message != null && NavigationContext != null &&
                                                     NavigationContext.ID == message.ContextId && FuturePlanningTab != null)
            {
                FuturePlanningTab.NavigateRefresh(Parameter);
            }
            if (message != null && NavigationContext != null &&
                                                    NavigationContext.ID == message.ContextId && BudgetedCrewListTab != null)
            {
                BudgetedCrewListTab.NavigateRefresh(Parameter);
            }
            if (message != null && NavigationContext != null &&
                                               NavigationContext.ID == message.ContextId)
            {
                UpdateComplianceTab();
            }
        }

        /// <summary>
        /// When any entry in the message has SkipCrewListRefresh, the crew list and budgeted tabs
        /// receive the message for an in-place update; otherwise they reload fully. Example: three
        /// entries with one flagged gives the in-place path. A null entity list counts as not
        /// flagged.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<List<BudgetedCrewListDetailViewModel>> message)
        {
            if (message != null && NavigationContext != null &&
                   NavigationContext.ID == message.ContextId && CrewListTab != null)
            {
                var shouldSkipRefresh = message.Entity != null && message.Entity.Any(x => x.SkipCrewListRefresh);
                if (shouldSkipRefresh)
                {
                    CrewListTab.EntityUpdated(message);
                }
                else
                {
                    CrewListTab.NavigateRefresh(Parameter);
                }
            }

            // The planning schedule and future planning tabs reload fully whatever the skip flag
            // says.
            if (message != null && NavigationContext != null &&
                                                NavigationContext.ID == message.ContextId && PlanningScheduleTab != null)
            {
                PlanningScheduleTab.NavigateRefresh(Parameter);
            }
            if (message != null && NavigationContext != null &&
                                                     NavigationContext.ID == message.ContextId && FuturePlanningTab != null)
            {
                FuturePlanningTab.NavigateRefresh(Parameter);
            }
            if (message != null && NavigationContext != null &&
                                                    NavigationContext.ID == message.ContextId && BudgetedCrewListTab != null)
            {
                var shouldSkipRefresh = message.Entity != null && message.Entity.Any(x => x.SkipCrewListRefresh);
                if (shouldSkipRefresh)
                {
                    BudgetedCrewListTab.EntityUpdated(message);
                }
                else
                {
                    BudgetedCrewListTab.NavigateRefresh(Parameter);
                }
            }
            if (message != null && NavigationContext != null &&
                                               NavigationContext.ID == message.ContextId)
            {
                UpdateComplianceTab();
            }
        }

        /// <summary>
        /// Chooses the compliance tab by the same UseNewComplianceView test as InitialiseItems, so
        /// only the tab actually shown is reloaded.
        /// </summary>
        private void UpdateComplianceTab()
        {
            if (UseNewComplianceView == true)
            {
                if (CrewComplianceTab != null)
                {
                    CrewComplianceTab.NavigateRefresh(Parameter);
                }
            }
            else
            {
                if (OldComplianceTab != null)
                {
                    OldComplianceTab.NavigateRefresh(Parameter);
                }
            }
        }

        /// <summary>
        /// Gantt changes reload future planning and compliance but not the planning schedule tab,
        /// which is the view that raised the change.
        /// </summary>
        private void GanttViewUpdated(EntityChangedMessage<CrewListPlanningScheduleDetailViewModel> message)
        {
            if (message != null && NavigationContext != null &&
                                                 NavigationContext.ID == message.ContextId && FuturePlanningTab != null)
            {
                FuturePlanningTab.NavigateRefresh(Parameter);
            }
            if (message != null && NavigationContext != null &&
                                              NavigationContext.ID == message.ContextId)
            {
                UpdateComplianceTab();
            }
        }

        /// <summary>
        /// Filtered by vessel id against the loaded summary rather than by navigation context. A
        /// planned-service change for the same vessel from any context therefore reaches this view,
        /// and nothing happens before a summary has loaded.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewServicePlannedDetail> message)
        {
            if (message != null && message.Entity != null && VesselSummaryDetails != null && message.Entity.VesselId == VesselSummaryDetails.VesselId
                                                 && FuturePlanningTab != null)
            {
                FuturePlanningTab.NavigateRefresh(Parameter);
            }
            if (message != null && message.Entity != null && VesselSummaryDetails != null && message.Entity.VesselId == VesselSummaryDetails.VesselId
                                                && PlanningScheduleTab != null)
            {
                PlanningScheduleTab.NavigateRefresh(Parameter);
            }
            if (message != null && message.Entity != null && VesselSummaryDetails != null && message.Entity.VesselId == VesselSummaryDetails.VesselId)
            {
                UpdateComplianceTab();
            }
        }

        /// <summary>
        /// Same vessel-id filter as the planned-detail handler. The budgeted crew list is reloaded
        /// here as well as the planning tabs and compliance.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewServiceOnBoard> message)
        {
            if (message != null && message.Entity != null && VesselSummaryDetails != null && message.Entity.VesselId == VesselSummaryDetails.VesselId
                                               && PlanningScheduleTab != null)
            {
                PlanningScheduleTab.NavigateRefresh(Parameter);
            }

            if (message != null && message.Entity != null && VesselSummaryDetails != null && message.Entity.VesselId == VesselSummaryDetails.VesselId
                                                     && FuturePlanningTab != null)
            {
                FuturePlanningTab.NavigateRefresh(Parameter);
            }
            if (message != null && message.Entity != null && VesselSummaryDetails != null && message.Entity.VesselId == VesselSummaryDetails.VesselId
                                                    && BudgetedCrewListTab != null)
            {
                BudgetedCrewListTab.NavigateRefresh(Parameter);
            }
            if (message != null && message.Entity != null && VesselSummaryDetails != null && message.Entity.VesselId == VesselSummaryDetails.VesselId)
            {
                UpdateComplianceTab();
            }
        }

        /// <summary>
        /// Has no context or vessel filter, so every live instance reacts. The summary refetch
        /// starts without awaiting and only for Modified changes, and the tab reloads below begin
        /// before it finishes.
        /// </summary>
        private void UpdateConfigurationType(EntityChangedMessage<VesselPlanningConfiguration> changedMessage)
        {
            var token = CreateCurrentCancelationToken();
            if (changedMessage != null && changedMessage.ChangeType == ChangeTypes.Modified)
            {

                // Uses the vessel id carried in the message, which may differ from the one shown.
                // The refetch also updates Parameter's hierarchy item and raises
                // VesselSummaryDetailsChanged.
                _ = FetchVesselSummaryDetailsAsync(changedMessage.Entity.VesselId, token);

            }
            if (BudgetedCrewListTab != null)
            {
                BudgetedCrewListTab.NavigateRefresh(Parameter);
            }

            if (OptimiserTab != null)
            {
                OptimiserTab.NavigateRefresh(Parameter);
            }
            if (CrewListTab != null)
            {
                CrewListTab.NavigateRefresh(Parameter);
            }
        }

        #region Navigation
        /// <summary>
        /// Set by Refresh after the summary fetch. The navigation, payroll and preference methods
        /// all read it.
        /// </summary>
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Runs only with a vessel id. Cancellation returns quietly without navigating, and a null
        /// parameter result also skips navigation. The voyage list opens filtered to the dates the
        /// service returned.
        /// </summary>
        private async void NavigateToVesselVoyageReportingList()
        {
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                VoyageSearchParameters voyageSearchParameters;
                AddIsBusy();
                try
                {
                    voyageSearchParameters = await VMService.DataService.CrewingDataserviceAPI.GetVoyageSearchParametersByVesselId(VesselId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (voyageSearchParameters != null)

                {
                    // Get Filter Parameters
                    VMService.ModuleNavigationService.VoyageReporting.NavigateStart(new VoyageListParameter
                    {
                        FilterStartDate = voyageSearchParameters.SearchFromDate,
                        FilterEndDate = voyageSearchParameters.SearchToDate,
                        VesselDetail = new VesselPreview
                        {
                            Id = VesselId,
                            Name = VesselName
                        },
                        VesselId = VesselId
                    });
                }
            }
        }

        /// <summary>
        /// CanExecute for NavigateToVesselCommand. It reads the security key each time it is
        /// queried, with no caching.
        /// </summary>
        private bool CanNavigateToVessel()
        {
            return HasVesselNavigationRights;
        }
        /// <summary>
        /// Navigates to vessel.
        /// </summary>
        private void NavigateToVessel()
        {
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(VesselId, false, false);
            }
        }

        /// <summary>
        /// Permission is read fresh from the module service on every get rather than stored.
        /// </summary>
        public bool HasVesselNavigationRights
        {
            get
            {
                return VMService.ModuleService.GetSecurityKey("Crew", "D13CA214-4653-4805-98A5-07605703DDA5").Permission;
            }
        }
        #endregion Navigation

        /// <summary>
        /// Raised at the end of every summary fetch, including when the summary is null, so
        /// subscribers can clear their view.
        /// </summary>
        public event EventHandler<CrewListVesselSummaryViewModel> VesselSummaryDetailsChanged;

        public CrewListVesselSummaryViewModel VesselSummaryDetails
        {
            get => _vesselSummaryDetails;
            set => Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
        }

        /// <summary>
        /// Loads the vessel summary and spreads it to this view model, the hierarchy item, the
        /// planning and line-up tabs and the event subscribers. The optional parameter lets Refresh
        /// update the new item before base.Refresh sets Parameter; other callers fall back to
        /// Parameter.
        /// </summary>
        private async Task FetchVesselSummaryDetailsAsync(string vesselId, CancellationToken token, object parameter = null)
        {
            CrewListVesselSummary response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetVesselDetailForCrewList(vesselId, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty response leaves VesselSummaryDetails null, which skips every
            // step below except the event.
            VesselSummaryDetails = response != null ? new CrewListVesselSummaryViewModel(response, NavigationContext, false) : null;

            if (VesselSummaryDetails != null && VesselSummaryDetails.IsPaymentCardVisible)
            {
                await SetCurrentBudgetYearAmountAsync(vesselId, response, token);
            }

            if (VesselSummaryDetails != null)
            {
                // A missing end date or one after today counts as available. Example: null gives
                // true, tomorrow gives true, and today gives false because the comparison is
                // strict.
                IsSupplierAvailable = !VesselSummaryDetails.SupplierEndDate.HasValue || VesselSummaryDetails.SupplierEndDate.Value > DateTime.Today;
                //Assign value and notify the dependent child.
                var parameterObject = parameter == null ? Parameter : parameter;
                if (parameterObject is UserVesselHierarchyItem vesselHierarchyItem)
                {
                    vesselHierarchyItem.IsFowardPlanningApplicable = VesselSummaryDetails != null ? VesselSummaryDetails.IsForwardPlanningApplicable : false;
                    vesselHierarchyItem.IsOptimiserEnable = VesselSummaryDetails != null ? VesselSummaryDetails.IsOptimiserEnabled : false;
                    if (vesselHierarchyItem.Entity != null)
                    {
                        vesselHierarchyItem.Entity.VesselGenType = (VesselSummaryDetails != null ? VesselSummaryDetails.VesselGroupType : null);
                        vesselHierarchyItem.Entity.IsOptimiserEnabled = (VesselSummaryDetails != null ? VesselSummaryDetails.IsOptimiserEnabled : false);
                    }
                    vesselHierarchyItem.VesselOwnerId = VesselSummaryDetails.VesselClientId;
                    vesselHierarchyItem.VesselOwnerName = VesselSummaryDetails.VesselClientName;
                    vesselHierarchyItem.VesselBudgetCount = VesselSummaryDetails.VesselBudgetCount;
                    // Budget details are fetched only when the count is positive. That call uses
                    // the current cancellation token rather than the token passed in.
                    if (VesselSummaryDetails.VesselBudgetCount > 0)
                    {
                        vesselHierarchyItem.VesselBudgetDetails = await GetVesselBudgetDetailsForCrewListAsync(vesselId);
                    }
                }
                if (PlanningScheduleTab != null)
                {
                    PlanningScheduleTab.OnIsFowardPlanningApplicableChanged();
                }

                // Yes requires both counts present and non-zero with LSA at most on board.
                // Example: LSA 20 and on board 22 gives Yes; 20 and 20 gives Yes; 22 and 20 gives
                // None; a zero or null on either side gives None.
                if (VesselSummaryDetails.VesselLSACrewCount != null &&
                    VesselSummaryDetails.NumberOfCrewOnBoard != null && VesselSummaryDetails.NumberOfCrewOnBoard != 0 && VesselSummaryDetails.VesselLSACrewCount != 0 && VesselSummaryDetails.VesselLSACrewCount <= VesselSummaryDetails.NumberOfCrewOnBoard)
                {
                    IsVesselOBCountGreaterThanLSACount = KPI.Yes;
                }
                else
                {
                    IsVesselOBCountGreaterThanLSACount = KPI.None;
                }

                // The line-up tab gets the vessel status only when it exists and the status id is
                // non-blank; otherwise it keeps its previous value.
                if (LineUpTab != null && VesselSummaryDetails.Entity != null && !string.IsNullOrWhiteSpace(VesselSummaryDetails.Entity.VesselStatusId))
                {
                    LineUpTab.VesselStatusId = VesselSummaryDetails.Entity.VesselStatusId;
                }
            }
            VesselSummaryDetailsChanged?.Invoke(this, VesselSummaryDetails);
        }

        /// <summary>
        /// Loads other crew costs for the payment card balance. It returns early, with the response
        /// cleared, unless the provider type, upper-cased, contains the same literal sent as
        /// SearchText. The budget year is the current year on the local clock.
        /// </summary>
        private async Task SetCurrentBudgetYearAmountAsync(string vesselId, CrewListVesselSummary req, CancellationToken token)
        {
            OtherCrewCostsResponse = null;

            if (req == null || req.PaymentCardProviderType == null || !req.PaymentCardProviderType.ToUpper().Contains("SHIPMONEY")) return;

            var otherCrewCostsRequest = new OtherCrewCostsRequest
            {
                VesselId = vesselId,
                BudgetYear = DateTime.Now.Year,
                SearchText = "SHIPMONEY"
            };

            AddIsBusy();

            try
            {
                OtherCrewCostsResponse = await VMService.DataService.AccountsServiceCoreAPI.GetOtherCrewCosts(otherCrewCostsRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cancellation returns null instead of throwing. The busy counter is lowered in finally
        /// whatever the outcome.
        /// </summary>
        private async Task<VesselBudgetDetailsForCrewListResponse> GetVesselBudgetDetailsForCrewListAsync(string vesselId)
        {
            AddIsBusy();
            VesselBudgetDetailsForCrewListResponse response = null;

            try
            {
                response = await VMService.DataService.SSCrewingAPI.GetVesselBudgetDetailsForCrewList(vesselId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return response;
        }
        /// <summary>
        /// Opens certificates filtered to this vessel as a leaf vessel menu item, marked as coming
        /// from the vessel dashboard. A blank VesselId does nothing.
        /// </summary>
        private void NavigateToCertificate()
        {
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                var navigateToCertificate = new CertificatesStartParameter();
                navigateToCertificate.Filter.UserMenuItem = new UserMenuItem();
                navigateToCertificate.Filter.UserMenuItem.Identifier = VesselId;
                navigateToCertificate.Filter.UserMenuItem.DisplayText = VesselName;
                navigateToCertificate.Filter.UserMenuItem.HasChildren = false;
                navigateToCertificate.Filter.UserMenuItem.UserMenuItemType = UserMenuItemType.Vessel;
                navigateToCertificate.IsFromVesselDashboard = true;
                VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(navigateToCertificate);
            }
        }

        /// <summary>
        /// Starts the load without awaiting, so exceptions other than cancellation are left on the
        /// unobserved task.
        /// </summary>
        private void GetMobilisationCellDetails()
        {
            _ = FetchMobilisationCellDetailsAsync();
        }

        /// <summary>
        /// Needs both a loaded summary and a vessel id. The three lists are emptied and set to null
        /// before the request, so bindings show nothing while it runs, and a cancelled or empty
        /// result leaves them null.
        /// </summary>
        private async Task FetchMobilisationCellDetailsAsync()
        {
            if (VesselSummaryDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(VesselId))
                {
                    if (CmpCellDetailsList != null && CmpCellDetailsList.Any())
                    {
                        CmpCellDetailsList.Clear();
                    }
                    if (MobilisationCellDetailsList != null && MobilisationCellDetailsList.Any())
                    {
                        MobilisationCellDetailsList.Clear();
                    }
                    if (PlanningCellDetailsList != null && PlanningCellDetailsList.Any())
                    {
                        PlanningCellDetailsList.Clear();
                    }
                    // Uses the current token instead of creating one, so a Refresh for another
                    // vessel cancels this load too.
                    var token = GetCurrentCancellationToken();
                    // The vessel id is copied before the await so the request stays tied to the
                    // vessel that was current when the load started.
                    var _vesselId = VesselId;
                    CmpCellDetailsList = null;
                    MobilisationCellDetailsList = null;
                    PlanningCellDetailsList = null;
                    List<CrewPoolSummary> cellDetailsResult = null;
                    IsCellDetailsLoading = true;
                    try
                    {
                        cellDetailsResult = await VMService.DataService.CrewingDataserviceAPI.GetCellDetailsByVesselAndType(new GetCellDetailsByVesselAndTypeRequest
                        {
                            VesselId = _vesselId,
                            CellTypes = new List<CrewPoolType> {
                                CrewPoolType.Planning,
                                CrewPoolType.Mobilisation,
                                CrewPoolType.CMP }
                        }, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        IsCellDetailsLoading = false;
                    }
                    if (cellDetailsResult != null && cellDetailsResult.Any())
                    {
                        // One response is split three ways by comparing each item's pool type text
                        // with the key EnumsHelper gives for that pool type. Items matching none
                        // of the three are dropped.
                        CmpCellDetailsList = cellDetailsResult.Where(y => y.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.CMP)).Select(x => new CrewPoolSummaryViewModel(x, NavigationContext, false)).ToList();
                        PlanningCellDetailsList = cellDetailsResult.Where(y => y.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.Planning)).Select(x => new CrewPoolSummaryViewModel(x, NavigationContext, false)).ToList();
                        MobilisationCellDetailsList = cellDetailsResult.Where(y => y.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.Mobilisation)).Select(x => new CrewPoolSummaryViewModel(x, NavigationContext, false)).ToList();
                    }
                }
            }
        }
        #region ViewMethods

        /// <summary>
        /// Select future planning View.
        /// </summary>
        public void SelectPlanningView()
        {
            // Only sets the collection's selected item; if the future planning tab was not
            // permitted, null is assigned.
            Items.SelectedItem = FuturePlanningTab;
        }
        /// <summary>
        /// Select Lineup View.
        /// </summary>
        public void SelectLineupView()
        {
            // Also sets the tab's own IsSelected flag after making it the selected item.
            Items.SelectedItem = LineUpTab;
            LineUpTab.IsSelected = true;
        }

        #endregion

        /// <summary>
        /// Message handler that starts the async work without awaiting it, as the messenger needs a
        /// synchronous callback.
        /// </summary>
        private void OnUpdateBudgetedCrewList(EntityChangedMessage<VesselOptimisationDetail> message)
        {
            _ = OnUpdateBudgetedCrewListAsync(message);
        }

        /// <summary>
        /// Acts only for this navigation context and only when the budgeted tab exists. It
        /// refetches the summary first, then checks the tab again because Cleanup may have cleared
        /// it during the await.
        /// </summary>
        private async Task OnUpdateBudgetedCrewListAsync(EntityChangedMessage<VesselOptimisationDetail> message)
        {
            if (message != null && message.Entity != null && NavigationContext != null && object.Equals(NavigationContext.ID, message.ContextId)
                && BudgetedCrewListTab != null)
            {
                await FetchVesselSummaryDetailsAsync(message.Entity.VesselId, GetCurrentCancellationToken());
                if (BudgetedCrewListTab != null)
                {
                    BudgetedCrewListTab.NavigateRefresh(Parameter);
                }
            }
        }

        /// <summary>
        /// Each tab is unhooked from OnTabSelectionChanged before its own Cleanup and before the
        /// field is cleared, so a tab cannot call back into this instance afterwards. The base
        /// Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            OtherCrewCostsResponse = null;

            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }

            if (CrewListTab != null)
            {
                CrewListTab.SelectedChanged -= OnTabSelectionChanged;
                CrewListTab.Cleanup();
                CrewListTab = null;
            }

            if (PlanningScheduleTab != null)
            {
                PlanningScheduleTab.SelectedChanged -= OnTabSelectionChanged;
                PlanningScheduleTab.Cleanup();
                PlanningScheduleTab = null;
            }

            if (FuturePlanningTab != null)
            {
                FuturePlanningTab.SelectedChanged -= OnTabSelectionChanged;
                FuturePlanningTab.Cleanup();
                FuturePlanningTab = null;
            }

            if (BudgetedCrewListTab != null)
            {
                BudgetedCrewListTab.SelectedChanged -= OnTabSelectionChanged;
                BudgetedCrewListTab.Cleanup();
                BudgetedCrewListTab = null;
            }

            if (OptimiserTab != null)
            {
                OptimiserTab.SelectedChanged -= OnTabSelectionChanged;
                OptimiserTab.Cleanup();
                OptimiserTab = null;
            }

            if (LineUpTab != null)
            {
                LineUpTab.SelectedChanged -= OnTabSelectionChanged;
                LineUpTab.Cleanup();
                LineUpTab = null;
            }

            if (PoolConfigureTab != null)
            {
                PoolConfigureTab.SelectedChanged -= OnTabSelectionChanged;
                PoolConfigureTab.Cleanup();
                PoolConfigureTab = null;
            }

            if (VesselStateProjectConfigureTab != null)
            {
                VesselStateProjectConfigureTab.SelectedChanged -= OnTabSelectionChanged;
                VesselStateProjectConfigureTab.Cleanup();
                VesselStateProjectConfigureTab = null;
            }
            if (TravelConfigurationTab != null)
            {
                TravelConfigurationTab.SelectedChanged -= OnTabSelectionChanged;
                TravelConfigurationTab.Cleanup();
                TravelConfigurationTab = null;
            }
            if (ComplianceSetupTab != null)
            {
                ComplianceSetupTab.SelectedChanged -= OnTabSelectionChanged;
                ComplianceSetupTab.Cleanup();
                ComplianceSetupTab = null;
            }
            if (OldComplianceTab != null)
            {
                OldComplianceTab.SelectedChanged -= OnTabSelectionChanged;
                OldComplianceTab.Cleanup();
                OldComplianceTab = null;
            }

            if (CrewComplianceSetupTab != null)
            {
                CrewComplianceSetupTab.SelectedChanged -= OnTabSelectionChanged;
                CrewComplianceSetupTab.Cleanup();
                CrewComplianceSetupTab = null;
            }

            if (OldCrewComplianceSetupTab != null)
            {
                OldCrewComplianceSetupTab.SelectedChanged -= OnTabSelectionChanged;
                OldCrewComplianceSetupTab.Cleanup();
                OldCrewComplianceSetupTab = null;
            }

            if (this.PayscaleAndAllowances != null)
            {
                this.PayscaleAndAllowances.SelectedChanged -= OnTabSelectionChanged;
                this.PayscaleAndAllowances.Cleanup();
                this.PayscaleAndAllowances = null;
            }

            if (MobilisationCellDetailsList != null)
            {
                MobilisationCellDetailsList.Clear();
                MobilisationCellDetailsList = null;
            }
            if (PlanningCellDetailsList != null)
            {
                PlanningCellDetailsList.Clear();
                PlanningCellDetailsList = null;
            }
            if (CmpCellDetailsList != null)
            {
                CmpCellDetailsList.Clear();
                CmpCellDetailsList = null;
            }

            if (VesselSentinelValue != null)
            {
                VesselSentinelValue.Cleanup();
                VesselSentinelValue = null;
            }

            if (VesselSummaryDetailsChanged != null)
            {
                // Removes every subscriber from VesselSummaryDetailsChanged one by one, then
                // clears the field, so no handler keeps this view model's subscribers alive.
                foreach (var method in VesselSummaryDetailsChanged.GetInvocationList())
                {
                    VesselSummaryDetailsChanged -= (EventHandler<CrewListVesselSummaryViewModel>)method;
                }

                VesselSummaryDetailsChanged = null;
            }

            if (VesselPayrollClientDetails != null)
            {
                VesselPayrollClientDetails.Cleanup();
                VesselPayrollClientDetails = null;
            }
            // Clearing the command fields means a later read of a command property would create a
            // new command.
            _mobilisationCellDetailsCommand = null;
            // Each Unregister mirrors a constructor registration with the same type, token and
            // handler, so later messages no longer reach this instance.
            Messenger.Default.Unregister<EntityChangedMessage<CrewServicePlannedDetail>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewChangeDetail>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<VesselPlanningConfiguration>>(this, UpdateConfigurationType);
            Messenger.Default.Unregister<EntityChangedMessage<VesselOptimisationDetail>>(this, "UpdateBudgetedCrewList", OnUpdateBudgetedCrewList);
            Messenger.Default.Unregister<EntityChangedMessage<CrewListPlanningScheduleDetailViewModel>>(this, GanttViewUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewServiceOnBoard>>(this, EntityUpdated);
            Messenger.Default.Unregister<BerthDetailsChanged>(this, "TBABerthDetailsUpdated", OnTBABerthDetailsUpdated);

            _navigateToVoyageReportingListCommand = null;
            _navigateToVesselCommand = null;
            _navigateToCertificateCommand = null;

            // Goes through the property, which clears the preferences on the hierarchy item itself
            // when Parameter is a UserVesselHierarchyItem.
            GanttViewUserPreferences = null;

            _onTabSelectionChange = null;

            base.Cleanup();
        }
    }

}
