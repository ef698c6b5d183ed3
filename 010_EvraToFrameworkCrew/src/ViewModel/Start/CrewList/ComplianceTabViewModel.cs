/*
 * Runs a vessel's crew compliance tab. On refresh it first loads the department and rank-category
 * filter lookups. It then fetches the crew list restricted by those selections, along with the
 * vessel's compliance outcomes and document statutory flags, and merges them into one row view
 * model per crew service. Every row is kept in _allComplianceList, while ComplianceList shows only
 * the onboard or outgoing subset, ordered and numbered, and the summary counts are recalculated
 * after each change. Each load runs under a fresh cancellation token, so a newer refresh, search
 * or clear supersedes an older one. Selecting a row broadcasts a crew detail through the
 * messenger.
 */
using EvraTo.Framework.Common.Model.SharedAPI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Crew;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.CrewCompliance;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Command;
using System.Windows.Data;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using Newtonsoft.Json;
using System.IO;
using EvraTo.Contracts.Custom.Crew;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class ComplianceTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Every crew row returned for the vessel, both onboard and outgoing; ComplianceList is
        /// rebuilt from it without another server call when IsOnBoard changes.
        /// </summary>
        private SpecialisedObservableCollection<ComplianceCrewListViewModel> _allComplianceList;
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// Maps a document type id to its statutory flag; it is filled per load and then copied
        /// onto the matching outcome document types.
        /// </summary>
        private Dictionary<string, bool> _docStatutoryDetails = new Dictionary<string, bool>();
        /// <summary>
        /// Compliance outcomes for the whole vessel; it is only replaced by a successful fetch, so
        /// a cancelled fetch leaves the previous result in place.
        /// </summary>
        private ComplianceVessel _vesselCompliance;
        private GlobalSettings _globalSettings = null;
        private string _cachedPreferenceJsonPath;
        private GanttViewUserPreferences ganttViewUserPreferences;
        /// <summary>
        /// Starts true, so the first load shows onboard crew rather than outgoing crew.
        /// </summary>
        private bool _isOnBoard = true;
        private bool _isGroupByDepartment;
        private string _vesselType;
        /// <summary>
        /// Lookup passed to each row when outcomes are added; it is fetched once and reused until
        /// Cleanup clears it.
        /// </summary>
        private List<ComplianceLookup> _complianceLookup;
        private UserVesselHierarchyItem _vesselHierarchyItem;

        public bool IsOnBoard
        {
            get { return _isOnBoard; }
            // Set returns true only when the value actually changes, so assigning the same value
            // does not re-filter the list.
            set { if (Set(() => IsOnBoard, ref _isOnBoard, value)) OnIsOnBoardChanged(); }
        }

        public bool IsGroupByDepartment
        {
            get { return _isGroupByDepartment; }
            // Regrouping touches only the collection view's group descriptions, not the rows.
            set { if (Set(() => IsGroupByDepartment, ref _isGroupByDepartment, value)) OnIsGroupByDepartmentChanged(); }
        }

        #region Compliance List

        private SpecialisedObservableCollection<ComplianceCrewListViewModel> _complianceList;
        public SpecialisedObservableCollection<ComplianceCrewListViewModel> ComplianceList
        {
            get { return _complianceList; }
            set { Set(() => ComplianceList, ref _complianceList, value); }
        }

        private ComplianceCrewListViewModel _selectedCompliance;
        public ComplianceCrewListViewModel SelectedCompliance
        {
            get { return _selectedCompliance; }
            set
            {
                // Other views listen for this selection message, keyed by this tab's navigation
                // id, so the message is only sent when the selection really changes; null tells
                // them nothing is selected.
                if (Set(() => SelectedCompliance, ref _selectedCompliance, value))
                {
                    if (value != null)
                        Messenger.Default.Send(new Framework.Common.Messaging.SelectionMessage<CrewListDetailViewModel>(new CrewListDetailViewModel(new CrewListDetail()
                        {
                            CrewId = value.CrewId,
                            CrewFirstName = value.CrewFirstName,
                            CrewMiddleName = value.CrewMiddleName,
                            CrewLastName = value.CrewLastName,
                            CrewServiceId = value.ServiceId,
                            Rank = value.RankDescription,
                            RankId = value.RankId,
                            VesselId = this._vesselId,
                            VesselName = this._vesselName,
                            IsUserTPA = value.IsUserTPA,
                            //If Current Crew Vessel and the selected vessel
                            //and trying to update Crew for Experience, Medical,Physical,Compliance Main Tab
                            IsOnboardCrewTPA = !value.IsCrewOnboardLockVisible
                        }, NavigationContext)
                        , NavigationContext.ID));
                    else
                        Messenger.Default.Send(new Framework.Common.Messaging.SelectionMessage<CrewListDetailViewModel>(null,NavigationContext.ID));
                }
            }
        }

        private int _nonCompliantCrewCount;
        public int NonCompliantCrewCount
        {
            get { return _nonCompliantCrewCount; }
            set { Set(() => NonCompliantCrewCount, ref _nonCompliantCrewCount, value); }
        }

        private int _compliantCrewCount;
        public int CompliantCrewCount
        {
            get { return _compliantCrewCount; }
            set { Set(() => CompliantCrewCount, ref _compliantCrewCount, value); }
        }

        private int _partialCompliantCrewCount;
        public int PartialCompliantCrewCount
        {
            get { return _partialCompliantCrewCount; }
            set { Set(() => PartialCompliantCrewCount, ref _partialCompliantCrewCount, value); }
        }

        #endregion

        #region Filter tab 

        private SpecialisedObservableCollection<LookupViewModel> _departmentsList;
        public SpecialisedObservableCollection<LookupViewModel> DepartmentList
        {
            get { return _departmentsList; }
            set { Set(() => DepartmentList, ref _departmentsList, value); }
        }

        private SpecialisedObservableCollection<LookupViewModel> _rankCategorysList;
        public SpecialisedObservableCollection<LookupViewModel> RankCategoryList
        {
            get { return _rankCategorysList; }
            set { Set(() => RankCategoryList, ref _rankCategorysList, value); }
        }

        private bool _isShowFilter;

        public bool IsShowFilter
        {
            get { return _isShowFilter; }
            set { Set(() => IsShowFilter, ref _isShowFilter, value); }
        }

        #endregion



        private int _excludedCrewCount;

        public int ExcludedCrewCount
        {
            get { return _excludedCrewCount; }
            set { Set(() => ExcludedCrewCount, ref _excludedCrewCount, value); }
        }

        #region Command Methods

        private RelayCommand _refreshCommand;
        /// <summary>
        /// Refresh the compliance list
        /// </summary>
        public RelayCommand RefreshCommand
        {
            // Commands are created lazily on first access and nulled again in Cleanup.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh)); }
        }

        private RelayCommand _openCheckComplianeCommand;
        /// <summary>
        /// Open the compliance check for the selected crew
        /// </summary>
        public RelayCommand OpenCheckComplianceCommand
        {
            // OpenCheckCompliance runs only when a row is selected and its onboard lock is not
            // visible.
            get { return _openCheckComplianeCommand ?? (_openCheckComplianeCommand = new RelayCommand(OpenCheckCompliance)); }
        }

        private RelayCommand _clearCommand;
        /// <summary>
        /// Clear the filter selection
        /// </summary>
        public RelayCommand ClearCommand
        {
            // Clear deselects every filter and reloads crew data; the filter lookups themselves
            // are not fetched again.
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        private RelayCommand _searchCommand;        
        /// <summary>
        /// Search validates the filter selection, saves it as a preference and then reloads crew
        /// data.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }


        private RelayCommand _departmentSelectionCommand;
        /// <summary>
        /// Update the number of selected departments
        /// </summary>
        public RelayCommand DepartmentSelectionCommand
        {
            // Bound to the department checkboxes so that the selected-count badge stays current as
            // items are ticked.
            get { return _departmentSelectionCommand ?? (_departmentSelectionCommand = new RelayCommand(SetNumberOfDepartmentSelected)); }
        }

        private RelayCommand _rankCategorySelectionCommand;
        /// <summary>
        /// Update the number of selected rank categories
        /// </summary>
        public RelayCommand RankCategorySelectionCommand
        {
            get { return _rankCategorySelectionCommand ?? (_rankCategorySelectionCommand = new RelayCommand(SetNumberOfRankCategorySelected)); }
        }

        #endregion

        #region Constructers
        /// <summary>
        /// Initializes a new instance of the <see cref="ComplianceTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public ComplianceTabViewModel(INavigationContext context) : base(context, "COMPLIANCE") { }

        /// <summary>
        /// Design-time constructor: it builds a design navigation context and, only inside the
        /// designer, adds one sample row so the layout can be previewed.
        /// </summary>
        public ComplianceTabViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "COMPLIANCE")
        {
            if (IsInDesignMode)
            {
                INavigationContext navigationContext = Framework.Common.Services.Default.NavigationContext.DesignContext();

                // Initialize collections since initialization is not called in design mode.
                this.ComplianceList = new SpecialisedObservableCollection<ComplianceCrewListViewModel>(navigationContext);

                if (this.ComplianceList != null)
                {
                    this.ComplianceList.Add(new ComplianceCrewListViewModel(new ComplianceCrewList()
                    {
                        ContractLength = 10,
                        CrewFirstName = "Alex",
                        CrewLastName = "Morgan",
                        CrewMiddleName = "Lee",
                        CrewSignOff = DateTime.Now.AddYears(1),
                        CrewSignOn = DateTime.Now.AddYears(-1),
                        RankDescription = "Third Officer",
                        RankShortCode = "3rd/Off"
                    }, navigationContext));
                }
            }
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Creates the empty collections that the load methods later reset and fill; GetVesselCrews
        /// reads DepartmentList and RankCategoryList, so this must run before any refresh.
        /// </summary>
        public override void Initialise()
        {
            //Set filter Parameters
            this.DepartmentList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            this.RankCategoryList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);

            this.ComplianceList = new SpecialisedObservableCollection<ComplianceCrewListViewModel>(NavigationContext);

        }

        /// <summary>
        /// Entry point for a new vessel selection. It resets the filter visibility and selection,
        /// records vessel details, restores saved preferences and starts a cancellable two-stage
        /// load.
        /// </summary>
        public override void Refresh(UserVesselHierarchyItem parameter)
        {
            // hide filer
            IsShowFilter = false;
            // Runs before the null check, so a null parameter clears the vessel id, name and type,
            // and later fetches are skipped for an empty vessel id.
            ExtractParameters(parameter);
            this.SelectedCompliance = null;

            if (parameter != null)
            {
                if (parameter.UpdateGanttViewUserPreferences != null)
                {
                    // Lets the caller refresh the saved Gantt preferences before they are read
                    // below.
                    parameter.UpdateGanttViewUserPreferences();
                }

                // The filter panel is offered only for operational vessels. IsShowFilter must be
                // set before the lookups load, because it decides whether saved or default
                // selections are applied.
                if (parameter.Entity != null && parameter.Entity.VesselGenType == EnumMetadataExtensions.GetCachedDescription(VesselGenGroupType.OPERATIONAL))
                {
                    IsShowFilter = true;
                }

                ganttViewUserPreferences = parameter?.GanttViewUserPreferences;
            }

            // Releasing the previous token signals any load still in progress to stop;
            // GetVesselDetailsAsync checks the token before it touches the lists.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Filters load first, so that GetVesselCrews sends the restored department and
            // rank-category selections; crew details are requested only after both lookups have
            // finished.
            var task_1 = GetData(token, async () => await GetVesselDetailsAsync(token));
        }

        /// <summary>
        /// Each time the tab becomes active again, it re-registers itself as the selected tab on
        /// the hierarchy item and updates the chat navigation URL.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();

            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.SelectedTabViewModel = this.GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        /// <summary>
        /// Loads both filter lookups concurrently and then runs the continuation. onCompleted may
        /// be null, in which case only the lookups are loaded.
        /// </summary>
        private async Task GetData(CancellationToken token, Action onCompleted)
        {
            await Task.WhenAll(
                GetDepartmentsDetailsAsync(token),
                GetRankCategorysDetailsAsync(token));

            if (onCompleted != null)
                onCompleted();
        }

        /// <summary>
        /// Stores the hierarchy item, registers this tab on it, and copies the vessel identifier,
        /// display name and generation type. Each of these becomes null when the parameter or its
        /// entity is missing.
        /// </summary>
        private void ExtractParameters(UserVesselHierarchyItem parameter)
        {
            _vesselHierarchyItem = parameter;

            SetViewModel();

            this._vesselId = parameter != null && parameter.Entity != null ? parameter.Entity.Identifier : null;
            this._vesselName = parameter != null && parameter.Entity != null ? parameter.Entity.DisplayText : null;
            this._vesselType = parameter != null && parameter.Entity != null ? parameter.Entity.VesselGenType : null;
        }

        /// <summary>
        /// Loads everything needed for the list and then runs the processing steps in dependency
        /// order: statutory flags before outcomes are added, outcomes before flags and counts, rows
        /// before numbering, counting and status. Only then is the view refreshed.
        /// </summary>
        private async Task GetVesselDetailsAsync(CancellationToken token)
        {
            // The compliance lookup and the global settings do not depend on each other, so they
            // are fetched in parallel.
            await Task.WhenAll(
                SetCrewComplianceMatrixLookupDetailsAsync(token),
                FetchGlobalSettingsAsync(token));
            // The crew list comes first because ExtractCrewOutcomes matches vessel outcomes
            // against its crew ids.
            await GetVesselCrews(token);
            await GetVesselDetails(token);
            await GetStatutoryFlagForDocumentTypesAsync(token);
            // A newer refresh, search or clear has cancelled this load; its data is stale.
            if (token.IsCancellationRequested)
            {
                return;
            }

            UpdateIsStatutoryFlag();
            ExtractCrewOutcomes();
            SetComplianceFlagsAndCounts();
            SetComplianceList();
            SetCrewCount();
            GetCrewExcludedCount();
            SetComplianceStatus();
            RefreshComplianceListView();
        }
        /// <summary>
        /// Fetches outcomes only for a non-blank vessel id. A cancelled request is swallowed, and
        /// the finally block keeps each AddIsBusy matched by a RemoveIsBusy.
        /// </summary>
        private async Task GetVesselDetails(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                AddIsBusy();
                try
                {
                    _vesselCompliance = await VMService.DataService.CrewCompliance.GetVesselCrewComplianceDetails(token, _vesselId);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Collects the document type id of every outcome across all crew, with blank ids skipped
        /// and duplicates kept, and asks for their statutory flags. The dictionary is rebuilt from
        /// the response; on cancellation it ends up empty.
        /// </summary>
        private async Task GetStatutoryFlagForDocumentTypesAsync(CancellationToken token)
        {
            if (_vesselCompliance != null && _vesselCompliance.Vessel != null && _vesselCompliance.Vessel.Crew != null && _vesselCompliance.Vessel.Crew.Any() &&
                _vesselCompliance.Vessel.Crew.Any(c => c.Outcomes != null && c.Outcomes.Any()))
            {
                var docIds = _vesselCompliance.Vessel.Crew.Where(c => c.Outcomes != null && c.Outcomes.Any()).SelectMany(c => c.Outcomes.Where(d=>d.DocumentType != null && !string.IsNullOrWhiteSpace(d.DocumentType.Id)).Select(d => d.DocumentType.Id)).ToList();
                List<CrewDocStatutoryDetail> docStatutoryDetails = null;

                AddIsBusy();
                try
                {
                    docStatutoryDetails = await VMService.DataService.SSCrewingAPI.GetStatutoryFlagForDocumentTypes(docIds, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // The dictionary is cleared even when the request returned nothing, so outcomes
                // are not given flags from a previous vessel.
                if (_docStatutoryDetails != null)
                {
                    _docStatutoryDetails.Clear();
                }

                if(docStatutoryDetails!= null && docStatutoryDetails.Any())
                {
                    foreach(var detail in docStatutoryDetails)
                    {
                        // The indexer overwrites, so if a doc id appears twice in the response the
                        // last entry wins instead of throwing.
                        _docStatutoryDetails[detail.DocId] = detail.IsStatutory;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the fetched statutory flag onto each outcome's document type in place. Ids
        /// missing from the dictionary keep their existing value, and nothing happens when the
        /// dictionary is empty.
        /// </summary>
        private void UpdateIsStatutoryFlag()
        {
            if (_vesselCompliance != null && _vesselCompliance.Vessel != null && _vesselCompliance.Vessel.Crew != null && _vesselCompliance.Vessel.Crew.Any() &&
                _vesselCompliance.Vessel.Crew.Any(c => c.Outcomes != null && c.Outcomes.Any()) && _docStatutoryDetails != null && _docStatutoryDetails.Any())
            {
                foreach (var crew in _vesselCompliance.Vessel.Crew)
                {
                    if (crew != null && crew.Outcomes != null && crew.Outcomes.Any())
                    {
                        foreach (var item in crew.Outcomes)
                        {
                            if (item != null && item.DocumentType != null && !string.IsNullOrWhiteSpace(item.DocumentType.Id) && _docStatutoryDetails.ContainsKey(item.DocumentType.Id))
                            {
                                item.DocumentType.IsStatutory = _docStatutoryDetails[item.DocumentType.Id];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requests the compliance crew list for the vessel, limited to the ticked departments and
        /// rank categories; an empty selection sends empty id lists. Each returned crew becomes a
        /// row view model.
        /// </summary>
        private async Task GetVesselCrews(CancellationToken token)
        {
            AddIsBusy();
            ComplianceCrewListRequest request = new ComplianceCrewListRequest();
            request.VesselId = _vesselId;
            request.DepartmentIdList = DepartmentList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList();
            request.RankCategoryIdList = RankCategoryList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList();
            List<ComplianceCrewList> crewList = null;

            try
            {
                // The busy counter is raised before this check, but the finally block still lowers
                // it when no request is made.
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    crewList = await VMService.DataService.CrewingDataserviceAPI.GetCrewListForCompliance(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // When nothing came back, whether because the id was blank or the request was
            // cancelled, the previous row set stays in _allComplianceList.
            if (crewList != null)
            {
                this._allComplianceList = new SpecialisedObservableCollection<ComplianceCrewListViewModel>(NavigationContext, crewList.Select(crew => new ComplianceCrewListViewModel(crew, NavigationContext)));
            }
        }

        /// <summary>
        /// Attaches each vessel compliance crew entry's outcomes to one matching row. Matching is
        /// by CrewId, and the first row not yet processed is taken.
        /// </summary>
        private void ExtractCrewOutcomes()
        {
            List<string> crewIds = new List<string>();
            if (this._allComplianceList != null && this._allComplianceList.Any(compliance => !string.IsNullOrWhiteSpace(compliance.CrewId)))
            {
                // Blank ids are added too once any id is non-blank; they only matter if a vessel
                // crew entry also has that id.
                crewIds.AddRange(_allComplianceList.Select(compliance => compliance.CrewId));
            }

            if (this._vesselCompliance != null && this._vesselCompliance.Vessel != null && this._vesselCompliance.Vessel.Crew != null && this._vesselCompliance.Vessel.Crew.Any(crew => crewIds.Any(listedCrew => listedCrew == crew.CrewId)))
            {
                foreach (var crew in this._vesselCompliance.Vessel.Crew.Where(x => crewIds.Any(listedCrew => listedCrew == x.CrewId)))
                {
                    // The IsOutcomesProcessed check lets a crew with two rows receive two vessel
                    // entries in turn. For example, vessel entries A1 and A2 for crew A fill rows
                    // one and two; a third entry finds no free row and is ignored.
                    var crewCompliance = this._allComplianceList.FirstOrDefault(compliance => compliance.CrewId == crew.CrewId && compliance.IsOutcomesProcessed == false);
                    if (crewCompliance != null)
                    {
                        // The row is marked processed even when the entry has no outcomes, so a
                        // later entry with the same id moves on to the next row.
                        crewCompliance.IsOutcomesProcessed = true;
                        if (crew != null && crew.Outcomes != null && crew.Outcomes.Any())
                        {
                            crewCompliance.AddCrewOutcomes(crew.Outcomes, _complianceLookup);
                            crewCompliance.GlobalSettings = _globalSettings;
                            // Settings and the lookup must be in place before SetOutComes, which
                            // evaluates the outcomes against the Current service status key.
                            crewCompliance.SetOutComes(EnumMetadataExtensions.GetCachedKeyInt(CrewServiceStatus.Current));
                        }
                    }
                }
            }
        }
        private void SetComplianceFlagsAndCounts()
        {
            if (this._allComplianceList != null && this._allComplianceList.Any())
            {
                // Each row derives its compliant, partial and non-compliant flags from its own
                // outcomes. SetCrewCount and SetComplianceStatus read these flags, so this step
                // must run first.
                this._allComplianceList.ToList().ForEach(compliance => compliance.SetCompliananceFlagsAndCounts());
            }
        }
        /// <summary>
        /// Numbers the visible rows from 1 in display order. For example, three onboard rows get
        /// SrNo 1, 2 and 3, and switching to outgoing renumbers the new subset from 1.
        /// </summary>
        private void SetSerialNo()
        {
            int srNo = 0;
            if (this._complianceList != null && this._complianceList.Any())
            {
                this._complianceList.ToList().ForEach(compliance => compliance.SrNo = ++srNo);
            }
        }

        private void SetComplianceList()
        {
            AddToComplianceList();
            SetSerialNo();
        }

        /// <summary>
        /// Empties the visible list and refills it with rows whose service active status matches
        /// the IsOnBoard choice: OnBoard when true, Outgoing when false. The list stays empty if no
        /// row matches.
        /// </summary>
        private void AddToComplianceList()
        {
            if (this.ComplianceList != null && this.ComplianceList.Any())
            {
                this.ComplianceList.Reset();
            }

            int selectedServiceStatus = (_isOnBoard ? EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.OnBoard) : EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Outgoing));
            if (this._complianceList != null && this._allComplianceList != null && this._allComplianceList.Any(compliance => compliance.ServiceActiveStatusId == selectedServiceStatus))
            {
                ComplianceList.AddRange(OrderComplianceList(selectedServiceStatus));
            }
        }
        /// <summary>
        /// Officers come first (true sorts after false, so descending puts them on top), then rows
        /// are ordered by rank sequence, berth and sign-on date, all ascending.
        /// </summary>
        private List<ComplianceCrewListViewModel> OrderComplianceList(int selectedServiceStatus)
        {
            return _allComplianceList.Where(compliance => compliance.ServiceActiveStatusId == selectedServiceStatus)
                .OrderByDescending(crew => crew.IsCategoryOfficer)
                .ThenBy(crew => crew.RankSequenceNumber)
                .ThenBy(crew => crew.BerthId)
                .ThenBy(crew => crew.CrewSignOn).ToList();
        }

        /// <summary>
        /// Switching between onboard and outgoing reuses the rows already loaded and repeats only
        /// the in-memory steps of a load, in the same order.
        /// </summary>
        private void OnIsOnBoardChanged()
        {
            this.SelectedCompliance = null;
            SetComplianceList();
            SetCrewCount();
            GetCrewExcludedCount();
            SetComplianceStatus();
            RefreshComplianceListView();
        }

        private void OnIsGroupByDepartmentChanged()
        {
            SetGroupingByDepartment();
        }

        /// <summary>
        /// Clearing before adding ensures there is never more than one department group description
        /// on the view; turning grouping off leaves the view flat.
        /// </summary>
        private void SetGroupingByDepartment()
        {
            if (this._complianceList != null && this._complianceList.View != null)
            {
                this._complianceList.View.GroupDescriptions.Clear();
                if (this.IsGroupByDepartment)
                {
                    this._complianceList.View.GroupDescriptions.Add(new PropertyGroupDescription("DepartmentDescription"));
                }
            }
        }

        private void SetCrewCount()
        {
            // The compliant count skips rows with an excluded rank and also includes rows whose
            // overall status shows N/A. For example, rows that are compliant, N/A, and
            // compliant-but-excluded give 2. The non-compliant and partial counts do not apply the
            // exclusion.
            CompliantCrewCount = this._complianceList != null ? this._complianceList.Count(compliance => !compliance.IsExcludedRnkId && (compliance.IsCompliant || compliance.IsOverallNAVisible)) : 0;
            NonCompliantCrewCount = this._complianceList != null ? this._complianceList.Count(compliance => compliance.IsNonCompliant) : 0;
            PartialCompliantCrewCount = this._complianceList != null ? this._complianceList.Count(compliance => compliance.IsPartialCompliant) : 0;
        }

        /// <summary>
        /// Parameterless overload for RefreshCommand; it reloads using the parameter the tab last
        /// received.
        /// </summary>
        private void Refresh()
        {
            this.Refresh(Parameter);
        }

        public bool CheckIfComplianceSelected()
        {
            return this._selectedCompliance != null;
        }

        /// <summary>
        /// Builds the detail passed to the compliance check dialog. Sign-off is mapped to
        /// CrewDueRelief and contract length to ContractDays. Vessel id and name come from this tab
        /// rather than from the row, and null is returned when nothing is selected.
        /// </summary>
        public CrewListDetailViewModel GetSelectedCompliance()
        {
            if (this._selectedCompliance != null)
                return new CrewListDetailViewModel(new CrewListDetail()
                {
                    CrewCurrentStatus = SelectedCompliance.CrewCurrentStatus,
                    ContractLengthUnits = SelectedCompliance.ContractLengthUnit,
                    ContractDays = SelectedCompliance.ContractLength,
                    PlanningStatusId = SelectedCompliance.PlanningStatusId,
                    IsOfficerRankCategory = SelectedCompliance.IsCategoryOfficer,
                    ServiceActiveStatusId = SelectedCompliance.ServiceActiveStatusId,
                    CrewSignOn = SelectedCompliance.CrewSignOn,
                    CrewDueRelief = SelectedCompliance.CrewSignOff,
                    PersonalCompanyNumber = SelectedCompliance.PersonalCompanyNumber,
                    CrewLastName = SelectedCompliance.CrewLastName,
                    CrewMiddleName = SelectedCompliance.CrewMiddleName,
                    CrewFirstName = SelectedCompliance.CrewFirstName,
                    CrewId = SelectedCompliance.CrewId,
                    Nationality = SelectedCompliance.Nationality,
                    DepartmentName = SelectedCompliance.DepartmentName,
                    RankSequenceNumber = SelectedCompliance.RankSequenceNumber,
                    RankId = SelectedCompliance.RankId,
                    Rank = SelectedCompliance.RankDescription,
                    RankDepartmentName = SelectedCompliance.DepartmentDescription,
                    VesselId = this._vesselId,
                    VesselName = this._vesselName,
                    CrewServiceId = SelectedCompliance.ServiceId,
                    IsUserTPA = SelectedCompliance.IsUserTPA
                }, NavigationContext);

            return null;
        }

        private void OpenCheckCompliance()
        {
            //Navigate to the check compliance dialog
            if (this.CheckIfComplianceSelected() && SelectedCompliance.IsCrewOnboardLockVisible == false)
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceDialogView(NavigationContext, GetSelectedCompliance());
        }
        /// <summary>
        /// Loads active vessel departments into DepartmentList. On an operational vessel it then
        /// restores the saved selection, or ticks the deck navigation department when the saved
        /// preferences hold neither list. Finally it updates the selected-count badge.
        /// </summary>
        private async Task GetDepartmentsDetailsAsync(CancellationToken token)
        {
            List<Lookup> departmentListTemp = new List<Lookup>();
            DepartmentFilter filter = new DepartmentFilter()
            {
                IsActive = true,
                IsVessel = true
            };

            AddIsBusy();
            try
            {
                // If the call is cancelled, departmentListTemp stays empty, so the list below is
                // reset and left empty.
                departmentListTemp = await VMService.DataService.SSSharedAPI.GetDepartmentList(filter, true, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // The reset runs before the result is checked, so a failed fetch leaves no stale
            // departments from a previous vessel.
            if (DepartmentList != null && DepartmentList.Any())
            {
                DepartmentList.Reset();
            }
            if (departmentListTemp != null && departmentListTemp.Any())
            {
                DepartmentList.AddRange(departmentListTemp.Select(x => new LookupViewModel(x, NavigationContext)).ToList());
                if (IsShowFilter)
                {
                    if (ganttViewUserPreferences != null && ganttViewUserPreferences.SelectedDepartment != null && ganttViewUserPreferences.SelectedDepartment.Any())
                    {
                        DepartmentList.Where(x => ganttViewUserPreferences.SelectedDepartment.Contains(x.Identifier)).ToList().ForEach(x =>
                        {
                            x.IsSelected = true;
                        });
                    }
                    else if (ganttViewUserPreferences != null && ganttViewUserPreferences.SelectedDepartment == null && ganttViewUserPreferences.SelectedRankCategory == null)
                    {
                        DepartmentList.Where(x => x.Identifier == EnumMetadataExtensions.GetCachedKey(CrewExperienceMatrixDepartment.DeckNavigation)).ToList().ForEach(x =>
                        {
                            x.IsSelected = true;
                        });
                    }
                }

            }
            SetNumberOfDepartmentSelected();
        }
        private void SetNumberOfDepartmentSelected()
        {
            if (this.DepartmentList != null)
            {
                this.DepartmentList.SelectedItemCount = this.DepartmentList.Where(x => x.IsSelected == true).Count();
            }
        }
        /// <summary>
        /// Mirrors GetDepartmentsDetailsAsync for rank categories, using senior officers as the
        /// default selection.
        /// </summary>
        private async Task GetRankCategorysDetailsAsync(CancellationToken token)
        {
            List<Lookup> categoryListTemp = new List<Lookup>();

            AddIsBusy();
            try
            {
                categoryListTemp = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.Reset();
            }
            if (categoryListTemp != null && categoryListTemp.Any())
            {
                RankCategoryList.AddRange(categoryListTemp.Select(x => new LookupViewModel(x, NavigationContext)).ToList());
                if (IsShowFilter)
                {
                    if (ganttViewUserPreferences != null && ganttViewUserPreferences.SelectedRankCategory != null && ganttViewUserPreferences.SelectedRankCategory.Any())
                    {
                        RankCategoryList.Where(x => ganttViewUserPreferences.SelectedRankCategory.Contains(x.Identifier)).ToList().ForEach(x =>
                        {
                            x.IsSelected = true;
                        });
                    }
                    else if (ganttViewUserPreferences != null && ganttViewUserPreferences.SelectedDepartment == null && ganttViewUserPreferences.SelectedRankCategory == null)
                    {
                        RankCategoryList.Where(x => x.Identifier == EnumMetadataExtensions.GetCachedKey(RankCategoryType.SeniorOfficers)).ToList().ForEach(x =>
                        {
                            x.IsSelected = true;
                        });
                    }
                }
            }
            SetNumberOfRankCategorySelected();
        }
        private void SetNumberOfRankCategorySelected()
        {
            if (this.RankCategoryList != null)
            {
                this.RankCategoryList.SelectedItemCount = this.RankCategoryList.Where(x => x.IsSelected == true).Count();
            }
        }

        /// <summary>
        /// Unticks every filter, updates both badges and reloads crew data under a new token. The
        /// reload request therefore carries empty department and rank-category lists.
        /// </summary>
        public void Clear()
        {
            if (DepartmentList != null && DepartmentList.Any())
            {
                DepartmentList.ToList().ForEach(x => x.IsSelected = false);
                SetNumberOfDepartmentSelected();
            }
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                SetNumberOfRankCategorySelected();
            }
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            var task_1 = GetVesselDetailsAsync(token);
        }

        /// <summary>
        /// For operational vessels at least one department or rank category must be ticked;
        /// otherwise an alert is shown and nothing is reloaded. Other vessel types may search with
        /// no filters.
        /// </summary>
        public void Search()
        {
            if (DepartmentList != null && RankCategoryList != null && !DepartmentList.Any(x => x.IsSelected) && !RankCategoryList.Any(x => x.IsSelected) && _vesselType == EnumMetadataExtensions.GetCachedDescription(VesselGenGroupType.OPERATIONAL))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select atleast one department or rank category.");
            }
            else
            {
                // Preferences are saved before the reload, so the next Refresh restores this
                // selection through the Gantt preferences.
                SaveToJSONOnSearch();
                
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                var task_1 = GetVesselDetailsAsync(token);
            }

        }
        /// <summary>
        /// Updates this vessel's entry in the per-user Preferences.json with the ticked department
        /// and rank-category ids. No file is created and no new vessel entry is added, and any
        /// read, parse or write error is swallowed so that searching still proceeds.
        /// </summary>
        private void SaveToJSONOnSearch()
        {
            try
            {
                _cachedPreferenceJsonPath = System.IO.Path.Combine(EvraTo.Framework.Common.Model.SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");

                List<GanttViewUserPreferences> userPreferences = new List<GanttViewUserPreferences>();

                if (System.IO.File.Exists(_cachedPreferenceJsonPath))
                {
                    var json = System.IO.File.ReadAllText(_cachedPreferenceJsonPath);

                    userPreferences = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(json);

                    var savedSelectionData = userPreferences.Where(x => x.VesselId == _vesselId).Select(y => y).FirstOrDefault();

                    if (savedSelectionData != null)
                    {
                        savedSelectionData.SelectedDepartment = DepartmentList.Where(d => d.IsSelected).Select(y => y.Identifier).ToList();
                        savedSelectionData.SelectedRankCategory = RankCategoryList.Where(r => r.IsSelected).Select(y => y.Identifier).ToList();

                        // The entry found earlier was already changed in place, so this assignment
                        // only confirms the entry's position before the whole list is written
                        // back.
                        userPreferences[userPreferences.FindIndex(ind => ind.VesselId == _vesselId)] = savedSelectionData;

                        var output = JsonConvert.SerializeObject(userPreferences);

                        System.IO.File.WriteAllText(_cachedPreferenceJsonPath, output);
                    }
                }
            }
            catch(System.Exception)
            {
            }
        }

        /// <summary>
        /// Fetched only while _complianceLookup is null, so later loads reuse the first result; a
        /// cancelled first fetch leaves it null and the next load tries again.
        /// </summary>
        private async Task SetCrewComplianceMatrixLookupDetailsAsync(CancellationToken token)
        {
            if (_complianceLookup == null)
            {
                AddIsBusy();
                try
                {
                    _complianceLookup = await VMService.DataService.CrewingDataserviceAPI.GetCrewMatrixComplianceLookups(true, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Re-read on every load; ExtractCrewOutcomes gives the result to each row that has
        /// outcomes.
        /// </summary>
        private async Task FetchGlobalSettingsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _globalSettings = await VMService.UserSessionData.GetGlobalSettings();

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
        /// Returns the waiver document ids for one crew on one vessel, or null when the request is
        /// cancelled.
        /// </summary>
        private async Task<List<string>> GetValidWaiverDocIdsForCheckComplianceAsync(string vesselId, string crewId, CancellationToken token)
        {
            List<string> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetValidWaiverDocIdsForCheckCompliance(vesselId, crewId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            return response;
        }

        /// <summary>
        /// Counts distinct crew, not rows, among visible rows whose rank is excluded. For example,
        /// two excluded rows for one crew and one for another give 2. The count is left unchanged
        /// when the list is null.
        /// </summary>
        private void GetCrewExcludedCount()
        {
            if (this._complianceList != null)
            {
                this.ExcludedCrewCount = this.ComplianceList.Any(x => x.IsExcludedRnkId) ? this.ComplianceList.Where(x => x.IsExcludedRnkId).GroupBy(x => x.CrewId).Count() : 0 ;
            }
        }

        /// <summary>
        /// Runs after the counts so that each visible row sets its displayed status from the flags
        /// computed by SetComplianceFlagsAndCounts.
        /// </summary>
        private void SetComplianceStatus()
        {
            if (this.ComplianceList != null && ComplianceList.Any())
            {
                this.ComplianceList.ToList().ForEach(crew => crew.SetComplianceStatus());
            }
        }

        /// <summary>
        /// Makes the collection view re-evaluate its sorting, grouping and filtering after the rows
        /// or their flags change.
        /// </summary>
        private void RefreshComplianceListView()
        {
            if (this._complianceList != null && this._complianceList.View != null)
            {
                this._complianceList.View.Refresh();
            }
        }

        /// <summary>
        /// Called from ExtractParameters on every refresh; it does the same registration as
        /// OnSelected so the chat URL follows the current vessel.
        /// </summary>
        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.SelectedTabViewModel = this.GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        /// <summary>
        /// Release all of the resources used by the view model.
        /// </summary>
        public override void Cleanup()
        {
            // Lists are emptied and nulled so that Cleanup can run more than once; each null check
            // skips work already done.
            if (_complianceLookup != null)
            {
                _complianceLookup.Clear();
                _complianceLookup = null;
            }

            if (_complianceList != null)
            {
                _complianceList.Cleanup();
                _complianceList = null;
            }
            if (_allComplianceList != null)
            {
                _allComplianceList.Cleanup();
                _allComplianceList = null;
            }
            if (_vesselCompliance != null)
            {
                _vesselCompliance = null;
            }

            if (_selectedCompliance != null)
            {
                _selectedCompliance.Cleanup();
                _selectedCompliance = null;
            }

            if (_departmentsList != null)
            {
                _departmentsList.Cleanup();
                _departmentsList = null;
            }
            if (_rankCategorysList != null)
            {
                _rankCategorysList.Cleanup();
                _rankCategorysList = null;
            }
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }

            _globalSettings = null;
            _refreshCommand = null;
            _openCheckComplianeCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _departmentSelectionCommand = null;
            _rankCategorySelectionCommand = null;
            ganttViewUserPreferences = null;
            // The base cleanup runs last, after this class has released everything that depends on
            // the navigation context.
            base.Cleanup();
        }
        #endregion
    }
}
