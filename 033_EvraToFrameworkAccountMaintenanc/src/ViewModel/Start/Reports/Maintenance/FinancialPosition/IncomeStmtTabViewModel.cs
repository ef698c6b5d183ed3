/*
 * Backs a tab that edits the list of account lines shown on an income statement report, next to a
 * tree of chart accounts built from a flat service list. Refresh loads the tree first, then the
 * saved lines, then builds the context menu and refreshes every command's enabled state. Users
 * copy selected tree accounts into the line list, reorder, edit or remove lines, and each change
 * marks the tab dirty. Dialogs reply through Messenger on the navigation context's ID, and each
 * reply handler unregisters itself. Saving renumbers the lines, sends them with the IDs of removed
 * saved lines, then clears the dirty state and reloads.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Document;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    public class IncomeStmtTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Root nodes of the chart account tree, rebuilt on every refresh and left null when
        /// loading returns nothing or is cancelled.
        /// </summary>
        private SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> _masterOperationalList;
        public SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> MasterOperationalList
        {
            get => _masterOperationalList;
            set => Set(() => MasterOperationalList, ref _masterOperationalList, value);
        }
        /// <summary>
        /// Set to false before the tree search dialog opens and to true only after a searched
        /// account is found and selected in the tree. The change is raised each time so bindings
        /// see it.
        /// </summary>
        private bool _isExpansionFromViewModel = false;
        public bool IsExpansionFromViewModel
        {
            get => _isExpansionFromViewModel;
        }

        /// <summary>
        /// Editable income statement lines in display order. The order is saved as SeqNo starting
        /// at 1.
        /// </summary>
        private SpecialisedObservableCollection<IncomeStmntDetViewModel> _incomeStmtLines;
        public SpecialisedObservableCollection<IncomeStmntDetViewModel> IncomeStmtLines
        {
            get => _incomeStmtLines;
            set => Set(() => IncomeStmtLines, ref _incomeStmtLines, value);
        }

        private SpecialisedObservableCollection<MenuItem> _incomeStmtContextMenu;

        public SpecialisedObservableCollection<MenuItem> IncomeStmtContextMenu
        {
            get => _incomeStmtContextMenu;
            set => Set(() => IncomeStmtContextMenu, ref _incomeStmtContextMenu, value);
        }

        /// <summary>
        /// Node that last received IsSearched = true, kept so that flag can be cleared when the
        /// next search result arrives.
        /// </summary>
        ITreeNode<ChartMasterDetailResponseViewModel> _previousSearchedTreeNode;
        /// <summary>
        /// IsaId values of saved lines removed since the last refresh, sent as LinesToDelete on
        /// save. Refresh replaces the list, so removals are forgotten once the tab reloads.
        /// </summary>
        List<string> _deleteIncomeStmtId;

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first read and enabled only while the tab is dirty.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveReportDef, CanSaveReportDef)); }
        }

        RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }
        RelayCommand _addAccountLineCommand;
        public RelayCommand AddAccountLineCommand
        {
            get
            {
                return _addAccountLineCommand ?? (_addAccountLineCommand = new RelayCommand(AddAccountLine, CanAddAccountLine));
            }
        }

        RelayCommand _deleteLineCommand;
        public RelayCommand DeleteLineCommand
        {
            get { return _deleteLineCommand ?? (_deleteLineCommand = new RelayCommand(DeleteAccountLine, CanDeleteAccountLine)); }
        }

        RelayCommand _moveUpCommand;
        public RelayCommand MoveUpCommand
        {
            get { return _moveUpCommand ?? (_moveUpCommand = new RelayCommand(MoveUp, CanMoveUp)); }
        }

        RelayCommand _moveDownCommand;
        public RelayCommand MoveDownCommand
        {
            get { return _moveDownCommand ?? (_moveDownCommand = new RelayCommand(MoveDown, CanMoveDown)); }
        }

        RelayCommand _editAccountLineCommand;
        public RelayCommand EditAccountLineCommand
        {
            // Enabled whenever a line is selected, whatever its type.
            get => _editAccountLineCommand ?? (_editAccountLineCommand = new RelayCommand(EditAccountLine, CanEditAccountLine));
        }

        RelayCommand _searchTreeAccountCommand;
        public RelayCommand SearchTreeAccountCommand
        {
            get
            {
                // Enabled only once the tree has loaded with at least one item.
                return _searchTreeAccountCommand ?? (_searchTreeAccountCommand = new RelayCommand(SearchTreeAccountDialog, CanSearchTreeAccountDialog));
            }
        }

        RelayCommand _searchIncomeStmtAccountCommand;
        public RelayCommand SearchIncomeStmtAccountCommand
        {
            get
            {
                // Has no can-execute check, so it stays enabled even before lines load.
                return _searchIncomeStmtAccountCommand ?? (_searchIncomeStmtAccountCommand = new RelayCommand(SearchIncomeStmtAccDialog));
            }
        }

        RelayCommand<VGridView> _exportLinesCommand;
        public RelayCommand<VGridView> ExportLinesCommand
        {
            // Takes the grid control as the command parameter, because the workbook is built from
            // the grid itself and not from the view model's lines.
            get { return _exportLinesCommand ?? (_exportLinesCommand = new RelayCommand<VGridView>(ExportAccountLines, CanExportAccountLines)); }
        }

        /// <summary>
        /// Chart header name placed in the exported sheet title. Nothing in this class changes it.
        /// </summary>
        private string _chartHeaderName = "HFM";

        public IncomeStmtTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "INCOME STATEMENT", false) { }

        public IncomeStmtTabViewModel()
        {
        }
        /// <summary>
        /// The method is async void, so callers cannot await it. The removal list is reset before
        /// anything loads, and the two loads are awaited in order, tree before lines. Command
        /// states are refreshed only after both collections have been replaced, so can-execute
        /// checks see the new data.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (_deleteIncomeStmtId != null)
            {
                _deleteIncomeStmtId.Clear();
                _deleteIncomeStmtId = null;
            }
            _deleteIncomeStmtId = new List<string>();
            await GetMasterTreeRecords();
            await GetIncomeStatementLines();
            InitialiseContextMenu();
            RaiseCommandChanges();
            base.Refresh(parameter);
        }
        private async System.Threading.Tasks.Task GetMasterTreeRecords()
        {
            // The previous tree is cleaned up and dropped before the request. If the load is
            // cancelled, the property stays null and tree commands such as search stay disabled.
            if (MasterOperationalList != null)
            {
                MasterOperationalList.Cleanup();
                MasterOperationalList = null;
            }

            List<ChartMasterDetailResponse> items = null;

            PagedRequest request = new PagedRequest();

            // Any earlier token is released and a new one taken, so this request runs under its
            // own token.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();

            try
            {
                // The helper repeatedly calls the paged service, passing each page request into
                // the lambda, and returns the combined rows as one list. All filters are null, so
                // every chart account is fetched.
                items = await SharedFunctions.GetTotalItemsByPagedServiceAsync<ChartMasterDetailResponse>(1500, (pageRequest) =>
                {
                    return VMService.DataService.AccountsServiceCoreAPI.GetChartMasterDetPaged(
                        new CorePagedRequest<GetChartMasterDetPagedRequest>(pageRequest, new GetChartMasterDetPagedRequest
                        {
                            ChartType = null,
                            ChartMatserHeaderId = null,
                            SearchText = null,
                            IsCalledForQuickLookup = false
                        }), token);
                });
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (items != null)
            {
                // Only rows with CmdLevel 0 become roots, and GetChildren hangs the rest under
                // them by parent code. A row whose parent code matches no loaded account never
                // appears in the tree.
                MasterOperationalList = new SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>(
                    items
                    .Where(account => account.CmdLevel == 0)
                    .Select(node => new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel(node, NavigationContext), GetChildren(node.AccountCode, items)))
                   .ToList());

                // Tree selection changes re-evaluate commands, because CanAddAccountLine depends
                // on the selected tree nodes.
                MasterOperationalList.OnSelectedItemsChanged += OnTreeSelectedItemChanged;
            }
        }
        private async System.Threading.Tasks.Task GetIncomeStatementLines()
        {
            // Same replace-and-reload pattern as the tree. On cancellation IncomeStmtLines stays
            // null, which disables the line commands.
            if (IncomeStmtLines != null)
            {
                IncomeStmtLines.Cleanup();
                IncomeStmtLines = null;
            }

            List<IncomeStmntDet> result = null;
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetEntIncomeStmntDef(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // Lines loaded from the service are wrapped with the third constructor argument
                // false. Lines added from the tree use a different constructor.
                IncomeStmtLines = new SpecialisedObservableCollection<IncomeStmntDetViewModel>(
                    result.Select(x => new IncomeStmntDetViewModel(x, NavigationContext, false)).ToList());

                IncomeStmtLines.OnSelectedItemChanged += OnIncomeStmtSelectedItemChanged;
            }
        }
        /// <summary>
        /// Builds children recursively by matching CmdParent to the given account code and scanning
        /// the whole flat list at each level. For example, rows A (level 0), B (parent A) and C
        /// (parent B) give the tree A → B → C. A cycle of parent codes would recurse without end.
        /// </summary>
        private ObservableCollection<ChartMasterDetailResponseTreeNode> GetChildren(string accountCode, List<ChartMasterDetailResponse> chartMasterDetailList)
        {
            ObservableCollection<ChartMasterDetailResponseTreeNode> childs = new ObservableCollection<ChartMasterDetailResponseTreeNode>(chartMasterDetailList
                        .Where(account => account.CmdParent == accountCode)
                        .Select(node => new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel(node, NavigationContext), GetChildren(node.AccountCode, chartMasterDetailList)))
                        .ToArray());
            return childs;
        }
        private void InitialiseContextMenu()
        {
            // Each entry reuses the same command instances as the toolbar, so their enabled states
            // stay in step.
            IncomeStmtContextMenu = new SpecialisedObservableCollection<MenuItem> {
               new MenuItem("Remove", null, "DeleteGeometry", DeleteLineCommand),
               new MenuItem("Edit", null, "EditGeometry", EditAccountLineCommand),
               new MenuItem("MoveUp", null, "UpGeometry", MoveUpCommand),
               new MenuItem("MoveDown", null, "DownGeometry", MoveDownCommand)
            };
        }
        private void OnTreeSelectedItemChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Checks again that the tree is loaded, then resets the expansion flag and listens for one
        /// ChartMasterDetailResponseViewModel reply on this context's ID before opening the dialog.
        /// </summary>
        public void SearchTreeAccountDialog()
        {
            if (CanSearchTreeAccountDialog())
            {
                _isExpansionFromViewModel = false;
                RaisePropertyChanged(() => IsExpansionFromViewModel);
                // Registration must come before the dialog opens, so a reply sent right away is
                // still received.
                Messenger.Default.Register<ChartMasterDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectTreeAccount);
                VMService.ModuleNavigationService.AccountMaintenance.SearchMasterSummaryPostingAccountDialogView(NavigationContext);
            }
        }
        public bool CanSearchTreeAccountDialog()
        {
            return MasterOperationalList != null && MasterOperationalList.ItemsCount > 0;
        }
        /// <summary>
        /// Unregisters first, so each dialog opening handles at most one reply. The previous search
        /// highlight is cleared even when the reply is null or matches nothing.
        /// </summary>
        private void SearchAndSelectTreeAccount(ChartMasterDetailResponseViewModel chartNode)
        {
            Messenger.Default.Unregister<ChartMasterDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectTreeAccount);

            if (_previousSearchedTreeNode != null)
            {
                _previousSearchedTreeNode.IsSearched = false;
                _previousSearchedTreeNode = null;
            }
            if (chartNode != null)
            {
                // Searches the field directly. The lookup also expands every ancestor of the
                // match.
                _previousSearchedTreeNode = GetSelectedItem(_masterOperationalList, chartNode.AccountCode);
                if (_previousSearchedTreeNode != null)
                {
                    // Replaces the tree selection with just the found node, which raises the
                    // selection event and re-evaluates commands.
                    _masterOperationalList.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>() { _previousSearchedTreeNode });
                    _previousSearchedTreeNode.IsSearched = true;
                    _isExpansionFromViewModel = true;
                    RaisePropertyChanged(() => IsExpansionFromViewModel);
                }
            }
        }
        /// <summary>
        /// Depth-first search by account code that returns the first match. It sets
        /// IsNodeExpandedViewModel on the match and on each ancestor as the recursion unwinds, so
        /// the path to the match opens. Branches searched without success are not expanded.
        /// </summary>
        private ITreeNode<ChartMasterDetailResponseViewModel> GetSelectedItem(ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> childs, string accId)
        {
            if (childs != null)
            {
                foreach (ITreeNode<ChartMasterDetailResponseViewModel> child in childs)
                {
                    if (child.Node.AccountCode == accId)
                    {
                        child.IsNodeExpandedViewModel = true;
                        return child;
                    }
                    ITreeNode<ChartMasterDetailResponseViewModel> node = GetSelectedItem(child.Children, accId);
                    if (node != null)
                    {
                        child.IsNodeExpandedViewModel = true;
                        return node;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Builds one new line per selected tree node, copying code and description. Empty or null
        /// selection does nothing and leaves the tab clean.
        /// </summary>
        private void InsertAccountLines(ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> selectedAccounts)
        {
            if (selectedAccounts != null && selectedAccounts.Any())
            {
                List<IncomeStmntDetViewModel> selectedAccountList = selectedAccounts.Select(i => new IncomeStmntDetViewModel(NavigationContext)
                {
                    AccountId = i.Node.AccountCode,
                    AccDesc = i.Node.Description,
                    IsAccountCodeLine = !i.Node.IsSummaryAccount && !i.Node.IsRootAccount
                }).ToList();

                int indexOfItem = 0;
                // After this loop every inserted line has IsAccountCodeLine true, so
                // CanDeleteAccountLine accepts it whatever the node type.
                foreach (IncomeStmntDetViewModel data in selectedAccountList)
                {
                    if (data is not null)
                    {
                        data.IsAccountCodeLine = true;
                    }
                }
                // With a line selected, new lines go right after it in selection order. For
                // example, with the selection at index 2, three accounts land at 3, 4 and 5. With
                // no selection they are appended.
                if (IncomeStmtLines.SelectedItem != null)
                {
                    indexOfItem = IncomeStmtLines.IndexOf(IncomeStmtLines.SelectedItem);
                    selectedAccountList.ForEach(x =>
                    {
                        IncomeStmtLines.Insert(indexOfItem + 1, x);
                        indexOfItem++;
                    });
                }
                else
                {
                    IncomeStmtLines.AddRange(selectedAccountList);
                }
                AddIsDirty();
                RaiseCommandChanges();
            }
        }
        private void OnIncomeStmtSelectedItemChanged(IncomeStmntDetViewModel selectedItem)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Opens the same dialog as the tree search, but listens for FNREPDEFMCHARTDETViewModel
        /// instead. Which handler runs depends on the message type sent back on this context's ID.
        /// </summary>
        public void SearchIncomeStmtAccDialog()
        {
            Messenger.Default.Register<FNREPDEFMCHARTDETViewModel>(this, NavigationContext.ID, SearchAndSelectIncomeStmtAccount);
            VMService.ModuleNavigationService.AccountMaintenance.SearchMasterSummaryPostingAccountDialogView(NavigationContext);
        }
        /// <summary>
        /// Selects the first line whose AccountId matches the chosen account, or warns if there is
        /// none. With no lines loaded, the reply is ignored without a message.
        /// </summary>
        private void SearchAndSelectIncomeStmtAccount(FNREPDEFMCHARTDETViewModel chartNode)
        {
            Messenger.Default.Unregister<FNREPDEFMCHARTDETViewModel>(this, NavigationContext.ID, SearchAndSelectIncomeStmtAccount);
            if (IncomeStmtLines != null && IncomeStmtLines.Any())
            {
                IncomeStmntDetViewModel highlightedAccountLine = IncomeStmtLines.FirstOrDefault(x => x.AccountId == chartNode.AccId);
                if (highlightedAccountLine != null)
                {
                    IncomeStmtLines.SelectedItem = highlightedAccountLine;
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected account needs to be added in mapped account.");
                }
            }
        }

        /// <summary>
        /// Shared end step of save and cancel. It clears dirty state on both the navigation context
        /// and this view model, then Refresh reloads everything from the service and discards local
        /// edits and pending removals.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            AddIsBusy();
            NavigationContext?.ClearIsDirty();
            RemoveIsBusy();
            ClearIsDirty();
            Refresh(Parameter);
        }

        /// <summary>
        /// The file name joins the short date with hour, minute and second, none of them
        /// zero-padded. For example, 9:05:07 gives "957".
        /// </summary>
        private async System.Threading.Tasks.Task ExportAccountLinesAsync(VGridView _dataGrid)
        {
            string fileName = string.Empty;
            fileName = string.Format("Income Statement Account Lines {0} {1}{2}{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written to memory, and the stream is rewound to position 0 so the
            // download service reads it from the start.
            Stream excelExport = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(_dataGrid, string.Format("Income Statement Account Lines - {0}", _chartHeaderName), false, false);
            formatProvider.Export(workbook, excelExport);

            excelExport.Seek(0, System.IO.SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse documentDownloadResponse = new ShipSureDocumentDownloadResponse();
            documentDownloadResponse.ByteStream = excelExport;
            // The extension comes from the provider's first supported extension.
            documentDownloadResponse.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            // The busy indicator covers only the download call, not building the workbook.
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(documentDownloadResponse, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            // The file is opened with the shell only when the service returns a non-blank path.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }
        /// <summary>
        /// Reply handler for the edit dialog, which unregisters itself first. It copies only
        /// AccDesc into the current selection, and it marks the tab dirty even when no line is
        /// selected.
        /// </summary>
        private void UpdateSelectedItem(IncomeStmntDetViewModel lineDetail)
        {
            Messenger.Default.Unregister<IncomeStmntDetViewModel>(this, NavigationContext.ID, UpdateSelectedItem);
            if (IncomeStmtLines != null && IncomeStmtLines.Any())
            {
                if (IncomeStmtLines.SelectedItem != null)
                {
                    IncomeStmtLines.SelectedItem.AccDesc = lineDetail.AccDesc;
                }
            }
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Every selected tree node must be non-null and not a root account. An empty selection
        /// passes here, but AddAccountLine then does nothing.
        /// </summary>
        public bool CanAddAccountLine()
        {
            bool isValid = false;
            if (MasterOperationalList != null && MasterOperationalList.SelectedItems != null)
            {
                isValid = MasterOperationalList.SelectedItems.All(x => x != null && x.Node != null && !x.Node.IsRootAccount);
            }
            return isValid;
        }
        public void AddAccountLine()
        {
            if (CanAddAccountLine())
            {
                var selectedAccount = MasterOperationalList.SelectedItems;
                if (selectedAccount != null && selectedAccount.Any())
                {
                    bool isAccountAlreadyExist = false;
                    // The join is true when any existing line's AccountId equals any selected
                    // node's AccountCode. Duplicates are allowed, but only after the user
                    // confirms.
                    isAccountAlreadyExist = IncomeStmtLines.Join(selectedAccount, x => x.AccountId, y => y.Node.AccountCode, (x, y) => x).Any();
                    if (isAccountAlreadyExist)
                    {
                        DialogParameters parameters = new DialogParameters
                        {
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Content = "Selected account(s) already exist in mapped account. Are you sure you want to continue?",
                            Closed = response =>
                            {
                                // The dialog result is a nullable bool, so only an explicit Yes
                                // inserts. Closing or No leaves the lines unchanged.
                                if (response.HasValue && response.Value)
                                {
                                    InsertAccountLines(selectedAccount);
                                }
                            }
                        };
                        VMService.DialogService.Confirm(parameters);
                    }
                    else
                    {
                        InsertAccountLines(selectedAccount);
                    }
                }
            }
        }

        /// <summary>
        /// Only account code lines can be removed, and never the last remaining line, since Count
        /// must be above 1.
        /// </summary>
        public bool CanDeleteAccountLine()
        {
            return IncomeStmtLines != null && IncomeStmtLines.SelectedItem != null && IncomeStmtLines.SelectedItem.IsAccountCodeLine && IncomeStmtLines.Count > 1;
        }
        public void DeleteAccountLine()
        {
            if (CanDeleteAccountLine())
            {
                // A non-blank IsaId marks a line that exists in the service, so its ID is queued
                // for deletion on save. New lines are just dropped.
                if (!String.IsNullOrWhiteSpace(IncomeStmtLines.SelectedItem.IsaId))
                {
                    _deleteIncomeStmtId.Add(IncomeStmtLines.SelectedItem.IsaId);
                }
                IncomeStmtLines.Remove(IncomeStmtLines.SelectedItem);
                // The selection is cleared after removal, which disables the selection-based
                // commands until the user picks again.
                IncomeStmtLines.SelectedItem = null;
                AddIsDirty();
                RaiseCommandChanges();
            }
        }

        public bool CanMoveUp()
        {
            return IncomeStmtLines != null && IncomeStmtLines.SelectedItem != null;
        }
        public void MoveUp()
        {
            if (CanMoveUp())
            {
                IncomeStmntDetViewModel selectedSlip = IncomeStmtLines.SelectedItem;
                int selectedSlipIndex = IncomeStmtLines.IndexOf(selectedSlip);
                // The first line cannot move up. Any other line is removed and reinserted one
                // index earlier. For example, the line at index 3 moves to index 2.
                if (selectedSlipIndex > 0)
                {
                    IncomeStmtLines.RemoveAt(selectedSlipIndex);
                    IncomeStmtLines.Insert(selectedSlipIndex - 1, selectedSlip);
                    // The line is selected again so it stays highlighted after the remove and
                    // insert.
                    IncomeStmtLines.SelectedItem = selectedSlip;
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        public bool CanMoveDown()
        {
            return IncomeStmtLines != null && IncomeStmtLines.SelectedItem != null;
        }
        public void MoveDown()
        {
            // Runs only when a line is selected. The condition below leaves the last line in
            // place, and otherwise the line is reinserted one index later.
            if (CanMoveUp())
            {
                IncomeStmntDetViewModel selectedSlip = IncomeStmtLines.SelectedItem;
                int selectedSlipIndex = IncomeStmtLines.IndexOf(selectedSlip);
                if (selectedSlipIndex < IncomeStmtLines.Count - 1)
                {
                    IncomeStmtLines.RemoveAt(selectedSlipIndex);
                    IncomeStmtLines.Insert(selectedSlipIndex + 1, selectedSlip);
                    IncomeStmtLines.SelectedItem = selectedSlip;
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public bool CanEditAccountLine()
        {
            return IncomeStmtLines != null && IncomeStmtLines.SelectedItem != null;
        }
        public void EditAccountLine()
        {
            if (CanEditAccountLine())
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                // The selected line itself, not a copy, is passed under the key "Account
                // Selection".
                parameters.Add("Account Selection", IncomeStmtLines.SelectedItem);
                // Listens for one IncomeStmntDetViewModel reply before the edit dialog opens.
                Messenger.Default.Register<IncomeStmntDetViewModel>(this, NavigationContext.ID, UpdateSelectedItem);
                VMService.ModuleNavigationService.AccountMaintenance.IncomeStatementEditDialogView(NavigationContext, parameters);
            }
        }

        public bool CanExportAccountLines(VGridView dataGrid)
        {
            return IncomeStmtLines != null && IncomeStmtLines.Any();
        }
        public void ExportAccountLines(VGridView dataGrid)
        {
            if (CanExportAccountLines(dataGrid))
            {
                // The export task is started and not awaited, so exceptions from it do not reach
                // this caller.
                System.Threading.Tasks.Task task = ExportAccountLinesAsync(dataGrid);
            }
        }

        #region Save Operation
        /// <summary>
        /// Takes the underlying entities in display order and numbers SeqNo 1, 2, 3 and so on.
        /// Sequence numbers saved earlier are overwritten, so moves and inserts are kept as order
        /// only.
        /// </summary>
        public List<IncomeStmntDet> IncomeStmtSeqNoMaintainer()
        {
            List<IncomeStmntDet> isaList = IncomeStmtLines.Select(x => x.Entity).ToList();
            if (isaList != null && isaList.Any())
            {
                int seqNo = 1;
                isaList.ForEach(x => x.SeqNo = seqNo++);
            }
            return isaList;
        }
        public bool CanSaveReportDef()
        {
            return IsDirty;
        }
        public void SaveReportDef()
        {
            // Starts the save and does not await it, since the command handler cannot be async.
            System.Threading.Tasks.Task task = AsyncSaveReportDef();
        }

        public async System.Threading.Tasks.Task AsyncSaveReportDef()
        {
            List<IncomeStmntDet> incomeStmlListToSave = IncomeStmtSeqNoMaintainer();

            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            bool result = false;
            try
            {
                // Sends every current line along with the queued IDs of removed saved lines. Any
                // exception, cancellation included, is swallowed and leaves result false, so the
                // error alert is shown.
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveEntIncomeStmntDef(new SaveEntIncomeStmntDefRequest { Request = incomeStmlListToSave, LinesToDelete = _deleteIncomeStmtId }, token);

            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Account Saved Successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Account.");
            }

            // Runs on both success and failure, so the tab reloads from the service either way.
            ClearDirtyNavigationContext();

        }
        #endregion

        public void Cancel()
        {
            // Asks for confirmation only when the navigation context is dirty. Otherwise it resets
            // and reloads at once.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", obj =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        ClearDirtyNavigationContext();
                    }
                });
            }
            else
            {
                ClearDirtyNavigationContext();
            }
        }
        /// <summary>
        /// Reading each property creates its command if needed, so the null checks always pass.
        /// CancelCommand and SearchIncomeStmtAccountCommand are not refreshed here, because they
        /// have no can-execute check.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (AddAccountLineCommand is not null) { AddAccountLineCommand.RaiseCanExecuteChanged(); }
            if (MoveDownCommand is not null) { MoveDownCommand.RaiseCanExecuteChanged(); }
            if (MoveUpCommand is not null) { MoveUpCommand.RaiseCanExecuteChanged(); }
            if (DeleteLineCommand is not null) { DeleteLineCommand.RaiseCanExecuteChanged(); }
            if (SaveCommand is not null) { SaveCommand.RaiseCanExecuteChanged(); }
            if (EditAccountLineCommand is not null) { EditAccountLineCommand.RaiseCanExecuteChanged(); }
            if (ExportLinesCommand is not null) { ExportLinesCommand.RaiseCanExecuteChanged(); }
            if (SearchTreeAccountCommand is not null) { SearchTreeAccountCommand.RaiseCanExecuteChanged(); }
        }
        /// <summary>
        /// Drops all lazily created commands and unregisters all three dialog reply handlers in
        /// case a dialog never replied. Selection handlers are detached before each collection is
        /// cleaned up, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _addAccountLineCommand = null;
            _editAccountLineCommand = null;
            _deleteLineCommand = null;
            _moveUpCommand = null;
            _moveDownCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            _searchTreeAccountCommand = null;
            _searchIncomeStmtAccountCommand = null;
            _exportLinesCommand = null;
            _previousSearchedTreeNode = null;
            _deleteIncomeStmtId = null;
            Messenger.Default.Unregister<FNREPDEFMCHARTDETViewModel>(this, NavigationContext.ID, SearchAndSelectIncomeStmtAccount);
            Messenger.Default.Unregister<IncomeStmntDetViewModel>(this, NavigationContext.ID, UpdateSelectedItem);
            Messenger.Default.Unregister<ChartMasterDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectTreeAccount);
            if (_masterOperationalList != null)
            {
                _masterOperationalList.OnSelectedItemsChanged -= OnTreeSelectedItemChanged;
                _masterOperationalList.Cleanup();
                _masterOperationalList = null;
            }
            if (_incomeStmtLines != null)
            {
                _incomeStmtLines.OnSelectedItemChanged -= OnIncomeStmtSelectedItemChanged;
                _incomeStmtLines.Cleanup();
                _incomeStmtLines = null;
            }
            base.Cleanup();
        }
    }
}
