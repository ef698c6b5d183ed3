/*
 * Searches crew pools of fixed pool types by the typed description through the crewing data
 * service and offers them as scroll items for the lookup. Each search is one service call, and its
 * whole answer is shown as a single page. A cancelled search or a search with no matches gives an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a crew pool (a mobilisation or planning cell) of the given pool types: the
    /// typed text is searched in the pools' descriptions, and the picked pool is handed to the owner.
    /// </summary>
    public class CrewPoolLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<CrewPoolSummary>>
    {
        /// <summary>
        /// Set at construction and sent with every search. The field holds the owner's list
        /// reference.
        /// </summary>
        private readonly List<CrewPoolType> _poolTypes;

        public CrewPoolLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<CrewPoolSummary>> selectedPoolChanged, List<CrewPoolType> poolTypes)
            : base(context, selectedPoolChanged)
        {
            _poolTypes = poolTypes;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<CrewPoolSummary>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            try
            {
                // The busy marker is added inside the try, so the finally pairs it with
                // RemoveIsBusy even on cancellation or on an exception that propagates.
                AddIsBusy();
                // The typed text goes to the service as given, without trimming.
                var pools = await VMService.DataService.CrewingDataserviceAPI.SearchCrewPool(new SearchCrewPoolRequest { PoolType = _poolTypes, CrewPoolDescription = searchText }, token);
                if (pools != null && pools.Any())
                {
                    var result = pools.Select(x => new BaseScrollItem<CrewPoolSummary>(x)).ToList();
                    // All matches form one page. With 7 pools, for example, the arguments are 1
                    // total page, 7 records, page size 7 and page number 1.
                    return new ScrollResult<List<BaseScrollItem<CrewPoolSummary>>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached on a null or empty answer and after a cancellation.
            return ScrollResult<List<BaseScrollItem<CrewPoolSummary>>>.EmptyResult();
        }
    }
}
