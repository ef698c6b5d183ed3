/*
 * Supplies pages of travel airfare cost details to a scrolling collection, fetched from the
 * accounts service with a master assumption request that the caller sets beforehand. Each page
 * call sends the paging info together with that request, keeps the collection marked busy during
 * the call, and wraps each returned record in a view model. A cancelled call yields an empty page
 * rather than an exception.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight;
using Telerik.Windows.Data;

using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare
{
    public class TravelAirfareMasterAssumptionDetailCollection : BaseScrollCollection<TravelAirfairCostDetailViewModel>
    {
        /// <summary>
        /// Write-only; the value held here is sent with every page request, so it should be
        /// assigned before items load.
        /// </summary>
        public MasterAssumptionRequest MasterRequest { set { _masterRequest = value; } }
        private MasterAssumptionRequest _masterRequest = null;

        public    TravelAirfareMasterAssumptionDetailCollection(INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<TravelAirfairCostDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<TravelAirfairCostDetail>> result = null;

            var data = new List<TravelAirfairCostDetailViewModel>();

            // Paired with RemoveIsBusy in finally, so the busy count is released on success,
            // cancellation or error.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetTravelAirfairMstAssumpCost(new CorePagedRequest<MasterAssumptionRequest>(request, _masterRequest), token);
            }
            catch (System.OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled call leaves result null, which falls through to the empty result.
            if (result != null && result.Result != null)
            {
                foreach (var item in result.Result)
                {
                    data.Add(new TravelAirfairCostDetailViewModel(item , NavigationContext , false));
                }

                return new ScrollResult<List<TravelAirfairCostDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<TravelAirfairCostDetailViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            CleanupItems();

            if (_masterRequest != null)
            {
                _masterRequest = null;
            }

            base.Cleanup();
        }
    }
}
