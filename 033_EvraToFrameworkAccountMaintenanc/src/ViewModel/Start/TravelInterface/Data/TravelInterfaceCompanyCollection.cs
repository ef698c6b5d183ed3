/*
 * Holds an auto-paging list of companies for the travel interface, loaded from the accounts
 * service by a search request. GetItems combines the page request and SearchRequest into one
 * CorePagedRequest, maps each returned record to a detail view model and passes on the paging
 * totals. It returns an empty result when either request is missing or nothing comes back.
 * Selection changes are forwarded to the callback given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.Data
{
    /// <summary>
    /// Collection of items which handles loading and filtering
    /// </summary>
    public class TravelInterfaceCompanyCollection : BaseScrollCollection<TravelInterfaceCompanyDetailViewModel>
    {
        #region Private Variables
        private Action _onSelectionChanged;
        private TravelInterfaceCompanyRequest _searchRequest;
        #endregion

        #region Public Properties
        public TravelInterfaceCompanyRequest SearchRequest
        {
            get
            {
                return _searchRequest;
            }
            set
            {
                this.Set(() => this.SearchRequest, ref _searchRequest, value);
            }
        }
        #endregion

        #region Constructor
        public TravelInterfaceCompanyCollection(INavigationContext navigationContext, Action onSelectionChanged)
            : base(navigationContext, false)
        {
            AutoPage = true;
            _onSelectionChanged = onSelectionChanged;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Function to get items
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected async override Task<ScrollResult<List<TravelInterfaceCompanyDetailViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            // Nothing is fetched until SearchRequest is set, so a caller must assign it before the
            // collection pages.
            if (request != null && SearchRequest != null)
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetCompanyListForTravelInterface(new CorePagedRequest<TravelInterfaceCompanyRequest>(request, SearchRequest), token);                 
                if (result != null && result.Result != null && result.Result.Any())
                {
                    List<TravelInterfaceCompanyDetailViewModel> companyList = result.Result.Select(x => new TravelInterfaceCompanyDetailViewModel(x, NavigationContext)).ToList();
                    // Total pages, total records, page size and page number are passed on from the
                    // service result unchanged.
                    return new ScrollResult<List<TravelInterfaceCompanyDetailViewModel>>(companyList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<TravelInterfaceCompanyDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Function to receive selection changed event
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            // The callback may be null, and Cleanup sets it to null, so it is checked before each
            // call.
            if (_onSelectionChanged != null)
            {
                _onSelectionChanged();
            }
        }

        /// <summary>
        /// Clean up
        /// </summary>
        public override void Cleanup()
        {
            // Once the search request is dropped, any later GetItems returns an empty result.
            _searchRequest = null;
            _onSelectionChanged = null;
            base.Cleanup();
        }
        #endregion
    }
}
