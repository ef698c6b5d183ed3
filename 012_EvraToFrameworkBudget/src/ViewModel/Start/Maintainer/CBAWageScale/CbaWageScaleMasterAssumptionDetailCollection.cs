/*
 * Loads the stored wage scale cost rows one page at a time from the accounts service, filtered by
 * the master request last given to MasterRequest, and wraps each row in a
 * WagesAssumptionDetailViewModel. The base scroll collection calls GetItems with its paging
 * request, and each call sends whatever filter the field holds at that moment, so MasterRequest
 * must be set before a load. Cleanup releases the loaded items and drops the filter.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    /// <summary>
    /// Stored CBA wage scale costs per cost split-up and rank, loaded page by page for the master request.
    /// </summary>
    public class CbaWageScaleMasterAssumptionDetailCollection : BaseScrollCollection<WagesAssumptionDetailViewModel>
    {
        /// <summary>
        /// Only this class reads the filter, because the property that sets it has no getter.
        /// </summary>
        MasterAssumptionRequest _masterRequest = null;

        public CbaWageScaleMasterAssumptionDetailCollection(INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;
        }

        /// <summary>
        /// The filter of the next load.
        /// </summary>
        public MasterAssumptionRequest MasterRequest
        {
            set { _masterRequest = value; }
        }

        /// <summary>
        /// Joins the base collection's paging with the master filter into one CorePagedRequest. The
        /// busy count goes up before the call and down in finally, so neither a cancelled nor a
        /// failed call leaves the view busy.
        /// </summary>
        protected override async Task<ScrollResult<List<WagesAssumptionDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<WagesAssumptionDetail>> result = null;
            AddIsBusy();
            // A cancelled load is swallowed and leaves result null, which ends in an empty result.
            // Any other exception still propagates after the busy count is lowered.
            try
            {
                // ConfigureAwait(true) resumes on the captured context, so the view models below
                // are built there.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetWagesMasterAssumptionCost(new CorePagedRequest<MasterAssumptionRequest>(request, _masterRequest), token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response or a null Result both give EmptyResult. An empty list still gives a
            // result, with no rows and the server's page figures.
            if (result != null && result.Result != null)
            {
                var data = new List<WagesAssumptionDetailViewModel>();
                foreach (WagesAssumptionDetail item in result.Result)
                {
                    data.Add(new WagesAssumptionDetailViewModel(item, NavigationContext, false));
                }
                // The page figures are copied from the response as they are, so the totals are the
                // server's and not a count of data.
                return new ScrollResult<List<WagesAssumptionDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<WagesAssumptionDetailViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Items are released before the filter is cleared and the base cleans up. A load after
            // this, with no new MasterRequest, sends a null filter.
            this.CleanupItems();
            _masterRequest = null;
            base.Cleanup();
        }
    }
}
