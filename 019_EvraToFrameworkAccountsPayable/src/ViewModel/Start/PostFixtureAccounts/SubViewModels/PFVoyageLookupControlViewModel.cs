/*
 * Backs a lookup box for post fixture voyage codes. The owner sets CoyId, then the base lookup
 * calls GetItems with the typed text and a page. Each call builds a fresh
 * VoyageCodeMaintainerRequest from the current CoyId and text, sends it with the page to the
 * accounts service, and wraps each hit in a VoyageSearchResponseViewModel. IsReadOnly is fixed at
 * construction and is not used by the search itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    /// <summary>
    /// Quick search for a post fixture voyage code of one accounting company: the typed text is
    /// searched page by page among the voyage codes of CoyId.
    /// </summary>
    public class PFVoyageLookupControlViewModel : BaseLookupViewModel<VoyageSearchResponseViewModel>
    {
        /// <summary>
        /// Read at each search, so a change applies from the next GetItems call on.
        /// </summary>
        private string _coyId;

        public PFVoyageLookupControlViewModel(INavigationContext context, bool readOnly, Action<VoyageSearchResponseViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
            IsReadOnly = readOnly;
        }

        /// <summary>
        /// True when the voyage can only be picked from the results, not typed freely.
        /// </summary>
        public bool IsReadOnly { get; }

        /// <summary>
        /// The accounting company whose voyage codes are searched.
        /// </summary>
        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        protected override async Task<ScrollResult<List<VoyageSearchResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Only blank text is checked; a null or empty CoyId is still sent to the service.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<VoyageSearchResponseViewModel>>.EmptyResult();
            }

            try
            {
                // Matched by RemoveIsBusy in finally on every path through the try.
                AddIsBusy();
                var voyages = await VMService.DataService.AccountsServiceCoreAPI.PFSearchVoyageCodeForLookupPaged(
                    new CorePagedRequest<VoyageCodeMaintainerRequest>(request, new VoyageCodeMaintainerRequest
                    {
                        CoyId = CoyId,
                        VoyCode = searchText
                    }), token);

                // A null response or result gives the empty page. An empty Result returns a normal
                // page carrying the service's totals.
                if (voyages != null && voyages.Result != null)
                {
                    return new ScrollResult<List<VoyageSearchResponseViewModel>>(
                        voyages.Result.Select(x => new VoyageSearchResponseViewModel(x, NavigationContext)).ToList(),
                        voyages.TotalPages,
                        voyages.TotalRecords,
                        voyages.PageSize,
                        voyages.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached after a cancelled call or a null response; other exceptions are not caught
            // here.
            return ScrollResult<List<VoyageSearchResponseViewModel>>.EmptyResult();
        }
    }
}
