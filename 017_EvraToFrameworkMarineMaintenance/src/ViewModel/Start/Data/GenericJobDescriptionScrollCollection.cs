/*
 * Pages generic job descriptions into a selectable scrolling list, built from search fields the
 * view binds to: job name, description keyword, full-text flag, map-job flag and job type. The
 * constructor starts loading planned-maintenance job types without awaiting them and preselects
 * the type whose identifier matches the given job type id. SearchJob reloads through Refresh, and
 * GetItems turns the fields into a GenericJobDescriptionRequest. Each loaded row gets its
 * selectability from the excluded job ids and the counter flags from SetDataForMapJob, and reports
 * its selection back so IsSelectAll stays in step. Changes to the name, type, current item or row
 * selection are passed on through the SelectedItemChanged callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Services;
using System.Windows;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;

using EvraTo.Framework.Common.Services.Default;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class GenericJobDescriptionScrollCollection : BaseScrollCollection<GenericJobDescriptionResponseViewModel>
    {
        #region variables & Constructors

        private string _jobName;
        private bool _isMapJob;
        private bool _canSearchAllText;
        private string _jobDescription;
        private bool _isSearchAllText;
        private SpecialisedObservableCollection<Lookup> _jobTypeList;
        private Lookup _selectedJobType;
        private string _jobTypeId;
        /// <summary>
        /// Job ids that are listed but never selectable; GetItems calls Contains on it for every
        /// row, so it must be non-null once pages load.
        /// </summary>
        private List<string> _jobIds;
        /// <summary>
        /// Counter kinds enabled by SetDataForMapJob; a counter-based job is selectable only if it
        /// uses at least one of the enabled kinds.
        /// </summary>
        private bool _isRunningHours;
        private bool _isRevolution;
        private bool _isEvents, _noCounters;
        /// <summary>
        /// Callback invoked when the job name, job type or current item changes, or when any row's
        /// selection changes.
        /// </summary>
        public Action SelectedItemChanged;
        /// <summary>
        /// Given to each loaded row as its ExternalChanges callback through RaiseExternalChanges.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// The job type load starts before _jobIds is stored. In design mode, two sample job types
        /// are added and the first is selected.
        /// </summary>
        public GenericJobDescriptionScrollCollection(
            INavigationContext context,
            string jobTypeId,
            List<String> jobIds)
            : base(context)
        {
            _jobTypeId = jobTypeId;
            GetDropDown();
            _jobIds = jobIds;
            if (IsInDesignMode)
            {
                JobTypeList = new SpecialisedObservableCollection<Lookup>();
                JobTypeList.Add(new Lookup() { Identifier = "1", Description = "Adjust (ADJ)" });
                JobTypeList.Add(new Lookup() { Identifier = "2", Description = "Analysis (ANY)" });
                SelectedJobType = JobTypeList.FirstOrDefault();
            }
        }
        #endregion

        #region Fields & Events

        public string JobName
        {
            get { return _jobName; }
            set
            {
                // Set returns true only when the value actually changes, so re-entering the same
                // name triggers neither the flag update nor the callback.
                if (Set(() => JobName, ref _jobName, value))
                {
                    // Full-text search is offered only when the name has visible text, so "  "
                    // gives false.
                    CanSearchAllText = !string.IsNullOrWhiteSpace(JobName);
                    RaiseSelectedItemChanged();
                }
            }
        }

        public bool IsMapJob
        {
            get { return _isMapJob; }
            set { Set(() => IsMapJob, ref _isMapJob, value); }
        }

        public bool CanSearchAllText
        {
            get { return _canSearchAllText; }
            set { Set(() => CanSearchAllText, ref _canSearchAllText, value); }
        }
        private bool _isSelectAll = false;
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // Only a real change pushes the new state to the rows. OnSelectedJobChanged writes
                // the backing field directly, so syncing from the rows does not come back through
                // here.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllParts();
                }
            }
        }

        public string JobDescription
        {
            get { return _jobDescription; }
            set { Set(() => JobDescription, ref _jobDescription, value); }
        }

        public bool IsSearchAllText
        {
            get { return _isSearchAllText; }
            set { Set(() => IsSearchAllText, ref _isSearchAllText, value); }
        }

        public SpecialisedObservableCollection<Lookup> JobTypeList
        {
            get { return _jobTypeList; }
            set { Set(() => JobTypeList, ref _jobTypeList, value); }
        }

        public Lookup SelectedJobType
        {
            get { return _selectedJobType; }
            set
            {
                if (Set(() => SelectedJobType, ref _selectedJobType, value))
                {
                    RaiseSelectedItemChanged();
                }
            }
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// Stores the flags without reloading; they affect only rows built by later GetItems calls.
        /// </summary>
        public void SetDataForMapJob(bool isRunningHours, bool isRevolution, bool isEvents, bool isNocounters)
        {
            _isEvents = isEvents;
            _isRunningHours = isRunningHours;
            _isRevolution = isRevolution;
            _noCounters = isNocounters;
        }

        private void RaiseSelectedItemChanged()
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged();
            }
        }

        public void SearchJob()
        {
            Refresh();
        }

        private void GetDropDown()
        {
            // The task is not awaited, so the constructor returns before the job types arrive.
            var taskOne = GetJobTypeList();
        }

        private async Task GetJobTypeList()
        {
            List<Lookup> jobTypeList = null;

            AddIsBusy();
            // The job type call uses a token taken from the base class rather than a paging token.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            try
            {
                jobTypeList = await VMService.DataService.VesselServiceCoreAPI.GetJobType(MaintenanceType.Planned, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call or an empty list leaves JobTypeList and SelectedJobType unchanged.
            if (jobTypeList != null && jobTypeList.Any())
            {
                if (JobTypeList == null)
                    JobTypeList = new SpecialisedObservableCollection<Lookup>();

                // New types are appended after any entries the list already holds.
                JobTypeList.AddRange(jobTypeList);


                // If no identifier matches _jobTypeId, the selection becomes null and searches are
                // not filtered by type.
                SelectedJobType = JobTypeList.FirstOrDefault(x => x.Identifier == _jobTypeId);
            }
        }

        /// <summary>
        /// Clears the text criteria and the full-text flag, and clears the type only when types are
        /// loaded. IsMapJob and the loaded rows are left as they are until the next search.
        /// </summary>
        public void ResetSearchParameters()
        {
            JobName = string.Empty;
            IsSearchAllText = false;
            JobDescription = string.Empty;

            if (JobTypeList != null && JobTypeList.Any())
            {
                SelectedJobType = null;
            }
        }

        /// <summary>
        /// Select-all marks only selectable rows, but deselect clears every row, including
        /// unselectable ones.
        /// </summary>
        private void SelectAllParts()
        {
            if (Items != null && Items.Any())
            {
                if (IsSelectAll)
                    Items.Where(y => y.IsJobSelectable).ToList().ForEach(x => x.IsSelected = true);
                else
                    Items.ToList().ForEach(x => x.IsSelected = false);
            }
        }

        private void OnSelectedJobChanged()
        {
            // True when no selectable row is unchecked, except that a list with only unselectable
            // rows gives false. For example, with one selected selectable row and one unselectable
            // row, nothing matches, so the value is true; with two unselectable rows, both match
            // because 2 equals 2, so it is false.
            _isSelectAll = !Items.Where(x => (!x.IsSelected && x.IsJobSelectable) || Items.Count() == Items.Where(y => !y.IsJobSelectable).Count()).Any();
            RaisePropertyChanged(() => IsSelectAll);
            RaiseSelectedItemChanged();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        protected override async Task<ScrollResult<List<GenericJobDescriptionResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<GenericJobDescriptionResponse>> result = null;

            // The request uses full-text search when IsSearchAllText is set and asks for jobs with
            // an interval when IsMapJob is set.
            var searchRequest = new GenericJobDescriptionRequest()
            {
                IsFullTextSearch = IsSearchAllText,
                JobName = JobName,
                JobDescriptionKeyword = JobDescription,
                RequiredJobInterval = IsMapJob
            };

            // With no type selected, JobTypeId is left unset on the request.
            if (SelectedJobType != null)
            {
                searchRequest.JobTypeId = SelectedJobType.Identifier;
            }

            // A cancelled request is swallowed and leaves result null, which gives an empty page.
            try
            {
                result = await VMService.DataService.PMSLibraryService.GetGenericJobDescription(searchRequest, request, token);
            }
            catch (OperationCanceledException)
            {
            }

            // An empty but non-null result list still returns a page carrying the service's paging
            // figures.
            if (result != null && result.Result != null)
            {
                // Each row reports its selection changes and external changes back to this
                // collection.
                var data = result.Result.Select(x => new GenericJobDescriptionResponseViewModel(x, NavigationContext)
                {
                    SelectionChanged = OnSelectedJobChanged,
                    ExternalChanges = RaiseExternalChanges,
                }).ToList();
                if (data != null && data.Any())
                {
                    data.ForEach(x =>
                    {
                        // Jobs in _jobIds are never selectable. Counter-based, multiple-counter
                        // and running-hours-range jobs are selectable only if they use a counter
                        // kind enabled by SetDataForMapJob; for example, an IsRunningHours job
                        // when isRunningHours was true. Any other job is selectable when its
                        // interval type id is not blank.
                        x.IsJobSelectable = (_jobIds.Contains(x.JobId) ? false
                        : (x.JobIntervalTypeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CounterBased) ||
                        x.JobIntervalTypeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.MultipleCounters) ||
                        x.JobIntervalTypeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.RunningHoursRange))
                        ? ((x.IsEvents && _isEvents) || (x.IsRunningHours && _isRunningHours) || (x.IsRevolution && _isRevolution))
                        : !string.IsNullOrWhiteSpace(x.JobIntervalTypeId));
                    });
                }
                return new ScrollResult<List<GenericJobDescriptionResponseViewModel>>(data, (int)result.TotalPages,
                    (int)result.TotalRecords, (int)result.PageSize, (int)result.PageNumber);
            }
            else
            {
                return ScrollResult<List<GenericJobDescriptionResponseViewModel>>.EmptyResult();
            }
        }
        /// <summary>
        /// Keeps the base behaviour and also notifies the SelectedItemChanged callback.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            RaiseSelectedItemChanged();
        }

        #endregion

        #region Private Methods

        #endregion

        #region Public Methods

        #endregion

        #region Others

        #endregion

        #region Command Methods

        #endregion

        #region Cleanup

        /// <summary>
        /// Nulls the callbacks and cleans up and drops the job type list before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged = null;
            }
            if (ExternalChanges != null)
            {
                ExternalChanges = null;
            }

            if (JobTypeList != null)
            {
                JobTypeList.Cleanup();
                JobTypeList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
