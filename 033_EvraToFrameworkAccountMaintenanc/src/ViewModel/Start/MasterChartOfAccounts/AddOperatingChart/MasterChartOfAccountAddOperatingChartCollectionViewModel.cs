/*
 * Loads pages of operating chart accounts for a request supplied through SetParameters and wraps
 * each returned record in a details view model. The base scroll collection calls GetItems with a
 * paged request and a token. The stored request's Entity is combined with that paged request and
 * sent to the accounts service. Until SetParameters is called, every page comes back empty.
 * Cleanup also cleans up the stored request, so the collection takes charge of it once it is set.
 */
using System;

using System.Linq;
using System.Threading;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts.AddOperatingChart
{ public class MasterChartOfAccountAddOperatingChartCollectionViewModel : BaseScrollCollection<OperatingChartAccountDetailsViewModel>
    {

        #region fields
        /// <summary>
        /// Filter for the service query; while null, GetItems returns an empty result.
        /// </summary>
        OperatingChartAccountRequestViewModel _request;


        #endregion

        #region properties

        #endregion

        #region commands

        #endregion

        #region constructors

        public MasterChartOfAccountAddOperatingChartCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Only the reference is kept, so Entity is read again on every later page fetch.
        /// </summary>
        public void SetParameters(OperatingChartAccountRequestViewModel request)
        {
            _request = request;
        }

        protected override async Task<EvraTo.Framework.Common.ViewModel.ScrollResult<List<OperatingChartAccountDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_request != null)
            {
                EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.Accounts.OperatingChartAccountDetails>> result = null;

                // make sure this collection supports auto paging
                AutoPage = true;

                // The busy count is always released in the finally block, even when the call
                // throws or is cancelled.
                AddIsBusy();
                try
                {
                    // A cancelled fetch is swallowed and leaves result null, which falls through
                    // to the empty result below.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetOperatingChartAccounts(
                        new CorePagedRequest<OperatingChartAccountRequest>(request, _request.Entity), token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response or null Result list is treated like no data rather than an
                // error.
                if (result != null && result.Result != null)
                {
                    // convert to view models

                    var data = result.Result.Select(x => new OperatingChartAccountDetailsViewModel(x, NavigationContext)).ToList();
                    // Paging metadata is passed through unchanged from the service response, so
                    // the base collection pages by the server's totals.
                    return new EvraTo.Framework.Common.ViewModel.ScrollResult<List<OperatingChartAccountDetailsViewModel>>(data, result.TotalPages,
                        result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            // Returned when no request has been set, on cancellation, or when the service returned
            // nothing.
            return EvraTo.Framework.Common.ViewModel.ScrollResult<List<OperatingChartAccountDetailsViewModel>>.EmptyResult();
        }

        #endregion

        #region cleanup
        public override void Cleanup()
        {
            if (_request != null)
            {
                _request.Cleanup();
                _request = null;
            }

            base.Cleanup();
        }
        #endregion

    }
}
