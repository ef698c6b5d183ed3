/*
 * Drives a vessel's crew compliance tab. Given a vessel hierarchy item, it loads the department
 * and rank category filter lists, fetches the vessel's crew, runs the compliance engine for the
 * vessel, marks statutory document types, and merges the engine's outcomes into per-crew view
 * models. The full crew set lives in _allComplianceList, while the bound ComplianceList holds only
 * the onboard or the inactive subset, sorted and numbered, and its counts are recomputed whenever
 * that subset changes. Refresh, Search and Clear each start a load under a newly created
 * cancellation token, and a load whose token is cancelled stops before rebuilding the lists.
 * Selecting a crew row broadcasts a selection message on the navigation context's channel and can
 * open a check-compliance dialog.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using EvraTo.Framework.Common.Model.SharedAPI;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Data;
    using GalaSoft.MvvmLight.Command;
    using Newtonsoft.Json;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.CrewCompliance;
    using EvraTo.Framework.Common.Module.Helper.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using GalaSoft.MvvmLight.Messaging;
    using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

    /// <summary>
    /// Compliance Tab view model
    /// </summary>
    public class CrewComplianceTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Fields 

        /// <summary>
        /// Vessel Id    
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// vessel Name
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// Vessel compliance
        /// </summary>
        private ComplianceVessel _vesselCompliance;

        /// <summary>
        /// Cached preference json path
        /// </summary>
        private string _cachedPreferenceJsonPath;

        /// <summary>
        /// Gantt view user preferences
        /// </summary>
        private GanttViewUserPreferences ganttViewUserPreferences = null;

        /// <summary>
        /// Vessel type
        /// </summary>
        private string _vesselType;

        /// <summary>
        /// Compliance rules turned into lookups. They are fetched once and then reused by every
        /// later load until Cleanup clears them. ExtractCrewOutcomes passes them to each crew's
        /// AddCrewOutcomes.
        /// </summary>
        private List<ComplianceLookup> _complianceLookup;

        /// <summary>
        /// The hierarchy item from the last Refresh. It receives the tab's type name so the
        /// navigation URL can point back to this tab.
        /// </summary>
        private UserVesselHierarchyItem _vesselHierarchyItem;

        private bool _isGroupByDepartment;

        /// <summary>
        /// The crew rows shown in the view: the onboard or inactive subset of _allComplianceList,
        /// sorted and numbered. It is replaced only by Initialise and nulled by Cleanup; between
        /// those it is reset and refilled in place.
        /// </summary>
        private SpecialisedObservableCollection<ComplianceCrewListViewModel> _complianceList;

        private ComplianceCrewListViewModel _selectedCompliance;

        private GlobalSettings _globalSettings;

        /// <summary>
        /// This count and the two below are derived only from the shown subset in _complianceList,
        /// never from the full crew set.
        /// </summary>
        private int _nonCompliantCrewCount;

        private int _compliantCrewCount;

        private int _partialCompliantCrewCount;

        private SpecialisedObservableCollection<LookupViewModel> _departmentsList;

        private SpecialisedObservableCollection<LookupViewModel> _rankCategorysList;

        /// <summary>
        /// Starts true, so the first load shows onboard crew; false switches the list to inactive
        /// crew.
        /// </summary>
        private bool _isOnBoard = true;

        private bool _isShowFilter;

        /// <summary>
        /// Number of distinct crew ids in the shown list whose rank is excluded from compliance.
        /// </summary>
        private int _excludedCrewCount;

        /// <summary>
        /// Vessel crews list with compliance details
        /// </summary>
        private SpecialisedObservableCollection<ComplianceCrewListViewModel> _allComplianceList;

        /// <summary>
        /// Maps a document type id to whether it is statutory. It is filled by
        /// GetStatutoryFlagForDocumentTypesAsync and copied onto engine outcomes by
        /// UpdateIsStatutoryFlag.
        /// </summary>
        private Dictionary<string, bool> _docStatutoryDetails = new Dictionary<string, bool>();

        private RelayCommand _refreshCommand;

        private RelayCommand _openCheckComplianeCommand;

        private RelayCommand _clearCommand;

        private RelayCommand _searchCommand;

        private RelayCommand _departmentSelectionCommand;

        private RelayCommand _rankCategorySelectionCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether IsOnBoard
        /// </summary>
        public bool IsOnBoard
        {
            get
            {
                return _isOnBoard;
            }

            set
            {
                // Set returns true only when the value actually changed, so assigning the current
                // value does not re-filter the list.
                if (Set(() => IsOnBoard, ref _isOnBoard, value))
                {
                    // Re-filters the already loaded crew set without calling any service.
                    OnIsOnBoardChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsGroupByDepartment
        /// </summary>
        public bool IsGroupByDepartment
        {
            get
            {
                return _isGroupByDepartment;
            }

            set
            {
                if (Set(() => IsGroupByDepartment, ref _isGroupByDepartment, value))
                {
                    // Only regroups the existing view; no data is reloaded.
                    OnIsGroupByDepartmentChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the compliance list
        /// </summary>
        public SpecialisedObservableCollection<ComplianceCrewListViewModel> ComplianceList
        {
            get
            {
                return _complianceList;
            }

            set
            {
                Set(() => ComplianceList, ref _complianceList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected compliance
        /// </summary>
        public ComplianceCrewListViewModel SelectedCompliance
        {
            get
            {
                return _selectedCompliance;
            }

            set
            {
                // Only a real change broadcasts, so reassigning the same row sends no duplicate
                // message.
                if (Set(() => SelectedCompliance, ref _selectedCompliance, value))
                {
                    if (value != null)
                    {
                        // Builds a lightweight crew detail for listeners on this navigation
                        // context's channel. IsOnboardCrewTPA is the inverse of the row's lock
                        // visibility, so a row showing the onboard lock is sent as not onboard
                        // TPA.
                        Messenger.Default.Send(new SelectionMessage<CrewListDetailViewModel>(new CrewListDetailViewModel(new CrewListDetail()
                        {
                            CrewId = value.CrewId,
                            CrewFirstName = value.CrewFirstName,
                            CrewMiddleName = value.CrewMiddleName,
                            CrewLastName = value.CrewLastName,
                            CrewServiceId = value.ServiceId,
                            Rank = value.RankDescription,
                            RankId = value.RankId,
                            VesselId = _vesselId,
                            VesselName = _vesselName,
                            IsUserTPA = value.IsUserTPA,
                            IsOnboardCrewTPA = !value.IsCrewOnboardLockVisible
                        }, NavigationContext), NavigationContext.ID));
                    }
                    else
                    {
                        // A null message tells listeners on this channel that nothing is selected,
                        // for example after Refresh or an onboard/inactive switch.
                        Messenger.Default.Send<SelectionMessage<CrewListDetailViewModel>>(null, NavigationContext.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the non compliant crew count
        /// </summary>
        public int NonCompliantCrewCount
        {
            get
            {
                return _nonCompliantCrewCount;
            }

            set
            {
                Set(() => NonCompliantCrewCount, ref _nonCompliantCrewCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the compliant crew count
        /// </summary>
        public int CompliantCrewCount
        {
            get
            {
                return _compliantCrewCount;
            }

            set
            {
                Set(() => CompliantCrewCount, ref _compliantCrewCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the partial compliant crew count
        /// </summary>
        public int PartialCompliantCrewCount
        {
            get
            {
                return _partialCompliantCrewCount;
            }

            set
            {
                Set(() => PartialCompliantCrewCount, ref _partialCompliantCrewCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the department list
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> DepartmentList
        {
            get
            {
                return _departmentsList;
            }

            set
            {
                this.Set(() => this.DepartmentList, ref this._departmentsList, value);
            }
        }

        /// <summary>
        /// Gets or sets the rank category list
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> RankCategoryList
        {
            get
            {
                return _rankCategorysList;
            }

            set
            {
                this.Set(() => this.RankCategoryList, ref this._rankCategorysList, value);
            }
        }

        /// <summary>
        /// Gets or sets the filter visibility
        /// </summary>
        public bool IsShowFilter
        {
            get
            {
                return _isShowFilter;
            }

            set
            {
                Set(() => IsShowFilter, ref _isShowFilter, value);
            }
        }

        /// <summary>
        /// Gets or sets the excluded crew count
        /// </summary>
        public int ExcludedCrewCount
        {
            get
            {
                return _excludedCrewCount;
            }

            set
            {
                Set(() => ExcludedCrewCount, ref _excludedCrewCount, value);
            }
        }

        /// <summary>
        /// Gets the refresh command
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                // Each command is created on first access and reused afterwards; Cleanup nulls the
                // backing fields, so a later access builds a new one.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh));
            }
        }

        /// <summary>
        /// Gets the open compliance dialog command
        /// </summary>
        public RelayCommand OpenCheckComplianceCommand
        {
            get
            {
                return _openCheckComplianeCommand ?? (_openCheckComplianeCommand = new RelayCommand(OpenCheckCompliance));
            }
        }

        /// <summary>
        /// Gets the clear command
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        /// <summary>
        /// Gets the search command
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        /// <summary>
        /// Gets the selection command for department
        /// </summary>
        public RelayCommand DepartmentSelectionCommand
        {
            get
            {
                // Bound to filter checkbox changes; it only recounts the selected departments and
                // does not reload crew.
                return _departmentSelectionCommand ?? (_departmentSelectionCommand = new RelayCommand(SetNumberOfDepartmentSelected));
            }
        }

        /// <summary>
        /// Gets the selection command for rank category
        /// </summary>
        public RelayCommand RankCategorySelectionCommand
        {
            get
            {
                return _rankCategorySelectionCommand ?? (_rankCategorySelectionCommand = new RelayCommand(SetNumberOfRankCategorySelected));
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewComplianceTabViewModel"/> class
        /// </summary>
        /// <param name="context">the navigation context</param>
        public CrewComplianceTabViewModel(INavigationContext context)
            : base(context, "COMPLIANCE", false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewComplianceTabViewModel"/> class
        /// </summary>
        public CrewComplianceTabViewModel()
            : base(Default.NavigationContext.DesignContext(), "COMPLIANCE", false)
        {
            // The parameterless constructor exists for the designer: only in design mode is a
            // single sample crew row added so the view has something to render.
            if (IsInDesignMode)
            {
                INavigationContext context = Default.NavigationContext.DesignContext();

                ComplianceList = new SpecialisedObservableCollection<ComplianceCrewListViewModel>(context);
                ComplianceList.Add(new ComplianceCrewListViewModel(new ComplianceCrewList()
                {
                    ContractLength = 10,
                    CrewFirstName = "Sam",
                    CrewLastName = "Sample",
                    CrewMiddleName = "Lee",
                    CrewSignOff = DateTime.Now.AddYears(1),
                    CrewSignOn = DateTime.Now.AddYears(-1),
                    RankDescription = "Third Officer",
                    RankShortCode = "3rd/Off"
                }, context));
            }
        }

        /// <summary>
        /// Initialisation
        /// </summary>
        public override void Initialise()
        {
            // These collections must exist before Refresh, Search or Clear run. GetVesselCrews
            // reads DepartmentList and RankCategoryList without null checks, and the filter
            // loaders add into them.
            DepartmentList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            RankCategoryList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            ComplianceList = new SpecialisedObservableCollection<ComplianceCrewListViewModel>(NavigationContext);
        }

        /// <summary>
        /// Refresh crew list
        /// </summary>
        /// <param name="parameter">User vessel hierarchy item</param>
        public override void Refresh(UserVesselHierarchyItem parameter)
        {
            // Reset first and set true only for a vessel whose generation type matches the MYL
            // description. The department and rank loaders started below read IsShowFilter to
            // decide whether to preselect filters, so it must be settled before GetData runs.
            IsShowFilter = false;
            // Stores the vessel id, name and type used by every later request and by the selection
            // message.
            this.ExtractParameters(parameter);

            // Clears the previous vessel's selection and broadcasts the empty selection before new
            // data arrives.
            SelectedCompliance = null;

            if (parameter != null)
            {
                if (parameter.UpdateGanttViewUserPreferences != null)
                {
                    // Lets the hierarchy item refresh its stored preferences before they are
                    // copied below for filter preselection.
                    parameter.UpdateGanttViewUserPreferences();
                }

                if (parameter?.Entity != null && parameter.Entity.VesselGenType == VesselGenGroupType.MYL.GetCachedDescription())
                {
                    IsShowFilter = true;
                }

                // Kept for GetDepartmentsDetailsAsync and GetRankCategorysDetailsAsync, which use
                // it to preselect filter items.
                this.ganttViewUserPreferences = parameter?.GanttViewUserPreferences;
            }

            // Replaces the current token so an earlier load still in flight sees its own token
            // cancelled and abandons its results.
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();
            // The task is not awaited; Refresh returns at once. Filters load first, then the
            // vessel load runs with the same token, because GetVesselCrews sends the selected
            // filter ids.
            Task task = GetData(token, async () =>
            {
                await GetVesselDetailsAsync(token).ConfigureAwait(false);
            });
        }
        #endregion

        protected override void OnSelected()
        {
            // Reselecting the tab records it again on the hierarchy item, the same way
            // SetViewModel does during Refresh.
            base.OnSelected();
            if (this._vesselHierarchyItem != null)
            {
                this._vesselHierarchyItem.SelectedTabViewModel = this.GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl<UserVesselHierarchyItem>(this.NavigationContext.ID, this._vesselHierarchyItem);
            }
        }

        #region Load Criteria Data

        /// <summary>
        /// Gets the data
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <param name="onCompleted">Completion Action</param>
        /// <returns>Asynchronous task</returns>
        private async Task GetData(CancellationToken token, Action onCompleted)
        {
            // Departments and rank categories load in parallel; both must finish before the crew
            // request is built from their selections.
            await Task.WhenAll(GetDepartmentsDetailsAsync(token), GetRankCategorysDetailsAsync(token)).ConfigureAwait(false);

            // A cancelled load skips the follow-up vessel load entirely, so a superseded Refresh
            // never fetches crew.
            if (onCompleted != null && !token.IsCancellationRequested)
            {
                onCompleted();
            }
        }
        #endregion

        #region Extract Parameters

        /// <summary>
        /// Extract Parameters
        /// </summary>
        /// <param name="parameter">Parameter</param>
        private void ExtractParameters(UserVesselHierarchyItem parameter)
        {
            // Each field falls back to null when the parameter or its entity is null. A null
            // vessel id later makes GetVesselCrews and GetVesselDetails skip their service calls.
            _vesselHierarchyItem = parameter;
            SetViewModel();
            _vesselId = parameter != null && parameter.Entity != null ? parameter.Entity.Identifier : null;
            _vesselName = parameter != null && parameter.Entity != null ? parameter.Entity.DisplayText : null;
            _vesselType = parameter != null && parameter.Entity != null ? parameter.Entity.VesselGenType : null;
        }

        #endregion

        #region Get Vessel Details

        /// <summary>
        /// Gets the Vessel Details
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Task</returns>
        private async Task GetVesselDetailsAsync(CancellationToken token)
        {
            // Rules and global settings are fetched together; ExtractCrewOutcomes needs both, and
            // the rules fetch is skipped once they are cached.
            await Task.WhenAll(SetCrewComplianceMatrixLookupDetailsAsync(token), FetchGlobalSettingsAsync(token)).ConfigureAwait(false);

            // The crew list comes before the engine run. The statutory lookup then needs the
            // engine's outcomes, so these three awaits must stay in this order.
            await GetVesselCrews(token).ConfigureAwait(false);

            await this.GetVesselDetails(token).ConfigureAwait(false);

            await GetStatutoryFlagForDocumentTypesAsync(token).ConfigureAwait(false);
            // A newer refresh, search or clear has cancelled this load; its data is stale.
            if (token.IsCancellationRequested)
            {
                return;
            }
            
            // Statutory flags are written onto the engine outcomes before those outcomes are
            // handed to crew view models in ExtractCrewOutcomes.
            UpdateIsStatutoryFlag();
            ExtractCrewOutcomes();

            // Flags and counts are computed on the full crew set. The steps after this work only
            // on the onboard or inactive subset chosen by SetComplianceList.
            SetComplianceFlagsAndCounts();

            SetComplianceList();

            SetCrewCount();

            GetCrewExcludedCount();

            SetComplianceStatus();

            // Applies grouping, sorting and other view changes only after every row has its final
            // status.
            RefreshComplianceListView();
        }

        /// <summary>
        /// Gets the vessel details
        /// </summary>
        /// <param name="token">
        /// Cancellation token
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        private async Task GetVesselDetails(CancellationToken token)
        {
            // With no vessel id, the engine is not run and _vesselCompliance keeps whatever the
            // previous load left in it.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                this.AddIsBusy();
                try
                {
                    // A cancellation is swallowed and leaves _vesselCompliance unchanged; the
                    // caller checks the token after the statutory step.
                    _vesselCompliance = await this.VMService.DataService.ComplianceAPI.RunVesselComplianceEngine(_vesselId, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        private async Task GetStatutoryFlagForDocumentTypesAsync(CancellationToken token)
        {
            // Nothing is requested unless at least one crew member has outcomes. In that case
            // _docStatutoryDetails keeps its previous contents.
            if (_vesselCompliance?.Vessel != null && _vesselCompliance.Vessel.Crew != null &&
            _vesselCompliance.Vessel.Crew.Any() && _vesselCompliance.Vessel.Crew.Any(c => c.Outcomes != null && c.Outcomes.Any()))
            {
                // Document ids are collected from every outcome with a non-blank type id. They are
                // not de-duplicated, so a type shared by several crew is sent more than once.
                List<string> docIds = _vesselCompliance.Vessel.Crew
                .Where(c => c.Outcomes != null && c.Outcomes.Any())
                .SelectMany(c => c.Outcomes
                    .Where(d => d.DocumentType != null && !string.IsNullOrWhiteSpace(d.DocumentType.Id))
                    .Select(d => d.DocumentType.Id).ToList())
                .ToList();
                if (docIds.Any())
                {
                    List<CrewDocStatutoryDetail> docStatutoryDetails = null;
                    this.AddIsBusy();
                    try
                    {
                        docStatutoryDetails = await this.VMService.DataService.SSCrewingAPI.GetStatutoryFlagForDocumentTypes(docIds, token).ConfigureAwait(false);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                    // The map is emptied before the results are applied. A cancelled or empty
                    // response therefore leaves it empty, and UpdateIsStatutoryFlag then changes
                    // nothing.
                    _docStatutoryDetails?.Clear();
                    if (docStatutoryDetails != null && docStatutoryDetails.Any())
                    {
                        foreach (var detail in docStatutoryDetails)
                        {
                            // The indexer overwrites rather than adding, so a DocId repeated in
                            // the response keeps its last flag instead of throwing.
                            _docStatutoryDetails[detail.DocId] = detail.IsStatutory;
                        }
                    }
                }
            }
        }

        private void UpdateIsStatutoryFlag()
        {
            if (_vesselCompliance?.Vessel != null && _vesselCompliance.Vessel.Crew != null && _vesselCompliance.Vessel.Crew.Any() &&
            _vesselCompliance.Vessel.Crew.Any(c => c.Outcomes != null && c.Outcomes.Any()) && _docStatutoryDetails != null && _docStatutoryDetails.Any())
            {
                foreach (var crew in _vesselCompliance.Vessel.Crew)
                {
                    if (crew != null && crew.Outcomes != null && crew.Outcomes.Any())
                    {
                        foreach (var outcome in crew.Outcomes)
                        {
                            // Outcomes whose type id has no entry in the map keep whatever
                            // IsStatutory value the engine returned.
                            if (outcome != null && outcome.DocumentType != null && !string.IsNullOrWhiteSpace(outcome.DocumentType.Id) && _docStatutoryDetails.ContainsKey(outcome.DocumentType.Id))
                            {
                                outcome.DocumentType.IsStatutory = _docStatutoryDetails[outcome.DocumentType.Id];
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Vessel Compliance Helper Methods
        private async Task GetVesselCrews(CancellationToken token)
        {
            this.AddIsBusy();
            var complianceCrewListRequest = new Contracts.Custom.Crew.ComplianceCrewListRequest();
            complianceCrewListRequest.VesselId = _vesselId;
            // The filter selections become request criteria. With nothing selected, both lists are
            // empty and the request carries no department or rank restriction.
            complianceCrewListRequest.DepartmentIdList = DepartmentList.Where(x => x.IsSelected == true).Select(x => x.Identifier).ToList();
            complianceCrewListRequest.RankCategoryIdList = RankCategoryList.Where(x => x.IsSelected == true).Select(x => x.Identifier).ToList();
            List<Contracts.Custom.Crew.ComplianceCrewList> crewList = null;
            try
            {
                // The busy indicator is already raised, but the service is called only for a real
                // vessel id.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    crewList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewListForCompliance(complianceCrewListRequest, token).ConfigureAwait(false);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // A null result, from cancellation or a blank vessel id, keeps the previous
            // _allComplianceList. A successful fetch builds fresh view models whose outcomes have
            // not yet been processed.
            if (crewList != null)
            {
                _allComplianceList = new SpecialisedObservableCollection<ComplianceCrewListViewModel>(
                        this.NavigationContext, crewList.Select(crew => new ComplianceCrewListViewModel(crew, this.NavigationContext)));
            }
        }

        private void ExtractCrewOutcomes()
        {
            // Without crew rows or an engine result there is nothing to merge, and the rows keep
            // their current outcome state.
            if (_allComplianceList == null || !_allComplianceList.Any() || _vesselCompliance == null || _vesselCompliance.Vessel == null ||
                _vesselCompliance.Vessel.Crew == null)
            {
                return;
            }

            foreach (var currentCrew in _allComplianceList)
            {
                if (currentCrew == null || string.IsNullOrWhiteSpace(currentCrew.CrewId))
                {
                    continue;
                }

                // Rows that already received outcomes are skipped, so repeated passes over the
                // same crew objects do not add outcomes twice.
                if (currentCrew.IsOutcomesProcessed)
                {
                    continue;
                }

                var filteredCrew = _vesselCompliance.Vessel.Crew.Where(x => x != null && x.CrewId == currentCrew.CrewId).ToList();

                // A crew member can appear several times in the engine result. The entry matching
                // this row's rank wins, otherwise the first. Example: engine entries for crew C
                // with ranks R1 and R2 and a row with rank R2 pick the R2 entry; a row with rank
                // R3 falls back to the R1 entry.
                var crewCompliance = filteredCrew.Count <= 1 ? filteredCrew.FirstOrDefault() : filteredCrew
                    .FirstOrDefault(x => x.RankId == currentCrew.RankId) ?? filteredCrew.FirstOrDefault();


                if (crewCompliance?.Outcomes != null && crewCompliance.Outcomes.Any())
                {
                    // The row is marked processed only when outcomes exist. A crew member without
                    // outcomes is retried on the next pass.
                    currentCrew.IsOutcomesProcessed = true;
                    currentCrew.AddCrewOutcomes(crewCompliance.Outcomes, _complianceLookup);
                    currentCrew.GlobalSettings = _globalSettings;
                    // Outcomes are evaluated against the Booked service status key.
                    currentCrew.SetOutComes(CrewServiceStatus.Booked.GetCachedKeyInt());
                }
            }
        }

        private void SetComplianceFlagsAndCounts()
        {
            if (_allComplianceList != null && _allComplianceList.Any())
            {
                // Iterates over a copy so the per-row updates cannot disturb the observable
                // collection being enumerated.
                _allComplianceList.ToList().ForEach(compliance => compliance.SetCompliananceFlagsAndCounts());
            }
        }

        private void SetSerialNo()
        {
            // Numbers rows from 1 in display order; for example, three shown rows get SrNo 1, 2
            // and 3. It must run after AddToComplianceList has sorted them.
            int srNo = 0;
            if (_complianceList != null && _complianceList.Any())
            {
                _complianceList.ToList().ForEach(compliance => compliance.SrNo = ++srNo);
            }
        }

        private void SetComplianceList()
        {
            AddToComplianceList();

            SetSerialNo();
        }

        /// <summary>
        /// Adds to compliance list
        /// </summary>
        private void AddToComplianceList()
        {
            if (ComplianceList != null && ComplianceList.Any())
            {
                // The shown list is emptied in place, so bindings to the collection stay attached.
                ComplianceList.Reset();
            }

            // IsOnBoard chooses between the onboard and inactive service states; rows in any other
            // state never appear in the shown list.
            var selectedServiceStatus = _isOnBoard ? CrewServiceActiveStatus.Onboard.GetCachedKeyInt() : CrewServiceActiveStatus.InActive.GetCachedKeyInt();

            // Rows are added only if at least one matches the chosen state; otherwise the list
            // stays empty and the counts become zero.
            if (_complianceList != null && _allComplianceList != null && _allComplianceList.Any(compliance => compliance.ServiceActiveStatusId == selectedServiceStatus))
            {
                ComplianceList.AddRange(this.OrderComplianceList(selectedServiceStatus));
            }
        }

        /// <summary>
        /// Order compliance dashboard list
        /// </summary>
        /// <param name="selectedServiceStatus">Selected Service Status</param>
        /// <returns>The list of <see cref="ComplianceCrewListViewModel"/></returns>
        private List<ComplianceCrewListViewModel> OrderComplianceList(int selectedServiceStatus)
        {
            var fiterdComplianceList = _allComplianceList.Where(compliance => compliance.ServiceActiveStatusId == selectedServiceStatus).ToList();

            // Officers come first because true sorts above false in a descending order. Within
            // each group, rows follow rank sequence, then berth, then the earliest sign-on date.
            return fiterdComplianceList
                .OrderByDescending(crew => crew.IsCategoryOfficer)
                .ThenBy(crew => crew.RankSequenceNumber)
                .ThenBy(crew => crew.BerthId)
                .ThenBy(crew => crew.CrewSignOn).ToList();
        }

        private void OnIsOnBoardChanged()
        {
            // Clearing the selection first stops a row that is about to disappear from staying
            // selected. The steps that follow mirror the tail of GetVesselDetailsAsync so the
            // counts and status match the new subset.
            SelectedCompliance = null;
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

        private void SetGroupingByDepartment()
        {
            if (_complianceList != null && _complianceList.View != null)
            {
                // Existing groupings are always removed, so switching off leaves a flat list and
                // switching on never stacks duplicate groups.
                _complianceList.View.GroupDescriptions.Clear();
                if (IsGroupByDepartment)
                {
                    _complianceList.View.GroupDescriptions.Add(new PropertyGroupDescription(nameof(ComplianceCrewListViewModel.DepartmentDescription)));
                }
            }
        }

        private void SetCrewCount()
        {
            // Rows with an excluded rank never count as compliant, while overall not-applicable
            // rows count as compliant. Non-compliant and partial counts do not check exclusion.
            // Example: rows A compliant, B NA, C compliant but excluded give CompliantCrewCount 2.
            CompliantCrewCount = _complianceList != null ? _complianceList.Count(compliance => !compliance.IsExcludedRnkId && (compliance.IsCompliant || compliance.IsOverallNAVisible)) : 0;
            NonCompliantCrewCount = _complianceList != null ? _complianceList.Count(compliance => compliance.IsNonCompliant) : 0;
            PartialCompliantCrewCount = _complianceList != null ? _complianceList.Count(compliance => compliance.IsPartialCompliant) : 0;
        }

        #endregion

        #region Refresh command
        private void Refresh()
        {
            // Reuses the hierarchy item already held in Parameter to run the full reload.
            Refresh(this.Parameter);
        }
        #endregion

        #region Check Compliance Dialog
        public bool CheckIfComplianceSelected()
        {
            // A selection is needed before GetSelectedCompliance can return anything and before
            // the dialog can open.
            return _selectedCompliance != null;
        }
        public CrewListDetailViewModel GetSelectedCompliance()
        {
            // Builds a fresh detail snapshot for the dialog from the selected row and the current
            // vessel. Sign-off maps to CrewDueRelief and contract length to ContractDays; with no
            // selection, null is returned.
            return _selectedCompliance != null ? new CrewListDetailViewModel(new CrewListDetail()
            {
                CrewCurrentStatus = this.SelectedCompliance.CrewCurrentStatus,
                ContractLengthUnits = this.SelectedCompliance.ContractLengthUnit,
                ContractDays = this.SelectedCompliance.ContractLength,
                PlanningStatusId = this.SelectedCompliance.PlanningStatusId,
                IsOfficerRankCategory = this.SelectedCompliance.IsCategoryOfficer,
                ServiceActiveStatusId = this.SelectedCompliance.ServiceActiveStatusId,
                CrewSignOn = this.SelectedCompliance.CrewSignOn,
                CrewDueRelief = this.SelectedCompliance.CrewSignOff,
                PersonalCompanyNumber = this.SelectedCompliance.PersonalCompanyNumber,
                CrewLastName = this.SelectedCompliance.CrewLastName,
                CrewMiddleName = this.SelectedCompliance.CrewMiddleName,
                CrewFirstName = this.SelectedCompliance.CrewFirstName,
                CrewId = this.SelectedCompliance.CrewId,
                Nationality = this.SelectedCompliance.Nationality,
                DepartmentName = this.SelectedCompliance.DepartmentName,
                RankSequenceNumber = this.SelectedCompliance.RankSequenceNumber,
                RankId = this.SelectedCompliance.RankId,
                Rank = SelectedCompliance.RankDescription,
                RankDepartmentName = this.SelectedCompliance.DepartmentDescription,
                VesselId = _vesselId,
                VesselName = _vesselName,
                CrewServiceId = this.SelectedCompliance.ServiceId,
                IsUserTPA = SelectedCompliance.IsUserTPA
            }, NavigationContext) : null;
        }

        private void OpenCheckCompliance()
        {
            // Rows showing the onboard lock do not open the dialog.
            if (CheckIfComplianceSelected() && !SelectedCompliance.IsCrewOnboardLockVisible)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceDialogView(
                    NavigationContext, GetSelectedCompliance());
            }
        }

        #endregion

        #region filter Command

        /// <summary>
        /// Gets the departments details object
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Task</returns>
        private async Task GetDepartmentsDetailsAsync(CancellationToken token)
        {
            var departmentListTemp = new List<Lookup>();
            // Only active, vessel-side departments are requested.
            DepartmentFilter filter = new DepartmentFilter
            {
                IsActive = true,
                IsVessel = true
            };
            this.AddIsBusy();
            try
            {
                // A cancellation is swallowed and leaves the temporary list empty, so the
                // department list ends up cleared.
                departmentListTemp = await this.VMService.DataService.SSSharedAPI.GetDepartmentList(filter, true, token).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (DepartmentList != null && DepartmentList.Any())
            {
                // Clears any previous items before the new ones are added, so a reload never
                // duplicates departments.
                DepartmentList.Reset();
            }
            if (departmentListTemp != null && departmentListTemp.Any())
            {
                // Items start unselected; the preselection below runs only when IsShowFilter was
                // set during Refresh.
                DepartmentList.AddRange(departmentListTemp.Select(x => new LookupViewModel(x, this.NavigationContext, false)).ToList());
                if (IsShowFilter)
                {
                    // Stored department ids take priority. Only when the preferences hold neither
                    // department nor rank selections is the Deck Navigation department chosen by
                    // default. Example: an empty stored department list with a null rank list
                    // matches neither branch, so nothing is selected.
                    if (ganttViewUserPreferences != null && ganttViewUserPreferences.SelectedDepartment != null && ganttViewUserPreferences.SelectedDepartment.Any())
                    {
                        DepartmentList.Where(x =>ganttViewUserPreferences.SelectedDepartment.Contains(x.Identifier)).ToList().ForEach(x => { x.IsSelected = true; });
                    }
                    else if (ganttViewUserPreferences != null && ganttViewUserPreferences.SelectedDepartment == null && ganttViewUserPreferences.SelectedRankCategory == null)
                    {
                        DepartmentList.Where(x => x.Identifier == CrewExperienceMatrixDepartment.DeckNavigation.GetCachedKey()).ToList().ForEach(x => { x.IsSelected = true; });
                    }
                }
            }
            // Recounted even when no departments were loaded, so the shown count drops to zero.
            this.SetNumberOfDepartmentSelected();
        }

        /// <summary>
        /// Set number of selected department
        /// </summary>
        private void SetNumberOfDepartmentSelected()
        {
            if (DepartmentList != null)
            {
                // SelectedItemCount feeds the filter's selection summary and must be recomputed
                // after any change to IsSelected.
                DepartmentList.SelectedItemCount = DepartmentList.Where(x => x.IsSelected == true).Count();
            }
        }

        /// <summary>
        /// Gets the rank category details object
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Task</returns>
        private async Task GetRankCategorysDetailsAsync(CancellationToken token)
        {
            var categoryListTemp = new List<Lookup>();
            this.AddIsBusy();
            try
            {
                // Rank categories are requested without filter criteria; a cancellation leaves the
                // list empty.
                categoryListTemp = await this.VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.Reset();
            }
            if (categoryListTemp != null && categoryListTemp.Any())
            {
                RankCategoryList.AddRange(categoryListTemp.Select(x => new LookupViewModel(x, this.NavigationContext, false)).ToList());
                if (IsShowFilter)
                {
                    // Follows the same rule as departments: stored rank categories are restored,
                    // and only when no selection was stored at all are Senior Officers
                    // preselected.
                    if(ganttViewUserPreferences != null && ganttViewUserPreferences.SelectedRankCategory != null && ganttViewUserPreferences.SelectedRankCategory.Any())
                    {
                        RankCategoryList.Where(x => ganttViewUserPreferences.SelectedRankCategory.Contains(x.Identifier)).ToList().ForEach(x => { x.IsSelected = true; });
                    }
                    else if (ganttViewUserPreferences != null && ganttViewUserPreferences.SelectedDepartment == null && ganttViewUserPreferences.SelectedRankCategory == null)
                    {
                        RankCategoryList.Where(x => x.Identifier == RankCategoryType.SeniorOfficers.GetCachedKey()).ToList().ForEach(x => { x.IsSelected = true; });
                    }
                }
            }

            SetNumberOfRankCategorySelected();
        }

        /// <summary>
        /// Set number of selected rank category
        /// </summary>
        private void SetNumberOfRankCategorySelected()
        {
            if (RankCategoryList != null)
            {
                RankCategoryList.SelectedItemCount = RankCategoryList.Where(x => x.IsSelected == true).Count();
            }
        }

        /// <summary>
        /// Clear selection
        /// </summary>
        public void Clear()
        {
            if (DepartmentList != null && DepartmentList.Any())
            {
                // All checkboxes are unticked and recounted before reloading, so the following
                // crew request carries empty filter lists.
                DepartmentList.ToList().ForEach(x => x.IsSelected = false);
                this.SetNumberOfDepartmentSelected();
            }
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                this.SetNumberOfRankCategorySelected();
            }
           
            this.ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();
            // Starts a vessel load without reloading the filter lists; it is not awaited and runs
            // under the new token.
            Task task = GetVesselDetailsAsync(token);
        }

        /// <summary>
        /// Search based on selection
        /// </summary>
        public void Search()
        {
            // The warning applies only to vessels whose type matches the MYL description. Other
            // vessels may search with no filters, which requests all departments and rank
            // categories.
            if ((DepartmentList != null && !DepartmentList.Any(x => x.IsSelected == true)) &&
                (RankCategoryList != null && !RankCategoryList.Any(x => x.IsSelected == true)) && _vesselType == VesselGenGroupType.MYL.GetCachedDescription())
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select atleast one department or rank category.");
                return;
            }
            // The selection is persisted before the reload, so it is stored even if the load is
            // later cancelled.
            SaveToJSONOnSearch();
            this.ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();
            Task task = GetVesselDetailsAsync(token);
        }

        /// <summary>
        /// Save department and rank category selection to JSON
        /// </summary>
        private void SaveToJSONOnSearch()
        {
            try
            {
                // Preferences are a JSON array with one entry per vessel, kept in the crewing
                // user-preferences folder.
                _cachedPreferenceJsonPath = Path.Combine(SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> listpreference = new List<GanttViewUserPreferences>();
                if (File.Exists(_cachedPreferenceJsonPath))
                {
                    string jsonResponse = File.ReadAllText(_cachedPreferenceJsonPath);
                    listpreference = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(jsonResponse);
                    GanttViewUserPreferences vesselDetail = listpreference.Where(x => x.VesselId == _vesselId).Select(y => y).FirstOrDefault();
                    // Only an existing entry for this vessel is updated; a missing file or a
                    // missing vessel entry writes nothing.
                    if (vesselDetail != null)
                    {
                        vesselDetail.SelectedDepartment = this.DepartmentList.Where(d => d.IsSelected == true).Select(s => s.Identifier).ToList();
                        vesselDetail.SelectedRankCategory = this.RankCategoryList.Where(d => d.IsSelected == true).Select(s => s.Identifier).ToList();
                        // The found entry is the same object already changed above, so this
                        // assignment keeps the list as it is before the whole list is serialized.
                        listpreference[listpreference.FindIndex(ind => ind.VesselId == _vesselId)] = vesselDetail;
                        var jsonPreferenceCurrency = JsonConvert.SerializeObject(listpreference);
                        File.WriteAllText(_cachedPreferenceJsonPath, jsonPreferenceCurrency);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region GetCrew Compliance LookupDetails

        /// <summary>
        /// Gets the CrewCompliance Matrix Lookup Details.
        /// </summary>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        private async Task SetCrewComplianceMatrixLookupDetailsAsync(CancellationToken token)
        {
            // The rules are fetched only while nothing is cached, so every reload after the first
            // success skips this call.
            if (_complianceLookup == null)
            {
                this.AddIsBusy();
                try
                {
                    // The router can answer with either rule masters, which are converted to
                    // lookups, or ready-made lookups. Any other shape or an empty result leaves
                    // the cache null, and the next load tries again.
                    object response = await ComplianceApiRouter.GetActiveRulesAsync(null, false, token).ConfigureAwait(false);
                    if (response is List<Common.Model.CrewCompliance.RuleMasterResponse>)
                    {
                        var newRules = response as List<Common.Model.CrewCompliance.RuleMasterResponse>;
                        if (newRules != null && newRules.Any())
                        {
                            _complianceLookup = newRules.Select(x => x.ConvertToComplianceLookup()).ToList();
                        }
                    }
                    else if (response is List<ComplianceLookup>)
                    {
                        _complianceLookup = response as List<ComplianceLookup>;
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fetches the global settings
        /// </summary>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        private async Task FetchGlobalSettingsAsync(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // Settings are fetched on every load and not cancelled by the token.
                // ExtractCrewOutcomes later copies them onto each processed crew row.
                _globalSettings = await this.VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the valid waiver document ids
        /// </summary>
        ///  <param name="vesselId">Vessel Id</param>
        ///  <param name="crewId">Crew Id</param>
        /// <param name="token">The Cancellation Token.</param>
        /// <returns>The list of valid waiver document ids.</returns>
        private async Task<List<string>> GetValidWaiverDocIdsForCheckComplianceAsync(string vesselId, string crewId, CancellationToken token)
        {
            // Returns null when the call is cancelled; otherwise it returns the service's list
            // unchanged.
            List<string> response = null;

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.CrewingDataserviceAPI.GetValidWaiverDocIdsForCheckCompliance(vesselId, crewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            return response;
        }

        #endregion

        #region Get Crew Excluded Count

        /// <summary>
        /// Gets the Crew Excluded Count
        /// </summary>
        private void GetCrewExcludedCount()
        {
            if (ComplianceList != null)
            {
                // Counts distinct crew ids, so one crew member shown on two excluded-rank rows
                // counts once. Example: rows for crews A, A and B with excluded ranks give 2.
                ExcludedCrewCount = ComplianceList.Any(x => x.IsExcludedRnkId)
                    ? ComplianceList.Where(x => x.IsExcludedRnkId).GroupBy(x => x.CrewId).Count()
                    : 0;
            }
        }

        #endregion
        
        private void SetComplianceStatus()
        {
            if (ComplianceList != null && ComplianceList.Any())
            {
                // Each shown row derives its displayed status from the flags set earlier in
                // SetComplianceFlagsAndCounts.
                ComplianceList.ToList().ForEach(crew => crew.SetComplianceStatus());
            }
        }

        /// <summary>
        /// Refresh compliance list view
        /// </summary>
        private void RefreshComplianceListView()
        {
            if (_complianceList != null && _complianceList.View != null)
            {
                // Refreshing the view reapplies sorting, grouping and filtering that depend on the
                // values just changed.
                _complianceList.View.Refresh();
            }
        }

        private void SetViewModel()
        {
            if (this._vesselHierarchyItem != null)
            {
                // Same steps as OnSelected: the tab's type name is recorded so the navigation URL
                // reopens this tab for the vessel.
                this._vesselHierarchyItem.SelectedTabViewModel = this.GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl<UserVesselHierarchyItem>(this.NavigationContext.ID, this._vesselHierarchyItem);
            }
        }

        /// <summary>
        /// Cleanup Method
        /// </summary>
        public override void Cleanup()
        {
            // Each owned collection, the selected row and the hierarchy item are cleaned up and
            // then dropped. Nulled command fields are rebuilt lazily if the commands are accessed
            // again.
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

            if (this._selectedCompliance != null)
            {
                this._selectedCompliance.Cleanup();
                this._selectedCompliance = null;
            }

            if (this._departmentsList != null)
            {
                this._departmentsList.Cleanup();
                this._departmentsList = null;
            }

            if (this._rankCategorysList != null)
            {
                this._rankCategorysList.Cleanup();
                this._rankCategorysList = null;
            }

            if (this._vesselHierarchyItem != null)
            {
                this._vesselHierarchyItem.Cleanup();
                this._vesselHierarchyItem = null;
            }

            _globalSettings = null;
            _refreshCommand = null;
            _openCheckComplianeCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _departmentSelectionCommand = null;
            _rankCategorySelectionCommand = null;
            this.ganttViewUserPreferences = null;
            base.Cleanup();
        }
    }
}
