/*
 * Pages through generic job search results, building each page from the stored search request, and
 * passes any row selection change on through ExternalChange. RefreshJobList stores the request and
 * reloads, so it must run before any page holds data. After loading, OnAllDataLoaded decides for
 * each row whether it can be picked. That choice uses the mapped job ids given to the constructor,
 * which must not be null. It also uses the flags from SetDataForMapJob, which should be set first.
 * Cleanup clears the stored request and the callback.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    public class GenericJobsScrollCollection : BaseScrollCollection<GenericSearchJobResponseViewModel>
    {
        public System.Action ExternalChange;
        GenericSearchJobRequest _searchRequest;
        /// <summary>
        /// Ids of jobs already mapped; any job listed here is never selectable.
        /// </summary>
        List<string> _jobIds;
        bool _isRunningHours;
        bool _isRevolution;
        bool _isEvents;

        public GenericJobsScrollCollection(INavigationContext navigationContext, List<string> mappedJobIds) : base(navigationContext, false)
        {
            // Turns on automatic paging in the base scroll collection.
            AutoPage = true;
            _jobIds = mappedJobIds;
        }
        public GenericJobsScrollCollection() : base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
            {
            }
        }

        protected override async Task<ScrollResult<List<GenericSearchJobResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // The busy count is raised around the service call, and the finally block lowers it
            // again even when the call throws.
            AddIsBusy();
            DataServices.Shared.PagedResponse<List<GenericSearchJobResponse>> jobsMaintainerList = null;

            try
            {
                // A null _searchRequest is passed through as is.
                jobsMaintainerList = await VMService.DataService.PMSLibraryService.SearchGenericJobs(_searchRequest, request, token); 
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (jobsMaintainerList != null)
            {
                if (jobsMaintainerList.Result != null)
                {
                    var data = jobsMaintainerList.Result.Select(x => new GenericSearchJobResponseViewModel(x, NavigationContext)
                    {
                        SelectionChanged = RaiseExternalChanged
                    }).ToList();

                    return new ScrollResult<List<GenericSearchJobResponseViewModel>>(data, jobsMaintainerList.TotalPages, jobsMaintainerList.TotalRecords, jobsMaintainerList.PageSize, jobsMaintainerList.PageNumber);
                } 
            }

            // Used when the response or its Result list is null.
            return ScrollResult<List<GenericSearchJobResponseViewModel>>.EmptyResult();
        }
        public void RefreshJobList(GenericSearchJobRequest searchRequest)
        {
            _searchRequest = searchRequest;
      
            // Refresh reloads from the first page with the new request.
            Refresh();
        }
        public void SetDataForMapJob(bool isRunningHours, bool isRevolution, bool isEvents)
        {
            _isEvents = isEvents;
            _isRunningHours = isRunningHours;
            _isRevolution = isRevolution;
        }
        bool CheckIsJobSelectable(GenericSearchJobResponseViewModel job)
        {
            // If the mapped ids hold the job id, the job is not selectable.
            if (!_jobIds.Contains(job.JobId))
            {
                if (job.JobIntervalType == ScheduleJobIntervalType.Runninghours.GetDescription() ||
                    job.JobIntervalType == ScheduleJobIntervalType.Background.GetDescription() ||
                    job.JobIntervalType == ScheduleJobIntervalType.Non_Interval.GetDescription())
                {
                    // A running-hours, background or non-interval job needs at least one kind it
                    // has that is also enabled; for example, IsEvents true with _isEvents true
                    // makes it selectable, but IsEvents true with _isEvents false and no other
                    // match makes it not selectable.
                    if (((job.IsEvents && _isEvents) || (job.IsRunningHours && _isRunningHours) || (job.IsRevolution && _isRevolution)))
                    {
                        return true;
                    }

                    return false;
                }

                // Any other interval type is selectable when it is not blank.
                return !string.IsNullOrWhiteSpace(job.JobIntervalType);
            }

            return false;
        }
        private void RaiseExternalChanged()
        {
            if (ExternalChange != null)
            {
                ExternalChange();
            }
        }
        public void OnAllDataLoaded()
        {
            if (Items != null && Items.Any())
            {
                // A snapshot list is walked, so the flags are set on the rows loaded so far; with
                // null or empty Items nothing happens.
                Items.ToList().ForEach(x => x.IsJobSelectable = CheckIsJobSelectable(x)
                );
            }
        }
        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                // Clearing the request means a later load sends a null request until
                // RefreshJobList sets a new one.
                _searchRequest = null;
            }
            if (ExternalChange != null)
            {
                ExternalChange = null;
            }
            base.Cleanup();
        }
    }
}
