/*
 * Shows the mapping-chart rows for one account. A caller sets AccId, and Refresh fetches the rows
 * for that ID under a busy indicator, wrapping each response in a view model. The entity passed to
 * Refresh is not used. Reset and Cleanup drop the list, and Cleanup also clears AccId.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using System.Linq.Expressions;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class AccountMappingChartDetailsViewModel : BaseDetailsViewModel<MappingChartResponseViewModel>
    {
        private List<MappingChartResponseViewModel> _chartMappingDetail;
        /// <summary>
        /// The key for the fetch in Refresh; it must be set before a refresh, since the entity
        /// argument does not supply it.
        /// </summary>
        private string _accID;
        private bool _isPosting;
        public List<MappingChartResponseViewModel> ChartMappingDetail
        {
            get
            {
                return _chartMappingDetail;
            }
            set
            {
                Set(() => ChartMappingDetail, ref _chartMappingDetail, value);
            }
        }
        public string AccId
        {
            get
            {
                return _accID;
            }
            set
            {
                Set(() => AccId, ref _accID, value);
            }
        }

        public bool IsPosting
        {
            get
            {
                return _isPosting;
            }
            set
            {
                Set(() => IsPosting, ref _isPosting, value);
            }
        }
        public AccountMappingChartDetailsViewModel()
        {
            if (IsInDesignMode)
            {
                // Sample row for the designer only; the runtime constructor starts with an empty
                // list.
                ChartMappingDetail = new List<MappingChartResponseViewModel>();
                ChartMappingDetail.Add(new MappingChartResponseViewModel(new MappingChartResponse
                {
                    ChartDescription = "EvraTo",
                    ChartType = VesselTypeAttribute.Own,
                    MasterAccId = "1M",
                    MasterAccDescription = "Wages",
                }, NavigationContext));
            }
        }

        public AccountMappingChartDetailsViewModel(INavigationContext context, bool isDetailVisible)
            : base(context)
        {
            // The caller decides whether the details section starts visible.
            IsVisible = isDetailVisible;
            // Starts empty so bindings have a list before the first load.
            ChartMappingDetail = new List<MappingChartResponseViewModel>();

        }

        protected override async Task Refresh(MappingChartResponseViewModel entity, CancellationToken token)
        {
            ReleaseCurrentCancelationToken();
            // The caller's token is replaced by the current one from the base class after the
            // previous one is released.
            token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetMappingChartByAccId(AccId, token);
                // Replaces the whole list with one view model per returned row. A cancellation
                // leaves the old list in place, and any other exception propagates to the caller.
                ChartMappingDetail = result.Select(x => new MappingChartResponseViewModel(x, NavigationContext)).ToList();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Inside a finally block, so the busy count is lowered on every exit path.
                RemoveIsBusy();
            }
        }

        protected override void Reset()
        {
            if (ChartMappingDetail != null)
            {
                // Leaves null rather than an empty list, unlike the runtime constructor.
                ChartMappingDetail = null;
            }
        }

        public override void Cleanup()
        {
            if (ChartMappingDetail != null)
            {
                ChartMappingDetail = null;
            }
            if (AccId != null)
            {
                // Clears the account key so a reused instance cannot fetch for the old account.
                AccId = null;
            }
            base.Cleanup();
        }
    }
}
