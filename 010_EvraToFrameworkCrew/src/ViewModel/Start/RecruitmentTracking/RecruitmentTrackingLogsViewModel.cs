/*
 * Loads and holds the change log entries for one recruitment tracking record, shown in a tab.
 * Refresh records the requested tracking id and starts FetchRecruitmentLogs without waiting for
 * it. The fetch wraps the service call in the busy counter and publishes its result only if the id
 * still matches the latest request. Cleanup releases the wrapped log entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    public class RecruitmentTrackingLogsViewModel : TabItemViewModel<RecruitmentTrackingSearchResponseViewModel>
    {
        public RecruitmentTrackingLogsViewModel(INavigationContext navigationContext) : base(navigationContext,"LOG", false)
        {
        }
        public RecruitmentTrackingLogsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOG", false)
        {
        }

        /// <summary>
        /// Id of the most recent Refresh request, or null. Each finished fetch is compared against
        /// it, so a late response for an earlier record is dropped.
        /// </summary>
        private string _requestedTrackingId;
        private List<CrewDetailsChangeLogsResponseViewModel> _crewRecruitmentLogs;
        public List<CrewDetailsChangeLogsResponseViewModel> CrewRecruitmentLogs
        {
            get { return _crewRecruitmentLogs; }
            set { Set(() => CrewRecruitmentLogs, ref _crewRecruitmentLogs, value); }
        }

        public override void Refresh(RecruitmentTrackingSearchResponseViewModel parameter)
        {
            // The list is replaced rather than cleared so the setter raises a change notification;
            // a list that was never loaded stays null.
            if (CrewRecruitmentLogs != null)
            {
                CrewRecruitmentLogs = new List<CrewDetailsChangeLogsResponseViewModel>();
            }
            _requestedTrackingId = null;
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.RecruitmentTrackingId))
            {
                _requestedTrackingId = parameter.Entity.RecruitmentTrackingId;
                // The returned task is not awaited, so Refresh and base.Refresh return before the
                // logs arrive.
                Task.WhenAll(FetchRecruitmentLogs(parameter.Entity.RecruitmentTrackingId));
            }
            base.Refresh(parameter);
        }
        private async Task FetchRecruitmentLogs(string recruitmentTrackingId)
        {
            List<CrewDetailsChangeLogsResponse> result = null;
            AddIsBusy();
            try
            {
                result = await this.VMService.DataService.SSCrewingAPI.GetCrewDetailsChangeLogs(recruitmentTrackingId, CrewingLogDetailsType.CrewRecruitment, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Example: Refresh runs for record A, then for B before A's call returns; A's result
            // then fails the id check and B's is kept. A cancelled, null or empty result leaves
            // the list as Refresh left it.
            if (result != null && result.Any() && recruitmentTrackingId == _requestedTrackingId)
            {
                CrewRecruitmentLogs = result.Select(x => new CrewDetailsChangeLogsResponseViewModel(x, this.NavigationContext)).ToList();
            }
        }
        public override void Cleanup()
        {
            if (_crewRecruitmentLogs != null)
            {
                // Each wrapper is cleaned up before the list is emptied; the field is nulled
                // directly, so no change notification is raised.
                _crewRecruitmentLogs.ForEach(x => x.Cleanup());
                _crewRecruitmentLogs.Clear();
                _crewRecruitmentLogs = null;
            }
            base.Cleanup();
        }
    }
}
