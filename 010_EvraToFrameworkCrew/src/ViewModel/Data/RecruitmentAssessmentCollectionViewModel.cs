/*
 * Loads one crew member's recruitment assessment summaries into the collection. Each refresh
 * clears the old items, fetches summaries for the current crew id through the crewing data service
 * while the collection is flagged busy, wraps each summary in a view model and then fires
 * OnRefreshComplete. UpdateCrewId changes which crew member the next refresh loads.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class RecruitmentAssessmentCollectionViewModel : BaseEntityCollection<CrewRecruitmentAssessmentSummaryViewModel>
    {
        public Action OnRefreshComplete;
        string _crewId;
        public RecruitmentAssessmentCollectionViewModel(INavigationContext context, string crewId) : base(context)
        {
            _crewId = crewId;
        }

        protected async override System.Threading.Tasks.Task Refresh(CancellationToken token)
        {
            AddIsBusy();
            // Old items are cleared before the fetch, so a failed, cancelled or empty fetch leaves
            // the collection empty.
            ClearTests();
            List<CrewRecruitmentAssessmentSummary> tests = null;
            try
            {
                // A blank crew id skips the fetch. The collection stays empty, but
                // OnRefreshComplete is still raised.
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    tests = await VMService.DataService.CrewingDataserviceAPI.GetAssessmentSummaryByCrewId(_crewId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy flag is removed even on cancellation, and before any items are added.
                RemoveIsBusy();
            }
            if (tests != null && tests.Any())
                AddRange(tests.Select(test => new CrewRecruitmentAssessmentSummaryViewModel(test, NavigationContext)));

            // Runs after cancellation and after empty results too, so listeners are called once
            // for every refresh that completes.
            RaiseOnRefreshComplete();
        }

        public void UpdateCrewId(string crewId)
        {
            _crewId = crewId;
        }

        void ClearTests()
        {
            if (Items != null)
            {
                // CleanupItems runs while the items are still in the list, before Clear removes
                // them.
                CleanupItems();
                Items.Clear();
            }
        }

        void RaiseOnRefreshComplete()
        {
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete();
            }
        }

        public override void Cleanup()
        {
            // The handler is dropped so that nothing is called back after cleanup.
            OnRefreshComplete = null;
            base.Cleanup();
        }
    }
}
