/*
 * Pages travel-interface errors that match the filter in SearchRequest, wrapping each row as a
 * view model. Auto-paging is on, and the base constructor receives true for the first-result
 * default selection. Each selection change calls the callback given at construction. Until
 * SearchRequest has both dates, GetItems returns an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.Data
{
    public class TravelInterfaceErrorsScrollCollections : BaseScrollCollection<TravelInterfaceErrorResponseViewModel>
    {
        /// <summary>
        /// Callback run on every selection change; Cleanup sets it to null.
        /// </summary>
        private Action _onSelectionChanged;

        private TravelInterfaceErrorRequest _searchRequest;

        public TravelInterfaceErrorRequest SearchRequest
        {
            get { return _searchRequest; }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }

        /// <summary>
        /// Passes true to the base for the first-result default selection.
        /// </summary>
        public TravelInterfaceErrorsScrollCollections(INavigationContext navigationContext, Action onSelectionChanged) : base(navigationContext, true)
        {
            // Turns on the base's AutoPage setting.
            this.AutoPage = true;
            _onSelectionChanged = onSelectionChanged;
        }

        protected async override Task<ScrollResult<List<TravelInterfaceErrorResponseViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest pagerequest, CancellationToken token)
        {
            // Both FromDate and ToDate must have values, or no request is made.
            if (SearchRequest != null && SearchRequest.FromDate.HasValue && SearchRequest.ToDate.HasValue)
            {
                // SpecifyKind changes only the Kind, not the clock value, so 14:00 stays 14:00
                // marked Unspecified. The change is written back into the shared SearchRequest
                // object.
                SearchRequest.FromDate = DateTime.SpecifyKind(SearchRequest.FromDate.Value, DateTimeKind.Unspecified);
                SearchRequest.ToDate =DateTime.SpecifyKind(SearchRequest.ToDate.Value, DateTimeKind.Unspecified);

                // The caller's paging and the filter are wrapped together in one CorePagedRequest.
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceErrorList(new CorePagedRequest<TravelInterfaceErrorRequest>(pagerequest, SearchRequest), token);

                // A null result or an empty page falls through to EmptyResult.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var errorList = result.Result.Select(x => new TravelInterfaceErrorResponseViewModel(NavigationContext, x)).ToList();

                    return new ScrollResult<List<TravelInterfaceErrorResponseViewModel>>(errorList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<TravelInterfaceErrorResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Calls only the callback and never the base OnSelectedItemChanged; a null callback
            // makes this do nothing.
            if (_onSelectionChanged != null)
            {
                _onSelectionChanged();
            }
        }

        /// <summary>
        /// Drops the filter and callback references before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _searchRequest = null;
            _onSelectionChanged = null;

            base.Cleanup();
        }
    }
}
