/*
 * Loads the stored crew contract length rows one page at a time from the accounts service,
 * filtered by the master request last given to MasterRequest, and wraps each row in a
 * CrewContractLengthAssumDetailWrapperViewModel. The base scroll collection calls GetItems with
 * its own paging request. Each call pairs that request with the current filter, so MasterRequest
 * has to be set before the first load. Cleanup releases the items and forgets the filter.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength
{
    /// <summary>
    /// Stored contract lengths per sub vessel type and rank category, loaded page by page for the master request.
    /// </summary>
    public class ContractLengthDetailCollection : BaseScrollCollection<CrewContractLengthAssumDetailWrapperViewModel>
    {
        /// <summary>
        /// Only this class can read the filter, since MasterRequest is set-only.
        /// </summary>
        MasterAssumptionRequest _masterRequest = null;

        public ContractLengthDetailCollection(INavigationContext navigationContext) : base(navigationContext, false)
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
        /// Raises the busy count around the service call and lowers it in finally, so a cancelled
        /// or failing call still clears it.
        /// </summary>
        protected override async Task<ScrollResult<List<CrewContractLengthAssumDetailWrapperViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<CrewContractLengthAssumDetail>> result = null;
            AddIsBusy();
            // Cancellation is caught and leaves result null, so a cancelled load returns an empty
            // result instead of throwing. Other exceptions pass through after RemoveIsBusy.
            try
            {
                // The base's paging and the master filter travel together in one CorePagedRequest.
                // ConfigureAwait(true) keeps the rest of the method on the captured context.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetCrwContractLenMstrAssumData(new CorePagedRequest<MasterAssumptionRequest>(request, _masterRequest), token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response or a null Result list yields EmptyResult. An empty list yields zero
            // rows with the server's page figures.
            if (result != null && result.Result != null)
            {
                var data = new List<CrewContractLengthAssumDetailWrapperViewModel>();
                foreach (CrewContractLengthAssumDetail item in result.Result)
                {
                    data.Add(new CrewContractLengthAssumDetailWrapperViewModel(item, NavigationContext));
                }
                // TotalPages, TotalRecords, PageSize and PageNumber come straight from the
                // response, not from the size of data.
                return new ScrollResult<List<CrewContractLengthAssumDetailWrapperViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<CrewContractLengthAssumDetailWrapperViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Items are released first, then the filter is nulled, then the base cleans up. A
            // later load needs a new MasterRequest, or it sends null.
            this.CleanupItems();
            _masterRequest = null;
            base.Cleanup();
        }
    }
}
