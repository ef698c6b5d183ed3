/*
 * Loads one page at a time of period-end process overview rows from the accounts service for the
 * menu item, period and module that the caller has set. Each returned contract is wrapped in a row
 * view model, and the service's paging totals are passed through to the scroll collection. A
 * missing menu item, a cancelled request or an empty page all produce an empty result.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Linq;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PeriodEndProcessOverview
{
    public class PendingActivitiesScrollCollectionViewModel : BaseScrollCollection<PeriodEndProcessOverviewResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Callers must set this before items are requested; while it is null, GetItems makes no
        /// service call and returns an empty result. Period and Module are sent as they are, even
        /// when null.
        /// </summary>
        public UserMenuItem MenuItem;
        public PeriodEndProcessOverviewPeriod Period;
        public PeriodEndProcessOverviewModule Module;

        #endregion

        #region Constructor

        public PendingActivitiesScrollCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
        }

        #endregion

        protected override async Task<ScrollResult<List<PeriodEndProcessOverviewResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<Contracts.Custom.Accounts.PeriodEndProcessOverviewResponse>> result = null;

            if(MenuItem != null)
            {
                // The busy counter is incremented here and decremented in the finally block, so it
                // stays balanced even when the call is cancelled or throws.
                AddIsBusy();

                try
                {
                    // A cancelled token is swallowed and leaves result null, which falls through
                    // to the empty result. Other exceptions propagate to the caller.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetPeriodEndOverviewListPaged(new CorePagedRequest<GetPeriodEndOverviewListPagedRequest>(request, new GetPeriodEndOverviewListPagedRequest()
                    {
                        UserMenuItem = MenuItem,
                        SelectedPeriod = Period,
                        SelectedModule = Module,
                    }), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A page that comes back with zero rows is treated as empty, and its paging
                // figures are discarded.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var pendingActivities = result.Result.Select(x => new PeriodEndProcessOverviewResponseViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<PeriodEndProcessOverviewResponseViewModel>>(pendingActivities, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<PeriodEndProcessOverviewResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Clearing MenuItem means any later load returns empty without calling the service.
        /// </summary>
        public override void Cleanup()
        {
            MenuItem = null;

            base.Cleanup();
        }
    }
}
