/*
 * Side list of operating charts for the standard report definition screen. Refresh reads the chart
 * type from either a JSON string or a dictionary, creates the filter once and refreshes it.
 * GetItems then loads chart headers of that type with status RequestSent from the accounts service
 * and returns them as a single page. Two messenger subscriptions keep the list current. A copied
 * report definition clears the search text, stores the copy request and reloads, so the
 * destination chart gets selected. A changed chart header replaces its row in place. Cleanup
 * unregisters both subscriptions and releases the filter and any pending copy request.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Standard
{
    /// <summary>
    /// Side List View model for Reports Definition- Standard
    /// </summary>
    public class ReportsDefinitionStandardStartItemsViewModel : SideListViewModel<ChartHeaderResponseViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="ReportsDefinitionStandardStartItemsViewModel"/> class.
        /// </summary>
        public ReportsDefinitionStandardStartItemsViewModel()
            : base(NavigationContext.DesignContext(), "")
        {
            // Sample rows are only added for the designer.
            if (IsInDesignMode)
            {
                Items.Add(new ChartHeaderResponseViewModel(new ChartHeaderResponse(), NavigationContext.DesignContext()) { ChartHeaderDescription = "Evrato Chart" });
                Items.Add(new ChartHeaderResponseViewModel(new ChartHeaderResponse(), NavigationContext.DesignContext()) { ChartHeaderDescription = "Evrato Master Chart" });
                Items.Add(new ChartHeaderResponseViewModel(new ChartHeaderResponse(), NavigationContext.DesignContext()) { ChartHeaderDescription = "Evrato Standard Chart" });

            }
        }

        /// <summary>
        /// Initialises the specified <see cref="ReportsDefinitionStandardStartItemsViewModel"/> class.
        /// </summary>
        public ReportsDefinitionStandardStartItemsViewModel(INavigationContext context)
            : base(context, "Operating Charts")
        {
            // The "Standard Report Copied" token limits this handler to copy messages sent with
            // that same token; Cleanup unregisters both handlers.
            Messenger.Default.Register<CopyReportDefinitionRequestViewModel>(this, "Standard Report Copied", RefreshSideList);
            Messenger.Default.Register<EntityChangedMessage<ChartHeaderResponse>>(this, ChartHeaderUpdated);
        }
        #endregion

        #region Properties


        /// <summary>
        /// The side list filter
        /// </summary>
        private ChartHeaderStartItemsFilterViewModel _sideListFilter;

        /// <summary>
        /// Gets and sets the Side List Filter
        /// </summary>
        public ChartHeaderStartItemsFilterViewModel SideListFilter
        {
            get
            {
                return _sideListFilter;
            }
            set
            {
                Set(() => SideListFilter, ref this._sideListFilter, value);
            }
        }

        private bool _isSearchComplete;
        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set { Set(() => IsSearchComplete, ref this._isSearchComplete, value); }
        }

        /// <summary>
        /// Set only in Refresh; until then it holds default(AccountUsedBy).
        /// </summary>
        private AccountUsedBy _chartType;

        /// <summary>
        /// Non-null from a copy message until a load finds a non-empty destination chart id; while
        /// it is set, the search text is left out of the request.
        /// </summary>
        private CopyReportDefinitionRequestViewModel _copiedReportdefinition;
        #endregion
        #region Methods

        /// <summary>
        /// Replaces the side list item of the changed chart header with the updated one.
        /// </summary>
        private void ChartHeaderUpdated(EntityChangedMessage<ChartHeaderResponse> selectedItem)
        {

            // A row with a null entity is compared as an empty string, so the match does not
            // throw; the row is then looked up again by the view model's ChartHeaderId, and the
            // replacement happens only when that second lookup finds it.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                var data = this.FirstOrDefault(x => object.Equals(x.Entity == null ? "" : x.Entity.ChartHeaderId, selectedItem.Entity.ChartHeaderId));
                if(data != null)
                {
                    var updateResponse = selectedItem.Entity;
                    if(updateResponse != null)
                    {
                       var updatedItem = new ChartHeaderResponseViewModel(updateResponse, NavigationContext);
                       var oldItem = this.FirstOrDefault(x => x.ChartHeaderId == updateResponse.ChartHeaderId);
                        if(oldItem != null)
                        {
                            oldItem.Entity = updateResponse;
                            // Replacing at the same index keeps the row's position, and selecting
                            // the new view model makes the detail show the updated header.
                            this[this.IndexOf(oldItem)] = updatedItem;
                            SelectedItem = updatedItem;
                        }
                    }
                }
            }
        }
        protected override async Task<ScrollResult<List<ChartHeaderResponseViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // Needs the filter created in Refresh; when its Filter is null, nothing is loaded and
            // the empty result is returned.
            if (SideListFilter.Filter != null)
            {
                IsSearchComplete = false;
                // IsSearchComplete ends up true only when the search text is not blank.
                if (!string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    IsSearchComplete = true;
                }
                // Paired with RemoveIsBusy in the finally block, so the busy indicator is cleared
                // after success, cancellation or an exception.
                AddIsBusy();

                List<ChartHeaderResponse> items = null;
                PagedResponse<List<ChartHeaderResponseViewModel>> data = new PagedResponse<List<ChartHeaderResponseViewModel>>();

                try
                {
                    var searchRequest = new ChartHeaderSearchRequest();
                    searchRequest.AccCompanyType = _chartType;
                    searchRequest.Status = ChartHeaderStatus.RequestSent;
                    if(_copiedReportdefinition == null)
                    {
                        searchRequest.ChartDescription = SideListFilter.SearchText;
                    }
                    // On cancellation, items stays null, so the code below clears the selection
                    // and returns an empty result.
                    items = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeaders(searchRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (items != null && items.Count > 0 && items.Any())
                {
                    // All rows go on one page; for example, 3 charts give TotalPages 1,
                    // TotalRecords 3 and PageSize 1, and PageNumber keeps its default.
                    data.Result = items.Select(x => new ChartHeaderResponseViewModel(x, NavigationContext)).ToList();
                    data.TotalPages = 1;
                    data.TotalRecords = items.Count();
                    data.PageSize = 1;
                    // The first row is selected by default; a pending copy may then move the
                    // selection to its destination chart.
                    SelectedItem = data.Result.FirstOrDefault();
                    if (_copiedReportdefinition != null)
                    {//If Chart is copied then to select the destination chart after refreshing the list with total record set
                        if (!string.IsNullOrEmpty(_copiedReportdefinition.DestinationChartId))
                        {
                            var selectedChart = data.Result.Where(x => x.ChartHeaderId.Equals(_copiedReportdefinition.DestinationChartId)).FirstOrDefault();
                            if (selectedChart != null)
                            {
                                selectedChart.SelectedReportId = _copiedReportdefinition.ReportHeaderId;
                                SelectedItem = selectedChart;// to paste source structures into destination chart id (auto populate)
                            }
                            // Cleared only when the destination id is non-empty; an empty id
                            // leaves the copy request stored for later loads.
                            _copiedReportdefinition = null;// to avoid sets of if condition
                        }
                    }
                    return new ScrollResult<List<ChartHeaderResponseViewModel>>(data.Result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }

                // An empty or cancelled load clears the selection.
                SelectedItem = null;
            }
            return ScrollResult<List<ChartHeaderResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The chart type has to be read before base.Refresh, because the reload it triggers sends
        /// _chartType in the search request.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (parameter is string)
            {
                var data = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());

                // Enum.Parse accepts a member name or a numeric string, so ChartType must hold one
                // of these for AccountUsedBy.
                _chartType = (AccountUsedBy)Enum.Parse(typeof(AccountUsedBy), data["ChartType"].ToString());
            }
            else if (parameter != null && parameter.GetType().Equals(typeof(Dictionary<string, object>)))
            {//when used by cost alloc/estimate/template definition
                var data = parameter as Dictionary<string, object>;
                _chartType = (AccountUsedBy)data["ChartType"];
            }
            // Neither a string nor a dictionary is a ChartHeaderStartParameter, so both of those
            // cases use a default parameter.
            var request = parameter as ChartHeaderStartParameter ?? new ChartHeaderStartParameter();

            if (SideListFilter == null)
            {
                // The filter is created only once, and its callback calls base.Refresh, so filter
                // changes reload the list without reading the chart type again.
                SideListFilter = new ChartHeaderStartItemsFilterViewModel(NavigationContext, request, p => base.Refresh(p));
            }

            Title = "Report Definition - Standard";
            // The filter is refreshed before the base refresh, so the load that follows sees the
            // current search text.
            SideListFilter.Refresh(request);
            base.Refresh(parameter);
        }
        private void RefreshSideList(CopyReportDefinitionRequestViewModel parameter)
        {
            if (parameter != null)
            {
                // Clearing the search text first means the reload is not narrowed by an old search
                // before the destination chart is picked.
                SideListFilter.SearchText = string.Empty;
                _copiedReportdefinition = new CopyReportDefinitionRequestViewModel();
                _copiedReportdefinition = parameter;
                Refresh();
            }
        }

        /// <summary>
        /// Cleans up this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters with the same token and handler used at registration, so the copy
            // subscription is removed.
            Messenger.Default.Unregister<CopyReportDefinitionRequestViewModel>(this, "Standard Report Copied", RefreshSideList);
            Messenger.Default.Unregister<EntityChangedMessage<ChartHeaderResponse>>(this, ChartHeaderUpdated);
            if (SideListFilter != null)
            {
                SideListFilter = null;
            }
            if(_copiedReportdefinition != null)
            {
                _copiedReportdefinition.Cleanup();
                _copiedReportdefinition = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
