/*
 * Shows cadet-detail change logs for the selected cadet search result on a tab. Refresh clears the
 * previous list and, when the result carries a non-blank cadet id, starts a fetch that wraps each
 * returned log entry in a view model. Refresh, Reset and Cleanup all clear and null the shared log
 * list, but only Cleanup also cleans up each wrapped entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class CadetJourneyTrackingLogsViewModel : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel<CadetTrackingSearchResponseViewModel>
    {
        private List<CrewDetailsChangeLogsResponseViewModel> _cadetTrackingLogs;

        public CadetJourneyTrackingLogsViewModel(INavigationContext navigationContext) : base(navigationContext, "LOG", false)
        {
        }

        public List<CrewDetailsChangeLogsResponseViewModel> CadetTrackingLogs { get => _cadetTrackingLogs; set => Set(() => CadetTrackingLogs, ref _cadetTrackingLogs, value); }

        public override void Refresh(CadetTrackingSearchResponseViewModel parameter)
        {
            if (CadetTrackingLogs != null)
            {
                CadetTrackingLogs.Clear();
                CadetTrackingLogs = null;
            }

            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.CdtId))
            {
                // The fetch is not awaited, so base.Refresh runs and Refresh returns before the
                // logs arrive, and the list is filled later.
                Task.WhenAll(FetchCadetLogs(parameter.Entity.CdtId));
            }

            base.Refresh(parameter);
        }

        private async Task FetchCadetLogs(string fkMatchedId)
        {
            List<CrewDetailsChangeLogsResponse> result = null;
            // The busy marker added here is always removed by the finally block, even when the
            // call throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSCrewingAPI.GetCrewDetailsChangeLogs(fkMatchedId, CrewingLogDetailsType.CrewingCadetDetails, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            // An empty result also leaves the list null rather than an empty list.
            if (result != null && result.Any())
            {
                CadetTrackingLogs = result.Select(x => new CrewDetailsChangeLogsResponseViewModel(x, NavigationContext, false)).ToList();
            }
        }

        public void Reset()
        {
            if (CadetTrackingLogs != null)
            {
                CadetTrackingLogs.Clear();
                CadetTrackingLogs = null;
            }
        }


        public override void Cleanup()
        {
            if (CadetTrackingLogs != null)
            {
                // Reset skips this step, so entries it drops are not cleaned up.
                CadetTrackingLogs.ForEach(x => x.Cleanup());
                CadetTrackingLogs.Clear();
                CadetTrackingLogs = null;
            }
            base.Cleanup();
        }
    }
}
