/*
 * Feeds a scrolling list with consolidated accounts-payable invoices, one page for each GetItems
 * call from the base scroll collection. Request carries the filters and AccountingCompanyId.
 * GetItems copies the base's page number and size into Request, calls
 * SSFinanceAPI.GetInvoicesConsolidatedPaged and wraps each returned row in
 * APOverviewConsolidatedInvoicesWrapper. An attached property lets a view hand a VGridView to a
 * static field that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    public class APInvoicesConsolidatedCollectionViewModel : BaseScrollCollection<APOverviewConsolidatedInvoicesWrapper>
    {
        /// <summary>
        /// Registered under the name DataGrids, so every change runs OnDataGridChanged, the only
        /// method that writes _dataGrid.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached("DataGrids", typeof(VGridView), typeof(CostApprovalOverviewNonPODetailViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        private InvoicesConsolidatedPagedRequest _request;

        public InvoicesConsolidatedPagedRequest Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }

        #region VGridView dependency property
        /// <summary>
        /// Static, so the last grid set on any element replaces the one seen by every instance of
        /// this view model.
        /// </summary>
        private static VGridView _dataGrid = null;

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element the property was set on, cast to VGridView, and a non-grid
            // element leaves null here.
            _dataGrid = obj as VGridView;
        }

        #endregion

        public APInvoicesConsolidatedCollectionViewModel(INavigationContext context) : base(context, false) { }

        /// <summary>
        /// The paging argument sets the page on Request, which supplies the filters. Cancellation
        /// and empty pages both give an empty result, while other exceptions propagate to the
        /// caller.
        /// </summary>
        protected override async Task<ScrollResult<List<APOverviewConsolidatedInvoicesWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // With no Request or a blank company id, no call is made and the list gets an empty
            // page.
            if (_request != null && !string.IsNullOrWhiteSpace(_request.AccountingCompanyId))
            {
                // A null paging argument keeps whatever page number and size Request already
                // holds.
                if (request != null)
                {
                    Request.PagedRequest.PageNumber = request.PageNumber;
                    Request.PagedRequest.PageSize = request.PageSize;
                }
                try
                {
                    var data = await VMService.DataService.SSFinanceAPI.GetInvoicesConsolidatedPaged(Request, token);
                    // A response with zero rows falls through to EmptyResult, so its paging totals
                    // are dropped.
                    if (data != null && data.Result != null && data.Result.Any())
                    {
                        var vms = data.Result.Select(x => new APOverviewConsolidatedInvoicesWrapper(x, NavigationContext)).ToList();

                        // The paging totals come from the server response, not from the request
                        // that was sent.
                        return new ScrollResult<List<APOverviewConsolidatedInvoicesWrapper>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException) { }
            }

            return ScrollResult<List<APOverviewConsolidatedInvoicesWrapper>>.EmptyResult();
        }

    }
}
