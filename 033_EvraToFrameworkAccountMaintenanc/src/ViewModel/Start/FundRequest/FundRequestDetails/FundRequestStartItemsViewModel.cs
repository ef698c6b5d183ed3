/*
 * Shows the fund request periods for the selected fleet as a paged side list, with a filter tree
 * of offices and fleets above it. On the first Refresh it loads the fleet tree and two finance
 * lookup lists in parallel and builds the filter view model from them. A dictionary parameter
 * preselects a fleet in the tree and fills the default status and type filters before the list is
 * queried. GetItems then fetches the periods for that fleet. After each reload, the item id last
 * received through the "FundRequestToken" message, or passed in as FrdID, is selected again.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;

    public class FundRequestStartItemsViewModel : SideListViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Fleet tree with two roots, "All Offices" and "Unassigned", built by GetDataAsync; null
        /// means not loaded yet, and Refresh reloads it while it stays null.
        /// </summary>
        List<UserMenuItem> _tree = null;
        /// <summary>
        /// FundReqId of the period to select again once a list refresh completes; set by
        /// RefreshTabs and read in Collection_OnRefrehsComplete.
        /// </summary>
        string _selectedId;
        /// <summary>
        /// Last FrdID received in a dictionary parameter; it is passed on to RefreshTabs on every
        /// dictionary refresh, so a later call without FrdID reuses the old one.
        /// </summary>
        private string frdid;

        /// <summary>
        /// Invoice authorisation status lookup entries; their FlnId values become the default
        /// status filter of a dictionary refresh.
        /// </summary>
        List<FNAttributeLookupCodeDetails> _statusList;
        /// <summary>
        /// Fund request type lookup entries plus the added budget entry; their FlnId values become
        /// the default type filter.
        /// </summary>
        List<FNAttributeLookupCodeDetails> _fRStatusList;
        #endregion

        #region Constructors

        public FundRequestStartItemsViewModel(INavigationContext context)
            : base(context, string.Empty, true)

        {
            IsVesselsOpen = true;
            // Hooked here and removed in Cleanup, so the selected period is restored after every
            // reload for the whole life of the instance.
            this.OnRefreshComplete += this.Collection_OnRefrehsComplete;

            // Any string sent on this token reselects that period id and re-runs Refresh; Cleanup
            // unregisters it.
            Messenger.Default.Register<string>(this, "FundRequestToken", RefreshTabs);
        }
        #endregion

        #region Overrides

        /// <summary>
        /// The side list filter calls back into this method with its own parameter, so the method
        /// accepts a dictionary, a FundReqPeriodListRequest or null. A null parameter only makes
        /// sure the tree and side list exist and does not query the list.
        /// </summary>
        public override async void Refresh(object parameter)
        {

            var token = this.GetCurrentCancellationToken();
            // The three loads share one cancellation token and run together. The tree stays null
            // if its call is cancelled, so the next Refresh tries the loads again.
            if (this._tree == null)
            {
                var taskGetDataTask = GetDataAsync(token);
                var taskGetInvoiceAuthorisationDescription = GetInvoiceAuthorisationDescription(token);
                var taskGetFundReqTypes = GetFundReqTypes(token);
                await Task.WhenAll(taskGetDataTask, taskGetInvoiceAuthorisationDescription, taskGetFundReqTypes);
            }

            // The filter view model needs the loaded tree, so it is built once, after the first
            // successful tree load.
            if (SideList == null && this._tree != null)
            {
                SideList = new FunReqSideListFilterViewModel(this.NavigationContext, (s) => this.Refresh(s),
                                                         this._tree, _statusList,this._fRStatusList);
            }

            var param = parameter as Dictionary<string, dynamic>;

            if (param != null)
            {
                FundReqPeriodListRequest _paramFunReq = new FundReqPeriodListRequest();
                if (param.ContainsKey("FrdID"))
                {
                    frdid = Convert.ToString(param["FrdID"]);
                }
                if (param.ContainsKey("FleetID"))
                {
                    // The "FleetID" entry holds the whole request object, not only the id; without
                    // it the request stays a new, empty one.
                    _paramFunReq = (FundReqPeriodListRequest)param["FleetID"];

                    // The lookups select every loaded status and type by default; if a lookup
                    // failed to load, the values already in the request are kept.
                    _paramFunReq.StausList = _statusList?.Select(x => x.FlnId).ToList() ?? _paramFunReq.StausList;
                    _paramFunReq.FundReqList = _fRStatusList?.Select(x => x.FlnId).ToList() ?? _paramFunReq.FundReqList;

                    if (SideList != null && SideList.FundRequestFleetTree != null)
                    {
                        foreach (var item in SideList.FundRequestFleetTree)
                        {
                            if (item != null && item.Children != null && item.Children.Any())
                            {
                                // Under "All Offices" the fleets sit one level lower, below each
                                // office, so the search goes through the grandchildren; under any
                                // other root, such as "Unassigned", it looks at the direct
                                // children.
                                if (item.DisplayText == "All Offices")
                                {
                                    foreach (var child in item.Children)
                                    {
                                        if (child.Children.Any(x=>x.Identifier == _paramFunReq.FleetId))
                                        {
                                            SideList.FundRequestFleetTree.SelectedItem = child.Children.FirstOrDefault(x => x.Identifier == _paramFunReq.FleetId);
                                            SideList.SetStartDateEndDate(_paramFunReq.FrdStartDate, _paramFunReq.FrdEndDate);
                                            // Both the root and the office that hold the matched
                                            // fleet get IsOptimiserEnabled, so the path down to
                                            // the selection is marked.
                                            item.IsOptimiserEnabled = true;
                                            child.IsOptimiserEnabled = true;

                                        }
                                    }

                                }
                                else
                                {
                                    if (item.Children.Any(x => x.Identifier == _paramFunReq.FleetId))
                                    {
                                        SideList.FundRequestFleetTree.SelectedItem = item.Children.FirstOrDefault(x => x.Identifier == _paramFunReq.FleetId);
                                        SideList.SetStartDateEndDate(_paramFunReq.FrdStartDate, _paramFunReq.FrdEndDate);
                                        item.IsOptimiserEnabled = true;
                                    }
                                }
                            }
                        }
                    }
                }

                FleetName = _paramFunReq.FrdName;
                FleetId= _paramFunReq.FleetId;

                // Stores frdid as the item to reselect before the list reload starts, so the
                // reloaded list can select that period.
                RefreshTabs(frdid);
                base.Refresh(_paramFunReq);
            }
            else
            {
                if (parameter != null)
                {
                    // Any parameter that is not a dictionary is used directly as the list request.
                    var parameterFunReq = parameter as FundReqPeriodListRequest;

                    FleetId = parameterFunReq.FleetId;
                    FleetName = parameterFunReq.FrdName;
                    base.Refresh(parameter);
                }
            }
        }
        protected override async Task<EvraTo.Framework.Common.ViewModel.ScrollResult<List<FundReqPeriodDetailsWrapperViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {


            // Without a fleet id nothing is fetched and an empty result is returned. This covers
            // the state right after RefreshDetails, where FleetId is cleared.
            if (parameter is FundReqPeriodListRequest param && !string.IsNullOrWhiteSpace(param.FleetId))
            {
                List<FundReqPeriodDetails> periodList = new List<FundReqPeriodDetails>();

                try
                {
                    // If the call is cancelled, periodList keeps its empty starting value and the
                    // method falls through to the empty result.
                    periodList = await base.VMService.DataService.SSFinanceAPI.GetFundReqPeriodList(param, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {

                }

                if (periodList != null && periodList.Any())
                {
                    // Every row gets the request's FrdName as its display text, because the period
                    // data itself does not carry the fleet name used here.
                    var vms = periodList.Select(item => new FundReqPeriodDetailsWrapperViewModel(item, this.NavigationContext) { DisplayText = param.FrdName });
                    // The whole list comes back as one result, with both count arguments set to
                    // the number of periods; for example, 4 periods give (list, 1, 4, 4, 1).
                    return new ScrollResult<List<FundReqPeriodDetailsWrapperViewModel>>(vms.ToList(), 1, vms.ToList().Count, vms.ToList().Count, 1);
                }

            }

            return ScrollResult<List<FundReqPeriodDetailsWrapperViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Runs behind RefreshCommand. It drops the cached tree and the side list so that the
        /// following Refresh(null) loads the tree and lookups again and builds a new filter view
        /// model. It also clears the fleet so the list comes back empty.
        /// </summary>
        private void RefreshDetails()
        {
            if (this._tree != null && this._tree.Any())
            {
                this._tree.Clear();
                this._tree = null;
            }

            if (this.SideList != null)
            {
                this.SideList = null;
            }

            this.FleetId = null;
            base.Refresh(null);
            this.Refresh(null);
        }

        private void OpenCloseFundReqTree(bool action)
        {
            IsVesselsOpen = action;
        }

        private void Collection_OnRefrehsComplete()
        {
            // The selection is only changed when a row with that id is present in the reloaded
            // items; otherwise the current selection stays as it is.
            if (this.Items.Any() && !string.IsNullOrWhiteSpace(this._selectedId) && this.Items.Any(x => x.FundReqId == this._selectedId))
                this.SelectedItem = this.Items.FirstOrDefault(x => x.FundReqId == this._selectedId);
        }

        private void FleetLookup_SelectedItemChanged(LookupViewModel selectedFleet)
        {
            if (selectedFleet != null && !string.IsNullOrWhiteSpace(selectedFleet.Identifier))
            {
                this.FleetId = selectedFleet?.Identifier;
            }
            else
            {
                this.SelectedItem = null;
            }
        }

        private void FundRequestGenerate()
        {
            // A fleet id and a fleet name are both required. The selected tree node must not be
            // one with children, such as an office or a root; when nothing is selected the check
            // also passes.
            if (!string.IsNullOrEmpty(this.FleetId) && !string.IsNullOrEmpty(this.FleetName) && SideList?.FundRequestFleetTree?.SelectedItem?.HasChildren != true)
            {
                this.VMService.ModuleNavigationService.AccountMaintenance
                              .NavigateGenerateFundReqDialog(this.NavigationContext, this.FleetId, this.FleetName);
            }
        }

        /// <summary>
        /// Get the fund request fleet tree from API
        /// </summary>
        private async Task GetDataAsync(CancellationToken token)
        {
            List<UserMenuItem> fundreqfleet = null;
            this.AddIsBusy();
            try
            {
                fundreqfleet = await this.VMService.DataService.AccountsServiceCoreAPI.GetFundRequestFleetTree(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (fundreqfleet != null)
            {
                // Top-level entries with a blank Identifier count as unassigned. After sorting by
                // name only the first of them becomes the "Unassigned" root, and the others are
                // left out of the tree. For example, A(id 1), B(blank), C(blank), D(id 2) give All
                // Offices [A, D] and Unassigned B.
                UserMenuItem unassignedNode = fundreqfleet.OrderBy(x => x.DisplayText).FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Identifier));

                if (unassignedNode != null)
                {
                    unassignedNode.DisplayText = "Unassigned";
                    unassignedNode.UserMenuItemType = UserMenuItemType.File;
                    unassignedNode.HasChildren = true;
                }
                else
                {
                    // When there are no unassigned entries, an empty "Unassigned" root is added
                    // anyway, so the tree always has both roots.
                    unassignedNode = new UserMenuItem();
                    unassignedNode.DisplayText = "Unassigned";
                    unassignedNode.UserMenuItemType = UserMenuItemType.File;
                    unassignedNode.HasChildren = true;
                }

                // Only entries with an identifier go under "All Offices", sorted by display name;
                // this is the root Refresh looks for by its text.
                _tree = new List<UserMenuItem>() { new UserMenuItem{ DisplayText="All Offices", UserMenuItemType=UserMenuItemType.DateRange, HasChildren=true, Children = fundreqfleet.Where(x=> !string.IsNullOrWhiteSpace(x.Identifier)).OrderBy(x => x.DisplayText).ToList()}, unassignedNode};


            }


        }

        private async Task GetInvoiceAuthorisationDescription(CancellationToken token)
        {
            var FnlLookupCode = new List<FinanceAttributeLookupCode>() { FinanceAttributeLookupCode.InvAuthorizationStatus };
            List<FNAttributeLookupCodeDetails> result = null;

            this.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest() { LookupCodeList = FnlLookupCode }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null)
            {
                // A cancelled call or a null result leaves the previous status list in place.
                _statusList = result;
            }
        }
        private async Task GetFundReqTypes(CancellationToken token)
        {
            var FnlLookupCode = new List<FinanceAttributeLookupCode>() { FinanceAttributeLookupCode.FundReqType };
            List<FNAttributeLookupCodeDetails> result = null;

            this.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest() { LookupCodeList = FnlLookupCode }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null)
            {
                // The lookup does not return the budget fund request type, so it is added by hand
                // with sort order 0, using its key value as both id and name. This way the default
                // type filter includes budget requests.
                var budgetFR = new FNAttributeLookupCodeDetails();
                budgetFR.FlnName = FundRequestTypes.FundRequestBudget.GetKeyValue();
                budgetFR.FlnId = FundRequestTypes.FundRequestBudget.GetKeyValue();
                budgetFR.FlnSortOrder = 0;
                result.Add(budgetFR);
                _fRStatusList = result;
            }
        }

        private void RefreshTabs(string parameter)
        {
            // A blank message keeps the previous selection id and only reloads.
            if(!string.IsNullOrWhiteSpace(parameter))
                this._selectedId = parameter;

            // Re-runs the whole Refresh with the parameter the base class currently holds, which
            // sets the list request and filters again and reloads the list.
            this.Refresh(base.Parameter);
        }

        #endregion end overrides

        #region SideList
        private FunReqSideListFilterViewModel _sideList;
        public FunReqSideListFilterViewModel SideList
        {
            get { return _sideList; }
            set { Set(() => SideList, ref _sideList, value); }
        }
        #endregion

        #region ViewActions
        private SpecialisedObservableCollection<MenuItem> _viewActions;

        public SpecialisedObservableCollection<MenuItem> ViewActions
        {
            // Built once on first read; the permission check in GetViewActions is not repeated
            // until Cleanup clears the collection.
            get { return _viewActions ?? (_viewActions = new SpecialisedObservableCollection<MenuItem>(GetViewActions())); }
        }
        #endregion

        #region Commands

        private RelayCommand _fundRequestGenerateCommand;
        public RelayCommand FundRequestGenerateCommand
        {
            get { return this._fundRequestGenerateCommand
                    ?? (this._fundRequestGenerateCommand = new RelayCommand(this.FundRequestGenerate)); }
        }

        private RelayCommand _fundRequestConfigurationCommand;
        public RelayCommand FundRequestConfigurationCommand

        {
            get
            {
                return this._fundRequestConfigurationCommand
                       ?? (this._fundRequestConfigurationCommand = new RelayCommand(this.NavigateToFundReqConfiguration));
            }
        }

        private RelayCommand _nOIDashboardCommand;
        public RelayCommand NOIDashboardCommand
        {
            get
            {
                return this._nOIDashboardCommand
                       ?? (this._nOIDashboardCommand = new RelayCommand(this.NOIDashboard));
            }
        }

        private RelayCommand _fundAnalysidDashboardCommand;
        public RelayCommand FundAnalysidDashboardCommand

        {
            get
            {
                return this._fundAnalysidDashboardCommand
                       ?? (this._fundAnalysidDashboardCommand = new RelayCommand(this.FundAnalysisDashboard));
            }
        }

        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand

        {
            get
            {
                return this._refreshCommand
                       ?? (this._refreshCommand = new RelayCommand(this.RefreshDetails));
            }
        }

        #endregion Commands
        private List<MenuItem> GetViewActions()
        {
            List<MenuItem> actions = new List<MenuItem>();

            // The Generate action is only offered when the module security key grants Permission;
            // without it the action list stays empty.
            if( this.VMService.ModuleService
                .GetSecurityKey("AccountMaintenance",
                                "C78CAA75-B414-46CD-9CDC-DEFAA897EDF6")
                .Permission)
            {
                actions.Add(new MenuItem()
                {
                    Command    = this.FundRequestGenerateCommand,
                    Label       = "Generate Fund Request",
                    ToolTip     = "Generate Fund Request",
                    DisplaySize = DisplaySize.All,
                    Icon        = "PlusGeometry"
                });
            }


            return actions;
        }

        private void FundRequestConfiguration()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.FundRequestConfigStartView(this.NavigationContext, FleetId);
        }

        private void NavigateToFundReqConfiguration()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateToFundReqConfiguration(this.NavigationContext);
        }

        private void NOIDashboard()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateNOIDashboard();
        }

        private void FundAnalysisDashboard()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.FundRequestDashboardView(this.NavigationContext);
        }

        public string FleetId
        {
            get { return _fleetId; }
            set { Set(() => FleetId, ref _fleetId, value); }
        }
        private string _fleetId;

        public string FleetName
        {
            get { return _fleetName; }
            set { Set(() => FleetName, ref _fleetName, value); }
        }
        private string _fleetName;

        public bool _isVesselsOpen;
        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set { Set(() => IsVesselsOpen, ref _isVesselsOpen, value); }
        }
        #region Overrides

        /// <summary>
        /// Unregisters the message handler and the refresh event first, so this instance no longer
        /// reacts after cleanup. It then releases the cached data and commands and cleans up the
        /// owned child collections before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
           
            Messenger.Default.Unregister<string>(this, "FundRequestToken", this.RefreshTabs);
            this.OnRefreshComplete -= this.Collection_OnRefrehsComplete;
            this._statusList = null;
            _tree = null;
            this._fundRequestGenerateCommand = null;
            this._fundRequestConfigurationCommand = null;
            this._nOIDashboardCommand = null;
            this._fundAnalysidDashboardCommand = null;
            this._refreshCommand = null;

            if (this._viewActions != null)
            {
                this._viewActions.Cleanup();
                this._viewActions = null;
            }


            if (this._sideList != null)
            {
                this._sideList.Cleanup();
                this._sideList = null;
            }

            base.Cleanup();
        }
        #endregion
    }

}
