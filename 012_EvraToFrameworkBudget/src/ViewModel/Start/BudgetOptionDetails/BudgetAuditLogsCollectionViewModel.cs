using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    /// <summary>
    /// View model that provides a scrollable collection of budget audit log entries.
    /// </summary>
    public class BudgetAuditLogsCollectionViewModel : BaseScrollCollection<BudgetAuditLogDetailViewModel>
    {

        #region Constructors and Destructors

        /// <summary>
        /// Designer constructor.
        /// 
        /// Calls Refresh to populate the list
        /// </summary>
        public BudgetAuditLogsCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            // The designer path supplies one empty search request so that the paged fetch is not
            // skipped and sample data can show.
            if (this.IsInDesignMode)
            {
                SearchRequest = new List<BudgetAuditLogSearchRequest> { new BudgetAuditLogSearchRequest { } };
                Refresh();
            }
        }

        /// <summary>
        /// Constructor that takes a navigation context
        /// </summary>
        /// <param name="navigationContext">navigation context used for this view model</param>
        public BudgetAuditLogsCollectionViewModel(INavigationContext navigationContext,  List<BudgetAuditLogSearchRequest> searchRequest)
            : base(navigationContext, false)
        {
            // The list is kept by reference; Cleanup clears it, which also empties the caller's
            // list.
            SearchRequest = searchRequest;
        }

        /// <summary>
        /// This constructor leaves SearchRequest null; until it is set, every page fetch returns an
        /// empty result.
        /// </summary>
        public BudgetAuditLogsCollectionViewModel(INavigationContext navigationContext)
          : base(navigationContext, false)
        {
        }
        #endregion

        #region Properties
        //properties that this collection will bind to
        public List<BudgetAuditLogSearchRequest> SearchRequest { get; set; }

        #endregion


        #region Base Methods


        /// <summary>
        /// Gets the list and page details based on a request.
        /// </summary>
        /// <param name="request">paged request that this collection will get the pages for</param>
        /// <returns>the collection of view models and the total page count from the response</returns>
        protected override async Task<ScrollResult<List<BudgetAuditLogDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<BudgetAuditLogDetail>> result = null;
            // Without search criteria no server call is made and an empty page is returned.
            if ((SearchRequest != null && SearchRequest.Any()))
            {
                try
                {
                    // The base paging request is wrapped with the criteria, so each scroll page
                    // reuses the same search.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetAuditLogs(new CorePagedRequest<GetBudgetAuditLogsRequest>(request, new GetBudgetAuditLogsRequest { SearchRequest = SearchRequest }), token);
                }
                catch (OperationCanceledException)
                {
                    // do nothing - just capture here to prevent outer code handling this as a "normal" exception
                }
                // A cancelled call leaves result null, and a page with no rows is treated the same
                // way, as the empty result.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    List<BudgetAuditLogDetailViewModel> data = result.Result.Select(x => new BudgetAuditLogDetailViewModel(x, NavigationContext)).ToList();

                    // The totals come from the server response, so the scroll control can work out
                    // how many pages remain.
                    return new ScrollResult<List<BudgetAuditLogDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<BudgetAuditLogDetailViewModel>>.EmptyResult();
        }

        #endregion


        /// <summary>
        /// Cleans up anything when we're finished with this view model
        /// 
        /// Calls base.Cleanup()
        /// </summary>
        public override void Cleanup()
        {
            if (SearchRequest != null)
            {
                // Clearing before nulling also empties the list held by whoever passed it in.
                SearchRequest.Clear();
                SearchRequest = null;
            }
            base.Cleanup();
        }

    }
}
