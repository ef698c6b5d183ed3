/*
 * Loads the stored fixed invoice cost rows one page at a time from the accounts service and wraps
 * each in a FixedInvAssumptionResponseWrapperViewModel. The filter comes from the last call to
 * GetRequestEntity. The base scroll collection drives GetItems with its paging request, and each
 * load pairs that request with the stored filter. GetRequestEntity therefore has to be called
 * before a load, or the request goes out with a null filter. Cleanup releases the items and clears
 * the filter.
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

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices
{
    /// <summary>
    /// Stored fixed invoice costs per cost split-up and rank category, loaded page by page for the master request.
    /// </summary>
    public class FixedInvoiceAssumptionMasterDetailCollection : BaseScrollCollection<FixedInvAssumptionResponseWrapperViewModel>
    {
        /// <summary>
        /// Only GetRequestEntity writes this field and only GetItems reads it.
        /// </summary>
        MasterAssumptionRequest _masterRequest = null;

        public FixedInvoiceAssumptionMasterDetailCollection(INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;
        }

        /// <summary>
        /// The filter of the next load.
        /// </summary>
        public void GetRequestEntity(MasterAssumptionRequest request)
        {
            // Only stores the filter. Nothing is loaded until the base collection next calls
            // GetItems.
            _masterRequest = request;
        }

        protected override async Task<ScrollResult<List<FixedInvAssumptionResponseWrapperViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // The busy count wraps the call, and finally lowers it again on success, cancellation
            // or error.
            PagedResponse<List<FixedInvAssumptionResponse>> result = null;
            AddIsBusy();
            // A caught cancellation leaves result null, so the load returns an empty result. Any
            // other exception propagates after RemoveIsBusy.
            try
            {
                // The base's paging and the stored filter go out as one CorePagedRequest.
                // ConfigureAwait(true) resumes on the captured context to build the view models.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetFixedInvMstrAssumptionCost(new CorePagedRequest<MasterAssumptionRequest>(request, _masterRequest), token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response or a null Result gives EmptyResult. An empty list gives zero rows
            // with the server's page figures.
            if (result != null && result.Result != null)
            {
                var data = new List<FixedInvAssumptionResponseWrapperViewModel>();
                foreach (FixedInvAssumptionResponse item in result.Result)
                {
                    data.Add(new FixedInvAssumptionResponseWrapperViewModel(item, NavigationContext));
                }
                // The page figures are the response's own, not counts taken from data.
                return new ScrollResult<List<FixedInvAssumptionResponseWrapperViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<FixedInvAssumptionResponseWrapperViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Items are released, then the filter is dropped, then the base cleans up. A new
            // GetRequestEntity call is needed before the next load.
            this.CleanupItems();
            _masterRequest = null;
            base.Cleanup();
        }
    }
}
