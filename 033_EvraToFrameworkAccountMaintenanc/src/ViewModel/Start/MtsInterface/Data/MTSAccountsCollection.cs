/*
 * Supplies pages of account lookups for a scrolling list, filtered by an account id held in
 * SearchText. Each page request from the base class reaches GetItems. GetItems sends SearchText as
 * AccountId to the accounts service and wraps each returned record in a LookupViewModel, along
 * with the service's paging figures. Selection changes go to a callback given by the owner, and
 * Cleanup drops that callback before the base class cleans up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data
{
    public class MTSAccountsCollection : BaseScrollCollection<LookupViewModel>
    {
        private Action _onSelectionChanged;
        private string _searchText;
        #region Properties
        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }
        #endregion
        public MTSAccountsCollection(INavigationContext navigationContext,Action onSelectionChanged) : base(navigationContext, true)
        {
            AutoPage = true;
            _onSelectionChanged = onSelectionChanged;
        }
        protected override async Task<ScrollResult<List<LookupViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest pagerequest, CancellationToken token)
        {
            // A null, empty or whitespace-only search skips the service call and gives an empty
            // page, so nothing is listed until an id is entered.
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsForMTS(new CorePagedRequest<GetAccountsForMTSRequest>(pagerequest, new GetAccountsForMTSRequest
                {
                    AccountId = this.SearchText,
                    AccDescription = null
                }),token);
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var accList = result.Result.Select(x => new LookupViewModel(x,NavigationContext)).ToList();
                    return new ScrollResult<List<LookupViewModel>>(accList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            // Also reached when the service returns null or no rows, so a missing response and a
            // search with no matches look the same to the caller.
            return ScrollResult<List<LookupViewModel>>.EmptyResult();
        }
        protected override void OnSelectedItemChanged()
        {
            _onSelectionChanged?.Invoke();
        }
        public override void Cleanup()
        {
            // Cleared before base.Cleanup, so if the base raises a selection change while cleaning
            // up, it no longer reaches the owner.
            _onSelectionChanged = null;
            base.Cleanup();
        }
    }
}
