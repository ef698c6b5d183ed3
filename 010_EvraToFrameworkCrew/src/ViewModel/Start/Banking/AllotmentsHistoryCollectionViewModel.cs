/*
 * Holds the allotment history summaries for one crew id. Refresh fetches the summaries inside a
 * busy scope and wraps each one in a view model. A null result, including one caused by
 * cancellation, triggers CleanupItems instead of adding anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    public  class AllotmentsHistoryCollectionViewModel : BaseEntityCollection<CrewAllotmentHistorySummaryViewModel>
    {
        /// <summary>
        /// Set once by the constructor; every refresh reads it as the crew to query.
        /// </summary>
        public string _crewId { get; set; }

        public AllotmentsHistoryCollectionViewModel(INavigationContext navigationContext, string crewId) : base(navigationContext)
        {
            _crewId = crewId;
        }
        protected override async Task Refresh(CancellationToken token)
        {
            List<CrewAllotmentHistorySummary> allotmentHistory = null;
            AddIsBusy();
            try
            {
                allotmentHistory = await VMService.DataService.CrewingDataserviceAPI.GetAllotmentHistorySummary(_crewId, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // Each summary is wrapped with the false flag; a null result goes to CleanupItems
            // instead.
            if (allotmentHistory != null)
                AddRange(allotmentHistory.Select(x => new CrewAllotmentHistorySummaryViewModel(x, NavigationContext, false)).ToList());
            else
                CleanupItems();
        }

    }
}
