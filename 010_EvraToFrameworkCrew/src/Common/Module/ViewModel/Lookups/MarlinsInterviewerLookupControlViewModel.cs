/*
 * Looks up Marlins interviewers by the typed text through the crewing data service and returns the
 * whole answer as one page. The control is marked busy for the length of the call. A cancelled
 * search gives an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for the interviewer of a Marlins English test: the typed text is searched
    /// through the crewing service's Marlins interviewers, and the picked one is handed to the
    /// owner.
    /// </summary>
    public class MarlinsInterviewerLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<Lookup>>
    {
        public MarlinsInterviewerLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<Lookup>> selectedInterviewerChanged)
            : base(context, selectedInterviewerChanged)
        {
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<Lookup>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            try
            {
                // The busy mark is paired with RemoveIsBusy in finally, so it is released on
                // success, on cancellation and on any other exception.
                AddIsBusy();
                // Only the search text and the token are sent; the paging request is not used.
                var interviewers = await VMService.DataService.CrewingDataserviceAPI.GetCrewMarlinsInterviewers(searchText, token);
                if (interviewers != null && interviewers.Any())
                {
                    var result = interviewers.Select(x => new BaseScrollItem<Lookup>(x)).ToList();
                    // The whole list is one page: with 7 interviewers this gives 1 page, 7
                    // records, a page size of 7 and page 1.
                    return new ScrollResult<List<BaseScrollItem<Lookup>>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached on a null or empty answer and after a cancellation; other exceptions still
            // propagate once the finally block has run.
            return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
        }
    }
}
