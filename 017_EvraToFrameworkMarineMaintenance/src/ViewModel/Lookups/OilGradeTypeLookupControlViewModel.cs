/*
 * Pages through the vessel PMS service's oil grade search. Each request carries the grade
 * specifications given at construction together with the typed text. Each hit is wrapped in a
 * LookupViewModel that shares this lookup's navigation context. Blank search text is not filtered
 * out here and is sent to the service as it is. A cancelled search, or a null response, gives an
 * empty page, and Cleanup drops the specification list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Oil grade lookup of the fluid analysis jobs: searches the oil grades of the given grade
    /// specifications by the typed text, page by page, and hands the picked grade to the owner.
    /// </summary>
    public class OilGradeTypeLookupControlViewModel : BaseLookupViewModel<LookupViewModel>
    {
        /// <summary>
        /// This holds the caller's list by reference, so changes the caller makes to it show up in
        /// later searches. It is cleared on Cleanup.
        /// </summary>
        private List<OillGradeTypeSpecification> _oilGradeSpecifications;

        public OilGradeTypeLookupControlViewModel(INavigationContext context, List<OillGradeTypeSpecification> oilGradeSpecifications, Action<LookupViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
            _oilGradeSpecifications = oilGradeSpecifications;
        }

        protected override async Task<ScrollResult<List<LookupViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            try
            {
                AddIsBusy();
                // CorePagedRequest wraps the base paging request together with the specification
                // and text filter.
                var result = await VMService.DataService.VesselPMSService.SearchOilGradeTypePaged(new CorePagedRequest<SearchOilGradeTypePagedRequest>(request, new SearchOilGradeTypePagedRequest
                {
                    OilGradeSpecificValues = _oilGradeSpecifications,
                    SearchText = searchText
                }), token);
                // If either the response or its result list is null, an empty page is returned
                // further down.
                if (result != null && result.Result != null)
                {
                    var items = result.Result.Select(x => new LookupViewModel(x, NavigationContext, false)).ToList();
                    return new ScrollResult<List<LookupViewModel>>(items, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // This runs on success, on cancellation and on any other exception, and it
                // balances AddIsBusy.
                RemoveIsBusy();
            }
            return ScrollResult<List<LookupViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // The list is set to null before base.Cleanup, so a search made after cleanup would
            // send no specifications.
            _oilGradeSpecifications = null;
            base.Cleanup();
        }
    }
}
