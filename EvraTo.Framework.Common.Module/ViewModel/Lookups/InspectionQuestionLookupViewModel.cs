/*
 * Looks up inspection questions by reference number for one vessel type. GetItems sends the typed
 * text as the reference number, with the vessel type fixed at construction, one page at a time.
 * Each answer is wrapped in an InspectionReferenceQuestionResponseViewModel inside a scroll item.
 * Blank text, a null answer and cancellation give an empty result.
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
    /// Quick search for an inspection question by its reference number, for the vessel type.
    /// </summary>
    public class InspectionQuestionLookupViewModel : BaseLookupViewModel<BaseScrollItem<InspectionReferenceQuestionResponseViewModel>>
    {
        /// <summary>
        /// Readonly, so the vessel type cannot change after construction; searching another type
        /// needs a new instance.
        /// </summary>
        private readonly string _vesselTypeId;

        public InspectionQuestionLookupViewModel(INavigationContext context, Action<BaseScrollItem<InspectionReferenceQuestionResponseViewModel>> selectedItemChanged, string vesselTypeId)
            : base(context, selectedItemChanged)
        {
            _vesselTypeId = vesselTypeId;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<InspectionReferenceQuestionResponseViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<InspectionReferenceQuestionResponseViewModel>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // The typed text is sent as InspectionReferenceNumber, and the base's page request
                // is wrapped together with it.
                var items = await VMService.DataService.VesselServiceCoreAPI.SearchInspectionQuestionDetail(new CorePagedRequest<InspectionReferenceQuestionRequest>(request, new InspectionReferenceQuestionRequest
                    {
                        InspectionReferenceNumber = searchText,
                        VesselTypeId = _vesselTypeId
                    }), token);

                if (items != null && items.Result != null)
                {
                    // Each question gets its own view model with this lookup's NavigationContext
                    // before being wrapped; paging figures come straight from the answer so
                    // further pages can be requested.
                    return new ScrollResult<List<BaseScrollItem<InspectionReferenceQuestionResponseViewModel>>>(
                        items.Result.Select(x => new BaseScrollItem<InspectionReferenceQuestionResponseViewModel>(new InspectionReferenceQuestionResponseViewModel(x, NavigationContext))).ToList(),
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
                // Runs on every path and balances AddIsBusy, even when the search is cancelled.
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<InspectionReferenceQuestionResponseViewModel>>>.EmptyResult();
        }
    }
}
