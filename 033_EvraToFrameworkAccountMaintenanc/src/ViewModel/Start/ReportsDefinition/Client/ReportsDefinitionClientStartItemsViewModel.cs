/*
 * Lists the client chart headers on the client report definition screen. Refresh reads the chart
 * type from a JSON string or a dictionary parameter, creates the side-list filter once and
 * refreshes it. GetItems then calls the accounts service with that chart type and the filter's
 * search text, and wraps each header in a row view model. Two Messenger subscriptions feed back
 * into this state. A "Client Report Copied" message clears the search, stores the copy request and
 * reloads, so GetItems can select the copy's destination chart. An entity-changed message replaces
 * the matching row in place. Refresh with a non-null parameter has to run before GetItems, because
 * GetItems reads SideListFilter.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    public class ReportsDefinitionClientStartItemsViewModel : Framework.Common.Module.Patterns.ListDetailView.SideListViewModel<Framework.Common.Module.ViewModelBase.ClientChartHeaderResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Created once, by the first Refresh with a non-null parameter. It supplies the search
        /// text and the Filter gate that GetItems checks.
        /// </summary>
        private Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.ChartHeaderStartItemsFilterViewModel _sideListFilter;
        /// <summary>
        /// Set by each GetItems call that gets past the Filter check: true when the search text was
        /// not blank, false otherwise.
        /// </summary>
        private bool _isSearchComplete;
        /// <summary>
        /// Chart type sent as CoyType in every request. Until a string or dictionary parameter
        /// reaches Refresh, it holds the enum's default value.
        /// </summary>
        private AccountUsedBy _chartType;
        /// <summary>
        /// Copy request waiting to be handled, set by RefreshSideList. The next GetItems that finds
        /// a non-empty DestinationChartId selects that chart and then clears this field.
        /// </summary>
        private CopyReportDefinitionRequestViewModel _copiedReportdefinition;

        #endregion

        #region Public Properties

        public Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.ChartHeaderStartItemsFilterViewModel SideListFilter
        {
            get { return this._sideListFilter; }
            set { this.Set(() => this.SideListFilter, ref this._sideListFilter, value); }
        }

        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set { Set(() => IsSearchComplete, ref _isSearchComplete, value); }
        }

        #endregion

        #region Constructor
        public ReportsDefinitionClientStartItemsViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "")
        {
            // Only the designer gets the three sample rows. At run time this constructor leaves
            // Items empty.
            if (this.IsInDesignMode)
            {

                this.Items.Add(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse(), Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    ClientChartHeaderDescription = "Header Description",
                    ClientChartHeaderId = "HVG00001",
                });
                this.Items.Add(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse(), Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    ClientChartHeaderDescription = "Reader Description",
                    ClientChartHeaderId = "HVG00002",
                });
                this.Items.Add(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse(), Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    ClientChartHeaderDescription = "ViewFiender Description",
                    ClientChartHeaderId = "HVG00003",
                });
            }

        }

        public ReportsDefinitionClientStartItemsViewModel(INavigationContext context) : base(context, "Vessel Client Chart")
        {
            // The "Client Report Copied" token has to match the sender's token exactly, or
            // RefreshSideList never runs. Both registrations are removed in Cleanup with the same
            // token and handler.
            Messenger.Default.Register<CopyReportDefinitionRequestViewModel>(this, "Client Report Copied", RefreshSideList);
            Messenger.Default.Register<EntityChangedMessage<ClientChartHeaderResponse>>(this, ChartHeaderUpdated);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Puts the updated header in place of its row. First it looks for a row whose entity has
        /// the same id, treating a row with no entity as an empty id. If one exists, it finds the
        /// row by the view model's own id, builds a new view model around the updated entity, swaps
        /// it in at the same index and selects it. Messages for headers not in the list change
        /// nothing.
        /// </summary>
        private void ChartHeaderUpdated(EntityChangedMessage<ClientChartHeaderResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                var originalVersion = this.FirstOrDefault(x => Equals((x.Entity == null ? "" : x.Entity.ClientChartHeaderId), selectedItem.Entity.ClientChartHeaderId));
                if (originalVersion != null)
                {

                    var updateValue = selectedItem.Entity;
                    if (updateValue != null)
                    {
                        var newOriginal = new ClientChartHeaderResponseViewModel(updateValue, this.NavigationContext);
                        var refreshEntity = this.FirstOrDefault(x => x.ClientChartHeaderId == updateValue.ClientChartHeaderId);

                        if (refreshEntity != null)
                        {
                            // The outgoing row also gets the new entity, so anything still holding
                            // that row sees current data.
                            refreshEntity.Entity = updateValue;
                            // Putting the new row at the same index keeps the list order and the
                            // scroll position.
                            this[this.IndexOf(refreshEntity)] = newOriginal;
                            this.SelectedItem = newOriginal;
                        }

                    }
                }
            }
        }

        #endregion

        #region Protected methods

        protected override async Task<ScrollResult<List<Framework.Common.Module.ViewModelBase.ClientChartHeaderResponseViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // While the filter's Filter is null, no request is made and an empty result comes
            // back.
            if (SideListFilter.Filter != null)
            {
                IsSearchComplete = false;
                if (!String.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    IsSearchComplete = true;
                }

                List<ClientChartHeaderResponse> items = null;

                try
                {
                    AddIsBusy();
                    ClientChartHeaderRequest clientRequest = new ClientChartHeaderRequest();
                    {
                        // While a copy is pending, the description filter is left off so the
                        // destination chart is in the results. RefreshSideList has already cleared
                        // the search text as well.
                        if (_copiedReportdefinition == null)
                        {
                            clientRequest.ChartDescription = SideListFilter.SearchText;
                        }
                        clientRequest.CoyType = _chartType;
                        clientRequest.Status = ChartHeaderStatus.All;
                    };

                    // If the token is cancelled, the OperationCanceledException is swallowed and
                    // items stays null. The method then clears the selection and returns an empty
                    // result.
                    items = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartList(clientRequest, token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    // RemoveIsBusy in finally keeps the busy count balanced with AddIsBusy, even
                    // when the call throws.
                    RemoveIsBusy();
                }
                if (items != null && items.Count > 0 && items.Any())
                {
                    List<ClientChartHeaderResponseViewModel> data = new List<ClientChartHeaderResponseViewModel>();

                    data = items.Select(x => new ClientChartHeaderResponseViewModel(x, this.NavigationContext, false)).ToList();
                    // By default the first row is selected. A pending copy can change that choice
                    // below.
                    this.SelectedItem = data.FirstOrDefault();

                    if (_copiedReportdefinition != null)
                    {
                        if (!string.IsNullOrEmpty(_copiedReportdefinition.DestinationChartId))
                        {
                            // Looks for the row whose id equals the copy's destination chart.
                            // SelectedReportId carries the copied report's id to that row before
                            // it becomes the selected item.
                            ClientChartHeaderResponseViewModel selectedChart = data.Where(x => x.ClientChartHeaderId.Equals(_copiedReportdefinition.DestinationChartId)).FirstOrDefault();
                            if (selectedChart != null)
                            {
                                selectedChart.SelectedReportId = _copiedReportdefinition.ReportHeaderId;
                                this.SelectedItem = selectedChart;
                            }
                            // The request is cleared even when no row matched. If
                            // DestinationChartId is null or empty, the request stays pending for
                            // the next load.
                            this._copiedReportdefinition = null;
                        }
                    }

                    // Every row fetched by this one service call is returned in a single result.
                    return new ScrollResult<List<Framework.Common.Module.ViewModelBase.ClientChartHeaderResponseViewModel>>(data, 1, data.Count, data.Count, 1);
                }

                // An empty or cancelled load leaves nothing selected.
                this.SelectedItem = null;
            }
            return ScrollResult<List<Framework.Common.Module.ViewModelBase.ClientChartHeaderResponseViewModel>>.EmptyResult();
        }

        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                ChartHeaderStartParameter filterparam;
                // A string parameter is parsed as a JSON object. Its ChartType entry must name an
                // AccountUsedBy member, because Enum.Parse throws for any other text. For example,
                // { ChartType: "Entity"} gives AccountUsedBy.Entity. A missing ChartType key
                // throws KeyNotFoundException.
                if (parameter is string)
                {
                    var param = Common.Module.Model.SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());
                    _chartType = (AccountUsedBy)Enum.Parse(typeof(AccountUsedBy), param["ChartType"].ToString());
                    if (_chartType == AccountUsedBy.Entity)
                    {
                        this.Title = "Entity Client Chart";
                    }
                }
                else if (parameter.GetType().Equals(typeof(Dictionary<string, object>)))
                {
                    var param = parameter as Dictionary<string, object>;
                    // A dictionary parameter has to carry a boxed AccountUsedBy under ChartType. A
                    // value of another type makes this cast throw.
                    _chartType = (AccountUsedBy)param["ChartType"];
                    if (_chartType == AccountUsedBy.Entity)
                    {
                        this.Title = "Entity Client Chart";
                    }
                }
                // A string or dictionary parameter is not a ChartHeaderStartParameter, so in those
                // cases the filter gets a new default parameter.
                filterparam = (parameter as ChartHeaderStartParameter) ??
                               new ChartHeaderStartParameter();

                if (SideListFilter == null)
                {
                    // The filter's callback calls base.Refresh directly. Refreshes started by the
                    // filter therefore skip this override and keep the current chart type and
                    // title.
                    SideListFilter = new ChartHeaderStartItemsFilterViewModel(NavigationContext, filterparam, (p) => base.Refresh(p));
                }
                this.Title = "Report Definition - Client";
                // The existing filter is refreshed on every non-null Refresh, not only when it is
                // first created.
                SideListFilter.Refresh(filterparam);
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Handles a report-copied message. It clears the search so the next load lists every chart
        /// of the current type, keeps the message's request for GetItems to act on, and reloads the
        /// list.
        /// </summary>
        private void RefreshSideList(CopyReportDefinitionRequestViewModel parameter)
        {
            if (parameter != null)
            {
                this.SideListFilter.SearchText = string.Empty;
                _copiedReportdefinition = new CopyReportDefinitionRequestViewModel(this.NavigationContext, false);
                _copiedReportdefinition = parameter;
                this.Refresh();

            }
        }
        #endregion

        public override void Cleanup()
        {
            // The handlers are unregistered before anything else is released, so a late message
            // cannot reach this instance while it is being torn down.
            Messenger.Default.Unregister<CopyReportDefinitionRequestViewModel>(this, "Client Report Copied", RefreshSideList);
            Messenger.Default.Unregister<EntityChangedMessage<ClientChartHeaderResponse>>(this, ChartHeaderUpdated);
            if (SideListFilter != null)
            {
                SideListFilter = null;
            }

            if (_copiedReportdefinition != null)
            {
                // The pending copy request is cleaned up here as well as released, because this
                // view model may be the last one holding it.
                this._copiedReportdefinition.Cleanup();
                this._copiedReportdefinition = null;
            }
            base.Cleanup();
        }

    }
}
