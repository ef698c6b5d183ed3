/*
 * Feeds a lookup control with companies related to one company, optionally limited to some company
 * types and to client-based suppliers. The parameters, fixed at construction, supply the company,
 * the types, the supplier flag and an optional company to preselect. For each page the base lookup
 * asks for, GetItems sends the typed text with those filters to the company maintainer service and
 * wraps each match in a scroll item. Blank text, a cancelled call or a reply without results give
 * an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a company related to the parameters' company (of the parameters' company
    /// types): the typed name is searched page by page through the company maintainer service, and
    /// the picked company is handed to the owner.
    /// </summary>
    public class RelatedCompanyLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<RelatedCompanySearchResponse>>
    {
        /// <summary>
        /// Read on every search; the reference never changes, but the object it holds can still be
        /// changed by whoever passed it in.
        /// </summary>
        private readonly RelatedCompanyLookupParameters _parameters;

        /// <summary>
        /// enableFirstResultDefaultSelection goes to the base unchanged and defaults to false.
        /// </summary>
        public RelatedCompanyLookupControlViewModel(INavigationContext context, RelatedCompanyLookupParameters parameters,
            Action<BaseScrollItem<RelatedCompanySearchResponse>> selectedItemChanged = null, bool enableFirstResultDefaultSelection = false)
            : base(context, selectedItemChanged, enableFirstResultDefaultSelection)
        {
            // Null parameters are replaced by an empty set. The search then has no company and no
            // type filter, IsClientBasedSupplier is false, and nothing is preselected.
            _parameters = parameters ?? new RelatedCompanyLookupParameters();

            if (_parameters.SelectedItem != null)
            {
                // A preset company is wrapped the same way as search results and becomes the
                // selection before any search runs.
                SelectedItem = new BaseScrollItem<RelatedCompanySearchResponse>(_parameters.SelectedItem);
            }
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<RelatedCompanySearchResponse>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace text never reaches the service.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<RelatedCompanySearchResponse>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // Company types are sent as their key values through GetKeyValue. A null
                // CompanyTypes list sends null rather than an empty list. The lookup's paging
                // request goes along unchanged.
                var companies = await VMService.DataService.ShipsureMaintainerService.SearchRelatedCompaniesPaged(new SearchRelatedCompaniesPagedRequest
                {
                    SearchRequest = new RelatedCompanySearchRequest
                    {
                        CompanyId = _parameters.SelectedCompanyId,
                        SearchText = searchText,
                        CmtIds = _parameters.CompanyTypes != null ? _parameters.CompanyTypes.Select(x => x.GetKeyValue()).ToList() : null,
                        IsClientBasedSupplier = _parameters.IsClientBasedSupplier
                    },
                    PageRequest = request
                }, token);

                if (companies != null && companies.Result != null)
                {
                    // Matches are wrapped directly in BaseScrollItem, with no navigation context.
                    // The paging counts are copied from the reply.
                    return new ScrollResult<List<BaseScrollItem<RelatedCompanySearchResponse>>>(
                        companies.Result.Select(x => new BaseScrollItem<RelatedCompanySearchResponse>(x)).ToList(),
                        companies.TotalPages,
                        companies.TotalRecords,
                        companies.PageSize,
                        companies.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Undoes the AddIsBusy inside the try on success, cancellation and failure alike.
                RemoveIsBusy();
            }

            // Reached after a cancellation, or when the reply or its Result is null. Other
            // exceptions reach the caller.
            return ScrollResult<List<BaseScrollItem<RelatedCompanySearchResponse>>>.EmptyResult();
        }
    }
}
