/*
 * Loads pages of component search results for an order from the purchasing data service, using the
 * criteria object the caller puts in SearchCompomponent, and wraps each result in a view model. A
 * selection change runs the base handling and then raises OnSelectionChanged. Each service fetch
 * is bracketed by busy marking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    /// <summary>
    /// The components and spares found for an order, page after page, by the criteria of
    /// SearchCompomponent; nothing is searched while it is not set.
    /// </summary>
    public class ComponentSearchScrollCollectionViewModel : BaseScrollCollection<ComponentSearchResponseViewModel>
    {
        public ComponentSearchScrollCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Raised when the selected component changes.
        /// </summary>
        public event Action OnSelectionChanged;

        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            OnSelectionChanged?.Invoke();
        }

        /// <summary>
        /// The search criteria.
        /// </summary>
        public ComponentSearchRequest SearchCompomponent { get; set; }

        protected override async Task<ScrollResult<List<ComponentSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Null criteria give an empty page with no service call and no busy marking.
            if (SearchCompomponent == null)
            {
                return ScrollResult<List<ComponentSearchResponseViewModel>>.EmptyResult();
            }

            try
            {
                // Paired with RemoveIsBusy in the finally block, so busy is cleared even on
                // cancellation or error.
                AddIsBusy();
                // The paging request and the criteria are combined into one request object.
                var result = await VMService.DataService.PurchasingDataserviceAPI.GetComponentsForOrder(new CorePagedRequest<ComponentSearchRequest>(request, SearchCompomponent), token);
                // Only a null Result falls through to the empty page; an empty list still returns
                // a page carrying the response's paging figures.
                if (result != null && result.Result != null)
                {
                    return new ScrollResult<List<ComponentSearchResponseViewModel>>(
                        result.Result.Select(x => new ComponentSearchResponseViewModel(x, NavigationContext, false)).ToList(),
                        result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached after cancellation or when the response or its Result is null.
            return ScrollResult<List<ComponentSearchResponseViewModel>>.EmptyResult();
        }
    }
}
