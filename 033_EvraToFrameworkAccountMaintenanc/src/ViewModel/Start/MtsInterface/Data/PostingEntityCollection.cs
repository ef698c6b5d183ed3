/*
 * Supplies a paged lookup list of posting entities for the MTS interface, searched by company
 * name. GetItems sends the pager request to GetPostingEntityForMTS with CoyName set to SearchText
 * and no CoyId, and wraps each returned item in a LookupViewModel. A blank search makes no call; a
 * blank search or an empty response returns the empty result. Selection changes are forwarded to
 * the constructor's callback until Cleanup clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data
{
    public class PostingEntityCollection : BaseScrollCollection<LookupViewModel>
    {
        #region Constructor
        public PostingEntityCollection(INavigationContext navigationContext, Action onSelectionChanged) : base(navigationContext)
        {
            this.AutoPage = true;
            // The callback may be null, because it is invoked null-conditionally.
            this._onSelectionChanged = onSelectionChanged;
        }
        #endregion

        #region Properties

        private Action _onSelectionChanged;
        private string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                Set(() => this.SearchText, ref this._searchText, value);
            }
        }

        #endregion

        #region Async Commands

        protected override async Task<ScrollResult<List<LookupViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest pagerequest, System.Threading.CancellationToken token)
        {
            // Null, empty or whitespace-only text skips the service call.
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                var result = await this.VMService.DataService.AccountsServiceCoreAPI.GetPostingEntityForMTS(new Framework.Common.Model.Common.CorePagedRequest<Framework.Common.Model.Accounts.GetPostingEntityForMTSRequest>(pagerequest, new Framework.Common.Model.Accounts.GetPostingEntityForMTSRequest()
                {
                    CoyId = null,
                    CoyName = this.SearchText,
                }), token);
                // An empty or missing response returns the empty result rather than a page with no
                // rows.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var accList = result.Result.Select(x => new LookupViewModel(x, this.NavigationContext)).ToList();
                    // Paging figures are copied from the response, so the collection pages by the
                    // server's counts.
                    return new ScrollResult<List<LookupViewModel>>(accList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<LookupViewModel>>.EmptyResult();
        }
        #endregion

        #region Override Methods
        protected override void OnSelectedItemChanged()
        {
            // This does nothing after Cleanup, because the callback is null then.
            this._onSelectionChanged?.Invoke();
        }

        public override void Cleanup()
        {
            this._onSelectionChanged = null;
            base.Cleanup();
        }
        #endregion
    }
}
