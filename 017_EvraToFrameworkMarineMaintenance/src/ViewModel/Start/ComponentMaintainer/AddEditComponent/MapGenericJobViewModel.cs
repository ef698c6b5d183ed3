/*
 * Lets the user search a paged list of generic jobs and pick some to map to a component, then
 * sends the chosen job ids back to the caller. RefreshAsync reads the navigation parameter, loads
 * the job type, interval type and system area hierarchy lookups at the same time, and then builds
 * the criticality, category and job lists in that order. Choosing a system area reloads that
 * area's tree and re-runs the job search built from the current filter properties. MapJobs is
 * enabled only while at least one listed job is selected, and it messages the ids with the parent
 * id as the token before closing.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts.Common;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using Criticality = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.Criticality;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    public class MapGenericJobViewModel : BaseNavigationViewModel
    {
        public Action ValuesChanged;
        public Action ExternalChanges;
        /// <summary>
        /// Token for the Messenger message sent by MapJobs, so only recipients registered with this
        /// same id get the selected job ids.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Ids from the navigation parameter, passed to the job list collection when it is built;
        /// cleared and dropped in CleanupObjects.
        /// </summary>
        private List<string> _recievedJobIds;
        /// <summary>
        /// These three counter flags come from the parameter and are passed to
        /// JobsList.SetDataForMapJob.
        /// </summary>
        private bool _isRunningHours;
        private bool _isRevolution;
        private bool _isEvents;
        /// <summary>
        /// Id whose hierarchy GetHierarchyList fetches; when blank no hierarchy is requested and
        /// the first selection does no drill-down.
        /// </summary>
        private string _systemAreaId;

        #region "Properties"

        private GenericJobsScrollCollection _jobsList;
        public GenericJobsScrollCollection JobsList
        {
            get { return _jobsList; }
            set { Set(() => JobsList, ref _jobsList, value); }
        }

        private SpecialisedObservableCollection<Lookup> _jobTypes;
        public SpecialisedObservableCollection<Lookup> JobTypes
        {
            get { return _jobTypes; }
            set { Set(() => JobTypes, ref _jobTypes, value); }
        }

        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypes;
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypes
        {
            get { return _jobIntervalTypes; }
            set { Set(() => JobIntervalTypes, ref _jobIntervalTypes, value); }
        }

        private SpecialisedObservableCollection<Criticality> _criticality;
        public SpecialisedObservableCollection<Criticality> Criticality
        {
            get { return _criticality; }
            set { Set(() => Criticality, ref _criticality, value); }
        }

        /// <summary>
        /// True until the first SelectedSystemArea change. That first change drills down through
        /// the hierarchy and every later one just reloads children. It is never set back to true,
        /// so a second RefreshAsync goes straight to GetChildComponents.
        /// </summary>
        private bool _isSelectComponentSystemArea = true;
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _systemAreaList;
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> SystemAreaList
        {
            get { return _systemAreaList; }
            set { Set(() => SystemAreaList, ref _systemAreaList, value); }
        }

        private ComponentCategoryTreeResponseViewModel _selectedSystemArea;
        public ComponentCategoryTreeResponseViewModel SelectedSystemArea
        {
            get { return _selectedSystemArea; }
            // The change handler runs only when Set reports a new value; assigning the same
            // instance does not reload the tree.
            set { if (Set(() => SelectedSystemArea, ref _selectedSystemArea, value)) { OnSelectedSystemAreaChanged(); } }
        }

        /// <summary>
        /// Path entries for _systemAreaId, sorted by Index descending; SelectComponentSystemArea
        /// walks them in that order to find the starting selection.
        /// </summary>
        private List<SystemAreaHierarchyResponseViewModel> _systemAreaHierarchyList = null;
        private string _jobName = null;
        public string JobName
        {
            get { return _jobName; }
            set { Set(() => JobName, ref _jobName, value); }
        }

        private Criticality? _selectedCriticality = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.Criticality.AllJobs;
        public Criticality? SelectedCriticality
        {
            get { return _selectedCriticality; }
            // Re-evaluates MapJobsCommand on each criticality change, via the override below.
            set { if (Set(() => SelectedCriticality, ref _selectedCriticality, value)) { RaiseCommandChanges(); } }
        }

        private string _jobTypeId = null;
        public string JobTypeId
        {
            get { return _jobTypeId; }
            set { Set(() => JobTypeId, ref _jobTypeId, value); }
        }

        private string _jobIntervalTypeId = null;
        public string JobIntervalTypeId
        {
            get { return _jobIntervalTypeId; }
            set { Set(() => JobIntervalTypeId, ref _jobIntervalTypeId, value); }
        }

        private bool _isJsaRequired = false;
        public bool IsJsaRequired
        {
            get { return _isJsaRequired; }
            set { Set(() => IsJsaRequired, ref _isJsaRequired, value); }
        }

        #endregion

        #region "Commands"
        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        private RelayCommand _mapJobsCommand;
        public RelayCommand MapJobsCommand
        {
            // CanMapJobs is checked again whenever RaiseCommandChanges runs, including on the job
            // list's ExternalChange event.
            get { return _mapJobsCommand ?? (_mapJobsCommand = new RelayCommand(MapJobs, CanMapJobs)); }
        }
        #endregion

        #region Constructor
        public MapGenericJobViewModel() : base("Map Jobs", "Map jobs to component", null)
        {
            if (IsInDesignMode)
            {
                return;
            }
        }

        #endregion

        #region "Refresh"
        /// <summary>
        /// Order matters: the lookups must load before the lists are built, and
        /// InitialiseCategoryList sets SelectedSystemArea, which starts the drill-down before
        /// InitialiseJobList creates JobsList.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameter(parameter);
            await GetViewData();
            InitialiseCriticalityDropDown();
            InitialiseCategoryList();
            InitialiseJobList();
        }

        public override void RaiseCommandChanges()
        {
            if (MapJobsCommand != null) { MapJobsCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Any other parameter type leaves the previous field values unchanged.
        /// </summary>
        private void ExtractParameter(object parameter)
        {
            if (parameter is PMSLibraryNavigationParameter response)
            {
                _parentId = response.ParentId;
                _recievedJobIds = response.MappedJobIds;
                _isRunningHours = response.HasRunningHrsCounter;
                _isRevolution = response.HasRevolutionCounter;
                _isEvents = response.HasEventsCounter;
                _systemAreaId = response.PgrId;
            }
        }

        /// <summary>
        /// Cancels the token from any earlier load and makes a new one, then waits for all three
        /// loads. The busy counter is released in finally even if a load throws.
        /// </summary>
        private async Task GetViewData()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                await Task.WhenAll(GetJobTypeDetail(token), GetJobIntervalTypeDetail(token), GetHierarchyList(token));
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetJobTypeDetail(System.Threading.CancellationToken token)
        {
            // Job types are fetched only once, while the collection is null. A cancelled or empty
            // result leaves it null, so a later refresh tries again.
            if (JobTypes == null)
            {
                List<Lookup> jobType = null;
                try
                {
                    jobType = await VMService.DataService.VesselServiceCoreAPI.GetJobType(MaintenanceType.None, token);
                }
                catch (OperationCanceledException) { }

                if (jobType != null && jobType.Any())
                {
                    JobTypes = new SpecialisedObservableCollection<Lookup>(this.NavigationContext, jobType);
                }
            }
        }
        private async Task GetJobIntervalTypeDetail(System.Threading.CancellationToken token)
        {
            // Same load-once rule as job types; only the IedData attribute code is requested.
            if (JobIntervalTypes == null)
            {
                List<MaintenanceAttributeLookup> jobAttributeList = new List<MaintenanceAttributeLookup>();
                var lookupCodes = new List<JobAttributeEnum>() { JobAttributeEnum.IedData };
                try
                {
                    jobAttributeList = await VMService.DataService.VesselServiceCoreAPI.GetJobAttributes(lookupCodes, token);
                }
                catch (OperationCanceledException) { }

                if (jobAttributeList != null && jobAttributeList.Any())
                {
                    JobIntervalTypes = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext, jobAttributeList);
                }
            }
        }

        /// <summary>
        /// Builds the hierarchy from scratch on each call. A blank _systemAreaId gives an empty
        /// list, and a null service result keeps the earlier list.
        /// </summary>
        private async Task GetHierarchyList(System.Threading.CancellationToken token)
        {
            List<SystemAreaHierarchyResponse> areaPathList = new List<SystemAreaHierarchyResponse>();
            try
            {
                if (!string.IsNullOrWhiteSpace(_systemAreaId))
                {
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_systemAreaId, token);
                }
            }
            catch (OperationCanceledException) { }


            if (areaPathList != null)
            {
                _systemAreaHierarchyList = new List<SystemAreaHierarchyResponseViewModel>(areaPathList.Select(systemArea => new SystemAreaHierarchyResponseViewModel(systemArea, NavigationContext)));
                // Sorted by Index descending, so the drill-down visits the highest-Index entry
                // first.
                _systemAreaHierarchyList = _systemAreaHierarchyList.OrderByDescending(x => x.Index).ToList();
            }
        }

        private void InitialiseCriticalityDropDown()
        {
            if (Criticality == null)
            {
                // Offers every value of the Criticality enum; the default selection is AllJobs.
                Criticality = new SpecialisedObservableCollection<Criticality>(NavigationContext, System.Enum.GetValues(typeof(Criticality)).OfType<Criticality>().ToList());
            }
        }

        /// <summary>
        /// Resets the category list to a single "All" root, whose children are fetched on demand by
        /// RefreshSystemAreaTreeForJobMaintainer. Assigning it to SelectedSystemArea starts the
        /// area selection flow.
        /// </summary>
        private void InitialiseCategoryList()
        {
            var selectAllItem = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { Name = "All" }, NavigationContext);

            if (SystemAreaList == null)
            {
                SystemAreaList = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(NavigationContext);
            }

            // Items are cleaned up before Clear so that items from an earlier refresh release
            // their resources.
            SystemAreaList.CleanupItems();
            SystemAreaList.Clear();

            SystemAreaList.Add(selectAllItem);
            SelectedSystemArea = SystemAreaList.FirstOrDefault();
        }
        private void InitialiseJobList()
        {
            // A new collection is built on each refresh, seeded with the ids passed in. Its
            // refresh-complete callback goes through OnAllDataLoaded.
            JobsList = new GenericJobsScrollCollection(NavigationContext, _recievedJobIds)
            {
                OnRefreshComplete = OnAllDataLoaded
            };
            JobsList.SetDataForMapJob(_isRunningHours,_isRevolution,_isEvents);
            // Selection changes inside the list raise this event, which re-checks whether MapJobs
            // can run.
            JobsList.ExternalChange += RaiseCommandChanges;
        }

        private void OnAllDataLoaded()
        {
            if (JobsList != null) { JobsList.OnAllDataLoaded(); }
        }
        private void RaiseExternalChanges()
        {
            if (MapJobsCommand != null) { MapJobsCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// The returned task is not awaited, so the setter returns before the tree and the job list
        /// reload.
        /// </summary>
        private void OnSelectedSystemAreaChanged()
        {
            var refresh = _isSelectComponentSystemArea ? SelectComponentSystemArea() : this.GetChildComponents();
        }

        /// <summary>
        /// Walks from the "All" root down the hierarchy to the component's own area. For example,
        /// with entries A (blank SystemAreaId, TopSystemAreaId "T") and then B (SystemAreaId "C"),
        /// it loads All's children and picks the one with SyaId "T". It then loads that node's
        /// children and picks the one with CategoryId "C".
        /// </summary>
        private async Task SelectComponentSystemArea()
        {
            // Cleared before the early return, so even an empty hierarchy switches later
            // selections to GetChildComponents.
            _isSelectComponentSystemArea = false;
            // With no hierarchy this returns without refreshing the job list.
            if (_systemAreaHierarchyList == null || !_systemAreaHierarchyList.Any()) { return; }

            // Writes the backing field directly so the setter does not start another selection
            // flow during the walk. If no child matches, the field becomes null and the remaining
            // entries are skipped.
            foreach (var systemArea in _systemAreaHierarchyList)
            {
                if (_selectedSystemArea != null)
                {
                    await RefreshSelectedSystemArea();
                    // A blank SystemAreaId marks a top-level entry, matched by system area id;
                    // other entries are matched by category id.
                    if (_selectedSystemArea.ChildCategoryComponent != null && _selectedSystemArea.ChildCategoryComponent.Any() && string.IsNullOrWhiteSpace(systemArea.SystemAreaId))
                    {
                        _selectedSystemArea = _selectedSystemArea.ChildCategoryComponent.FirstOrDefault(child => child.SyaId == systemArea.TopSystemAreaId);
                    }
                    else if (_selectedSystemArea.ChildCategoryComponent != null && _selectedSystemArea.ChildCategoryComponent.Any())
                    {
                        _selectedSystemArea = _selectedSystemArea.ChildCategoryComponent.FirstOrDefault(child => child.CategoryId == systemArea.SystemAreaId);
                    }
                }
            }
            // Raised once after the walk so the view sees only the final node, and then the search
            // runs for it.
            RaisePropertyChanged(() => SelectedSystemArea);
            RefreshJobList();
        }

        /// <summary>
        /// Loads the selected node's child tree under the current cancellation token. Cancellation
        /// is swallowed, and the busy counter is released in every case.
        /// </summary>
        private async Task RefreshSelectedSystemArea()
        {
            AddIsBusy();
            try
            {
                await SelectedSystemArea.RefreshSystemAreaTreeForJobMaintainer(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy();  }
        }
        /// <summary>
        /// Used for every selection after the first: reloads the chosen node's children, then
        /// re-runs the search.
        /// </summary>
        private async Task GetChildComponents()
        {
            if (SelectedSystemArea != null)
            {
                await RefreshSelectedSystemArea();
                RefreshJobList();
            }
        }

        /// <summary>
        /// Maps the filter properties into a search request. Category and top system area come from
        /// the selected node, and criticality is converted to a short through its key value.
        /// </summary>
        private GenericSearchJobRequest GetSearchJobRequest()
        {
            

            GenericSearchJobRequest genericSearchJobRequest = new GenericSearchJobRequest()
            {
                JobIntervalTypeId = JobIntervalTypeId,
                JobName = JobName,
                JobTypeId = JobTypeId,
                JsaRequired = IsJsaRequired,
            };
            if (SelectedSystemArea != null)
            {
                genericSearchJobRequest.CategoryId = SelectedSystemArea.CategoryId;
                genericSearchJobRequest.TopSystemAreaId = SelectedSystemArea.SyaId;
            }

            if (SelectedCriticality != null )
            {
                genericSearchJobRequest.IsCritical = Convert.ToInt16(SelectedCriticality.Value.GetKeyValue());
            }
            return genericSearchJobRequest;
        }

        /// <summary>
        /// Does nothing if JobsList has not been built yet.
        /// </summary>
        private void RefreshJobList()
        {
            if (JobsList != null)
            {
                JobsList.RefreshJobList(GetSearchJobRequest());
            }
        }

        #endregion




        private void Search()
        {
            if (JobsList != null)
            {
                JobsList.RefreshJobList(GetSearchJobRequest());
            }
        }

        /// <summary>
        /// Resets the filters to their initial values but does not re-run the search; the list
        /// changes only on Search or when another system area is selected.
        /// </summary>
        private void Clear()
        {
            JobName = null;
            JobTypeId = null;
            JobIntervalTypeId = null;
            SelectedCriticality = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.Criticality.AllJobs;
            IsJsaRequired = false;
        }

        private bool CanMapJobs()
        {
            // False while the list is missing or when no job is ticked, which keeps the map button
            // disabled.
            return JobsList != null && JobsList.Any(job => job.IsSelected);
        }

        /// <summary>
        /// Collects the ids of the ticked jobs, sends them as a List&lt;string&gt; through the
        /// default Messenger under the _parentId token, and then closes the view.
        /// </summary>
        private void MapJobs()
        {
            List<string> selectedJobIds = new List<string>();
            JobsList.Where(job => job.IsSelected == true).Select(job => job.Entity.JobId).ToList().ForEach(selectedJobId => selectedJobIds.Add(selectedJobId));

            Messenger.Default.Send(selectedJobIds, _parentId);
            CloseAfterSave();
        }

        /// <summary>
        /// Releases objects first, then commands and actions, and calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            CleanupObjects();
            CleanupCommands();
            CleanupActions();
            base.Cleanup();
        }

        /// <summary>
        /// Clears the backing fields directly, so no property-changed notifications fire during
        /// teardown.
        /// </summary>
        private void CleanupObjects()
        {
            if (_jobsList != null)
            {
                // Unsubscribed before the list's Cleanup so that it can no longer call back into
                // this view model.
                _jobsList.ExternalChange -= RaiseCommandChanges;
                _jobsList.Cleanup();
                _jobsList = null;
            }

            if (_jobTypes != null)
            {
                _jobTypes.Cleanup();
                _jobTypes = null;
            }

            if (_jobIntervalTypes != null)
            {
                _jobIntervalTypes.Cleanup();
                _jobIntervalTypes = null;
            }

            if (_criticality != null)
            {
                _criticality.Cleanup();
                _criticality = null;
            }

            // Each hierarchy item is cleaned up before the list is emptied and dropped.
            if (_systemAreaHierarchyList != null)
            {
                if (_systemAreaHierarchyList.Any()) { _systemAreaHierarchyList.ForEach(systemArea => systemArea.Cleanup()); _systemAreaHierarchyList.Clear(); }
                _systemAreaHierarchyList = null;
            }

            if (_recievedJobIds != null)
            {
                _recievedJobIds.Clear();
                _recievedJobIds = null;
            }

            if (_systemAreaList != null)
            {
                _systemAreaList.Cleanup();
                _systemAreaList = null;
            }

            // The selected node may be a node inside the tree rather than an item of
            // _systemAreaList, so it is cleaned up separately.
            if (_selectedSystemArea != null)
            {
                _selectedSystemArea.Cleanup();
                _selectedSystemArea = null;
            }
        }
        /// <summary>
        /// Dropping the cached commands makes the getters build new ones if they are read after
        /// cleanup.
        /// </summary>
        private void CleanupCommands()
        {
            _searchCommand = null;
            _clearCommand = null;
            _mapJobsCommand = null;
        }
        /// <summary>
        /// Removes any handlers outside code attached to these actions.
        /// </summary>
        private void CleanupActions()
        {
            if (ValuesChanged != null) { ValuesChanged = null; }
            if (ExternalChanges != null) { ExternalChanges = null; }
        }
    }
}
