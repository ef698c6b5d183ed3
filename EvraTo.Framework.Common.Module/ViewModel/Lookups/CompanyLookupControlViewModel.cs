using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a company (supplier, agent, owner, charterer ... as the parameters' company
    /// types say): the typed name is searched page by page through the company maintainer
    /// service, and the picked company is handed to the owner.
    /// </summary>
    public class CompanyLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<CompanySearchResponse>>
    {
        private CompanyLookupParameters _parameters;

        /// <summary>
        /// parameters: the company types searched, the company shown as selected at the start and
        /// whether the default currency and credit are read with each company.
        /// </summary>
        public CompanyLookupControlViewModel(INavigationContext context, CompanyLookupParameters parameters,
            Action<BaseScrollItem<CompanySearchResponse>> selectedItemChanged = null, bool enableFirstResultDefaultSelection = false)
            : base(context, selectedItemChanged, enableFirstResultDefaultSelection)
        {
            _parameters = parameters ?? new CompanyLookupParameters();

            if (_parameters.SelectedItem != null)
            {
                SelectedItem = _parameters.SelectedItem;
            }
        }

        public CompanyLookupParameters Parameters
        {
            get { return _parameters; }
            set { Set(() => Parameters, ref _parameters, value); }
        }

        private List<string> GetCompanyTypeIds()
        {
            var types = new List<string>();
            if (Parameters.CompanyTypes != null)
            {
                types.AddRange(Parameters.CompanyTypes.Select(x => x.GetKeyValue()));
            }

            if (Parameters.CompanyType.HasValue)
            {
                types.Add(Parameters.CompanyType.Value.GetKeyValue());
            }

            return types.Distinct().ToList();
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<CompanySearchResponse>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<CompanySearchResponse>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var companies = await VMService.DataService.ShipsureMaintainerService.SearchCompaniesPaged(new SearchCompaniesPagedRequest
                {
                    SearchRequest = new CompanySearchRequest
                    {
                        CompanyTypeIds = GetCompanyTypeIds(),
                        CompanyName = searchText,
                        CountryId = CompanySearchParameters.CountryId,
                        FetchDefaultCurrency = Parameters.ShowCurrency,
                        FetchDefaultCredit = Parameters.ShowCredit,
                        ClientBasedSupplierFlag = Parameters.ClientBasedSupplier
                    },
                    PageRequest = request
                }, token);

                if (companies != null && companies.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<CompanySearchResponse>>>(
                        companies.Result.Select(x => new BaseScrollItem<CompanySearchResponse>(x)).ToList(),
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
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<CompanySearchResponse>>>.EmptyResult();
        }

        /// <summary>
        /// Selects the company with this id, read from the company maintainer service; no id
        /// clears the selection.
        /// </summary>
        public async Task UpdateSelectionFromId(string companyId)
        {
            if (string.IsNullOrWhiteSpace(companyId))
            {
                SelectedItem = null;
                return;
            }

            if (SelectedItem != null && SelectedItem.Entity != null && SelectedItem.Entity.CompanyId == companyId)
            {
                return;
            }

            try
            {
                AddIsBusy();
                var company = await VMService.DataService.ShipsureMaintainerService.GetCompanySearchResponseById(companyId, GetCurrentCancellationToken());
                if (company != null)
                {
                    SelectedItem = new BaseScrollItem<CompanySearchResponse>(company);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Selects the company of this name: the first that the company search finds by it.
        /// </summary>
        public async Task UpdateSelectionFromName(string companyName)
        {
            if (string.IsNullOrWhiteSpace(companyName))
            {
                SelectedItem = null;
                return;
            }

            if (SelectedItem != null && SelectedItem.Entity != null && SelectedItem.Entity.CompanyName == companyName)
            {
                return;
            }

            var found = await GetItems(new PagedRequest { PageNumber = 1, PageSize = 1 }, companyName, GetCurrentCancellationToken());
            if (found != null && found.Result != null && found.Result.Any())
            {
                SelectedItem = found.Result.First();
            }
        }

        /// <summary>
        /// The company the owner names by id (CmpId), for the lookup to reselect.
        /// </summary>
        public EvraTo.Framework.Common.Model.Marine.Common.CompanyDetails CompanyDetail { get; } = new EvraTo.Framework.Common.Model.Marine.Common.CompanyDetails();

        /// <summary>
        /// Search criteria its owner narrows the lookup by (a lineup sets the port's country).
        /// </summary>
        public CompanySearchRequest CompanySearchParameters { get; } = new CompanySearchRequest();
    }
}
