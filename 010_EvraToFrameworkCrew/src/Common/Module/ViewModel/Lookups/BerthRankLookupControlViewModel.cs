using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a berth (a vacancy) of the vessel by its rank: the vessel's berths are read
    /// through the crewing service, those whose rank holds the typed text are offered, and the
    /// picked berth is handed to the owner.
    /// </summary>
    public class BerthRankLookupControlViewModel : BaseLookupViewModel<BerthSummaryDetailViewModel>
    {
        /// <summary>
        /// The vessel whose berths are searched; without one nothing is found.
        /// </summary>
        public string VesselId { get; set; }

        public BerthRankLookupControlViewModel(INavigationContext context, Action<BerthSummaryDetailViewModel> selectedBerthChanged)
            : base(context, selectedBerthChanged)
        {
        }

        protected override async Task<ScrollResult<List<BerthSummaryDetailViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(VesselId))
            {
                return ScrollResult<List<BerthSummaryDetailViewModel>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var berths = await VMService.DataService.CrewingDataserviceAPI.GetBerthSummaryDetails(VesselId, null, token);
                if (berths != null)
                {
                    var result = berths.Where(x => string.IsNullOrWhiteSpace(searchText) || (x.Rank != null && x.Rank.IndexOf(searchText.Trim(), StringComparison.OrdinalIgnoreCase) >= 0))
                        .Select(x => new BerthSummaryDetailViewModel(x, NavigationContext, false)).ToList();
                    if (result.Any())
                    {
                        return new ScrollResult<List<BerthSummaryDetailViewModel>>(result, 1, result.Count, result.Count, 1);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<BerthSummaryDetailViewModel>>.EmptyResult();
        }
    }
}
