/*
 * Loads wage assumption detail rows page by page for a scrolling list. The base collection calls
 * GetItems for each page, and GetItems sends the page request together with the stored master
 * request to the accounts service. Every returned record is wrapped in a
 * WagesAssumptionDetailViewModel. MasterRequest should be set before pages load, because it is the
 * filter sent with every page request.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

using EvraTo.Contracts.Custom.Budget;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption
{
    public class BudgetAssumptionDetailCollection : BaseScrollCollection<WagesAssumptionDetailViewModel>
    {
        /// <summary>
        /// Filter sent with every page request. It stays null until the write-only setter runs, and
        /// Cleanup releases it.
        /// </summary>
        private MasterAssumptionRequest _masterRequest  = null;
        public MasterAssumptionRequest MasterRequest
        {
            set
            {
                _masterRequest = value;
            }
        }

        public BudgetAssumptionDetailCollection(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            // Lets the base collection fetch the next page on its own as the list scrolls, instead
            // of waiting for an explicit page request.
            this.AutoPage = true;

        }

        protected override async Task<ScrollResult<List<WagesAssumptionDetailViewModel>>> GetItems(
                                PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<WagesAssumptionDetail>> result = null;
            List<WagesAssumptionDetailViewModel> data = new List<WagesAssumptionDetailViewModel>();

            // RemoveIsBusy sits in finally, so the busy count drops again whether the service call
            // completes, is cancelled or throws.
            AddIsBusy();

            try
            {
                // A cancelled request is swallowed and leaves result null, so the method falls
                // through to the empty result instead of propagating the cancellation.
                result = await this.VMService.DataService.AccountsServiceCoreAPI.GetWageScaleTypeMstAssumpCost(new CorePagedRequest<MasterAssumptionRequest>(request, _masterRequest), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response and a null Result list both give EmptyResult. Otherwise the paging
            // figures are copied from the response unchanged, and each record becomes a read-only
            // row view model.
            if (result != null && result.Result != null)
            {
                foreach (var item in result.Result)
                {
                    data.Add(new WagesAssumptionDetailViewModel(item, this.NavigationContext, false));
                }
                return new ScrollResult<List<WagesAssumptionDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            else
            {
                return ScrollResult<List<WagesAssumptionDetailViewModel>>.EmptyResult();
            }
            
        }

        public override void Cleanup()
        {

            // Items are cleaned up first, then the filter is released, then the base collection
            // cleans up.
            CleanupItems();

            if (_masterRequest != null)
            {
                _masterRequest = null;
            }

            base.Cleanup();
        }
    }
}
