/*
 * Finds inspection chapter references whose reference number matches the typed text, page by page,
 * through the vessel service's core API. The base lookup calls GetItems with the page wanted, the
 * text and a cancellation token. GetItems builds a paged request from the constructor's request
 * and the text, and wraps each returned record in a view model bound to the navigation context.
 * Blank text, a cancelled call and a response without results all give an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for the chapter reference of an inspection type by its reference number.
    /// </summary>
    public class InspectionRefNoLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<InspectionChapterReferenceResponseViewModel>>
    {
        /// <summary>
        /// Held only for its InspectionTypeId; it may be null, and then the search runs with no
        /// inspection type.
        /// </summary>
        private readonly InspectionChapterReferenceRequest _request;

        public InspectionRefNoLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<InspectionChapterReferenceResponseViewModel>> selectedItemChanged, InspectionChapterReferenceRequest request)
            : base(context, selectedItemChanged)
        {
            _request = request;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<InspectionChapterReferenceResponseViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank text returns before the busy marker is set, so no service call is made for it.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<InspectionChapterReferenceResponseViewModel>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // Only the type id is copied from _request; the reference number is always the
                // typed text, whatever _request holds.
                var items = await VMService.DataService.VesselServiceCoreAPI.SearchInspectionChapterReference(new CorePagedRequest<InspectionChapterReferenceRequest>(request, new InspectionChapterReferenceRequest
                    {
                        InspectionTypeId = _request?.InspectionTypeId,
                        InspectionReferenceNumber = searchText
                    }), token);

                if (items != null && items.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<InspectionChapterReferenceResponseViewModel>>>(
                        items.Result.Select(x => new BaseScrollItem<InspectionChapterReferenceResponseViewModel>(new InspectionChapterReferenceResponseViewModel(x, NavigationContext))).ToList(),
                        items.TotalPages,
                        items.TotalRecords,
                        items.PageSize,
                        items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, on cancellation and on any other exception, so the AddIsBusy
                // above is always matched.
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<InspectionChapterReferenceResponseViewModel>>>.EmptyResult();
        }
    }
}
