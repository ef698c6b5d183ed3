/*
 * Pages companies whose name matches SearchCompany for a scrolling lookup, limited to activated
 * accounting companies and a set of company type IDs. The constructor starts loading the company
 * types without waiting for them. GetItems uses the loaded type IDs, and until they arrive, or if
 * the list is empty, it falls back to five fixed type keys. A blank search returns an empty result
 * without calling the service. Cleanup empties and drops the loaded types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.Data
{
    public class AllCompanyTypesCompanyScrollCollection : BaseScrollCollection<BaseScrollItem<TravelInterfaceCompaniesPagedResponse>>
    {
        #region private members
        /// <summary>
        /// Company type lookups from the maintainer service; null until the load finishes, and
        /// still null if it is cancelled.
        /// </summary>
        private List<Lookup> _companyTypes { get; set; }
        private string _searchCompany;
        #endregion

        #region public properties

        public string SearchCompany
        {
            get { return _searchCompany; }
            set { Set(() => SearchCompany, ref _searchCompany, value); }
        }

        #endregion

        #region constructor
        public AllCompanyTypesCompanyScrollCollection(INavigationContext context, bool enableFirstResultDefaultSelection) : base(context, enableFirstResultDefaultSelection)
        {
            // Not awaited, so the constructor returns before the types arrive, and an early
            // GetItems uses the fallback IDs.
            GetAllCompanyTypes();
        }
        #endregion

        #region base scroll collection
        protected async override Task<ScrollResult<List<BaseScrollItem<TravelInterfaceCompaniesPagedResponse>>>> GetItems(PagedRequest request, CancellationToken cancellationToken)
        {
            // A blank or whitespace search returns EmptyResult and makes no service call.
            if (!string.IsNullOrWhiteSpace(SearchCompany))
            {
                List<string> CompanyTypeIds;
                // The loaded identifiers become the filter, so three loaded types give three IDs.
                // Otherwise the five fixed enum keys are used.
                if (_companyTypes != null && _companyTypes.Any())
                {
                    CompanyTypeIds = new List<string>();
                    CompanyTypeIds.AddRange(_companyTypes.Select(x => x.Identifier));
                }
                else
                    CompanyTypeIds = new List<string>() { EnumsHelper.GetKeyValue(CompanyTypeEnum.AccountingCompany), EnumsHelper.GetKeyValue(CompanyTypeEnum.ItIsAnOwner),EnumsHelper.GetKeyValue(CompanyTypeEnum.IsAnOwner), EnumsHelper.GetKeyValue(CompanyTypeEnum.Manager), EnumsHelper.GetKeyValue(CompanyTypeEnum.OnBoardTrainingBodies) };

                // The caller's paging request is wrapped together with the name filter, the
                // activated-only flag and the type IDs.
                TravelInterfaceCompanyPagedRequest searchPagedRequest = new TravelInterfaceCompanyPagedRequest() { TravelInterfaceCompanySearchRequest = new TravelInterfaceCompanySearchRequest() { CompanyName = SearchCompany, FetchOnlyActivatedAccountingCompanies = true, CompanyTypeIds = CompanyTypeIds }, PagedRequest = request };

                PagedResponse<List<TravelInterfaceCompaniesPagedResponse>> data = null;
                AddIsBusy();
                try
                {
                    // If the call is cancelled, data stays null and the method returns an empty
                    // result.
                    data = await VMService.DataService.SSFinanceAPI.GetTravelInterfaceCompaniesPagedDetails(searchPagedRequest, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    // ignore;
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null && data.Result != null)
                {
                    // Each response row is wrapped in its own scroll item, in the order the
                    // service returned them.
                    var vms = data.Result.Select(x => new BaseScrollItem<TravelInterfaceCompaniesPagedResponse>(x)).ToList();

                    // Passes the service's page count, record count, page size and page number
                    // through unchanged.
                    return new ScrollResult<List<BaseScrollItem<TravelInterfaceCompaniesPagedResponse>>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }

            return ScrollResult<List<BaseScrollItem<TravelInterfaceCompaniesPagedResponse>>>.EmptyResult();

        }

        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null)
            {
            }
            base.OnSelectedItemChanged();
        }


        #endregion
        #region private methods
        /// <summary>
        /// Lets the constructor start the load without awaiting it.
        /// </summary>
        private async void GetAllCompanyTypes()
        {
           await GetAsyncAllCompanyTypes();
        }

        private async Task GetAsyncAllCompanyTypes()
        {
            AddIsBusy();
            // Gives this load a fresh cancellation token that the type request will use.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                _companyTypes = await VMService.DataService.ShipsureMaintainerService.GetCompanyTypeList(token);
            }
            catch (OperationCanceledException)
            {
                // ignore;
            }
            RemoveIsBusy();
        }
        #endregion

        #region cleanup
        /// <summary>
        /// Empties and drops the type list before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyTypes != null)
            {
                _companyTypes.Clear();
                _companyTypes = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
