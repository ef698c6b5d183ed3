/*
 * Lists the fund-request fleet tree as an "All Offices" root and an "Unassigned" root, and turns a
 * fleet picked from that tree or from the fleet lookup into FleetId. Each pick starts a
 * fund-request validation call that runs in the background; when it finishes, its result decides
 * whether SelectedItem becomes a new item for that fleet or is cleared. A pick from the tree also
 * reloads VesselChartList for the fleet. Refresh clears the tree and may take a FleetId before the
 * base refresh. GetItems fills the tree again, and after the refresh completes the item matching
 * FleetId is selected.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest
{
    public class FundRequestConfigStartItemsViewModel : SideListViewModel<UserMenuItemViewModel>
    {
        #region Fields
        /// <summary>
        /// Identifier of the chosen fleet. It is set by a tree pick, a lookup pick or the Refresh
        /// parameter, and read after a reload to select the same fleet again.
        /// </summary>
        private string _fleetId;
        private bool _isFundReq;
        public FleetLookupControlViewModel _fleetLookup;
        private SpecialisedObservableCollection<UserMenuItem> _fundRequestFleetTree;
        public bool _isVesselsOpen;
        private FundingReportRequest _fundRequest;
        public VesselChartInfoCollectionViewModel _vesselChartList;

        /// <summary>
        /// The command fields stay null until their getter first runs. Cleanup nulls some of them,
        /// so a later read builds a new command.
        /// </summary>
        private RelayCommand _fundReqConfigReportCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _nOIDashboardCommand;
        private RelayCommand _fundRequestCommand;
        private RelayCommand _fundAnalysidDashboardCommand;
        #endregion

        #region Properties

        public string FleetId
        {
            get { return _fleetId; }
            set
            { Set(() => FleetId, ref _fleetId, value); }
        }

        public bool IsFundReq
        {
            get { return _isFundReq; }
            set { Set(() => IsFundReq, ref _isFundReq, value); }
        }

        public FleetLookupControlViewModel FleetLookup
        {
            get { return _fleetLookup; }
            set
            {
                Set(() => FleetLookup, ref _fleetLookup, value);
            }
        }

        public SpecialisedObservableCollection<UserMenuItem> FundRequestFleetTree
        {
            get { return _fundRequestFleetTree; }
            set
            {
                Set(() => FundRequestFleetTree, ref _fundRequestFleetTree, value);
            }
        }

        public bool IsVesselsOpen
        {
            get
            {
                return _isVesselsOpen;
            }
            set
            {

                Set(() => IsVesselsOpen, ref _isVesselsOpen, value);
            }
        }
        public FundingReportRequest FundRequest
        {
            get
            {
                return _fundRequest;
            }
            set
            {

                Set(() => FundRequest, ref _fundRequest, value);
            }
        }

        public VesselChartInfoCollectionViewModel VesselChartList
        {
            get { return _vesselChartList; }
            set
            {
                Set(() => VesselChartList, ref _vesselChartList, value);
            }
        }
        #endregion

        #region Command

        public RelayCommand FundReqConfigReportCommand
        {
            get
            {
                return _fundReqConfigReportCommand
                    ?? (_fundReqConfigReportCommand = new RelayCommand(FundRequestConfiguration));
            }
        }

        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand
                    ?? (_refreshCommand = new RelayCommand(RefreshDetails));
            }
        }

        public RelayCommand NOIDashboardCommand
        {
            get
            {
                return _nOIDashboardCommand
                    ?? (_nOIDashboardCommand = new RelayCommand(NOIDashboard));
            }
        }

        public RelayCommand FundRequestCommand
        {
            get
            {
                return _fundRequestCommand
                    ?? (_fundRequestCommand = new RelayCommand(FundRequestNavigation));
            }
        }
        /// <summary>
        /// Fund Request Dashboard
        /// </summary>
        public RelayCommand FundAnalysidDashboardCommand
        {
            get
            {
                return _fundAnalysidDashboardCommand
                    ?? (_fundAnalysidDashboardCommand = new RelayCommand(FundAnalysisDashboard));
            }
        }
        #endregion

        /// <summary>
        /// The refresh-complete handler is attached here and removed in Cleanup. The chart list is
        /// created here, so it exists before any fleet pick calls OnFleetSelectedItemChanged.
        /// </summary>
        public FundRequestConfigStartItemsViewModel(INavigationContext context)
            : base(context, string.Empty, true)
        {
            IsVesselsOpen = true;
            OnRefreshComplete += Collection_OnRefrehsComplete;
            VesselChartList = new VesselChartInfoCollectionViewModel(NavigationContext);
        }

        /// <summary>
        /// A non-null parameter must be a Dictionary&lt;string, object&gt; holding a "FleetId" key.
        /// Its value, or null if it is not a string, becomes FleetId. The tree is cleared first
        /// because GetItems appends its two roots with AddRange, and the old ones would stay beside
        /// them.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (FundRequestFleetTree != null && FundRequestFleetTree.Any())
            {
                FundRequestFleetTree.Clear();
            }
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;
                FleetId = parameters["FleetId"] as string;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// The lookup offers only SHIPSURE_FLEET fleets. GetItems adds into FundRequestFleetTree
        /// without a null check, so the tree is created, and its selection handler attached, before
        /// base.Initialise runs.
        /// </summary>
        public override void Initialise()
        {
            FleetLookup = new FleetLookupControlViewModel(NavigationContext,
                FleetLookup_SelectedItemChanged, new SearchFleetRequest() { FleetTypes = new List<FleetType>() { FleetType.SHIPSURE_FLEET } });

            FundRequestFleetTree = new SpecialisedObservableCollection<UserMenuItem>(NavigationContext);
            FundRequestFleetTree.OnSelectedItemChanged += OnFleetSelectedItemChanged;

            base.Initialise();
        }

        /// <summary>
        /// Acts only when the tree has a selected item with a non-blank identifier and the picked
        /// node has no children, that is, a leaf fleet. Any other pick, such as a root or an office
        /// with children, clears SelectedItem. Validation runs in the background, so SelectedItem
        /// is set later. The chart list is emptied and reloaded at once.
        /// </summary>
        private void OnFleetSelectedItemChanged(UserMenuItem selectedFleet)
        {
            if (FundRequestFleetTree != null && FundRequestFleetTree.SelectedItem != null && !string.IsNullOrWhiteSpace(FundRequestFleetTree.SelectedItem.Identifier) && selectedFleet.HasChildren == false)
            {
                FleetId = selectedFleet != null ? selectedFleet.Identifier : null;
                GetFundReqValidationMessage(FleetId, FundRequestFleetTree.SelectedItem.DisplayText);

                if (VesselChartList != null && FleetId != null)
                {
                    // CleanupItems runs before Clear so the old chart items are cleaned up while
                    // the list still holds them.
                    if (VesselChartList.Any())
                    {
                        VesselChartList.CleanupItems();
                        VesselChartList.Clear();
                    }
                    if (!string.IsNullOrWhiteSpace(FleetId))
                    {
                        VesselChartList.FleetId = FleetId;
                        GetVesselChartList();
                    }
                    else
                    {
                        VesselChartList.FleetId = null;
                    }
                }
            }
            else
            {
                SelectedItem = null;
            }
        }

        /// <summary>
        /// The request and token arguments are not used. The tree comes from the accounts service
        /// under the current cancellation token. On cancellation the list stays null and an empty
        /// result is returned. Other exceptions propagate, but finally still removes the busy
        /// marker.
        /// </summary>
        protected override async Task<ScrollResult<List<UserMenuItemViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            CancellationToken cancelToken = GetCurrentCancellationToken();

            List<UserMenuItem> fundreqfleet = null;

            AddIsBusy();
            try
            {

                fundreqfleet = await VMService.DataService.AccountsServiceCoreAPI.GetFundRequestFleetTree(cancelToken);
            }
            catch (OperationCanceledException)
            { }

            finally
            {
                RemoveIsBusy();
            }

            if (fundreqfleet != null)
            {
                // Only the first service entry with a blank identifier is kept, renamed
                // "Unassigned" and flagged as having children. If there is none, a fresh empty
                // node stands in, so the Unassigned root is always present.
                UserMenuItem unassignedNode = fundreqfleet.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Identifier));
                if (unassignedNode != null)
                {
                    unassignedNode.DisplayText = "Unassigned";
                    unassignedNode.UserMenuItemType = UserMenuItemType.UNASSIGNED_FLEET;
                    unassignedNode.HasChildren = true;
                }
                else
                {
                    unassignedNode = new UserMenuItem();
                    unassignedNode.DisplayText = "Unassigned";
                    unassignedNode.UserMenuItemType = UserMenuItemType.UNASSIGNED_FLEET;
                    unassignedNode.HasChildren = true;
                }
                // Example: the service returns [Beta(id 2), blank, Alpha(id 1)]. "All Offices"
                // gets children [Alpha, Beta], sorted by DisplayText. The blank entry becomes the
                // Unassigned root. Blank-identifier entries never appear under All Offices.
                var fundreqfleetlist = new List<UserMenuItem>
                {
                     new UserMenuItem{DisplayText = "All Offices", 
                                      UserMenuItemType=UserMenuItemType.ALL_FLEET, 
                                      HasChildren=true,                                      
                                      Children = fundreqfleet.Where(x=>!string.IsNullOrWhiteSpace(x.Identifier)).OrderBy(x=>x.DisplayText).ToList()},

                     unassignedNode,
                };
                FundRequestFleetTree.AddRange(fundreqfleetlist);

                // The view models are built from the two roots before the reselection loop below.
                // The loop changes only the tree's own selection and flags.
                var data = FundRequestFleetTree.Select(x => new UserMenuItemViewModel(x, NavigationContext)).ToList();
                // Reselects a FleetId carried over from Refresh. Under "All Offices" it searches
                // one level deeper, among each office's children, and flags both the root and that
                // office with IsOptimiserEnabled. Under the other root it searches that root's
                // direct children and flags only the root.
                if (!string.IsNullOrEmpty(FleetId))
                {
                    foreach (var item in FundRequestFleetTree)
                    {
                        if (item != null && item.Children != null && item.Children.Any())
                        {
                            if (item.DisplayText == "All Offices")
                            {
                                foreach (var child in item.Children)
                                {
                                    if (child.Children.Any(x => x.Identifier == FleetId))
                                    {
                                        FundRequestFleetTree.SelectedItem = child.Children.FirstOrDefault(x => x.Identifier == FleetId);
                                        item.IsOptimiserEnabled = true;
                                        child.IsOptimiserEnabled = true;
                                    }
                                }
                            }
                            else
                            {
                                if (item.Children.Any(x => x.Identifier == FleetId))
                                {
                                    FundRequestFleetTree.SelectedItem = item.Children.FirstOrDefault(x => x.Identifier == FleetId);
                                    item.IsOptimiserEnabled = true;
                                }
                            }
                        }
                    }
                }
                // Returns every root view model in one result built from data.Count, so the list
                // gets all of it at once.
                return new ScrollResult<List<UserMenuItemViewModel>>(data, 1, data.Count, data.Count, 1);
            }
            else
            {
                return ScrollResult<List<UserMenuItemViewModel>>.EmptyResult();
            }
        }

        /// <summary>
        /// FleetId is cleared before the reload. That stops GetItems and the refresh-complete
        /// handler from picking the old fleet, so the selection falls back to the first item with
        /// an identifier.
        /// </summary>
        private void RefreshDetails()
        {
            FleetId = null;
            if (FundRequestFleetTree != null && FundRequestFleetTree.Any())
            {
                FundRequestFleetTree.Clear();
            }
            Refresh(null);
        }

        /// <summary>
        /// Selection order after a refresh: first the item whose Identifier equals FleetId, then
        /// the first item with a non-blank Identifier, otherwise none. If Items is null or empty,
        /// the selection is left as it is.
        /// </summary>
        private void Collection_OnRefrehsComplete()
        {
            if (Items != null && Items.Any())
            {
                if (!string.IsNullOrEmpty(FleetId) && Items.Any(x => x.Identifier == FleetId))
                {
                    SelectedItem = Items.FirstOrDefault(x => x.Identifier == FleetId);
                }
                else if (Items != null && Items.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    SelectedItem = Items.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Identifier));
                }
                else
                {
                    SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// A lookup value with a blank identifier is ignored, and FleetId and the selection stay as
        /// they are. Unlike a tree pick, this path starts validation but does not reload the vessel
        /// charts.
        /// </summary>
        void FleetLookup_SelectedItemChanged(LookupViewModel selectedFleet)
        {
            if (selectedFleet != null && !string.IsNullOrWhiteSpace(selectedFleet.Identifier))
            {
                FleetId = selectedFleet != null ? selectedFleet.Identifier : null;
                GetFundReqValidationMessage(FleetId, selectedFleet.Description);

                // Repeats the search from GetItems, so the tree shows the fleet chosen in the
                // lookup. The same levels are searched and the same IsOptimiserEnabled flags are
                // set.
                if (FundRequestFleetTree != null && FundRequestFleetTree.Any())
                {
                    foreach (var item in FundRequestFleetTree)
                    {
                        if (item != null && item.Children != null && item.Children.Any())
                        {
                            if (item.DisplayText == "All Offices")
                            {
                                foreach (var child in item.Children)
                                {
                                    if (child.Children.Any(x => x.Identifier == FleetId))
                                    {
                                        FundRequestFleetTree.SelectedItem = child.Children.FirstOrDefault(x => x.Identifier == FleetId);
                                        item.IsOptimiserEnabled = true;
                                        child.IsOptimiserEnabled = true;
                                    }
                                }
                            }
                            else
                            {
                                if (item.Children.Any(x => x.Identifier == FleetId))
                                {
                                    FundRequestFleetTree.SelectedItem = item.Children.FirstOrDefault(x => x.Identifier == FleetId);
                                    item.IsOptimiserEnabled = true;
                                }
                            }
                        }
                    }

                }


            }

        }

        /// <summary>
        /// Fire-and-forget. The task is not awaited, so the caller continues at once. SelectedItem
        /// is set later when validation completes. A failed call alerts and clears the selection.
        /// </summary>
        private void GetFundReqValidationMessage(string fleetId, string fleetName)
        {
            // The task is discarded. The async method catches every exception from the service
            // call, so none of those reach this discarded task.
            var task = GetFundReqValidationMessageasync(fleetId, fleetName);

        }

        /// <summary>
        /// The request is sent with IsFRConfig set to true. The result is read in finally, so every
        /// outcome sets SelectedItem. A cancelled call leaves validationError null and
        /// validationFailed false, so it ends in the last branch and selects the fleet without a
        /// message.
        /// </summary>
        private async Task GetFundReqValidationMessageasync(string fleetId, string fleetName)
        {
            FundReqGenerateRequest request = new FundReqGenerateRequest()
            {
                FleetId = fleetId,
                IsFRConfig=true
            };

            FRValidationResponse validationError = null;
            bool validationFailed = false;
            AddIsBusy();

            try
            {
                // The service returns a validation result for this fleet. An error other than
                // cancellation is shown to the user and marks the validation as failed.
                validationError = await VMService.DataService.SSFinanceAPI.FundReqFleetValidation(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                validationFailed = true;
                VMService.DialogService.Alert(ex.Message);
            }
            finally
            {
                RemoveIsBusy();
                // A failed call was already alerted in the catch. Here only the selection is
                // cleared, so nothing stays selected for a fleet that was never validated.
                if (validationFailed)
                {
                    SelectedItem = null;
                }
                else if (validationError != null && !string.IsNullOrEmpty(validationError.ValidationMessage))
                {
                    // A message counts only when it is non-empty. Its ValidationType is matched
                    // against the key value of each FundRequestValidationType. The
                    // HISTORYVOY_SHALLCOPY and ALREADY_CLOSED types alert and clear the selection.
                    if (EnumsHelper.GetKeyValue(FundRequestValidationType.HISTORYVOY_SHALLCOPY) == validationError.ValidationType)
                    {
                        VMService.DialogService.Alert(validationError.ValidationMessage);
                        SelectedItem = null;
                    }
                    else
                    if (EnumsHelper.GetKeyValue(FundRequestValidationType.ALREADY_CLOSED) == validationError.ValidationType)
                    {
                        VMService.DialogService.Alert(validationError.ValidationMessage);
                        SelectedItem = null;
                    }
                    else
                    if (EnumsHelper.GetKeyValue(FundRequestValidationType.MESSAGE_UI_CONTROL) == validationError.ValidationType)
                    {
                        // MESSAGE_UI_CONTROL shows no alert. It selects the fleet with
                        // OtherIdentifiers holding "FundReqDiffCurr" set to true, so the flag
                        // travels with the selected item.
                        Dictionary<string, dynamic> diffCur = new Dictionary<string, dynamic>() {
                                    {"FundReqDiffCurr",true}};

                        SelectedItem = new UserMenuItemViewModel(new UserMenuItem
                        {
                            Identifier = fleetId,
                            DisplayText = fleetName,
                            OtherIdentifiers = diffCur

                        }, NavigationContext);

                    }
                    else
                    {
                        // Any other message type is shown, but the fleet is still selected, with
                        // no extra identifiers.
                        VMService.DialogService.Alert(validationError.ValidationMessage);
                        SelectedItem = new UserMenuItemViewModel(new UserMenuItem
                        {
                            Identifier = fleetId,
                            DisplayText = fleetName,

                        }, NavigationContext);

                    }
                }
                else
                {
                    // No response, or an empty message, selects the fleet silently. The new item
                    // carries the identifier and name passed in, not a node from the tree.
                    SelectedItem = new UserMenuItemViewModel(new UserMenuItem
                    {
                        Identifier = fleetId,
                        DisplayText = fleetName,

                    }, NavigationContext);

                }
            }
        }

        /// <summary>
        /// Reloads charts for the FleetId the caller has already set on VesselChartList.
        /// </summary>
        private void GetVesselChartList()
        {
            if (VesselChartList != null)
            {
                VesselChartList.Refresh();
            }
        }

        /// Fund Req Configuration.
        private void FundRequestConfiguration()
        {
            // Opens the ad-hoc report dialog within this view's navigation context.
            VMService.ModuleNavigationService.AccountMaintenance.FundRequestAdHocReportDialogView(NavigationContext);
        }
        /// <summary>
        /// Fund Analysis Dashboard
        /// </summary>
        private void FundAnalysisDashboard()
        {
            // Opens the fund-request dashboard view in this navigation context.
            VMService.ModuleNavigationService.AccountMaintenance.FundRequestDashboardView(NavigationContext);
        }

        private void NOIDashboard()
        {
            // Goes to the NOI dashboard. No navigation context is passed.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateNOIDashboard();
        }

        private void FundRequestNavigation()
        {
            // Goes to the fund-request start view. No navigation context is passed.
            VMService.ModuleNavigationService.AccountMaintenance.FundRequestStartView();
        }

        /// <summary>
        /// Detaches the handlers attached in the constructor and in Initialise, then cleans up and
        /// releases the tree and the lookup. After that, the fleet selection handler cannot run on
        /// this instance again.
        /// </summary>
        public override void Cleanup()
        {
            OnRefreshComplete -= Collection_OnRefrehsComplete;
            if (_fundRequestFleetTree != null)
            {
                _fundRequestFleetTree.OnSelectedItemChanged -= OnFleetSelectedItemChanged;
                _fundRequestFleetTree.Cleanup();
                _fundRequestFleetTree = null;
            }
            if (_fleetLookup != null)
            {
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }
            _fundRequestCommand = null;
            _fundAnalysidDashboardCommand = null;
            _nOIDashboardCommand = null;
            _fundRequest = null;
            base.Cleanup();
        }
    }
}
