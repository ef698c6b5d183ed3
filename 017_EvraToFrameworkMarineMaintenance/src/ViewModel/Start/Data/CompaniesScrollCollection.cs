/*
 * Provides a paged, auto-paging list of company search results for selection. Results for
 * companies already mapped are shown but disabled. SetRequest must supply the search criteria
 * before a page can load; until then GetItems returns an empty result. Every selection change
 * calls the ExternalChanges callback before the base handling runs. Cleanup drops the request and
 * the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CompaniesScrollCollection : BaseScrollCollection<BaseScrollItem<SearchCompanyMasterResponseViewModel>>
    {
        /// <summary>
        /// This is an optional callback that the owner sets. It runs on every selection change and
        /// is skipped when null.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// The caller's list is held by reference, so ids added to it later also disable those
        /// companies in pages loaded afterwards.
        /// </summary>
        private List<string> _mappedCompanies;
        private CompanySearchRequest _request;
        public CompaniesScrollCollection(INavigationContext navigationContext, List<string> mappedCompanies)
            : base(navigationContext, false)
        {
            _mappedCompanies = mappedCompanies;
            AutoPage = true;
        }

        protected override void OnSelectedItemsChanged(IEnumerable<BaseScrollItem<SearchCompanyMasterResponseViewModel>> items)
        {
            RaiseExternalChanges();
            base.OnSelectedItemsChanged(items);
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<SearchCompanyMasterResponseViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<SearchCompanyMasterResponse>> result = null;

            // A cancelled load is swallowed and result stays null, so a cancelled page ends up as
            // an empty result instead of an exception.
            try
            {
                // Without criteria from SetRequest, the data service is not called at all.
                if (_request != null)
                {
                    // Combines the paging position from the base collection with the stored search
                    // criteria into a single request.
                    CorePagedRequest<CompanySearchRequest> corePagedRequest = new CorePagedRequest<CompanySearchRequest>(request, _request);
                    result = await VMService.DataService.PurchasingDataserviceAPI.SearchCompanyMaster(corePagedRequest, token);
                }
            }
            catch (OperationCanceledException)
            {
            }

            // A null response, a null list or zero rows all fall through to EmptyResult.
            if (result != null && result.Result != null && result.Result.Any())
            {
                // IsEnabled is the inverse of "already mapped". For example, with mapped ids
                // ["C1"], a result with id C1 comes back disabled and one with id C2 comes back
                // enabled.
                var companies = result.Result.Select(x => new BaseScrollItem<SearchCompanyMasterResponseViewModel>(
                              new SearchCompanyMasterResponseViewModel(x, NavigationContext)
                              { IsEnabled = !IsCompanyAlreadyMapped(x.CompanyId) }))
                              .ToList();


                // The page counts and numbers are passed through unchanged from the response so
                // that the base collection can decide whether to fetch more.
                return new ScrollResult<List<BaseScrollItem<SearchCompanyMasterResponseViewModel>>>(companies, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<BaseScrollItem<SearchCompanyMasterResponseViewModel>>>.EmptyResult();
        }

        private bool IsCompanyAlreadyMapped(string companyId)
        {
            // Uses exact, case-sensitive string equality. A null mapping list counts as nothing
            // mapped.
            return _mappedCompanies != null && _mappedCompanies.Any(mCompany => mCompany == companyId);
        }

        public void SetRequest(CompanySearchRequest request)
        {
            _request = request;
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        public override void Cleanup()
        {
            _request = null;
            ExternalChanges = null;

            base.Cleanup();
        }
    }
}
