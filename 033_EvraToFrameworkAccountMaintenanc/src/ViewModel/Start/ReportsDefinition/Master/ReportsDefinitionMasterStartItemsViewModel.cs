/*
 * Supplies the side list of master charts of accounts. Refresh turns the incoming parameter into a
 * ChartHeaderStartParameter and creates the filter view model once, passing it a callback that
 * re-runs the base refresh. GetItems reads the filter's search text, asks the accounts service for
 * matching master charts, and wraps the result as a single page. It also selects the first item,
 * or clears the selection when nothing comes back. Cleanup releases the filter before the base
 * cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Master
{
    class ReportsDefinitionMasterStartItemsViewModel : SideListViewModel<MasterChartPreviewViewModel>
    {
        /// <summary>
        /// Created lazily in Refresh, and reset to null by Cleanup.
        /// </summary>
        private ChartHeaderStartItemsFilterViewModel _sideListFilter;
        private bool _isSearchComplete;
        public ChartHeaderStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set
            {
                Set(() => SideListFilter, ref _sideListFilter, value);
            }
        }
        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set
            {
                Set(() => IsSearchComplete, ref _isSearchComplete, value);
            }
        }

        public ReportsDefinitionMasterStartItemsViewModel(INavigationContext context)
           : base(context, "Master Chart of Accounts")
        {

        }

        public override void Refresh(object parameter)
        {
            // A missing or wrongly typed parameter falls back to a new default parameter, so later
            // code never sees null.
            ChartHeaderStartParameter param = parameter as ChartHeaderStartParameter;
            if (param is null)
                param = new ChartHeaderStartParameter();

            // The filter is built only once, because GetItems dereferences SideListFilter without
            // a null check and needs it to exist.
            if (this.SideListFilter is null)
            {
                SideListFilter = new ChartHeaderStartItemsFilterViewModel(NavigationContext, param,
                p =>
                {
                    // Filter changes re-run the base refresh with the filter's own parameter.
                    base.Refresh(p);
                });
            }
                base.Refresh(param);
        }

        protected override async Task<ScrollResult<List<MasterChartPreviewViewModel>>> GetItems(PagedRequest request,
            object parameter, CancellationToken token)
        {

            // Reset before each load, and set true only when the search text is not blank. The
            // flag is set before the service call, so it stays true even if the call is cancelled.
            IsSearchComplete = false;
            this.AutoPage = true;
            // When the filter has no Filter, this method returns an empty result and leaves
            // SelectedItem unchanged.
            if (this.SideListFilter.Filter != null)
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(this.SideListFilter.SearchText))
                    {
                        IsSearchComplete = true;
                    }
                    // The request always carries the default ChartHeaderStatus, so only the
                    // description text narrows the search.
                    ChartHeaderStatus status = default(ChartHeaderStatus);
                    var items = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartOfAccounts(new GetMasterChartOfAccountsRequest
                    {
                        ChartDescription = this.SideListFilter.SearchText,
                        Status = status

                    }, token);
                    if (items != null && items.Count > 0 && items.Any())
                    {
                        PagedResponse<List<MasterChartPreviewViewModel>> data = new PagedResponse<List<MasterChartPreviewViewModel>>();
                        // Everything is returned as one page. For example, 5 charts give
                        // TotalPages 1, TotalRecords 5 and PageSize 1.
                        data.Result = items.Select(x => new MasterChartPreviewViewModel(x, NavigationContext)).ToList();
                        data.TotalPages = 1;
                        data.TotalRecords = items.Count();
                        data.PageSize = 1;

                        // The first chart is selected automatically, so the detail pane has an
                        // item as soon as results load.
                        SelectedItem = data.Result.FirstOrDefault();
                        return new ScrollResult<List<MasterChartPreviewViewModel>>(data.Result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                    // Reached only for a null or empty response, and clears the selection so no
                    // chart from an earlier search stays selected.
                    SelectedItem = null;
                }
                catch (OperationCanceledException) { }
            }
            return ScrollResult<List<MasterChartPreviewViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            if (_sideListFilter != null)
            {
                // Setting the field to null afterwards lets a later Refresh build a fresh filter.
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            base.Cleanup();
        }
    }
}
