/*
 * Shows one master chart of accounts as a tree, alongside a list of the operating charts mapped to
 * the selected tree account. Refresh takes the preview parameter and stores the chart name, header
 * id and chart type in fields. GetMasterTreeRecords then loads every detail row, builds the tree
 * from the level-0 rows and reselects an account if one is given. When exactly one tree node is
 * selected, GetMappingAccounts replaces the mapping list and rewrites the header text. Commands
 * open dialogs through the module navigation service, and some of them pass RefreshMappingAccounts
 * as a callback. RaiseCommandChanges re-evaluates every command's enabled state after loads and
 * selection changes, and the Messenger registration made in the constructor is removed in Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    /// <summary>
    /// Chart Master Tab View model.
    /// </summary>
    public class MasterChartTabViewModel : TabItemViewModel<MasterChartPreviewViewModel>
    {
        #region Variable
        /// <summary>
        /// Holds the id returned by InitiateReportRequest. ExportAsync clears it at the start of
        /// each export, checks it in its finally block, and SendRequestMessenger reads it to build
        /// the queue message.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// For show chart name in export header.
        /// </summary>
        private string _chartName;

        /// <summary>
        /// For show chart header id in export.
        /// </summary>
        private string _chartHeaderId;

        /// <summary>
        /// For Chart Type
        /// </summary>
        private VesselTypeAttribute? _chartType;

        /// <summary>
        /// For Post account id which used in mark seletced.
        /// </summary>
        private string _postingAccountIdToMark;

        /// <summary>
        /// For Master operation tree Drag & Drop Manager
        /// </summary>
        private IDragDropHandler _masterChartOfAccountsTreeDragDropManager;

        /// <summary>
        /// For Master operational tree collection.
        /// </summary>
        private SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> _masterOperationalList;

        /// <summary>
        /// For Operating Mappe Account list collection.
        /// </summary>
        private SpecialisedObservableCollection<ChartMasterDetailResponseViewModel> _operatingMappingList;

        /// <summary>
        /// For show selected master account mapping text.
        /// </summary>
        private string _selectedMasterAccount;

        /// <summary>
        /// For Last selected tree node.
        /// </summary>
        private ITreeNode<ChartMasterDetailResponseViewModel> _previouslySearchedTreeNode;

        /// <summary>
        /// To handle expanded by parent view model.
        /// </summary>
        private bool _isExpansionFromViewModel;
        #endregion Variable

        #region Property
        /// <summary>
        /// Master Chart of accounts tree view drag and drop manager.
        /// </summary>
        public IDragDropHandler MasterChartOfAccountsTreeDragDropManager
        {
            get { return _masterChartOfAccountsTreeDragDropManager; }
            set
            {
                // MvvmLight's Set stores the value and raises PropertyChanged only when it differs
                // from the current one. GetMasterTreeRecords assigns a new manager here on every
                // reload.
                Set(ref _masterChartOfAccountsTreeDragDropManager, value);
            }
        }

        /// <summary>
        /// For Master operational tree collection.
        /// </summary>
        public SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> MasterOperationalList
        {
            get
            {
                return _masterOperationalList;
            }

            set
            {
                // GetMasterTreeRecords replaces the whole collection on each reload rather than
                // editing it, so the view learns of a new tree through this setter's change
                // notification.
                Set(() => MasterOperationalList, ref _masterOperationalList, value);
            }
        }

        /// <summary>
        /// For Operating Mappe Account list collection.
        /// </summary>
        public SpecialisedObservableCollection<ChartMasterDetailResponseViewModel> OperatingMappingList
        {
            get
            {
                return _operatingMappingList;
            }

            set
            {
                // GetMappingAccounts may swap in a new collection instance, so its selection
                // handler has to be attached to each new instance, as that method does.
                Set(() => OperatingMappingList, ref _operatingMappingList, value);
            }
        }

        /// <summary>
        /// For show selected master account mapping text.
        /// </summary>
        public string SelectedMasterAccount
        {
            get
            {
                return _selectedMasterAccount;
            }

            set
            {
                Set(() => SelectedMasterAccount, ref _selectedMasterAccount, value);
            }
        }

        /// <summary>
        /// To handle expanded by parent view model.
        /// </summary>
        public bool IsExpansionFromViewModel
        {
            get
            {
                // Has no setter. Only NavigateToSearchAccount (false) and
                // SearchAndSelectMasterChartDetailAccount (true) change the backing field, and
                // each raises PropertyChanged by hand.
                return _isExpansionFromViewModel;
            }
        }

        /// <summary>
        /// For Add to summay account to tree.
        /// </summary>
        private RelayCommand _addSummaryAccountCommand;

        /// <summary>
        /// For Add to root account to tree.
        /// </summary>
        private RelayCommand _addRootCommand;

        /// <summary>
        /// For Add to pOSTING account to treE.
        /// </summary>
        private RelayCommand _addPostingAccountCommand;

        /// <summary>
        /// For edit command.
        /// </summary>
        private RelayCommand _editCommand;

        /// <summary>
        /// For Remove master chart account.
        /// </summary>
        private RelayCommand _removeMasterChartAccountCommand;

        /// <summary>
        /// For row double click event.
        /// </summary>
        private RelayCommand _rowDoubleClickCommand;

        /// <summary>
        /// For navigate to search account.
        /// </summary>
        private RelayCommand _searchCommand;

        /// <summary>
        /// For Refresh list.
        /// </summary>
        private RelayCommand _refreshCommand;

        /// <summary>
        /// For Export command.
        /// </summary>
        private RelayCommand _exportCommand;

        /// <summary>
        /// For Rebuild Chart.
        /// </summary>
        private RelayCommand _rebuildChartCommand;

        /// <summary>
        /// For add operating chart.
        /// </summary>
        private RelayCommand _addOperatingChartCommand;

        /// <summary>
        /// For update parent mapping.
        /// </summary>
        private RelayCommand _updateParentCommand;

        #region Command
        /// <summary>
        /// For add summary account command.
        /// </summary>
        public RelayCommand AddSummaryAccountCommand
        {
            get
            {
                // Each command is created on first read and then reused until Cleanup nulls its
                // field. RaiseCommandChanges reads the first five through their properties, so
                // calling it creates them if they are absent.
                return _addSummaryAccountCommand
                       ?? (_addSummaryAccountCommand = new RelayCommand(
                       GetAddToSummaryAccount, CanGetAddToSummaryAccount));
            }
        }

        /// <summary>
        /// For add root account command.
        /// </summary>
        public RelayCommand AddRootCommand
        {
            get
            {
                return _addRootCommand
                       ?? (_addRootCommand = new RelayCommand(
                       GetAddRootAccount, CanAddRootAccount));
            }
        }

        /// <summary>
        /// For add posting account command.
        /// </summary>
        public RelayCommand AddPostingAccountCommand
        {
            get
            {
                return _addPostingAccountCommand
                       ?? (_addPostingAccountCommand = new RelayCommand(
                       GetAddToPostingAccount, CanGetAddToPostingAccount));
            }
        }

        /// <summary>
        /// For edit account command.
        /// </summary>
        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand
                       ?? (_editCommand = new RelayCommand(
                       GetEditAccount, CanGetEditAccount));
            }
        }

        /// <summary>
        /// For Remove master chart account command.
        /// </summary>
        public RelayCommand RemoveMasterChartAccountCommand
        {
            get
            {
                return _removeMasterChartAccountCommand
                       ?? (_removeMasterChartAccountCommand = new RelayCommand(
                       RemoveMasterChartAccount, CanRemoveMasterChartAccount));
            }
        }

        /// <summary>
        /// For Row Doubl Click Command.
        /// </summary>
        public RelayCommand RowDoubleClickCommand
        {
            get
            {
                // No can-execute predicate is given, so this command, like Search, Refresh, Export
                // and RebuildChart, is always enabled.
                return _rowDoubleClickCommand
                       ?? (_rowDoubleClickCommand = new RelayCommand(
                       ExpandOnRowDoubleClick));
            }
        }

        /// <summary>
        /// For navigate to search account command.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand
                       ?? (_searchCommand = new RelayCommand(
                       NavigateToSearchAccount));
            }
        }

        /// <summary>
        /// For Refresh command.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand
                       ?? (_refreshCommand = new RelayCommand(
                       RefreshList));
            }
        }

        /// <summary>
        /// Export Command
        /// </summary>
        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand
                      ?? (_exportCommand = new RelayCommand(
                      Export));
            }
        }

        /// <summary>
        /// For Rebuild Chart Command.
        /// </summary>
        public RelayCommand RebuildChartCommand
        {
            get
            {
                return _rebuildChartCommand
                      ?? (_rebuildChartCommand = new RelayCommand(
                      RebuildChart));
            }
        }

        /// <summary>
        /// For add operating chart.
        /// </summary>
        public RelayCommand AddOperatingChartCommand
        {
            get
            {
                return _addOperatingChartCommand
                      ?? (_addOperatingChartCommand = new RelayCommand(
                      AddOperatingChart, CanAddOperatingChart));
            }
        }

        /// <summary>
        /// For update parent mapping.
        /// </summary>
        public RelayCommand UpdateParentCommand
        {
            get
            {
                return _updateParentCommand
                      ?? (_updateParentCommand = new RelayCommand(
                      UpdateParent, CanUpdateParent));
            }
        }

        /// <summary>
        /// For check master operational account selected.
        /// </summary>
        private bool CanAddOperatingChart()
        {
            //// Allow To add only Operating Chart
            return !_chartType.HasValue && _masterOperationalList != null && _masterOperationalList.SelectedItems != null && _masterOperationalList.SelectedItems.Any() && _masterOperationalList.SelectedItems.FirstOrDefault().Node.Posting == EnumsHelper.GetKeyValue(AccountType.PostingAccount);
        }

        /// <summary>
        /// For Add operating chart.
        /// </summary>
        private void AddOperatingChart()
        {
            // Relies on CanAddOperatingChart having required a non-empty selection whose first
            // item is a posting account, in a chart with no chart type; only that first selected
            // node is used.
            var selectedNode = _masterOperationalList.SelectedItems.FirstOrDefault().Node;
            if (selectedNode != null)
            {
                // The dialog receives RefreshMappingAccounts under the "RefreshMappingList" key.
                // When it is called with a node, that method reloads the node's mappings and
                // reselects the node in the tree.
                Action<ChartMasterDetailResponseViewModel> refreshMappingAccounts = RefreshMappingAccounts;
                // The dialog reads these string keys. The header id comes from _chartHeaderId, set
                // in Refresh, and the account id is the selected node's AccountCode.
                var parameters = new Dictionary<string, object>
                {
                    { "RefreshMappingList", refreshMappingAccounts },
                    { "ChartMasterAccountDescription", selectedNode.Description },
                    { "ChartMasterHeaderId", _chartHeaderId },
                    { "ChartMasterAccountId", selectedNode.AccountCode }
                };
                VMService.ModuleNavigationService.AccountMaintenance.MasterChartOfAccountAddOperatingChartDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// For check master operational account selected.
        /// </summary>
        private bool CanUpdateParent()
        {
            //// Allow To add only Operating Chart
            return !_chartType.HasValue && _masterOperationalList != null && _masterOperationalList.SelectedItems != null &&
                   _masterOperationalList.SelectedItems.Any() && _masterOperationalList.SelectedItems.FirstOrDefault().Node.Posting == EnumsHelper.GetKeyValue(AccountType.PostingAccount) &&
                   _operatingMappingList != null && _operatingMappingList.SelectedItems != null && _operatingMappingList.SelectedItems.Any();
        }

        /// <summary>
        /// For Update Parent Mapping Command.
        /// </summary>
        private void UpdateParent()
        {
            // Same selection rules as CanUpdateParent. The mapping-list check is repeated here
            // before the selected operating charts are read.
            var selectedNode = _masterOperationalList.SelectedItems.FirstOrDefault().Node;
            if (selectedNode != null && _operatingMappingList != null && _operatingMappingList.SelectedItems != null && _operatingMappingList.SelectedItems.Any())
            {
                Action<ChartMasterDetailResponseViewModel> refreshMappingAccounts = RefreshMappingAccounts;
                // ToList copies the selected operating charts into a new list, so later selection
                // changes in the mapping list do not alter what the dialog was given.
                var parameters = new Dictionary<string, object>
                {
                    { "RefreshMappingList", refreshMappingAccounts },
                    { "SelectedOpeartingCharts", _operatingMappingList.SelectedItems.ToList() },
                    { "ChartMasterHeaderId", _chartHeaderId },
                    { "ChartMasterAccountDescription", selectedNode.Description },
                    { "ChartMasterAccountId", selectedNode.AccountCode }
                };
                VMService.ModuleNavigationService.AccountMaintenance.MasterChartOfAccountUpdateParentDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// For Refresh list.
        /// </summary>
        private void RefreshList()
        {
            //// To refresh chart master tab view model.
            this.Refresh(Parameter);
        }

        /// <summary>
        /// For List row double click.
        /// </summary>
        private void ExpandOnRowDoubleClick()
        {
            // Flips the expanded state of the first selected node only; any other selected nodes
            // keep their state.
            ITreeNode<ChartMasterDetailResponseViewModel> node = MasterOperationalList.SelectedItems.FirstOrDefault();
            node.IsNodeExpandedView = !node.IsNodeExpandedView;
        }

        /// <summary>
        /// Get master tree records.
        /// </summary>
        /// <returns>Returns Task.</returns>
        private async Task GetMasterTreeRecords(string selectedAccId)
        {
            // Tears down the previous tree before reloading. Mapping entries belong to a node of
            // the old tree, so they are cleared, and the old collection is cleaned up and dropped.
            if (MasterOperationalList != null)
            {
                // The mapping list is read without a null check, so it is assumed to exist, as the
                // constructor ensures.
                if (OperatingMappingList.Any())
                {
                    OperatingMappingList.Clear();
                }

                MasterOperationalList.Cleanup();
                // Setting the property to null raises a change, so the view drops the old tree
                // before the new one is assigned.
                MasterOperationalList = null;
            }

            // Stays null when the load is cancelled. In that case no tree is built and
            // MasterOperationalList remains null.
            List<ChartMasterDetailResponse> items = null;

            if (Parameter != null)
            {
                // Releases the current token and takes the one that every page request of this
                // load is given.
                this.ReleaseCurrentCancelationToken();
                var token = this.GetCurrentCancellationToken();
                // RemoveIsBusy sits in the finally block, so the busy count is balanced on
                // success, on cancellation and on any other exception.
                this.AddIsBusy();
                try
                {
                    // The helper is called with 1000 and a factory that builds one paged request
                    // per page. Each request repeats the same filter: this chart's type and header
                    // id, no search text, and not a quick lookup.
                    items = await SharedFunctions.GetTotalItemsByPagedServiceAsync(1000,
                        pageRequest => VMService.DataService.AccountsServiceCoreAPI.GetChartMasterDetPaged(
                                    new CorePagedRequest<GetChartMasterDetPagedRequest>(pageRequest, new GetChartMasterDetPagedRequest()
                                    {
                                        ChartType = _chartType,
                                        ChartMatserHeaderId = Parameter.ChartHeaderId,
                                        SearchText = null,
                                        IsCalledForQuickLookup = false
                                    }), token));
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Cancellation is swallowed above and leaves items null. Any other exception
                    // still passes through here and then propagates out of the method.
                    this.RemoveIsBusy();
                }

                if (items != null)
                {
                    //// Process master operational tree.
                    MasterOperationalList = new SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>(items.Where(account => account.CmdLevel == 0).Select(node => new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel(node, NavigationContext), GetChildren(node.AccountCode, items))).ToList());
                    // A new drag-and-drop manager is built over each new tree, so it never points
                    // at a collection that was already cleaned up.
                    MasterChartOfAccountsTreeDragDropManager = new MasterChartOfAccountsDragDropManager(MasterOperationalList, NavigationContext);
                    // Subscribes to the new collection's selection changes; selecting exactly one
                    // node loads its mappings.
                    MasterOperationalList.OnSelectedItemsChanged += OnTreeSelectedItemChanged;
                    // Refresh passes null. RemoveMasterChartAccount passes the removed node's
                    // parent code, and RefreshMasterOperatingCharts passes the account from its
                    // message.
                    if (selectedAccId != null)
                    {
                        // GetSelectedItem also expands every ancestor of the match, and the match
                        // itself, so the reselected node is visible.
                        var selectedChart = GetSelectedItem(_masterOperationalList, selectedAccId);

                        if (selectedChart != null)
                        {
                            // Makes the found node the only marked selection and flags it as
                            // searched so the view can highlight it.
                            _masterOperationalList.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>() { selectedChart });
                            selectedChart.IsSearched = true;
                        }
                    }
                }

                // Runs even when the tree load was cancelled, so the header text is always brought
                // in line with the current selection.
                if (OperatingMappingList != null)
                {
                    //// Process operating charts selected nodes mapping.
                    if (MasterOperationalList != null && MasterOperationalList.SelectedItemCount > 0)
                    {
                        // The count is whatever the mapping list holds at this moment.
                        // GetMappingAccounts rewrites this text when its own load completes.
                        SelectedMasterAccount = string.Format("Operating Chart Mapping - {0} ({1})", this.MasterOperationalList.SelectedItems.First().Node.Description, OperatingMappingList.Count);
                    }
                    else
                    {
                        OperatingMappingList.Clear();
                        // With no selection the list is emptied, so the header always reads
                        // "Operating Chart Mapping (0)".
                        SelectedMasterAccount = string.Format("Operating Chart Mapping ({0})", OperatingMappingList.Count);
                    }
                }
            }

            // Runs even when Parameter is null, so commands that depend on Parameter are disabled
            // in that case.
            RaiseCommandChanges();
        }

        /// <summary>
        /// For refreshing master operating charts.
        /// </summary>
        /// <param name="masterAccount">Selected Master Account.</param>
        private async void RefreshMasterOperatingCharts(ChartMasterDetailMainViewModel masterAccount)
        {
            //// Get tree records from server.
            if (!string.IsNullOrWhiteSpace(Parameter.ChartHeaderId))
            {
                // Messenger handler registered in the constructor. It reloads the whole tree and
                // reselects the account whose AccId came with the message.
                await GetMasterTreeRecords(masterAccount.AccId);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// For Mark Search Chart Detail Account.
        /// </summary>
        /// <param name="childs">Observable Collection for with to search desired chart node</param>
        /// <param name="accId">Account Id for which to search</param>
        /// <returns>to be marked tree node based on account id when navigating from search</returns>
        private ITreeNode<ChartMasterDetailResponseViewModel> GetSelectedItem(ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> childs, string accId)
        {
            // A null collection ends that branch of the search and returns null.
            if (childs != null)
            {
                foreach (var itemChild in childs)
                {
                    // Depth-first search in document order; the first node whose AccountCode
                    // matches wins, so a duplicate code further on is never found.
                    if (itemChild.Node.AccountCode == accId)
                    {
                        //// Expand node
                        itemChild.IsNodeExpandedViewModel = true;
                        return itemChild;
                    }

                    // Searching A→B→C for C: C matches and is expanded, then B and A are expanded
                    // as the result returns up through them, so the whole path is open.
                    var child = GetSelectedItem(itemChild.Children, accId);
                    if (child != null)
                    {
                        //// Expand node
                        itemChild.IsNodeExpandedViewModel = true;
                        return child;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Tree selected change item.
        /// </summary>
        private void OnTreeSelectedItemChanged()
        {
            // Acts only when exactly one node is selected. With several nodes, or none, the
            // mapping list is left as it is.
            if (MasterOperationalList.SelectedItemCount == 1)
            {
                //// Load operating chart operating account from server.
                GetMappingAccounts(_masterOperationalList.SelectedItems.FirstOrDefault().Node);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Refresh mapping account based on selected node.
        /// </summary>
        /// <param name="node">For mapping account.</param>
        private void RefreshMappingAccounts(ChartMasterDetailResponseViewModel node)
        {
            // Callback handed to the add-operating-chart and update-parent dialogs. A null node
            // does nothing.
            if (node != null)
            {
                // Reloads the mappings first; the tree itself is not reloaded, only its selection
                // is restored below.
                GetMappingAccounts(node);

                if (node.AccountCode != null)
                {
                    // A null AccountCode skips the reselection, and an account missing from the
                    // current tree leaves the selection unchanged.
                    var selectedItem = GetSelectedItem(_masterOperationalList, node.AccountCode);

                    if (selectedItem != null)
                    {
                        _masterOperationalList.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>() { selectedItem });
                        selectedItem.IsSearched = true;
                    }
                }
            }
        }

        /// <summary>
        /// For get mapping accounts.
        /// </summary>
        /// <param name="node">For which node mapping accounts.</param>
        private async void GetMappingAccounts(ChartMasterDetailResponseViewModel node)
        {
            // Clears before loading so stale mappings are not shown while the new request runs.
            if (OperatingMappingList.Any())
            {
                OperatingMappingList.Clear();
            }

            // Needs Parameter for the header id. The null check on the list comes after the Any
            // call above, so the list has to exist before this method runs.
            if (Parameter != null && OperatingMappingList != null)
            {
                //// Get tree records from server.
                List<ChartMasterDetailResponse> charts = null;

                ////Dispose the previous cancellation token
                this.ReleaseCurrentCancelationToken();
                // Uses the same current-token slot as every other server call in this view model,
                // so starting a mapping load releases the token of whatever call held it.
                CancellationToken token = this.CreateCurrentCancelationToken();
                // The busy state is set on the mapping list only, not on the whole tab.
                OperatingMappingList.AddIsBusy();
                try
                {
                    // Asks which operating charts use this master account, identified by the
                    // node's AccountCode and this chart's header id.
                    charts = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartUsedByClients(
                       new GetMasterChartUsedByClientsRequest()
                       {
                           CmhAccId = node.AccountCode,
                           CmhId = this.Parameter.ChartHeaderId
                       }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    OperatingMappingList.RemoveIsBusy();
                }

                // A non-empty result replaces the collection with a new instance, and the
                // selection handler is attached to that new instance.
                if (charts != null && charts.Count > 0)
                {
                    OperatingMappingList = new SpecialisedObservableCollection<ChartMasterDetailResponseViewModel>(charts.Select(x => new ChartMasterDetailResponseViewModel(x, NavigationContext)));
                    OperatingMappingList.OnSelectedItemsChanged += OnOperatingMappingListSelectedItemChanged;
                }
                else
                {
                    // An empty result, a null result or a cancelled call (charts stays null)
                    // leaves the list empty.
                    OperatingMappingList.Clear();
                }

                // The count here is the final one. For example, three charts returned for account
                // "Fuel" give "Operating Chart Mapping - Fuel (3)".
                SelectedMasterAccount = string.Format("Operating Chart Mapping - {0} ({1})", node.Description, this.OperatingMappingList.Count);
            }
        }

        /// <summary>
        /// For Operating Mapping List selected item changed.
        /// </summary>
        private void OnOperatingMappingListSelectedItemChanged()
        {
            // Mapping selection is part of CanUpdateParent, so a change here has to re-evaluate
            // the commands.
            RaiseCommandChanges();
        }

        /// <summary>
        /// For Recurtion for get container list.
        /// </summary>
        /// <param name="accountCode">Parent account code.</param>
        /// <param name="chartMasterDetailList">Charts master detail list.</param>
        /// <returns>Returns Observable collection for container list.</returns>
        private ObservableCollection<ChartMasterDetailResponseTreeNode> GetChildren(string accountCode, List<ChartMasterDetailResponse> chartMasterDetailList)
        {
            // Children of code "100" are all rows whose CmdParent is "100", each built recursively
            // the same way. Every call scans the whole list, so building a tree of n rows takes
            // about n×n comparisons.
            return new ObservableCollection<ChartMasterDetailResponseTreeNode>(chartMasterDetailList.Where(account => account.CmdParent == accountCode).Select(node => new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel(node, NavigationContext), GetChildren(node.AccountCode, chartMasterDetailList))).ToArray());
        }

        /// <summary>
        /// For CanGetAddToSummaryAccount.
        /// </summary>
        private bool CanGetAddToSummaryAccount()
        {
            // Takes the first selected node, or null when the tree is missing or nothing is
            // selected.
            var selectedNode = _masterOperationalList != null && _masterOperationalList.SelectedItemCount > 0 ? _masterOperationalList.SelectedItems.FirstOrDefault().Node : null;
            // Summary accounts can be added only under a root-level node (CmdLevel 0) or under a
            // summary account, and only while the chart is not marked deleted.
            return Parameter != null && !Parameter.ChartDeleted && selectedNode != null && (selectedNode.CmdLevel == 0 || selectedNode.Posting.Equals(EnumsHelper.GetKeyValue(AccountType.SummaryAccount)));
        }

        /// <summary>
        /// For add summary account to tree node.
        /// </summary>
        private void GetAddToSummaryAccount()
        {
            // The selected node is passed as the parent of the new summary account.
            var selectedNode = this._masterOperationalList.SelectedItems.FirstOrDefault().Node;
            if (selectedNode != null)
            {
                // The last argument is false for every add and true only in GetEditAccount.
                this.VMService.ModuleNavigationService.AccountMaintenance.MasterChartAddSummaryAccountDialogView(
                    NavigationContext, selectedNode, AccountType.SummaryAccount, Parameter.ChartHeaderId, false);
            }
        }

        /// <summary>
        /// Can Get Edit Account
        /// </summary>
        private bool CanGetEditAccount()
        {
            // Editing needs a non-deleted chart and a first selected item with a non-null Node.
            return Parameter != null && !Parameter.ChartDeleted && MasterOperationalList != null && MasterOperationalList.SelectedItemCount > 0 && MasterOperationalList.SelectedItems.FirstOrDefault().Node != null;
        }

        /// <summary>
        /// Get Edit Account.
        /// </summary>
        private void GetEditAccount()
        {
            var selectedNode = this._masterOperationalList.SelectedItems.FirstOrDefault().Node;
            if (selectedNode != null)
            {
                // Summary accounts give 1 and anything else gives 0. Enum.Parse then turns that
                // digit string into the AccountType whose underlying value it is.
                int type = selectedNode.Posting.Equals(EnumsHelper.GetKeyValue(AccountType.SummaryAccount)) ? 1 : 0;
                this.VMService.ModuleNavigationService.AccountMaintenance.MasterChartAddSummaryAccountDialogView(
                    NavigationContext, selectedNode, (AccountType)Enum.Parse(typeof(AccountType), type.ToString()), Parameter.ChartHeaderId, true);
            }
        }

        /// <summary>
        /// For CanAddRootAccount.
        /// </summary>
        private bool CanAddRootAccount()
        {
            // A root account can be added whenever a non-deleted chart is loaded, with or without
            // a tree selection.
            return Parameter != null && !Parameter.ChartDeleted;
        }

        /// <summary>
        /// For add root account to tree node.
        /// </summary>
        private void GetAddRootAccount()
        {

            // A null parent and a null account type open the dialog for a new top-level account.
            this.VMService.ModuleNavigationService.AccountMaintenance.MasterChartAddSummaryAccountDialogView(
                NavigationContext, null, null, Parameter.ChartHeaderId, false);
        }

        /// <summary>
        /// For CanGetAddToPostingAccount.
        /// </summary>
        private bool CanGetAddToPostingAccount()
        {
            // selectedNode is null when nothing is selected. The SelectedItemCount == 1 check
            // below comes before any use of it, so the && chain stops first.
            var selectedNode = _masterOperationalList != null && _masterOperationalList.SelectedItemCount > 0 ? _masterOperationalList.SelectedItems.FirstOrDefault().Node : null;
            // Posting accounts can be added only under a summary account that is not at root
            // level. For example, a level-0 summary disables the command and a level-2 summary
            // enables it.
            return Parameter != null && !Parameter.ChartDeleted && this.MasterOperationalList != null && this.MasterOperationalList.SelectedItemCount == 1 && selectedNode.CmdLevel != null && selectedNode.CmdLevel != 0 && (selectedNode.Posting.Equals(EnumsHelper.GetKeyValue(AccountType.SummaryAccount)));
        }

        /// <summary>
        /// For add posting account to tree node.
        /// </summary>
        private void GetAddToPostingAccount()
        {
            var selectedNode = this._masterOperationalList.SelectedItems.FirstOrDefault().Node;
            if (selectedNode != null)
            {
                // Same dialog as the summary add, but with AccountType.PostingAccount and the
                // selected summary account as parent.
                this.VMService.ModuleNavigationService.AccountMaintenance.MasterChartAddSummaryAccountDialogView(
                    NavigationContext, selectedNode, AccountType.PostingAccount, Parameter.ChartHeaderId, false);
            }
        }

        /// <summary>
        /// For CanRemoveMasterChartAccount.
        /// </summary>
        private bool CanRemoveMasterChartAccount()
        {
            // Any non-empty selection in a non-deleted chart enables removal; the account's type
            // is checked later in RemoveMasterChartAccount.
            return Parameter != null && !Parameter.ChartDeleted && MasterOperationalList != null && MasterOperationalList.SelectedItemCount > 0;
        }

        /// <summary>
        /// Remoce master chart account command.
        /// </summary>
        private void RemoveMasterChartAccount()
        {
            const string Question = "Are you sure you want to delete selected account from Chart?";
            List<string> errors = null;
            var selectedNode = _masterOperationalList != null ? MasterOperationalList.SelectedItems.FirstOrDefault() : null;
            // Only the first selected node is considered for removal and for this child count.
            int childNodeCount = _masterOperationalList != null ? MasterOperationalList.SelectedItems.FirstOrDefault().Children.Count : 0;
            // A summary account that still has children is refused with an alert. Posting accounts
            // and childless summary accounts go on to the confirmation.
            if (selectedNode.Node.Posting == EnumsHelper.GetKeyValue(AccountType.SummaryAccount) && childNodeCount > 0)
            {
                this.VMService.DialogService.Alert("Summary account has active child accounts.");
            }
            else
            {
                var dialogParameters = new DialogParameters
                {
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Content = Question,
                    Closed = async response =>
                    {
                        if (response == true)
                        {
                            // Re-evaluated because the dialog closes some time later, by which
                            // point the chart or the selection may have changed.
                            if (CanRemoveMasterChartAccount())
                            {
                                this.ReleaseCurrentCancelationToken();
                                CancellationToken token = this.CreateCurrentCancelationToken();
                                this.AddIsBusy();
                                try
                                {
                                    var selectedItem = _masterOperationalList != null ? MasterOperationalList.SelectedItems.FirstOrDefault().Node : null;
                                    // Removal is a save of the same detail row with Inactive set
                                    // to 1, built from the selected entity's own fields, rather
                                    // than a separate delete request.
                                    ChartMasterDetailMain chartMasterDetail = new ChartMasterDetailMain()
                                    {
                                        AccId = selectedItem.Entity.AccountCode,
                                        AccountDescription = selectedItem.Entity.Description,
                                        CmdId = selectedItem.Entity.ChartMasterDetailId,
                                        CmhId = selectedItem.Entity.CmhId,
                                        ParentAccId = selectedItem.Entity.CmdParent,
                                        Level = selectedItem.Entity.CmdLevel,
                                        Posting = selectedItem.Entity.Posting,
                                        Inactive = (byte)1
                                    };
                                    // MakeParentAccountsActive is false, so the save is not asked
                                    // to reactivate the removed account's parents.
                                    errors = await this.VMService.DataService.AccountsServiceCoreAPI.SaveChartMasterDetail(
                                        new SaveChartMasterDetailRequest()
                                        {
                                            ChartMasterDetail = chartMasterDetail,
                                            MakeParentAccountsActive = false
                                        }, token);
                                }
                                catch (OperationCanceledException)
                                {
                                }

                                // Placed after the catch, so the busy count is also released when
                                // the save is cancelled.
                                this.RemoveIsBusy();

                                // Success means a non-null, empty error list. Returned errors, or
                                // a cancelled call that leaves errors null, show no message and do
                                // not reload.
                                if (errors != null && errors.Count == 0)
                                {
                                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Account successfully deleted from master chart.");
                                    // Broadcasts a null string on the "RefreshMasterChartAuditLog"
                                    // token for any listener that shows the chart's audit log.
                                    Messenger.Default.Send<string>(null, "RefreshMasterChartAuditLog");
                                    if (_masterOperationalList != null && _masterOperationalList.SelectedItems != null && _masterOperationalList.SelectedItems.Any())
                                    {
                                        // After reload, the removed node's parent is reselected
                                        // and expanded. If the removed node was a root, the tree
                                        // reloads with no selection.
                                        if (_masterOperationalList.SelectedItems.First().ParentNode != null)
                                        {
                                            await GetMasterTreeRecords(this._masterOperationalList.SelectedItems.First().ParentNode.Node.AccountCode);
                                        }
                                        else
                                        {
                                            await GetMasterTreeRecords(null);
                                        }
                                    }
                                }
                            }
                        }
                    }
                };
                this.VMService.DialogService.Confirm(dialogParameters);
            }
        }

        /// <summary>
        /// For raise command changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Called after loads, refreshes and selection changes so that bound controls re-query
            // CanExecute.
            AddSummaryAccountCommand.RaiseCanExecuteChanged();
            AddRootCommand.RaiseCanExecuteChanged();
            AddPostingAccountCommand.RaiseCanExecuteChanged();
            EditCommand.RaiseCanExecuteChanged();
            RemoveMasterChartAccountCommand.RaiseCanExecuteChanged();
            // These two are raised only if their fields already hold an instance, so they are not
            // created here just to raise them.
            if (_addOperatingChartCommand != null)
            {
                _addOperatingChartCommand.RaiseCanExecuteChanged();
            }

            if (_updateParentCommand != null)
            {
                _updateParentCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// For navigate to search account.
        /// </summary>
        private void NavigateToSearchAccount()
        {
            //// To avoid unidirection and bidirection expand same time.
            _isExpansionFromViewModel = false;
            // Clears the flag and notifies the view before the search starts, so an expansion the
            // user makes is not treated as one made by the view model.
            RaisePropertyChanged(() => IsExpansionFromViewModel);
            // Registers a one-shot handler keyed on NavigationContext.ID;
            // SearchAndSelectMasterChartDetailAccount removes it as soon as a result arrives.
            Messenger.Default.Register<ChartMasterDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectMasterChartDetailAccount);
            // The header id and chart type limit the search dialog to this chart's accounts.
            VMService.ModuleNavigationService.AccountMaintenance.SearchMasterSummaryPostingAccountDialogView(NavigationContext, Parameter.ChartHeaderId, _chartType);
        }

        /// <summary>
        /// For marking search account.
        /// </summary>
        /// <param name="chartNode">Chart node with which to navigate and mark in tree.</param>
        private async void SearchAndSelectMasterChartDetailAccount(ChartMasterDetailResponseViewModel chartNode)
        {
            // Unregisters first, so each search command handles exactly one result even if more
            // messages follow.
            Messenger.Default.Unregister<ChartMasterDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectMasterChartDetailAccount);
            // Removes the highlight left by the previous search before marking a new node.
            if (_previouslySearchedTreeNode != null)
            {
                this._previouslySearchedTreeNode.IsSearched = false;
            }

            if (chartNode != null)
            {
                // An account whose Posting is "P" is looked up on the server first, and the tree
                // node is then found by the AccId the server returns. Any other value is searched
                // for in the tree by its own AccountCode.
                if (chartNode.Posting == "P")
                {
                    this.ReleaseCurrentCancelationToken();
                    CancellationToken token = this.CreateCurrentCancelationToken();
                    ChartMasterDetailMain chartMasterDetail = null;
                    try
                    {
                        chartMasterDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetChartMasterDetail(
                            new GetChartMasterDetailRequest()
                            {
                                ChartHeaderId = Parameter.ChartHeaderId,
                                AccountId = chartNode.AccountCode
                            }, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    // A returned detail with an empty CmdId is treated as not found, and nothing
                    // is marked.
                    if (chartMasterDetail != null && !string.IsNullOrEmpty(chartMasterDetail.CmdId))
                    {
                        _previouslySearchedTreeNode = GetSelectedItem(this.MasterOperationalList, chartMasterDetail.AccId);
                        if (this._previouslySearchedTreeNode != null)
                        {
                            // Keeps the posting account's code; Refresh resets it to null.
                            _postingAccountIdToMark = chartNode.AccountCode;

                            //// To expand to that node and mark it.
                            this._masterOperationalList.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>() { this._previouslySearchedTreeNode });
                            this._previouslySearchedTreeNode.IsSearched = true;
                            // Setting this to true and notifying tells the view that the expansion
                            // toward the marked node was made by the view model.
                            _isExpansionFromViewModel = true;
                            RaisePropertyChanged(() => IsExpansionFromViewModel);
                        }
                    }
                }
                else
                {
                    // Other account kinds are assumed to be nodes of the tree already, so no
                    // server call is made.
                    _previouslySearchedTreeNode = GetSelectedItem(this._masterOperationalList, chartNode.AccountCode);
                    if (this._previouslySearchedTreeNode != null)
                    {
                        this._masterOperationalList.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>() { this._previouslySearchedTreeNode });
                        this._previouslySearchedTreeNode.IsSearched = true;
                        _isExpansionFromViewModel = true;
                        RaisePropertyChanged(() => IsExpansionFromViewModel);
                    }
                }
            }
        }

        /// <summary>
        /// For export master chart of an accounts.
        /// </summary>
        private async void Export()
        {
            // Async void wrapper so that the RelayCommand can start the task-returning export.
            await this.ExportAsync();
        }

        /// <summary>
        /// For export master chart of an accounts.
        /// </summary>
        /// <returns>Returns Task.</returns>
        private async Task ExportAsync()
        {
            // Cleared first, so the finally block below never acts on an id left over from an
            // earlier export.
            _reportRequestId = null;
            this.ReleaseCurrentCancelationToken();
            // This token covers the report lookup; a new one is taken before the request is
            // queued.
            CancellationToken token = this.CreateCurrentCancelationToken();

            try
            {
                ReportLight reportRequest = null;
                // Charts with no chart type use the entity report file, and typed charts use the
                // corporate one.
                if (!_chartType.HasValue)
                {   //// Export entity chart of an accounts.
                    reportRequest = await VMService.DataService.ReportMaintainerService
                       .GetReportLightByFilename(
                       EnumsHelper.GetKeyValue(ReportMaster.STEntityMOAFile), token);
                }
                else
                {   // Export master chart of an accounts.
                    reportRequest = await VMService.DataService.ReportMaintainerService
                       .GetReportLightByFilename(
                       EnumsHelper.GetKeyValue(ReportMaster.STCorporateMOAFile), token);
                }

                if (reportRequest != null)
                {
                    // The report is always requested in XLSX format.
                    reportRequest.ReportFormat = ReportExportTypes.XLSX;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Parameters are matched by substring of their names. Any parameter whose
                        // name contains "@sMasterChartId" gets the header id, and any containing
                        // "ChartName" gets the chart name.
                        if (reportParameter.ParameterName.Contains("@sMasterChartId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _chartHeaderId };
                        }

                        if (reportParameter.ParameterName.Contains("ChartName"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _chartName };
                        }
                    }

                    this.AddIsBusy();
                    // Releases the lookup token and creates a new one just for queueing the report
                    // request.
                    this.ReleaseCurrentCancelationToken();
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, this.CreateCurrentCancelationToken());
                }
                else
                {
                    // A null report from the lookup shows "No details found" and queues nothing.
                    this.VMService.DialogService.AlertOnUI(MessageType.Alert, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
                // Checked in finally on the stored id, which is cleared at the start of each
                // export, so only an id from this export shows the queued message.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    // Runs only for an id from this export, so each successful request is
                    // announced exactly once.
                    this.SendRequestMessenger();
                }
            }
        }

        /// <summary>
        /// For SendRequestMessenger.
        /// </summary>
        private void SendRequestMessenger()
        {
            // Builds the queue entry with the stored request id and asks for the downloaded file
            // to be opened and a download message to be shown.
            CustomQueueRequest requestEventArgs = new CustomQueueRequest()
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                SuccessMessage = "Report generated successfully.",
                ShowFileDownloadedMessage = true
            };

            // Broadcasts the entry as an Added change, with NavigationContext.ID passed in the
            // message.
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(requestEventArgs, ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// For Rebuild Chart
        /// </summary>
        private async void RebuildChart()
        {
            // Without a header id both rebuild steps are skipped, but the refresh message at the
            // end is still sent.
            if (!String.IsNullOrWhiteSpace(_chartHeaderId))
            {
                try
                {
                    this.AddIsBusy();
                    // Rebuilds the tree first and awaits it; the row count returned by RebuildTree
                    // is ignored here.
                    await RebuildTree(_chartHeaderId);
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Second step: the report rebuild, which calls the entity or the master variant
                // depending on whether _chartType is set.
                this.AddIsBusy();
                EvraTo.DataServices.Shared.Contracts.UpdateResponse<string> response = null;
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();

                try
                {
                    if (!_chartType.HasValue)
                    {
                        response = await this.VMService.DataService.AccountsServiceCoreAPI.RebuildEntityMCOAAccReports(_chartHeaderId, token);
                    }
                    else
                    {
                        response = await this.VMService.DataService.AccountsServiceCoreAPI.RebuildMasterChartOfAccountAccReports(_chartHeaderId, token);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (response != null)
                {
                    // An empty or blank Result means success. Any other text is shown as the alert
                    // message.
                    if (string.IsNullOrWhiteSpace(response.Result))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Chart rebuild done successfully.");
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Alert, response.Result);
                    }
                }
                else
                {
                    // A null response, which includes a cancelled call, is reported as a failure.
                    this.VMService.DialogService.AlertOnUI(MessageType.Alert, "Failure during Chart rebuild!");
                }
            }

            // Sent after every rebuild attempt, with ChhId set to this chart's header id and
            // NavigationContext.ID as the token.
            Messenger.Default.Send<ChartDetailViewModel>(new ChartDetailViewModel()
            {
                ChhId = _chartHeaderId //// Refreshing based on controlling tab view model
            }, NavigationContext.ID);
        }

        /// <summary>
        /// For Rebuild Chart
        /// </summary>
        /// <param name="chartHeaderId">For Master chart header id.</param>
        /// <returns>Return number of affected rows.</returns>
        public async Task<int> RebuildTree(string chartHeaderId)
        {
            // Returns 0 when the id is null or the call is cancelled; otherwise it returns the
            // service's result.
            int returnValue = 0;
            if (chartHeaderId != null)
            {
                this.ReleaseCurrentCancelationToken();
                // Takes a new current token. RebuildChart then releases it and takes another one
                // for its report step.
                CancellationToken token = this.CreateCurrentCancelationToken();
                try
                {
                    returnValue = await this.VMService.DataService.AccountsServiceCoreAPI.RebuildMasterChartofAccountsTree(chartHeaderId, token);
                }
                catch (OperationCanceledException)
                {
                }
            }

            return returnValue;
        }
        #endregion Command

        /// <summary>
        /// For Clean up.
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the tree collection and drops references so the view model no longer holds
            // the tree nodes.
            if (_masterOperationalList != null)
            {
                _masterOperationalList.Cleanup();
                _masterOperationalList = null;
            }

            if (_operatingMappingList != null)
            {
                // Detaches the mapping selection handler before cleaning up, so the collection no
                // longer references this view model.
                OperatingMappingList.OnSelectedItemsChanged -= OnOperatingMappingListSelectedItemChanged;
                _operatingMappingList.Cleanup();
                _operatingMappingList = null;
            }

            // Nulls the cached commands and the drag-and-drop manager. Reading a nulled command
            // property afterwards would create a new command.
            _previouslySearchedTreeNode = null;
            _addSummaryAccountCommand = null;
            _addRootCommand = null;
            _addPostingAccountCommand = null;
            _removeMasterChartAccountCommand = null;
            _rowDoubleClickCommand = null;
            _searchCommand = null;
            _exportCommand = null;
            _rebuildChartCommand = null;
            _updateParentCommand = null;
            _addOperatingChartCommand = null;
            _masterChartOfAccountsTreeDragDropManager = null;

            if (NavigationContext != null)
            {
                // Matches the registration made in the public constructor, using the same
                // NavigationContext.ID token.
                Messenger.Default.Unregister<ChartMasterDetailMainViewModel>(this, NavigationContext.ID, RefreshMasterOperatingCharts);
            }

            // The base cleanup runs last, after this class has released its own collections and
            // handlers.
            base.Cleanup();
        }
        #endregion Property

        #region Constructors
        public MasterChartTabViewModel(INavigationContext context)
            : base(context, "MASTER CHART", true)
        {
            // Created up front because GetMasterTreeRecords and GetMappingAccounts call Any on
            // this list without a null check.
            OperatingMappingList = new SpecialisedObservableCollection<ChartMasterDetailResponseViewModel>();
            // Listens on NavigationContext.ID for a master account message and reloads the tree
            // with that account reselected; Cleanup undoes this.
            Messenger.Default.Register<ChartMasterDetailMainViewModel>(this, NavigationContext.ID, RefreshMasterOperatingCharts);
        }

        /// <summary>
        /// Design time constructor.
        /// </summary>
        public MasterChartTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "MASTER CHART", false)
        {
            // Used by the designer: fills both lists with randomized sample data and registers no
            // messenger handlers.
            if (IsInDesignMode)
            {
                var designData = Randomizer.GetChartMasterDesignData();
                this.MasterOperationalList = new SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>(NavigationContext, designData);

                this.OperatingMappingList = new SpecialisedObservableCollection<ChartMasterDetailResponseViewModel>();
                OperatingMappingList.AddRange(Randomizer.GetDummyAccountDetails());
            }
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// For refresh.
        /// </summary>
        /// <param name="parameter">For Parameter.</param>
        public override async void Refresh(MasterChartPreviewViewModel parameter)
        {
            if (parameter != null)
            {
                // Clears the last searched posting account code, so a new parameter starts with
                // nothing to mark.
                _postingAccountIdToMark = null;
                _chartName = parameter.ChartDescription;
                _chartHeaderId = parameter.ChartHeaderId;
                // A non-empty ChartType key is mapped to the enum member name by EnumsHelper and
                // then parsed. An empty key leaves _chartType null, which selects the entity
                // report paths and allows the operating-chart commands.
                if (!string.IsNullOrEmpty(parameter.ChartType))
                {
                    _chartType = (VesselTypeAttribute)Enum.Parse(typeof(VesselTypeAttribute), EnumsHelper.GetEnumItemFromKeyValue(typeof(VesselTypeAttribute), parameter.ChartType));
                }
                else
                {
                    _chartType = default(VesselTypeAttribute?);
                }

                // Loads the tree with nothing preselected; the await means the code below runs
                // only after the load finishes.
                await this.GetMasterTreeRecords(null);
            }

            RaiseCommandChanges();
            // Runs after the tree load and the command refresh when a parameter is given, and
            // straight away when it is null.
            base.Refresh(parameter);
        }
        #endregion
    }
}
