/*
 * Loads budget option details one page at a time for a scrolling list. The accounts service is
 * queried only once a search request has been set. Each returned record is wrapped in a view
 * model, and each page is sorted by bid request number. A selection callback given to the
 * constructor runs whenever the base collection reports a selection change. Cleanup drops both the
 * callback and the search request before the base cleanup runs.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using System;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.NewVesselBudget
{
    public class
        BudgetOptionDetailPagedCollectionViewModel : BaseScrollCollection<BudgetOptionDetailViewModel>
    {
        private Action _onSelectionChnaged;

        /// <summary>
        /// This must be assigned before a page is loaded; while it is null, GetItems skips the
        /// service call and returns an empty result.
        /// </summary>
        public BudgetOptionSearchRequest BudgetOptionSearchRequest { get; set; }

        public BudgetOptionDetailPagedCollectionViewModel(INavigationContext navigationContext,Action onSelectionChnaged) : base(navigationContext, false)
        {
            _onSelectionChnaged = onSelectionChnaged;
        }

        protected override void OnSelectedItemChanged()
        {
            if (_onSelectionChnaged != null)
            {
                _onSelectionChnaged();
            }
        }

        protected override async Task<ScrollResult<List<BudgetOptionDetailViewModel>>> GetItems(PagedRequest request,
            CancellationToken token)
        {

            PagedResponse<List<BudgetOptionDetail>> result = null;
            if (BudgetOptionSearchRequest != null)
            {
                // The busy count is raised before the call and lowered in finally, so a cancelled
                // or failing call still clears the busy state.
                AddIsBusy();
                try
                {
                    // The paged request and the search criteria are sent together; if the call is
                    // cancelled, the exception is swallowed and result stays null.
                    result = await
                        VMService.DataService.AccountsServiceCoreAPI.GetBdgtOptionsBySearchRequest(
                            new CorePagedRequest<BudgetOptionSearchRequest>(request,
                                BudgetOptionSearchRequest),token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (result != null && result.Result != null && result.Result.Any())
            {
                // Sorting applies only within the returned page; for example, a page holding bid
                // numbers 7 and 3 lists 3 first, while the order across pages comes from the
                // service.
                var data = result.Result.Select(x => new BudgetOptionDetailViewModel(x, NavigationContext))

                    .OrderBy(x => x.BidRequestNumber)
                    .ToList();
                // The paging figures are copied unchanged from the service response.
                return
                    new ScrollResult<List<BudgetOptionDetailViewModel>>(data, result.TotalPages, result.TotalRecords,
                        result.PageSize, result.PageNumber);
            }

            // This is reached when no search request is set, when the call was cancelled, or when
            // the service returned null or no records.
            return ScrollResult<List<BudgetOptionDetailViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            if (_onSelectionChnaged != null)
            {
                _onSelectionChnaged = null;
            }

            if (BudgetOptionSearchRequest != null)
            {
                BudgetOptionSearchRequest = null;
            }
            
            base.Cleanup();
        }
    }
}
