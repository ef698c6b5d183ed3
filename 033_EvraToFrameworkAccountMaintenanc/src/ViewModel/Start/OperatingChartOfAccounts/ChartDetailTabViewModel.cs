/*
 * Drives the details tab of an operating chart of accounts: it loads the chart's summary accounts
 * into a tree, loads the posting accounts under whichever single tree node is selected, and sends
 * add, edit, delete, report and rebuild actions to dialogs and account services. Refresh receives
 * the chart header, resets both lists and their context menus, then GetChartDetails builds the
 * tree and hooks OnTreeSelectedItemChanged, which calls GetPostingAccounts for the selected node.
 * Dialogs answer through the default Messenger on the navigation context ID; each handler is
 * registered just before its dialog opens and unregistered when the reply arrives. Changes to the
 * tree's structure set a pending flag, and that flag asks the service to rebuild the chart's tree
 * later, on a chart switch, print or rebuild; Cleanup also starts a rebuild whenever a tree was
 * loaded. Service calls share the base class's current cancellation token and swallow
 * OperationCanceledException.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Accounts;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Accounts;
using static EvraTo.Framework.Common.ViewModel.Data.JsReportEnums;
using EvraTo.Framework.AccountMaintenance.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Tab whose parameter is the selected chart header; most state below is reset from that header
    /// in Refresh and cleared again in Cleanup.
    /// </summary>
    public class ChartDetailTabViewModel : TabItemViewModel<ChartHeaderResponseViewModel>
    {
        /// <summary>
        /// Replaced each time GetChartDetails builds a new tree, so it always works on the current
        /// OperationalList; it gets ActivateCanRebuildTree as a callback, so a drop can mark the
        /// tree for a later rebuild.
        /// </summary>
        private IDragDropHandler _chartOfAccountsTreeDragDropManager;
        public IDragDropHandler ChartOfAccountsTreeDragDropManager
        {
            get => _chartOfAccountsTreeDragDropManager;
            set => Set(ref _chartOfAccountsTreeDragDropManager, value);
        }

        /// <summary>
        /// Has no setter: the field is changed directly and RaisePropertyChanged is called by hand.
        /// It is set false before the search dialog opens and true only after a search has found,
        /// selected and expanded a tree node.
        /// </summary>
        private bool _isExpansionFromViewModel = false;
        public bool IsExpansionFromViewModel
        {
            get => _isExpansionFromViewModel;
        }

        #region Summary Account List
        /// <summary>
        /// One-shot account code to select in the posting list the next time GetPostingAccounts
        /// loads it; GetPostingAccounts clears it after that load whether or not a match was found,
        /// and Refresh clears it for a new chart.
        /// </summary>
        private string _postingAccountIdToMark = null;

        /// <summary>
        /// Root-level summary accounts, meaning rows with ChdLevel 0; each node carries its
        /// descendants, which GetSummaryChildAccounts builds recursively.
        /// </summary>
        private SpecialisedObservableCollection<ITreeNode<ChartDetailResponseViewModel>> _operationalList;
        public SpecialisedObservableCollection<ITreeNode<ChartDetailResponseViewModel>> OperationalList
        {
            get => _operationalList;
            set => Set(() => OperationalList, ref _operationalList, value);
        }
        #endregion

        #region PostingAccountList
        /// <summary>
        /// Posting accounts under the single selected summary node; they are reloaded on each
        /// selection change and dropped when zero or several nodes are selected.
        /// </summary>
        private SpecialisedObservableCollection<ChartDetailResponseViewModel> _postingAccounts;
        public SpecialisedObservableCollection<ChartDetailResponseViewModel> PostingAccounts
        {
            get => _postingAccounts;
            set => Set(() => PostingAccounts, ref _postingAccounts, value);
        }
        #endregion

        #region Tree Context Menu
        /// <summary>
        /// Rebuilt on every Refresh; it stays empty unless CanProcessChart is true, so users
        /// without that permission get no tree actions.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _treeContextMenu;
        public SpecialisedObservableCollection<MenuItem> TreeContextMenu
        {
            get => _treeContextMenu;
            set => Set(() => TreeContextMenu, ref _treeContextMenu, value);
        }
        #endregion

        #region Posting Context Menu
        /// <summary>
        /// Rebuilt after every posting load; like the tree menu, it holds items only when
        /// CanProcessChart is true.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _postingContextMenu;
        public SpecialisedObservableCollection<MenuItem> PostingContextMenu
        {
            get => _postingContextMenu;
            set => Set(() => PostingContextMenu, ref _postingContextMenu, value);
        }
        #endregion

        /// <summary>
        /// Header id of the chart now shown; every service call, report parameter and message in
        /// this class uses it.
        /// </summary>
        private string _chhId;
        /// <summary>
        /// Header id of the chart shown before the latest Refresh; a pending tree rebuild is run
        /// against this id when the user switches charts.
        /// </summary>
        private string _previousChartHeaderId = null;
        /// <summary>
        /// Pending flag: true after a drop, a new posting account, a summary add or edit, or a
        /// summary delete. Print, RebuildChart and Refresh consume it by calling RebuildTree and
        /// then resetting it.
        /// </summary>
        private bool _canRebuildTree = false;
        private string _chartDescription;
        public string ChartDescription
        {
            get => _chartDescription;
            set => Set(() => ChartDescription, ref _chartDescription, value);
        }

        /// <summary>
        /// True when the header's ChhCoyType is "V"; it selects the vessel service endpoints, the
        /// permission key and the budget-view option.
        /// </summary>
        private bool _isChartCoyTypeVessel;
        public bool IsChartCoyTypeVessel
        {
            get => _isChartCoyTypeVessel;
            set => Set(() => IsChartCoyTypeVessel, ref _isChartCoyTypeVessel, value);
        }
        /// <summary>
        /// False when the header is marked deleted; every add, edit and remove check requires it,
        /// so a deleted chart is read-only here.
        /// </summary>
        private bool _isChartActive;

        /// <summary>
        /// Node highlighted by the last search; its IsSearched flag is cleared before the next
        /// search result is applied.
        /// </summary>
        private ITreeNode<ChartDetailResponseViewModel> _previouslySearchedTreeNode = null;

        /// <summary>
        /// Left unchanged by Refresh when the header has no company type, so it can keep the value
        /// from an earlier chart; it is passed to the summary dialog.
        /// </summary>
        private VesselEntityType? _chartType;
        /// <summary>
        /// Parsed from the header's ChartTypeShortCode and passed to the vessel add, edit and
        /// AppBuilder dialogs.
        /// </summary>
        private VesselTypeAttribute? _vesselChartType;

        /// <summary>
        /// Read from one of two security keys chosen by chart type in Refresh; it decides whether
        /// the context menus get any items and is also required for editing a posting account.
        /// </summary>
        private bool _canProcessChart;
        public bool CanProcessChart
        {
            get => _canProcessChart;
            set => Set(() => CanProcessChart, ref _canProcessChart, value);
        }

        private bool _isFormAppBuilder;
        public bool IsFormAppBuilder
        {
            get => _isFormAppBuilder;
            set => Set(() => IsFormAppBuilder, ref _isFormAppBuilder, value);
        }

        /// <summary>
        /// Changing this reloads the whole chart with or without inactive accounts; GetChartDetails
        /// and GetPostingAccounts both send it in their requests.
        /// </summary>
        private bool _fetchInactive;
        public bool FetchInactive
        {
            get => _fetchInactive;
            set
            {
                // Set returns true only when the value really changes, so assigning the same value
                // does not trigger a reload.
                if (Set(() => FetchInactive, ref _fetchInactive, value))
                { OnFetchInactiveChange(); }
            }
        }

        /// <summary>
        /// When true, CanEditSummaryAccount also refuses root-level summaries, that is nodes whose
        /// ChdParent is blank or "0".
        /// </summary>
        private bool _isEntityCoyType;
        public bool IsEntityCoyType
        {
            get => _isEntityCoyType;
            set => Set(() => IsEntityCoyType, ref _isEntityCoyType, value);
        }

        /// <summary>
        /// Request id of the latest Excel export; ExportAsync clears it before each run and reads
        /// it in its finally block.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Requires both a vessel chart and a security key; Cleanup resets it to false.
        /// </summary>
        private bool _isMapBudgetView;
        public bool IsMapBudgetView
        {
            get => _isMapBudgetView;
            set => Set(() => IsMapBudgetView, ref _isMapBudgetView, value);
        }

        #region Commands
        /// <summary>
        /// Commands are created lazily by their properties on first read; their CanExecute
        /// delegates are re-evaluated only when RaiseCommandChanges is called.
        /// </summary>
        private RelayCommand _addSummaryAccountCommand;
        private RelayCommand _addPostingAccountCommand;
        private RelayCommand _addAppbuilderFormPostingAccountCommand;
        private RelayCommand _editPostingAccountCommand;
        private RelayCommand _editSummaryAccountCommand;
        private RelayCommand _removePostingAccountCommand;
        private RelayCommand _printCommand;
        private RelayCommand _exportCommand;
        private RelayCommand _clientExportCommand;
        private RelayCommand _rebuildChartCommand;
        private RelayCommand _searchSummaryPostingAccountCommand;
        private RelayCommand _removeSummaryAccountCommand;
        private RelayCommand _showMGAAccountFlag;
        private RelayCommand _mapBudgetViewCommand;

        public RelayCommand AddSummaryAccountCommand => _addSummaryAccountCommand ?? (_addSummaryAccountCommand = new RelayCommand(DoAddSummaryAccountCommand, CanAddSummaryAccount));
        public RelayCommand AddPostingAccountCommand => _addPostingAccountCommand ?? (_addPostingAccountCommand = new RelayCommand(DoAddPostingCommand, CanAddPostingAccount));
        public RelayCommand AddAppbuilderFormPostingAccountCommand => _addAppbuilderFormPostingAccountCommand ?? (_addAppbuilderFormPostingAccountCommand = new RelayCommand(DoAddAppBuilderFormPostingCommand, CanAddAppBuilderForPostingAccount));
        public RelayCommand EditPostingAccountCommand => _editPostingAccountCommand ?? (_editPostingAccountCommand = new RelayCommand(DoEditPostingCommand, CanEditPostingAccount));
        public RelayCommand EditSummaryAccountCommand => _editSummaryAccountCommand ?? (_editSummaryAccountCommand = new RelayCommand(EditSummaryAccount, CanEditSummaryAccount));
        public RelayCommand RemovePostingAccountCommand => _removePostingAccountCommand ?? (_removePostingAccountCommand = new RelayCommand(RemovePostingAccount, CanRemovePostingAccount));
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));
        public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(Export));
        public RelayCommand ClientExportCommand => _clientExportCommand ?? (_clientExportCommand = new RelayCommand(ClientExport));
        public RelayCommand RebuildChartCommand => _rebuildChartCommand ?? (_rebuildChartCommand = new RelayCommand(RebuildChart));
        public RelayCommand SearchSummaryPostingAccountCommand => _searchSummaryPostingAccountCommand ?? (_searchSummaryPostingAccountCommand = new RelayCommand(SearchSummaryPostingAccountDialog));
        public RelayCommand RemoveSummaryAccountCommand => _removeSummaryAccountCommand ?? (_removeSummaryAccountCommand = new RelayCommand(RemoveSummaryAccount, CanRemoveSummaryAccount));
        public RelayCommand ShowMGAAccountFlag => _showMGAAccountFlag ?? (_showMGAAccountFlag = new RelayCommand(ShowMGAAccountsFlag));
        public RelayCommand MapBudgetViewCommand => _mapBudgetViewCommand ?? (_mapBudgetViewCommand = new RelayCommand(MapBudgetView));
        #endregion

        #region Constructors
        /// <summary>
        /// Listens for bool messages under the "RefreshChartDetailPostingTab" token, so another
        /// view can ask this tab to reload its posting list; Cleanup unregisters it.
        /// </summary>
        public ChartDetailTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "DETAILS", true, false)
        {
            Messenger.Default.Register<bool>(this, "RefreshChartDetailPostingTab", RefreshChartDetailPostingTab);
        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and fills PostingAccounts
        /// with random data only in design mode.
        /// </summary>
        public ChartDetailTabViewModel() 
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false)
        {
            if (IsInDesignMode)
            {
                PostingAccounts = Model.Randomizers.Randomizer.GetDesignTimePostingAccounts();
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Async void override, so callers cannot await it. The awaited GetChartDetails means the
        /// tree of the new chart is loaded before any pending rebuild of the previous chart starts.
        /// </summary>
        public override async void Refresh(ChartHeaderResponseViewModel parameter)
        {
            #region Initialization
            // A null header changes nothing, so the lists and menus of the previous chart stay in
            // place.
            if (parameter is not null)
            {
                // The field is written directly so the FetchInactive setter does not start a
                // second reload; the property-changed event is then raised by hand so bindings
                // update.
                _fetchInactive = false;
                RaisePropertyChanged(() => FetchInactive);

                // Drops any posting selection still pending from the previous chart.
                _postingAccountIdToMark = null;

                ChartDescription = parameter.Entity.ChartHeaderDescription;
                _chhId = parameter.ChartHeaderId;
                IsChartCoyTypeVessel = parameter.ChhCoyType == "V" ? true : false;
                IsEntityCoyType = parameter.IsCoyTypeEntity;
                // Permission comes from the module security service; the key string is passed
                // through as it is.
                IsFormAppBuilder = VMService.ModuleService.GetSecurityKey(null, "17CDC74F-6168-4C6A-844B-AD9F030CCBCF").Permission;
                
                // Both conditions must hold: an entity chart never shows the budget-view option,
                // whatever the key grants.
                IsMapBudgetView = IsChartCoyTypeVessel && VMService.ModuleService.GetSecurityKey(null, "2489DEC3-8183-436A-AAF9-1C5A8D2F16DA").Permission;

                if (parameter.ChhCoyType != null)
                {
                    _chartType = IsChartCoyTypeVessel ? VesselEntityType.Vessel : VesselEntityType.Entity;
                }

                // The vessel and the entity charts are guarded by different permission keys in the
                // "AccountMaintenance" module.
                if (_isChartCoyTypeVessel)
                {
                    CanProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance",
                        "E7C4341B-54EA-4105-B976-49DA016B8705").Permission;
                }
                else
                {
                    CanProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance",
                        "149255EB-BFEA-43F0-B971-3A61FF876CFA").Permission;
                }

                if (parameter.ChartTypeShortCode != null)
                {
                    // GetEnumItemFromKeyValue turns the short code into an enum member name, and
                    // Enum.Parse turns that name into the value; Enum.Parse throws if the name
                    // matches no member.
                    _vesselChartType = (VesselTypeAttribute)Enum.Parse(typeof(VesselTypeAttribute),
                        EnumsHelper.GetEnumItemFromKeyValue(typeof(VesselTypeAttribute), parameter.ChartTypeShortCode));
                }

                _isChartActive = !parameter.ChartHeaderDeleted;

                // Both lists and both menus are cleared before the fetch, so nothing from the
                // previous chart stays bound while the new one loads.
                ResetSummaryList();
                ResetPostingAccountList();
                AddTreeContextMenu();
                AddPostingContextMenu();
                await GetChartDetails(_chhId, null, true);

                // The pending flag still reflects edits made to the previous chart, so the rebuild
                // targets _previousChartHeaderId; the current id is then saved as the previous one
                // for the next switch.
                if (_canRebuildTree)
                {
                    RebuildTree(_previousChartHeaderId);
                }
                _canRebuildTree = false;
                _previousChartHeaderId = _chhId;
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Sends the current chart id to the budget-view mapping service and reports the outcome in
        /// an alert.
        /// </summary>
        private async void MapBudgetView()
        {
            AddIsBusy();
            bool response = false;

            try
            {
                var request = new MapVesselChartBudgetViewRequest
                {
                    ChartHeaderId = _chhId
                };
                response = await VMService.DataService.AccountsServiceCoreAPI.MapChartOfAccountBudgetView(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response false, so cancellation also shows the error alert.
            if (response == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Budget view has been successfully updated for the selected chart.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Budget view mapping for the selected chart has been failed.");
            }
        }

        /// <summary>
        /// Messenger handler: a false payload is ignored, and a reload happens only when exactly
        /// one tree node is selected, since posting accounts belong to a single summary.
        /// </summary>
        private void RefreshChartDetailPostingTab(bool isRefresh)
        {
            if (isRefresh && _operationalList.SelectedItemCount == 1)
            {
                GetPostingAccounts(_operationalList.SelectedItems.First().Node);
            }
        }

        /// <summary>
        /// Drops both lists after cleaning them up and reloads the chart with the new filter; the
        /// reload is started without an await.
        /// </summary>
        private void OnFetchInactiveChange()
        {
            if (OperationalList != null)
            {
                OperationalList.Cleanup();
                OperationalList = null;
            }

            if (PostingAccounts != null)
            {
                PostingAccounts.Cleanup();
                PostingAccounts = null;
            }
            GetChartDetails(_chhId, null, true);
        }

        /// <summary>
        /// New collection on each call; the four items share the tree selection through their
        /// commands' CanExecute checks.
        /// </summary>
        private void AddTreeContextMenu()
        {
            TreeContextMenu = new SpecialisedObservableCollection<MenuItem>();
            if (CanProcessChart)
            {
                TreeContextMenu.Add(new MenuItem("Add Summary", null, "PlusGeometry", AddSummaryAccountCommand, null));
                TreeContextMenu.Add(new MenuItem("Edit Summary", null, "EditGeometry", EditSummaryAccountCommand, null));
                TreeContextMenu.Add(new MenuItem("Delete Summary", null, "DeleteGeometry", RemoveSummaryAccountCommand, null));
                TreeContextMenu.Add(new MenuItem("Add Posting", null, "PlusGeometry", AddPostingAccountCommand, null));
            }
        }

        /// <summary>
        /// Called on Refresh and after each posting load, so the menu always belongs to the current
        /// posting list.
        /// </summary>
        private void AddPostingContextMenu()
        {
            PostingContextMenu = new SpecialisedObservableCollection<MenuItem>();
            if (CanProcessChart)
            {
                PostingContextMenu.Add(new MenuItem("Edit Posting", null, "EditGeometry", EditPostingAccountCommand, null));
                PostingContextMenu.Add(new MenuItem("Delete Posting", null, "DeleteGeometry", RemovePostingAccountCommand, null));
            }
        }

        /// <summary>
        /// Registers the one-shot result handler before opening the dialog, so a result sent while
        /// the dialog closes is not lost.
        /// </summary>
        public void SearchSummaryPostingAccountDialog()
        {
            _isExpansionFromViewModel = false;
            RaisePropertyChanged(() => IsExpansionFromViewModel);
            Messenger.Default.Register<ChartAccountDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectChartDetail);
            VMService.ModuleNavigationService.AccountMaintenance.SearchSummaryPostingAccountDialogView(NavigationContext, _chhId);
        }

        /// <summary>
        /// Unregisters first, so one search result is handled once even if several messages arrive.
        /// </summary>
        private async void SearchAndSelectChartDetail(ChartAccountDetailResponseViewModel chartNode)
        {
            Messenger.Default.Unregister<ChartAccountDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectChartDetail);

            if (_previouslySearchedTreeNode is not null)
            {
                _previouslySearchedTreeNode.IsSearched = false;
            }

            if (chartNode is not null)
            {
                // The tree holds summaries only, so a posting account ("P") cannot be selected in
                // it directly: its parent summary is fetched, selected in the tree, and the
                // posting account code is kept to be marked when the posting list loads.
                if (chartNode.ChartPosting == "P")
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    ChartDetail parentAccountDetail = null;

                    AddIsBusy();
                    try
                    {
                        // Looks up the parent of the posting account by ChartDetailParentId; a
                        // cancelled call leaves parentAccountDetail null and the search does
                        // nothing more.
                        parentAccountDetail = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetail(new GetChartDetailRequest()
                        {
                            ChartHeaderId = _chhId,
                            AccountId = chartNode.ChartDetailParentId
                        },
                        token);
                    }
                    catch (OperationCanceledException) { }
                    RemoveIsBusy();


                    if (parentAccountDetail is not null && !string.IsNullOrWhiteSpace(parentAccountDetail.ChdId))
                    {
                        // GetSelectedItem also expands every ancestor of the found node, so the
                        // parent becomes visible in the tree.
                        _previouslySearchedTreeNode = GetSelectedItem(_operationalList, parentAccountDetail.AccId);

                        if (_previouslySearchedTreeNode is not null)
                        {
                            _postingAccountIdToMark = chartNode.AccountId;
                            _operationalList.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartDetailResponseViewModel>>(new[] { _previouslySearchedTreeNode }));
                            _previouslySearchedTreeNode.IsSearched = true;
                            _isExpansionFromViewModel = true;
                            RaisePropertyChanged(() => IsExpansionFromViewModel);
                        }
                    }
                }else{
                    // A summary account is looked up by its own account code and selected
                    // directly.
                    _previouslySearchedTreeNode = GetSelectedItem(_operationalList, chartNode.AccountId);

                    if (_previouslySearchedTreeNode is not null)
                    {
                        _operationalList.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartDetailResponseViewModel>>(new[] { _previouslySearchedTreeNode }));
                        _previouslySearchedTreeNode.IsSearched = true;
                        _isExpansionFromViewModel = true;
                        RaisePropertyChanged(() => IsExpansionFromViewModel);
                    }
                }
            }
        }

        /// <summary>
        /// Queues a PDF of the balance sheet and profit and loss report for this chart. Tree
        /// changes that are still pending are rebuilt first, so the report reads the current
        /// structure; that rebuild is awaited.
        /// </summary>
        private async void Print()
        {
            // A blank chart id does nothing and shows no alert.
            if (!string.IsNullOrWhiteSpace(_chhId))
            {
                if (_canRebuildTree)
                {
                    await RebuildTree(_chhId);
                }
                // Reset even when no rebuild ran, so the flag never carries over into a later
                // print or rebuild.
                _canRebuildTree = false;
                ReportLight reportRequest = null;
                AddIsBusy();

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                try
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Balance_Sheets_Profit_and_Loss_Report_and_Report_Batch.GetKeyValue(), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest is not null)
                {
                    // Forces PDF output whatever format the stored report definition has.
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Parameters are matched by substring, so any parameter whose name contains
                    // "@sCHH_ID" gets the chart id and any whose name contains "ChartDescription"
                    // gets the description.
                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@sCHH_ID"))
                        {
                            p.ValueToSet = new List<object> { _chhId };
                        }
                        if (p.ParameterName.Contains("ChartDescription"))
                        {
                            p.ValueToSet = new List<object> { ChartDescription };
                        }
                    }

                    string reportRequestId = string.Empty;
                    // The same token created before the report lookup is reused for the request,
                    // so a newer call that replaces the token also affects this one.
                    AddIsBusy();

                    try
                    {
                        reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // An empty id means the request failed or was cancelled, and the error alert
                    // is shown.
                    if (!string.IsNullOrWhiteSpace(reportRequestId))
                    {
                        SendRequestMessenger(reportRequestId);
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// Async void wrapper so the parameterless RelayCommand can start the awaitable
        /// ExportAsync.
        /// </summary>
        private async void Export()
        {
            await ExportAsync();
        }

        /// <summary>
        /// The report id is stored in a field and checked in finally; it is cleared at the start,
        /// so only an id from this export can show the success alert and be queued.
        /// </summary>
        private async Task ExportAsync()
        {
            AddIsBusy();
            _reportRequestId = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Operating_Chart_of_Accounts_For_Export.GetKeyValue(), token);

                if (reportRequest is not null)
                {
                    // Excel output; the chart is passed as "@sChartId" and its name as
                    // "ChartName", both matched by substring.
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sChartId"))
                        {
                            reportParameter.ValueToSet = new List<object> { _chhId };
                        }
                        if (reportParameter.ParameterName.Contains("ChartName"))
                        {
                            reportParameter.ValueToSet = new List<object> { _chartDescription };
                        }
                    }

                    // A fresh token is created just for the request, so cancelling the report
                    // lookup does not reach it.
                    ReleaseCurrentCancelationToken();
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, CreateCurrentCancelationToken());
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);

                }
            }
        }

        /// <summary>
        /// Async void wrapper so the command can start ClientExportAsync.
        /// </summary>
        private async void ClientExport()
        {
            await ClientExportAsync();
        }

        /// <summary>
        /// Asks the report service for a Chrome PDF of this chart and shows an alert with the
        /// outcome; a cancelled call counts as failure.
        /// </summary>
        public async Task ClientExportAsync()
        {
            AddIsBusy();
            bool response = false;
            // Spaces are removed from the chart name, for example "Main Chart" becomes
            // "MainChart".
            var reportRequest = new JsReportRequest(ReportShortId.OperatingChartOfAccounts, Recipe.ChromePdf, null, new { ChartId = _chhId, ChartName = ChartDescription.Replace(" ", "") });
            try
            {
                response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
            }catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
            }
        }

        /// <summary>
        /// Runs any pending tree rebuild first, so the report rebuild works on the current
        /// structure, then calls the report rebuild endpoint that matches the chart type.
        /// </summary>
        private async void RebuildChart()
        {
            if (!string.IsNullOrWhiteSpace(_chhId))
            {
                try
                {
                    AddIsBusy();
                    if (_canRebuildTree)
                    {
                        await RebuildTree(_chhId);
                    }
                    _canRebuildTree = false;
                }
                finally
                {
                    // The busy indicator is released in finally, so a failing tree rebuild cannot
                    // leave it set.
                    RemoveIsBusy();
                }
                AddIsBusy();

                UpdateResponse<string> response = null;

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                try
                {
                    // Entity and vessel charts use separate rebuild endpoints; the choice follows
                    // IsChartCoyTypeVessel.
                    if (!_isChartCoyTypeVessel)
                    {
                        response = await VMService.DataService.AccountsServiceCoreAPI.RebuildEntityChartOfAccountAccReports(_chhId, token);
                    }
                    else
                    {
                        response = await VMService.DataService.AccountsServiceCoreAPI.RebuildChartOfAccountAccReports(_chhId, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response is not null)
                {
                    // An empty Result means success; any other text is the service's error message
                    // and is shown as it is.
                    if (string.IsNullOrWhiteSpace(response.Result))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Chart rebuild done successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, response.Result);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failure during Chart rebuild!");
                }
            }
            // Sent whether or not a chart id was set, so other listeners on this navigation
            // context can refresh.
            Messenger.Default.Send<ChartDetailViewModel>(new ChartDetailViewModel() { ChhId = _chhId }, NavigationContext.ID);
        }

        /// <summary>
        /// Hands the queued report request to the download queue, which shows a message and opens
        /// the file once the report is ready.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.AddFunctionality, NavigationContext.ID));
        }

        /// <summary>
        /// Returns the service's result, or 0 when the id is null or the call is cancelled; it
        /// replaces the shared token, so it can affect other calls that share it.
        /// </summary>
        public async Task<int> RebuildTree(string chartHeaderId)
        {
            int returnValue = 0;

            if (chartHeaderId != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                try
                {
                    returnValue = await VMService.DataService.AccountsServiceCoreAPI.RebuildChartofAccountsTree(chartHeaderId, token);
                }
                catch (OperationCanceledException) { }
            }
            return returnValue;
        }

        /// <summary>
        /// Makes bound buttons and menu items re-query their CanExecute state after any selection
        /// or list change.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (AddSummaryAccountCommand is not null) { AddSummaryAccountCommand.RaiseCanExecuteChanged(); }
            if (AddPostingAccountCommand is not null) { AddPostingAccountCommand.RaiseCanExecuteChanged(); }
            if (EditPostingAccountCommand is not null) { EditPostingAccountCommand.RaiseCanExecuteChanged(); }
            if (RemovePostingAccountCommand is not null) { RemovePostingAccountCommand.RaiseCanExecuteChanged(); }
            if (RemoveSummaryAccountCommand is not null) { RemoveSummaryAccountCommand.RaiseCanExecuteChanged(); }
            if (EditSummaryAccountCommand is not null) { EditSummaryAccountCommand.RaiseCanExecuteChanged(); }
            if (AddAppbuilderFormPostingAccountCommand is not null) { AddAppbuilderFormPostingAccountCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// Registers the refresh handler before opening the dialog; First() relies on
        /// CanEditPostingAccount, which has already required exactly one selected posting account.
        /// </summary>
        private void DoEditPostingCommand()
        {
            Messenger.Default.Register<ChartDetailViewModel>(this, NavigationContext.ID, RefreshChartPosting);
            DoEditPosting(new Dictionary<string, object>() { { "AccountCode", _postingAccounts.SelectedItems.First().AccountCode }  });
        }

        /// <summary>
        /// Reached directly with an AccountCode, or as the reply of the add-posting dialog.
        /// Unregistering the dictionary handler means that reply opens the edit dialog only once.
        /// Missing keys default to an empty code and false.
        /// </summary>
        private void DoEditPosting(Dictionary<string, object> parameter)
        {
            if (parameter != null)
            {
                Messenger.Default.Unregister<Dictionary<string, object>>(this, NavigationContext.ID, DoEditPosting);
                string AccCode = string.Empty;
                bool ActivateAccount = false;

                if (parameter.ContainsKey("AccountCode"))
                {
                    AccCode = (string)parameter["AccountCode"];
                }

                if (parameter.ContainsKey("ActivateAccount"))
                {
                    ActivateAccount = (bool)parameter["ActivateAccount"];
                }

                // Vessel and company charts open different edit dialogs; both use the single
                // selected tree node as the parent.
                if (Parameter.ChhCoyType == AccountUsedBy.Vessel.GetKeyValue())
                {
                    VMService.ModuleNavigationService.AccountMaintenance.VesselOperationalEditPostingNodeView(NavigationContext,
                        AccCode, _operationalList.SelectedItems.First().Node, _vesselChartType, ActivateAccount);
                }

                if(Parameter.ChhCoyType == AccountUsedBy.Company.GetKeyValue())
                {
                    VMService.ModuleNavigationService.AccountMaintenance.EntityChartOfAccountsEditPostingDialogView(NavigationContext, AccCode,
                        _operationalList.SelectedItems.First().Node, ActivateAccount);
                }
            }
        }

        /// <summary>
        /// The same dialog serves add and edit; false here means add, so no parent description is
        /// passed.
        /// </summary>
        private void DoAddSummaryAccountCommand()
        {
            Messenger.Default.Register<ChartDetailViewModel>(this, NavigationContext.ID, RefreshChartTree);
            VMService.ModuleNavigationService.AccountMaintenance.VesselOperationalAddSummaryNodeView(NavigationContext, _operationalList.SelectedItems.First().Node,
                _chartType, _vesselChartType, false, null);
        }

        /// <summary>
        /// True only with one selected active node on an active chart; the null checks come first
        /// so First() is never called on an empty selection.
        /// </summary>
        private bool CanAddSummaryAccount()
        {
            return _operationalList != null &&
                _operationalList.SelectedItems != null &&
                _operationalList.SelectedItems.Count == 1 &&
                !_operationalList.SelectedItems.First().Node.IsInactive &&
                _isChartActive;
        }

        /// <summary>
        /// Both handlers are registered, since the add dialog may reply with a dictionary that
        /// opens the edit dialog and later with the saved account. "V" opens the vessel dialog and
        /// "A" the entity one; any other type opens nothing.
        /// </summary>
        private void DoAddPostingCommand()
        {
            Messenger.Default.Register<Dictionary<string, object>>(this, NavigationContext.ID, DoEditPosting);
            Messenger.Default.Register<ChartDetailViewModel>(this, NavigationContext.ID, RefreshChartPosting);
            if (Parameter.ChhCoyType == "V")
            { 
                VMService.ModuleNavigationService.AccountMaintenance.VesselOperationalAddPostingNodeView(NavigationContext, _operationalList.SelectedItems.First().Node, _vesselChartType); 
            }else if (Parameter.ChhCoyType == "A")
            { 
                VMService.ModuleNavigationService.AccountMaintenance.EntityChartOfAccountsAddPostingDialogView(NavigationContext, _operationalList.SelectedItems.First().Node);
            }
        }

        /// <summary>
        /// Unlike DoAddPostingCommand, it registers no reply handler, so the posting list is not
        /// reloaded when this dialog closes.
        /// </summary>
        private void DoAddAppBuilderFormPostingCommand()
        {
            if (Parameter.ChhCoyType == "V")
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateToAppBuilderFormPostingDialogView(NavigationContext, _operationalList.SelectedItems.First().Node, _vesselChartType);
            }
            else if (Parameter.ChhCoyType == "A")
            {
                VMService.ModuleNavigationService.AccountMaintenance.EntityChartOfAccountsAddPostingDialogView(NavigationContext, _operationalList.SelectedItems.First().Node);
            }
        }

        /// <summary>
        /// ChdLevel must be above zero, so a root summary cannot take postings: a selected node at
        /// level 0 gives false, one at level 1 gives true.
        /// </summary>
        private bool CanAddPostingAccount()
        {
            return _operationalList != null &&
                _operationalList.SelectedItems != null &&
                _operationalList.SelectedItems.Count() == 1 &&
                _isChartActive &&
                !(_operationalList.SelectedItems.First().Node.IsInactive) &&
                _operationalList.SelectedItems.First().Node.ChdLevel > 0;
        }

        private bool CanAddAppBuilderForPostingAccount()
        {
            return _operationalList != null &&
                _operationalList.SelectedItems != null &&
                _operationalList.SelectedItems.Count() == 1 &&
                _isChartActive &&
                !(_operationalList.SelectedItems.First().Node.IsInactive) &&
                _operationalList.SelectedItems.First().Node.ChdLevel > 0;
        }

        /// <summary>
        /// Uses SelectedItemCount rather than SelectedItems, and unlike removal it needs
        /// CanProcessChart but allows inactive accounts, which can be reactivated.
        /// </summary>
        private bool CanEditPostingAccount()
        {
            return _postingAccounts != null &&
                _postingAccounts.SelectedItemCount == 1 && 
                _isChartActive &&
                CanProcessChart;
        }

        /// <summary>
        /// Only an active posting account can be removed; one already inactive gives false.
        /// </summary>
        private bool CanRemovePostingAccount()
        {
            return _postingAccounts != null &&
                _postingAccounts.SelectedItems != null && 
                _postingAccounts.SelectedItems.Count() == 1 &&
                !(_postingAccounts.SelectedItems.First().IsInactive) &&
                _isChartActive;
        }

        /// <summary>
        /// For entity charts a root summary cannot be edited: a node with ChdParent "0" or blank
        /// gives false, while one whose parent is a real account code gives true. Vessel charts
        /// skip that check.
        /// </summary>
        private bool CanEditSummaryAccount()
        {
            if (IsEntityCoyType)
            {
                return _operationalList != null &&
                _operationalList.SelectedItems != null &&
                _operationalList.SelectedItems.Count() == 1 &&
                _isChartActive &&
                !(string.IsNullOrWhiteSpace(_operationalList.SelectedItems.First().Node.ChdParent)) &&
                _operationalList.SelectedItems.First().Node.ChdParent != "0";
            }
            else
            {
                return _operationalList != null &&
                _operationalList.SelectedItems != null &&
                _operationalList.SelectedItems.Count() == 1 &&
                _isChartActive;
            }
           
        }

        /// <summary>
        /// Opens the shared summary dialog in edit mode with the parent's description, or an empty
        /// string for a root node.
        /// </summary>
        private void EditSummaryAccount()
        {
            Messenger.Default.Register<ChartDetailViewModel>(this, NavigationContext.ID, RefreshChartTree);
            VMService.ModuleNavigationService.AccountMaintenance.VesselOperationalAddSummaryNodeView(NavigationContext, _operationalList.SelectedItems.First().Node,
                _chartType, _vesselChartType, true, _operationalList.SelectedItems.First().ParentNode != null ?
                _operationalList.SelectedItems.First().ParentNode.Node.Description : String.Empty);
        }

        /// <summary>
        /// Confirms first and deactivates the posting account on the service side; the account is
        /// not removed from the list here but reloaded afterwards.
        /// </summary>
        private void RemovePostingAccount()
        {
            var parameters = new DialogParameters()
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = "Are you sure you want to delete selected account from Chart?",
                Closed = async delegate(bool? response)
                {
                    if (response == true)
                    {
                        // Checked again after the dialog closes, since the selection can change
                        // while the confirmation is open.
                        if(CanRemovePostingAccount())
                        {
                            bool isDeactivationSuccessful = false;

                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();

                            AddIsBusy();
                            try
                            {
                                 isDeactivationSuccessful = await VMService.DataService.AccountsServiceCoreAPI.DeactivateAccountFromChart(new DeactivateAccountFromChartRequest()
                                {
                                    ChartHeaderId = _chhId,
                                    AccountId = _postingAccounts.SelectedItems.FirstOrDefault().AccountCode
                                }, 
                                token);
                            }
                            catch (OperationCanceledException) { }
                            RemoveIsBusy();

                            if(isDeactivationSuccessful)
                            { 
                                VMService.DialogService.AlertOnUI(MessageType.Success, "Account successfully deleted from chart.");
                                // Tells listeners on this navigation context that the chart
                                // changed, then reloads the posting accounts of the selected
                                // summary.
                                Messenger.Default.Send<ChartDetailViewModel>(new ChartDetailViewModel() { ChhId = _chhId }, NavigationContext.ID);

                                if (_operationalList != null &&
                                _operationalList.SelectedItems != null &&
                                _operationalList.SelectedItems.Any())
                                {
                                    GetPostingAccounts(_operationalList.SelectedItems.First().Node);
                                    
                                }
                            }
                        }
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// Same rule as for posting accounts: one selected active node on an active chart.
        /// </summary>
        private bool CanRemoveSummaryAccount()
        {
            return _operationalList != null &&
                _operationalList.SelectedItems != null &&
                _operationalList.SelectedItems.Count() == 1 &&
                !(_operationalList.SelectedItems.First().Node.IsInactive) &&
                _isChartActive;
        }

        /// <summary>
        /// Asks the service whether the summary can be deactivated; a cancelled call returns false,
        /// which RemoveSummaryAccount reports as active children.
        /// </summary>
        private async Task<bool> CanMarkSummaryAccInactive(string accId, string chhId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var canMarkInactive = false;

            AddIsBusy();
            try
            {
                canMarkInactive = await VMService.DataService.AccountsServiceCoreAPI.CanMarkSummaryAccInactive(new CanMarkSummaryAccInactiveRequest()
                {
                    AccId = accId,
                    ChhId = chhId
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return canMarkInactive;
}

        /// <summary>
        /// Root summaries are refused locally; the others are checked on the service for active
        /// children before the confirmation is shown.
        /// </summary>
        private async void RemoveSummaryAccount()
        {
            if (CanRemoveSummaryAccount())
            {
                // A blank ChdParent or "0" marks a root node.
                if (string.IsNullOrWhiteSpace(_operationalList.SelectedItems.First().Node.ChdParent) ||
                    _operationalList.SelectedItems.First().Node.ChdParent == "0")
                {
                    VMService.DialogService.Alert("Root level account cannot be deleted.");
                }
                else
                {
                    var canMarkInactive = await CanMarkSummaryAccInactive(_operationalList.SelectedItems.First().Node.AccountCode, _chhId);
                    if (canMarkInactive)
                    {
                        ExecuteDelete();
                    }
                    else
                    {
                        VMService.DialogService.Alert(string.Format("Summary account '{0}' has active child account(s) so cannot be deleted.",
                        _operationalList.SelectedItems.First().NodeDisplay));
                    }
                }
            }
        }

        /// <summary>
        /// Confirms and deactivates the selected summary, then reloads the tree with the parent
        /// selected and marks the tree for rebuild.
        /// </summary>
        private void ExecuteDelete()
        {
            var parameters = new DialogParameters()
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = "Are you sure you want to delete selected account from Chart?",
                Closed = async delegate (bool? response)
                {
                    if (response == true)
                    {
                        // Checked again, since the tree selection may change while the
                        // confirmation dialog is open.
                        if (CanRemoveSummaryAccount())
                        {
                            bool isDeactivationSuccessful = false;

                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();

                            AddIsBusy();
                            try
                            {
                                isDeactivationSuccessful = await VMService.DataService.AccountsServiceCoreAPI.DeactivateAccountFromChart(new DeactivateAccountFromChartRequest()
                                {
                                    ChartHeaderId = _chhId,
                                    AccountId = _operationalList.SelectedItems.First().Node.AccountCode
                                },
                                token);
                            }
                            catch (OperationCanceledException) { }
                            RemoveIsBusy();

                            if (isDeactivationSuccessful)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Success, "Account successfully deleted from chart.");

                                if (_operationalList != null &&
                                _operationalList.SelectedItems != null &&
                                _operationalList.SelectedItems.Any())
                                {
                                    ActivateCanRebuildTree();
                                    // The selected node always has a parent here, because
                                    // RemoveSummaryAccount rejects root nodes before this dialog
                                    // opens; the parent is reselected after the reload.
                                    GetChartDetails(_chhId, _operationalList.SelectedItems.First().ParentNode.Node.AccountCode, false);
                                    Messenger.Default.Send<ChartDetailViewModel>(new ChartDetailViewModel() { ChhId = _chhId }, NavigationContext.ID);
                                }
                            }
                        }
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// Fetches every summary row of the chart in one call and builds the tree locally.
        /// selectedAccId reselects a node after an edit, and isInitialRefresh allows the service's
        /// rebuild hint to act only on a fresh load.
        /// </summary>
        private async Task GetChartDetails(string chartId, string selectedAccId, bool isInitialRefresh)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();


            //Setting Chart Summary
            List<ChartDetailResponse> summaryCharts = null;


            AddIsBusy();
            try
            {
                // A cancelled call leaves summaryCharts null, so the existing tree is kept and
                // only the command states are refreshed.
                summaryCharts = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetailClients(
                new ChartDetailRequest()
                {
                    ChartHeaderId = chartId,
                    FetchInactive = FetchInactive
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }            

            if (summaryCharts is not null && summaryCharts.Any())
            {
                // Rows at level 0 become roots and each row's children are rows whose ChdParent
                // equals its AccountCode. For example rows A at level 0, B with parent A, and C
                // with parent B give the tree A → B → C.
                OperationalList = new SpecialisedObservableCollection<ITreeNode<ChartDetailResponseViewModel>>(
                    summaryCharts.Where(account => account.ChdLevel == 0).Select(x => 
                    new ChartDetailResponseTreeNode(new ChartDetailResponseViewModel(x, NavigationContext),
                            GetSummaryChildAccounts(x, summaryCharts))).ToArray());

                // The selection callback is set again on every new collection, because the old one
                // is discarded along with its callback.
                _operationalList.OnSelectedItemsChanged = OnTreeSelectedItemChanged;
                ChartOfAccountsTreeDragDropManager = new ChartOfAccountsDragDropManager(OperationalList, ActivateCanRebuildTree, NavigationContext);

                // The found node is selected and flagged as searched; its ancestors were already
                // expanded by GetSelectedItem.
                if (selectedAccId != null)
                {
                    var selectedChart = GetSelectedItem(_operationalList, selectedAccId);
                    if(selectedChart is not null)
                    {
                        _operationalList.MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseViewModel>> { selectedChart });
                        selectedChart.IsSearched = true;
                    }
                }

                // Only the first row's IsRebuildTreeRequired flag is read; the rebuild starts
                // without an await.
                if (summaryCharts.First().IsRebuildTreeRequired && isInitialRefresh)
                {
                    RebuildTree(_chhId);
                }
            }
            // Runs even when nothing was loaded, so commands turn disabled when the tree is empty.
            RaiseCommandChanges();
        }

        private void ActivateCanRebuildTree()
        {
            _canRebuildTree = true;
        }

        /// <summary>
        /// Depth-first search by account code that expands each node on the path back up. For a
        /// tree A → B → C, looking for C expands C, then B, then A, and returns C; no match returns
        /// null with nothing expanded.
        /// </summary>
        private ITreeNode<ChartDetailResponseViewModel> GetSelectedItem(ObservableCollection<ITreeNode<ChartDetailResponseViewModel>> childs, string accId)
        {
            if (childs != null)
            {
                foreach (var child in childs)
                {
                    if (child.Node.AccountCode == accId)
                    {
                        child.IsNodeExpandedViewModel = true;
                        return child;
                    }
                    var foundItem = GetSelectedItem(child.Children, accId);
                    if (foundItem is not null)
                    {
                        child.IsNodeExpandedViewModel = true;
                        return foundItem;
                    }
                }
            }
            return null;
        }

        private void OnTreeSelectedItemChanged()
        {
            // Exactly one selected node loads its posting accounts; zero or several clear the
            // posting list, since postings belong to a single summary.
            if (_operationalList.SelectedItemCount == 1)
            {
                GetPostingAccounts(_operationalList.SelectedItems.First().Node);
            }
            else
            {
                ResetPostingAccountList();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// RaiseCommandChanges whenever a Posting Account is selected or unselected
        /// </summary>
        private void OnPostingAccountSelectionChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Response of Add or Edit Summary Account
        /// </summary>
        /// <param name="editedChartDetail"></param>
        private void RefreshChartTree(ChartDetailViewModel editedChartDetail)
        {
            // One-shot handler: it unregisters itself, marks the tree for rebuild and reloads it
            // with the edited account selected.
            Messenger.Default.Unregister<ChartDetailViewModel>(this, NavigationContext.ID, RefreshChartTree);

            if (!String.IsNullOrEmpty(_chhId))
            {
                ActivateCanRebuildTree();
                GetChartDetails(_chhId, editedChartDetail.AccId, false);
            }
        }

        /// <summary>
        /// Post Response of Add or Edit Posting Account
        /// </summary>
        /// <param name="editedChartDetail"></param>
        private void RefreshChartPosting(ChartDetailViewModel editedChartDetail)
        {
            // Unregisters both the dictionary and the refresh handler, which closes the whole
            // add-then-edit exchange.
            Messenger.Default.Unregister<Dictionary<string, object>>(this, NavigationContext.ID, DoEditPosting);
            Messenger.Default.Unregister<ChartDetailViewModel>(this, NavigationContext.ID, RefreshChartPosting);
            // Only a new posting account changes the tree's structure, so only then is a rebuild
            // requested.
            if (editedChartDetail.IsNew)
            {
                ActivateCanRebuildTree();
            }

            //Refresh posting account list
            if (_operationalList.SelectedItemCount == 1)
            {
                // The saved account is marked once the reloaded posting list arrives.
                _postingAccountIdToMark = editedChartDetail.AccId;
                GetPostingAccounts(_operationalList.SelectedItems.First().Node);

            }
        }

        /// <summary>
        /// Recursive: it scans the whole list for every node, so n rows cost about n² comparisons.
        /// A row whose ChdParent matches no AccountCode has no parent node and is left out of the
        /// tree.
        /// </summary>
        private ObservableCollection<ChartDetailResponseTreeNode> GetSummaryChildAccounts(ChartDetailResponse parentEntity, List<ChartDetailResponse> dataSource)
        {
            return new ObservableCollection<ChartDetailResponseTreeNode>(
                    dataSource.Where(account => account.ChdParent == parentEntity.AccountCode).Select(x =>
                    new ChartDetailResponseTreeNode(new ChartDetailResponseViewModel(x, NavigationContext), GetSummaryChildAccounts(x, dataSource))).ToArray());
        }

        /// <summary>
        /// Async void, so callers cannot await it. It clears the list first and then fetches the
        /// children of the selected summary by ParentAccountId, using the same request type as the
        /// tree load.
        /// </summary>
        private async void GetPostingAccounts(ChartDetailResponseViewModel selectedItem)
        {
            ResetPostingAccountList();
            List<ChartDetailResponse> postingCharts = null;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                postingCharts = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetailClients(
               new ChartDetailRequest()
               {
                   ChartHeaderId = _chhId,
                   ParentAccountId = selectedItem.AccountCode,
                   FetchInactive = FetchInactive
               }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // When nothing is returned or the call is cancelled, PostingAccounts stays cleared;
            // the menu and commands are still refreshed below.
            if (postingCharts is not null && postingCharts.Any())
            {
                PostingAccounts = new SpecialisedObservableCollection<ChartDetailResponseViewModel>(postingCharts.Select(x => new ChartDetailResponseViewModel(x, NavigationContext)));
                PostingAccounts.OnSelectedItemsChanged = OnPostingAccountSelectionChanged;

                // If the pending account is not in the list, nothing is selected, but the mark is
                // cleared anyway so it cannot apply to a later load.
                if (_postingAccountIdToMark != null)
                {
                    if (_postingAccounts.Any(cdr => cdr.AccountCode == _postingAccountIdToMark))
                    {
                        _postingAccounts.MarkSelectedItems(new ObservableCollection<ChartDetailResponseViewModel>() { _postingAccounts.First(cdr => cdr.AccountCode == _postingAccountIdToMark) });
                    }
                    _postingAccountIdToMark = null;
                }
            }

            // The menu is rebuilt after each load, since ResetPostingAccountList has disposed of
            // the previous one.
            AddPostingContextMenu();
            RaiseCommandChanges();
        }

        /// <summary>
        /// The items are cleared and the field is set to null directly, so no PropertyChanged is
        /// raised here; the next assignment through PostingAccounts raises it.
        /// </summary>
        private void ResetPostingAccountList()
        {
            if (PostingAccounts != null)
            {
                _postingAccounts.Clear();
                _postingAccounts = null;
            }

            if (PostingContextMenu is not null)
            {
                PostingContextMenu.Cleanup();
                PostingContextMenu = null;
            }
        }

        /// <summary>
        /// Same pattern as ResetPostingAccountList, for the tree and its menu.
        /// </summary>
        private void ResetSummaryList()
        {
            if (OperationalList != null)
            {
                _operationalList.Clear();
                _operationalList = null;
            }

            if (TreeContextMenu is not null)
            {
                TreeContextMenu.Cleanup();
                TreeContextMenu = null;
            }
        }

        /// <summary>
        /// Opens the MGA flag view for the current chart, passing its description and id.
        /// </summary>
        private void ShowMGAAccountsFlag()
        {
            VMService.ModuleNavigationService.AccountMaintenance.ShowMGAShipAccountFlag(NavigationContext, ChartDescription, _chhId);
        }


        /// <summary>
        /// Frees the lists, menus and commands, unregisters every Messenger handler this class may
        /// have registered, and then lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (_postingAccounts is not null)
            {
                _postingAccounts.Cleanup();
                _postingAccounts = null;
            }

            if (_treeContextMenu is not null)
            {
                _treeContextMenu.Cleanup();
                _treeContextMenu = null;
            }

            if (_postingContextMenu is not null)
            {
                _postingContextMenu.Cleanup();
                _postingContextMenu = null;
            }

            _addSummaryAccountCommand = null;
            _addPostingAccountCommand = null;
            _addAppbuilderFormPostingAccountCommand = null;
            _editPostingAccountCommand = null;
            _removePostingAccountCommand = null;
            _removeSummaryAccountCommand = null;
            _printCommand = null;
            _editSummaryAccountCommand = null;
            _searchSummaryPostingAccountCommand = null;
            _chartOfAccountsTreeDragDropManager = null;
            _showMGAAccountFlag = null;
            _clientExportCommand = null;
            _isMapBudgetView = false;
            if (_operationalList is not null)
            {
                _operationalList.Cleanup();
                _operationalList = null;
                // Starts a tree rebuild for the current chart without an await whenever a tree was
                // loaded, whatever the pending flag says; cleanup goes on without waiting for it.
                RebuildTree(_chhId);
            }

            _previouslySearchedTreeNode = null;

            // Unregisters the one-shot dialog handlers too, in case a dialog never replied, and
            // the constructor's bool handler.
            Messenger.Default.Unregister<ChartAccountDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectChartDetail);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, NavigationContext.ID, DoEditPosting);
            Messenger.Default.Unregister<ChartDetailViewModel>(this, NavigationContext.ID, RefreshChartTree);
            Messenger.Default.Unregister<ChartDetailViewModel>(this, NavigationContext.ID, RefreshChartPosting);
            Messenger.Default.Unregister<bool>(this, "RefreshChartDetailPostingTab", RefreshChartDetailPostingTab);


            base.Cleanup();
        }
    }
}
