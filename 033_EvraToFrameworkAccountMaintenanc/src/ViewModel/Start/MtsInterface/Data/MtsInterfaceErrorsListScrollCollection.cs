/*
 * Loads pages of interface error records for a scrolling list, filtered by a
 * MtsInterfaceErrorsRequest that the owner assigns. GetItems runs only when both FromDate and
 * ToDate are set. It trims both dates to whole days, sends the request object itself with the
 * paging request, and wraps each record in a MtsInterfaceErrorsResponseViewModel. Selection
 * changes go to an owner callback, and Cleanup releases both the request and the callback.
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

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data
{
    public class MtsInterfaceErrorsListScrollCollection : BaseScrollCollection<MtsInterfaceErrorsResponseViewModel>
    {
        #region Fields

        private Action _onSelectionChanged;
        private MtsInterfaceErrorsRequest _searchRequest;
        #endregion
        #region Constructors
        public MtsInterfaceErrorsListScrollCollection(INavigationContext navigationContext,Action onSelectionChanged) : base(navigationContext, true)
        {
            AutoPage = true;
            _onSelectionChanged = onSelectionChanged;
        }
        #endregion
        #region Properties
        public MtsInterfaceErrorsRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }
        #endregion
        #region Overrides
        protected override async Task<ScrollResult<List<MtsInterfaceErrorsResponseViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest pagerequest, CancellationToken token)
        {
            // If either date is missing, the service is not called and the page is empty.
            if (SearchRequest != null && SearchRequest.FromDate.HasValue && SearchRequest.ToDate.HasValue)
            {
                // The dates are rewritten in place on the assigned request, so the owner's own
                // object changes. For example, a FromDate with a 14:30 time part becomes midnight
                // of the same day, with its kind set to Unspecified. ToDate is cut the same way,
                // so it also stands for the start of its day.
                SearchRequest.FromDate = DateTime.SpecifyKind(SearchRequest.FromDate.Value.Date, DateTimeKind.Unspecified);
                SearchRequest.ToDate = DateTime.SpecifyKind(SearchRequest.ToDate.Value.Date, DateTimeKind.Unspecified);
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetMtsInterfaceErrorsList(new CorePagedRequest<MtsInterfaceErrorsRequest>(pagerequest, SearchRequest), token);
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var errorList = result.Result.Select(x => new MtsInterfaceErrorsResponseViewModel(NavigationContext, x)).ToList();
                    return new ScrollResult<List<MtsInterfaceErrorsResponseViewModel>>(errorList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            // Also the result when the service returns null or an empty list.
            return ScrollResult<List<MtsInterfaceErrorsResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        { 
                // Does nothing once Cleanup has set the callback to null.
                _onSelectionChanged?.Invoke();
        }
        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }
            _onSelectionChanged = null;
            base.Cleanup();
        }
        #endregion


    }
}
