/*
 * Supplies one page at a time of outstanding or overdue purchase-order rows to a scrolling grid.
 * The owning screen sets SearchRequest before loading. Each time GetItems is called, it merges the
 * page request with that search request, calls the purchasing data service and wraps each returned
 * record in a row view model. An empty result comes back when either request is missing, the call
 * is cancelled or no data arrives. A separate command clears column filters on a grid, and Cleanup
 * stops auto paging and drops the search request.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AllOutstandingDeliveries
{
    /// <summary>
    /// All Outstanding Deliveries Collection View Model
    /// </summary>
    public class AllOutstandingDeliveriesCollectionViewModel : BaseScrollCollection<BaseScrollItem<GetOutstandingOverduePoResponseViewModel>>
    {
        #region Private Variables
        /// <summary>
        /// Search criteria that the owning screen fills in before Refresh; while it is null,
        /// GetItems returns an empty result.
        /// </summary>
        private GetOutstandingOverduePoRequest _searchRequest;
        private RelayCommand<VGridView> _clearFilterCommand;
        #endregion

        #region Public Variables
        public GetOutstandingOverduePoRequest SearchRequest
        {
            get => _searchRequest;
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Clear Filter Command
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
        #endregion

        #region Constructor
        public AllOutstandingDeliveriesCollectionViewModel() : base(false)
        {
            // Auto paging is switched on here and switched off again in Cleanup.
            AutoPage = true;
        }
        #endregion

        #region Methods
        /// <summary>
        /// A cancelled call is swallowed, so data stays null and the empty result is returned; any
        /// other exception propagates after RemoveIsBusy has run.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<GetOutstandingOverduePoResponseViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (request != null && SearchRequest != null)
            {
                PagedResponse<List<GetOutstandingOverduePoResponse>> data = null;
                // Paired with RemoveIsBusy in the finally block, so the busy state drops even when
                // the call is cancelled or throws.
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetOutstandingOverduePo(new CorePagedRequest<GetOutstandingOverduePoRequest>(request, SearchRequest), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (data != null && data.Result != null)
                {
                    // Each response is wrapped in its own row view model, which gets the
                    // navigation context, and server order is kept.
                    var vms = data.Result.Select(x => new BaseScrollItem<GetOutstandingOverduePoResponseViewModel>(new GetOutstandingOverduePoResponseViewModel(x, NavigationContext))).ToList();

                    // Paging totals come straight from the response, so the grid knows how many
                    // pages remain.
                    return new ScrollResult<List<BaseScrollItem<GetOutstandingOverduePoResponseViewModel>>>(
                        vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<BaseScrollItem<GetOutstandingOverduePoResponseViewModel>>>.EmptyResult();
        }

        private bool CanClearFilters(VGridView arg)
        {
            // The "is" test is false for null, so the command is enabled only when a grid is
            // passed.
            return arg is VGridView;
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so that clearing every column does not raise one
                // filter change per column; they resume after the loop.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            AutoPage = false;

            if (_searchRequest != null)
            {
                _searchRequest = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
