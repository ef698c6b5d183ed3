/*
 * Lists the companies that match a CompanySearchRequest, a page at a time, for a dialog, and hands
 * the selected one to a parent. The constructor switches on AutoPage, stores the request and calls
 * Refresh. GetItems, the base override, sends the request with the page asked for to
 * SearchCompaniesPaged and wraps each result as a selectable row. Selection changes go to
 * SetSelectedSupplierInParent, and Cleanup drops both the request and that callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.AttachSupplier
{
    /// <summary>
    /// Pages through the companies (suppliers, agents) that match a company search, for a dialog
    /// that attaches one of them, and reports the selected one to its parent. The search goes
    /// through ShipsureMaintainerService.SearchCompaniesPaged with the caller's request.
    /// </summary>
    public class AttachSupplierCollectionViewModel : BaseScrollCollection<BaseScrollItem<CompanySearchResponseViewModel>>
    {
        private CompanySearchRequest _currentCompanySearchRequest;

        /// <summary>
        /// Called with the selected company when the selection changes (null when it is cleared).
        /// </summary>
        public Action<CompanySearchResponseViewModel> SetSelectedSupplierInParent;

        /// <param name="currentCompanySearchRequest">the search; null gives an empty list.</param>
        public AttachSupplierCollectionViewModel(INavigationContext navigationContext, CompanySearchRequest currentCompanySearchRequest)
            : base(navigationContext, false)
        {
            // AutoPage is set before the first Refresh, so that load already runs with it on.
            AutoPage = true;
            CurrentCompanySearchRequest = currentCompanySearchRequest;
            Refresh();
        }

        public CompanySearchRequest CurrentCompanySearchRequest
        {
            get => _currentCompanySearchRequest;
            set => Set(() => CurrentCompanySearchRequest, ref _currentCompanySearchRequest, value);
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<CompanySearchResponseViewModel>>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            // Without a request no service call is made and an empty result comes back.
            if (CurrentCompanySearchRequest != null)
            {
                var searchResponse = await VMService.DataService.ShipsureMaintainerService.SearchCompaniesPaged(new SearchCompaniesPagedRequest
                {
                    SearchRequest = CurrentCompanySearchRequest,
                    PageRequest = pageRequest
                }, token);

                // A null response, a null Result or zero matches all fall through to the empty
                // result; otherwise the paging totals are taken from the response.
                if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                {
                    var companies = searchResponse.Result
                        .Select(x => new BaseScrollItem<CompanySearchResponseViewModel>(new CompanySearchResponseViewModel(x, NavigationContext) { IsSelectionEnable = true }))
                        .ToList();
                    return new ScrollResult<List<BaseScrollItem<CompanySearchResponseViewModel>>>(companies, searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                }
            }

            return ScrollResult<List<BaseScrollItem<CompanySearchResponseViewModel>>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // The parent is told before the base handler runs; with nothing selected it receives
            // null.
            SetSelectedSupplierInParent?.Invoke(SelectedItem?.Entity);
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            // Writes the field directly, skipping notification, and clears the callback so the
            // parent gets no further calls.
            _currentCompanySearchRequest = null;
            SetSelectedSupplierInParent = null;
            base.Cleanup();
        }
    }
}
