/*
 * Pages through the exchange revaluation list from the accounts service and wraps each entry in a
 * row view model for a scrolling list. The vessel flag set at construction is sent as IsVesselType
 * on every page request, so one instance only ever shows one kind of list. Each load raises the
 * busy indicator for the length of the call.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class ExchangeRevaluationCollectionViewModel : BaseScrollCollection<ExchangeRevaluationResponseViewModel>
    {
        #region fileds
        private bool _isVessel;
        #endregion
        #region constructors
        public ExchangeRevaluationCollectionViewModel(INavigationContext context, bool isVessel) : base(context, false)
        {
            // Paging is on from construction; it needs no filter other than the vessel flag.
            AutoPage = true;
            this._isVessel = isVessel;
        }
        #endregion constructors

        #region overrides
        protected override async Task<ScrollResult<List<ExchangeRevaluationResponseViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<ExchangeRevaluationResponse>> exchangeRevaluationList = null;

            this.AddIsBusy();
            try
            {
                // A fresh request object is built for each page, carrying only the IsVesselType
                // filter.
                exchangeRevaluationList = await this.VMService.DataService.AccountsServiceCoreAPI.GetExchangeRevaluationList(new CorePagedRequest<GetExchangeRevaluationListRequest>(request, new GetExchangeRevaluationListRequest() { IsVesselType = _isVessel }), token);


            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // This runs after a cancellation and after any other exception.
                this.RemoveIsBusy();
            }

            // No response, a cancelled call or an empty list all return EmptyResult.
            if (exchangeRevaluationList?.Result != null && exchangeRevaluationList.Result.Any())
            {
                var revaluationList = exchangeRevaluationList.Result.Select(x => new ExchangeRevaluationResponseViewModel(x, NavigationContext)).ToList();

                // Paging totals come straight from the service response.
                return new ScrollResult<List<ExchangeRevaluationResponseViewModel>>(
                    revaluationList,
                    exchangeRevaluationList.TotalPages,
                                                        exchangeRevaluationList.TotalRecords,
                                                        exchangeRevaluationList.PageSize,
                                                        exchangeRevaluationList.PageNumber);
            }

            return ScrollResult<List<ExchangeRevaluationResponseViewModel>>.EmptyResult();
        }
        #endregion overrides


    }
}
