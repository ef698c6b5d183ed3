/*
 * Drives the details tab of a client chart of accounts. It loads the chart's accounts as one flat
 * list, builds a summary-account tree from it, and loads the posting accounts under whichever
 * single tree node is selected. Add, edit and delete actions open dialogs or call the accounts
 * service, then reload the tree or posting list and re-evaluate command availability through
 * RaiseCommandChanges. Service calls take a new shared current cancellation token each time, and a
 * canceled call leaves its result null, so the checks that follow skip the update. A flag records
 * tree changes that need a server-side rebuild, which Refresh and Print act on later, and printing
 * queues PDF and Excel report requests and broadcasts them over the messenger.
 */
#region Using Directives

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
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    /// <summary>
    /// Tab view model whose parameter is the selected chart header; Refresh receives that header,
    /// or null to clear the tab.
    /// </summary>
    public class ClientChartDetailsTabViewModel : TabItemViewModel<ClientChartHeaderResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Id of the last queued PDF report request, set in PrintSelectedClientChart and passed to
        /// SendRequestMessenger when it is not blank.
        /// </summary>
        private string ReportRequestId { get; set; }
        /// <summary>
        /// Id of the last queued Excel report request, handled the same way as ReportRequestId.
        /// </summary>
        private string ReportRequestExcelId { get; set; }
        /// <summary>
        /// Description of the current chart, copied from the header in Refresh and written into the
        /// report's "ClientChartDescription" parameter; cleared when Refresh gets null.
        /// </summary>
        private string _chartDescription;
        private IDragDropHandler _chartOfAccountsTreeDragDropManager;
        /// <summary>
        /// False while a search dialog is open, and set to true only after a search result has
        /// expanded and marked a tree node; exposed read-only through IsExpansionFromViewModel,
        /// with the change notification raised by hand each time it is set.
        /// </summary>
        private bool _isExpansionFromViewModel;
        /// <summary>
        /// Account id of a posting account found by search; GetPostingAccounts marks the matching
        /// row the next time it loads the posting list, then sets this back to null.
        /// </summary>
        private string _postingAccountIdToMark;
        private SpecialisedObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> _summaryAccountList;
        private SpecialisedObservableCollection<ClientChartDetailResponseViewModel> _postingAccountList;
        /// <summary>
        /// Id of the chart header now shown; every service call, dialog and report parameter in
        /// this class uses it.
        /// </summary>
        private string _clhId;
        /// <summary>
        /// Copied from the header's IsDeleted flag; while it is true, every add, edit and delete
        /// CanExecute check returns false.
        /// </summary>
        private bool _isActive;
        /// <summary>
        /// Set by ActivateCanRebuildTree after a drag-drop move or an edit or delete reload, and
        /// reset to false once Refresh or Print has started a rebuild.
        /// </summary>
        private bool _canRebuildTree;
        /// <summary>
        /// Header id handled by the last Refresh call that had a header, so a rebuild still pending
        /// for that chart can run after the user switches to another one.
        /// </summary>
        private string _previousClientChartHeaderId;
        /// <summary>
        /// Tree node highlighted by the last search; its IsSearched flag is cleared when the next
        /// search result arrives.
        /// </summary>
        private ITreeNode<ClientChartDetailResponseViewModel> _previouslySearchedTreeNode;

        #endregion

        #region Properties

        /// <summary>
        /// Drag-drop handler for the summary tree; every newly built tree gets a new one, bound to
        /// that tree instance and to ActivateCanRebuildTree.
        /// </summary>
        public IDragDropHandler ChartOfAccountsTreeDragDropManager
        {
            get => _chartOfAccountsTreeDragDropManager;
            set => Set(ref _chartOfAccountsTreeDragDropManager, value);
        }

        public bool IsExpansionFromViewModel => _isExpansionFromViewModel;

        /// <summary>
        /// Root nodes of the summary tree (rows with CldLevel 0), each carrying its descendants.
        /// Each load replaces the whole collection, and the reset helpers set it to null, so
        /// bindings see a new instance instead of in-place edits.
        /// </summary>
        public SpecialisedObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> SummaryAccountList
        {
            get { return _summaryAccountList; }
            set
            {
                Set(() => SummaryAccountList, ref _summaryAccountList, value);
            }
        }

        /// <summary>
        /// Posting accounts under the single selected summary node; replaced on each load and
        /// cleared whenever the tree selection is not exactly one node.
        /// </summary>
        public SpecialisedObservableCollection<ClientChartDetailResponseViewModel> PostingAccountList
        {
            get { return _postingAccountList; }
            set
            {
                Set(() => PostingAccountList, ref _postingAccountList, value);
            }
        }

        private ClientChartMapLinkMainEditableCollectionViewModel _mappedAccountList;
        /// <summary>
        /// Mapped accounts of one chart account; GetClientMappedAccountList creates this on first
        /// use and resets it on later loads instead of replacing it.
        /// </summary>
        public ClientChartMapLinkMainEditableCollectionViewModel MappedAccountList
        {
            get
            {
                return _mappedAccountList;
            }

            set
            {
                Set(() => MappedAccountList, ref _mappedAccountList, value);
            }
        }

        private ClientChartDetailResponseViewModel _selectedPostingAccount;
        public ClientChartDetailResponseViewModel SelectedPostingAccount
        {
            get
            {
                return _selectedPostingAccount;
            }

            set
            {
                Set(() => SelectedPostingAccount, ref _selectedPostingAccount, value);
            }
        }
        #endregion

        #region Command/button implementation

        /// <summary>
        /// Initialize a new instance of the <see cref="ClientChartDetailsTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context in which the current page is loaded.</param>
        public ClientChartDetailsTabViewModel(EvraTo.Framework.Common.Services.INavigationContext context) : base(context, "DETAILS", true, false)
        {
        }

        /// <summary>
        /// Constructor for the designer: it uses a design navigation context and, in design mode
        /// only, fills the posting list with generated sample accounts.
        /// </summary>
        public ClientChartDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false)
        {
            if (IsInDesignMode)
            {
                PostingAccountList = Randomizer.GetDesignTimeClientPostingAccounts();
            }
        }

        private RelayCommand _addSummaryAccountCommand;

        /// <summary>
        /// Commands are created on first access and then cached. RaiseCommandChanges notifies only
        /// the commands that already exist. CanAddToSummaryAccount enables this one, and unlike the
        /// posting variant it also allows a root-level node.
        /// </summary>
        public RelayCommand AddSummaryAccountCommand
        {
            get
            {
                return _addSummaryAccountCommand ?? (_addSummaryAccountCommand = new RelayCommand(AddToSummaryAccount, CanAddToSummaryAccount));
            }
        }

        private RelayCommand _addPostingAccountCommand;

        public RelayCommand AddPostingAccountCommand
        {
            get
            {
                return _addPostingAccountCommand ?? (_addPostingAccountCommand = new RelayCommand(AddToPostingAccount, CanAddToPostingAccount));
            }
        }

        private RelayCommand _editPostingAccountCommand;

        public RelayCommand EditPostingAccountCommand
        {
            get
            {
                return _editPostingAccountCommand ?? (_editPostingAccountCommand = new RelayCommand(EditPostingAccount, CanEditPostingAccount));
            }
        }

        private RelayCommand _deletePostingAccountCommand;

        public RelayCommand DeletePostingAccountCommand
        {
            get
            {
                return _deletePostingAccountCommand ?? (_deletePostingAccountCommand = new RelayCommand(DoDeletePostingAccount, CanDeletePostingAccount));
            }
        }

        private RelayCommand<object> _getMappedAccountCommand;
        /// <summary>
        /// Takes a List&lt;object&gt; holding a header id and an account number; it has no
        /// CanExecute check, so it is always enabled.
        /// </summary>
        public RelayCommand<object> GetMappedAccountCommand
        {
            get
            {
                return _getMappedAccountCommand ?? (_getMappedAccountCommand = new RelayCommand<object>(GetMappedAccountList));
            }
        }

        private RelayCommand _deleteSummaryAccountCommand;

        public RelayCommand DeleteSummaryAccountCommand
        {
            get
            {
                return _deleteSummaryAccountCommand ?? (_deleteSummaryAccountCommand = new RelayCommand(DoDeleteSummaryAccount, CanDeleteSummaryAccount));
            }
        }

        private RelayCommand _editSummaryAccountCommanad;

        public RelayCommand EditSummaryAccountCommand
        {
            get
            {
                return _editSummaryAccountCommanad ?? (_editSummaryAccountCommanad = new RelayCommand(EditSummaryAccount, CanEditSummaryAccount));
            }
        }

        private RelayCommand _printCommand;
        /// <summary>
        /// Print, search and rebuild have no CanExecute predicate, so MvvmLight's RelayCommand
        /// reports them as always executable; Print itself does nothing while no chart is loaded.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        private RelayCommand _searchSummaryPostingAccountCommand;

        public RelayCommand SearchSummaryPostingAccountCommand
        {
            get
            {
                return _searchSummaryPostingAccountCommand ?? (_searchSummaryPostingAccountCommand = new RelayCommand(SearchClientSummaryPostingAccountDialog));
            }
        }

        private RelayCommand _rebuildChartCommand;
        public RelayCommand RebuildChartCommand
        {
            get
            {
                return _rebuildChartCommand ?? (_rebuildChartCommand = new RelayCommand(RebuildChart));
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs when the tab receives a chart header. Both lists are cleared before the load, so
        /// the old chart's accounts never show beside the new one. The new chart's details are
        /// awaited first. Only then, if the chart left behind has a pending rebuild, is that
        /// rebuild started with the previous header id; after that the flag is cleared and the
        /// current id is remembered. Example: move a node in chart A, then open chart B, and B
        /// loads before A is rebuilt. A null header clears only the description and both lists;
        /// _clhId keeps its old value.
        /// </summary>
        public override async void Refresh(ClientChartHeaderResponseViewModel parameter)
        {
            if (parameter != null)
            {
                _clhId = parameter.ClientChartHeaderId;
                _isActive = parameter.IsDeleted;
                _chartDescription = parameter.Entity.ClientChartHeaderDescription;
                ResetSummaryAccountList();
                ResetPostingAccountList();
                // Passing true for isInitialRefresh lets this load start a rebuild when the
                // server's first row reports that one is required.
                await GetClientChartDetails(_clhId, null, true);
                if (_canRebuildTree)
                {
                    RebuildTree(_previousClientChartHeaderId);
                }
                _canRebuildTree = false;
                _previousClientChartHeaderId = _clhId;
            }
            else
            {
                _chartDescription = null;
                ResetSummaryAccountList();
                ResetPostingAccountList();
            }
        }

        /// <summary>
        /// Wraps a queued report id in a CustomQueueRequest that asks for the downloaded file to be
        /// opened and a success message shown. It sends this as an EntityChanged message scoped to
        /// this tab's NavigationContext ID, so only listeners registered on that id receive it.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            EvraTo.Framework.Common.Model.CustomQueueRequest crRequest = new EvraTo.Framework.Common.Model.CustomQueueRequest();
            crRequest.RequestId = reportRequestId;
            crRequest.OpenDownloadedFile = true;
            crRequest.ShowFileDownloadedMessage = true;
            crRequest.SuccessMessage = "Report generated successfully.";
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EvraTo.Framework.Common.Messaging.EntityChangedMessage<EvraTo.Framework.Common.Model.CustomQueueRequest>(crRequest, EvraTo.Framework.Common.Messaging.ChangeTypes.EntityChanged, this.NavigationContext.ID));

        }

        /// <summary>
        /// Needs a loaded chart. Any pending tree rebuild is started, without waiting for it, and
        /// the flag is cleared before the format dialog opens; the dialog then reports the chosen
        /// formats to PrintMapping.
        /// </summary>
        private void Print()
        {
            if (!string.IsNullOrWhiteSpace(_clhId))
            {
                // Print mapping with tree refreshing
                if (_canRebuildTree)
                {
                    RebuildTree(_clhId);
                }
                _canRebuildTree = false;

                VMService.ModuleNavigationService.AccountMaintenance.ClientChartPrintMappingDialogView(NavigationContext, PrintMapping);
            }
        }

        /// <summary>
        /// Callback from the print dialog; it ignores the call when neither format was chosen.
        /// </summary>
        private void PrintMapping(bool isPdf, bool isExcel)
        {
            if (isPdf || isExcel)
            {
                PrintSelectedClientChart(isPdf, isExcel);
            }
        }

        private async void PrintSelectedClientChart(bool isPdf, bool isExcel)
        {
            if (isPdf || isExcel)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();

                EvraTo.Contracts.DtoClasses.ReportLight reportRequest = null;
                EvraTo.Contracts.DtoClasses.ReportLight reportRequestExcel = null;

                var token = CreateCurrentCancelationToken();

                try
                {
                    if (isPdf)
                    {
                        // Report definitions are looked up by the ReportMaster entry's key value
                        // used as the file name.
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                            DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.CLIENT_CHART_OF_ACCOUNTS_REPORT),
                            token: token);
                    }

                    if (isExcel)
                    {
                        reportRequestExcel = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                            DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.CLIENT_CHART_OF_ACCOUNTS_REPORT_EXCEL),
                            token: token);
                    }
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    // The busy indicator is released after the lookups, and each submission below
                    // adds its own busy scope.
                    RemoveIsBusy();
                }

                // If no definition was found, including after cancellation, a single "No details
                // found." alert is shown.
                if (reportRequest != null || reportRequestExcel != null)
                {
                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = ReportExportTypes.PDF;
                        foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter p in reportRequest.ReportParameters)
                        {
                            if (p.ParameterName.Contains("@sCLH_ID"))
                            {
                                p.ValueToSet = new List<object> { _clhId };
                            }
                            if (p.ParameterName.Contains("ClientChartDescription"))
                            {
                                p.ValueToSet = new List<object> { _chartDescription };
                            }
                        }

                        AddIsBusy();
                        try
                        {
                            ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(
                                reportRequest,
                                token: token);
                        }
                        catch (System.OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (!string.IsNullOrWhiteSpace(ReportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Report print request has been queued for processing.");
                            SendRequestMessenger(ReportRequestId);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "The request could not be completed. Please try again.");
                        }
                    }

                    if (reportRequestExcel != null)
                    {
                        reportRequestExcel.ReportFormat = ReportExportTypes.Excel;
                        foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter p in reportRequestExcel.ReportParameters)
                        {
                            if (p.ParameterName.Contains("@sCLH_ID"))
                            {
                                p.ValueToSet = new List<object> { _clhId };
                            }
                            if (p.ParameterName.Contains("ClientChartDescription"))
                            {
                                p.ValueToSet = new List<object> { _chartDescription };
                            }
                        }

                        AddIsBusy();
                        try
                        {
                            ReportRequestExcelId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(
                                reportRequestExcel,
                                token: token);
                        }
                        catch (System.OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (!string.IsNullOrWhiteSpace(ReportRequestExcelId))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Report print request has been queued for processing.");
                            SendRequestMessenger(ReportRequestExcelId);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "The request could not be completed. Please try again.");
                        }
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// Opens the account search dialog. The result handler is registered first, under this
        /// tab's NavigationContext ID, and it removes itself on the first result, so each search
        /// takes one reply. The expansion flag is cleared beforehand, so it turns true only when
        /// this search marks a node.
        /// </summary>
        public void SearchClientSummaryPostingAccountDialog()
        {
            _isExpansionFromViewModel = false;
            RaisePropertyChanged(() => IsExpansionFromViewModel);

            Messenger.Default.Register<ClientChartAccountDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectClientChartDetail);

            VMService.ModuleNavigationService.AccountMaintenance.SearchClientSummaryPostingAccountDialogView(NavigationContext, _clhId);
        }

        /// <summary>
        /// Handles a search result. The previous highlight is cleared first, even when the result
        /// is null. For a posting account ("P") the tree holds only summary nodes, so the parent is
        /// fetched by ClientChartParentId to get its CldId, that node is found and marked, and the
        /// posting account id is kept for GetPostingAccounts to mark once the posting list loads.
        /// For any other value the result's ClientChartDetailId is looked up directly. When no node
        /// matches, nothing is marked and the expansion flag stays false.
        /// </summary>
        private async void SearchAndSelectClientChartDetail(ClientChartAccountDetailResponseViewModel chartNode)
        {
            Messenger.Default.Unregister<ClientChartAccountDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectClientChartDetail);

            if (_previouslySearchedTreeNode != null)
            {
                _previouslySearchedTreeNode.IsSearched = false;
            }

            if (chartNode != null)
            {
                if (chartNode.ClientChartPosting == "P")
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    ClientChartDetailMain parentAccountDetail = null;

                    AddIsBusy();
                    try
                    {
                        parentAccountDetail = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetail(
                            new GetClientChartDetailRequest
                            {
                                ClientHeaderId = _clhId,
                                ClientAccountNumber = chartNode.ClientChartParentId
                            },
                            token: token);
                    }
                    catch (System.OperationCanceledException)
                    {
                    }
                    RemoveIsBusy();

                    // A canceled or empty lookup leaves parentAccountDetail null or without a
                    // CldId, and the search ends without selecting anything.
                    if (parentAccountDetail != null && !string.IsNullOrWhiteSpace(parentAccountDetail.CldId))
                    {
                        _previouslySearchedTreeNode = GetSelectedItem(_summaryAccountList, parentAccountDetail.CldId);
                        if (_previouslySearchedTreeNode != null)
                        {
                            _postingAccountIdToMark = chartNode.AccountId;
                            // GetSelectedItem has already expanded every ancestor on the path, so
                            // marking the node makes it visible as the selection.
                            _summaryAccountList.MarkSelectedItems(new ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> { _previouslySearchedTreeNode });
                            _previouslySearchedTreeNode.IsSearched = true;
                            _isExpansionFromViewModel = true;
                            RaisePropertyChanged(() => IsExpansionFromViewModel);
                        }
                    }
                }
                else
                {
                    _previouslySearchedTreeNode = GetSelectedItem(_summaryAccountList, chartNode.ClientChartDetailId);
                    if (_previouslySearchedTreeNode != null)
                    {
                        _summaryAccountList.MarkSelectedItems(new ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> { _previouslySearchedTreeNode });
                        _previouslySearchedTreeNode.IsSearched = true;
                        _isExpansionFromViewModel = true;
                        RaisePropertyChanged(() => IsExpansionFromViewModel);
                    }
                }
            }

        }

        /// <summary>
        /// Asks the service to rebuild the stored account tree for the given header. The method
        /// returns at the first await, so callers go on before the rebuild finishes. A null id does
        /// nothing, cancellation is swallowed, and like every other call here it takes a new
        /// current token.
        /// </summary>
        public async void RebuildTree(string clientChartHeaderId)
        {
            if (clientChartHeaderId != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    await VMService.DataService.AccountsServiceCoreAPI.RebuildClientChartAccountsTree(clientChartHeaderId, token: token);
                }
                catch (System.OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        /// Re-evaluates the CanExecute predicates of the add, edit and delete commands. Call it
        /// after any change to the selection, the lists or _isActive; otherwise the buttons keep
        /// their old enabled state. The null checks skip commands not yet created, and the print,
        /// search and rebuild commands are not included.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_addSummaryAccountCommand != null)
            {
                _addSummaryAccountCommand.RaiseCanExecuteChanged();
            }

            if (_addPostingAccountCommand != null)
            {
                _addPostingAccountCommand.RaiseCanExecuteChanged();
            }

            if (_deleteSummaryAccountCommand != null)
            {
                _deleteSummaryAccountCommand.RaiseCanExecuteChanged();
            }

            if (_deletePostingAccountCommand != null)
            {
                _deletePostingAccountCommand.RaiseCanExecuteChanged();
            }

            if (_editSummaryAccountCommanad != null)
            {
                _editSummaryAccountCommanad.RaiseCanExecuteChanged();
            }
            if (_editPostingAccountCommand != null)
            {
                _editPostingAccountCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Requires exactly one selected posting account, seen both in SelectedItemCount and in
        /// SelectedItems, on a chart not flagged by IsDeleted.
        /// </summary>
        private bool CanEditPostingAccount()
        {
            return PostingAccountList != null && PostingAccountList.SelectedItemCount == 1 && PostingAccountList.SelectedItems != null && PostingAccountList.SelectedItems.Any() && !_isActive;
        }

        /// <summary>
        /// Opens the shared account dialog in edit mode for the selected posting account, passing
        /// its account number and its CldParent with account type Posting; RefreshParent receives
        /// the saved detail.
        /// </summary>
        private void EditPostingAccount()
        {
            if (CanEditPostingAccount())
            {
                VMService.ModuleNavigationService.AccountMaintenance.ClientChartAddPostingAccountDialogView(
                    NavigationContext, _clhId,
                    PostingAccountList.SelectedItems.First().AccountNumber,
                    PostingAccountList.SelectedItems.First().CldParent,
                    EnumsHelper.GetKeyValue(AccountType.Posting),
                    EnumsHelper.GetKeyValue(VesselEntityType.Client),
                    RefreshParent);
            }
        }

        /// <summary>
        /// Any single selected tree node that has a view model, including a root at level 0, can
        /// receive a new summary child.
        /// </summary>
        private bool CanAddToSummaryAccount()
        {
            return SummaryAccountList != null && SummaryAccountList.SelectedItemCount == 1 && SummaryAccountList.SelectedItems != null && SummaryAccountList.SelectedItems.Any() && SummaryAccountList.SelectedItems.First() != null && SummaryAccountList.SelectedItems.First().Node != null && !_isActive;
        }

        /// <summary>
        /// A null account number makes the dialog create a new account, and the selected node's
        /// account number becomes its parent.
        /// </summary>
        private void AddToSummaryAccount()
        {
            if (CanAddToSummaryAccount())
            {
                VMService.ModuleNavigationService.AccountMaintenance.ClientChartAddPostingAccountDialogView(
                    NavigationContext,
                    _clhId,
                    null,
                    SummaryAccountList.SelectedItems.First().Node.AccountNumber,
                    EnumsHelper.GetKeyValue(AccountType.Summary),
                    EnumsHelper.GetKeyValue(VesselEntityType.Client),
                    RefreshParent);
            }
        }

        /// <summary>
        /// Same as CanAddToSummaryAccount, but it also needs CldLevel above 0, so posting accounts
        /// cannot go directly under a root. Example: a selected node at level 0 disables this
        /// command, and one at level 1 enables it.
        /// </summary>
        private bool CanAddToPostingAccount()
        {
            return SummaryAccountList != null && SummaryAccountList.SelectedItemCount == 1 && SummaryAccountList.SelectedItems != null && SummaryAccountList.SelectedItems.Any() && SummaryAccountList.SelectedItems.First() != null && SummaryAccountList.SelectedItems.First().Node != null && SummaryAccountList.SelectedItems.First().Node.CldLevel > 0 && !_isActive;
        }

        private void AddToPostingAccount()
        {
            if (CanAddToPostingAccount())
            {
                VMService.ModuleNavigationService.AccountMaintenance.ClientChartAddPostingAccountDialogView(
                    NavigationContext,
                    _clhId,
                    null,
                    SummaryAccountList.SelectedItems.First().Node.AccountNumber,
                    EnumsHelper.GetKeyValue(AccountType.Posting),
                    EnumsHelper.GetKeyValue(VesselEntityType.Client),
                    RefreshParent);
            }
        }

        /// <summary>
        /// Loads the whole chart in one call with ParentAccountId null and builds the tree in
        /// memory. Roots are rows with CldLevel 0, and GetSummaryChildAccounts attaches the rows
        /// beneath them. If selectedChdId is given, that node is found by CldId, its path is
        /// expanded, and it is marked and highlighted. When the result is null or empty, the
        /// current SummaryAccountList is left as it is.
        /// </summary>
        private async Task GetClientChartDetails(string chartId, string selectedChdId, bool isInitialRefresh)
        {
            // Each load takes a fresh current token; a canceled call lands in the empty catch and
            // leaves summaryAccounts null.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            List<ClientChartDetailResponse> summaryAccounts = null;
            try
            {
                List<ClientChartDetailResponse> result = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetails(
                    new GetClientChartDetailsRequest
                    {
                        ChartHeaderId = chartId,
                        ParentAccountId = null
                    },
                    token: token);

                summaryAccounts = result;
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (summaryAccounts != null && summaryAccounts.Any())
            {
                SummaryAccountList = new SpecialisedObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>>(

                    (from account in summaryAccounts
                     where account.CldLevel == 0
                     select new ClientChartDetailResponseTreeNode(new ClientChartDetailResponseViewModel(account, NavigationContext), GetSummaryChildAccounts(account, summaryAccounts)))
                .ToArray());
                // The selection handler and drag-drop manager are attached to each new tree, since
                // both are tied to one collection instance.
                SummaryAccountList.OnSelectedItemsChanged = OnTreeSelectedItemChanged;
                ChartOfAccountsTreeDragDropManager = new ClientChartOfAccountsDragDropManager(SummaryAccountList, ActivateCanRebuildTree, NavigationContext);

                if (selectedChdId != null)
                {
                    ITreeNode<ClientChartDetailResponseViewModel> selectedClientChart = GetSelectedItem(SummaryAccountList, selectedChdId);
                    if (selectedClientChart != null)
                    {
                        SummaryAccountList.MarkSelectedItems(new ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> { selectedClientChart });
                        selectedClientChart.IsSearched = true;
                    }
                }
                // Only the first row's IsRebuildTreeRequired is read, and only on an initial
                // refresh; reloads after edits or deletes set _canRebuildTree instead.
                if (summaryAccounts.First().IsRebuildTreeRequired && isInitialRefresh)
                {
                    RebuildTree(_clhId);
                }
            }

            // Runs even when nothing loaded, so the commands reflect the current lists.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Marks the current chart as needing a server-side tree rebuild. The drag-drop manager
        /// calls it after moves, and reloads after edits or deletes call it too. Nothing is rebuilt
        /// here; Refresh and Print act on the flag later.
        /// </summary>
        private void ActivateCanRebuildTree()
        {
            _canRebuildTree = true;
        }

        /// <summary>
        /// Recursively builds the subtree under parentEntity by scanning the whole flat list, once
        /// per node, for rows whose CldParent equals the parent's AccountNumber. Example: rows 1000
        /// (level 0), 1100 with parent 1000 and 1110 with parent 1100 give the chain 1000 → 1100 →
        /// 1110. A row below level 0 whose parent number matches no row ends up in no subtree.
        /// </summary>
        private ObservableCollection<ClientChartDetailResponseTreeNode> GetSummaryChildAccounts(ClientChartDetailResponse parentEntity, List<ClientChartDetailResponse> dataSource)
        {
            return new ObservableCollection<ClientChartDetailResponseTreeNode>((from account in dataSource
                                                                                where account.CldParent == parentEntity.AccountNumber
                                                                                select new ClientChartDetailResponseTreeNode(new ClientChartDetailResponseViewModel(account, NavigationContext), GetSummaryChildAccounts(account, dataSource)))
                                                                                .ToArray());
        }

        /// <summary>
        /// Loads the posting accounts whose parent is the given summary account; callers do not
        /// wait for it. The list is cleared first, so it stays empty if the call is canceled or
        /// returns nothing. The new collection gets the selection handler, and an account id left
        /// by a search is marked and then cleared.
        /// </summary>
        private async void GetPostingAccounts(ClientChartDetailResponseViewModel selectedItem)
        {
            ResetPostingAccountList();
            List<ClientChartDetailResponse> postingCharts = null;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                postingCharts = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetails(
                    new GetClientChartDetailsRequest
                    {
                        ChartHeaderId = _clhId,
                        ParentAccountId = selectedItem.AccountNumber
                    },
                    token: token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (postingCharts != null && postingCharts.Any())
            {
                PostingAccountList = new SpecialisedObservableCollection<ClientChartDetailResponseViewModel>(

                  postingCharts.Select(x => new ClientChartDetailResponseViewModel(x, NavigationContext))
                 );
                PostingAccountList.OnSelectedItemsChanged = OnPostingAccountSelectionChanged;
                if (_postingAccountIdToMark != null)
                {
                    PostingAccountList.MarkSelectedItems(new ObservableCollection<ClientChartDetailResponseViewModel> { PostingAccountList.First(cdr => cdr.AccountNumber == _postingAccountIdToMark) });
                    _postingAccountIdToMark = null;
                }
            }

            RaiseCommandChanges();
        }
        #endregion

        #region Event Hanlders

        /// <summary>
        /// Tree selection callback. Exactly one selected node loads its posting accounts, which
        /// also refreshes the commands; zero or several nodes clear the posting list and refresh
        /// the commands here.
        /// </summary>
        private void OnTreeSelectedItemChanged()
        {
            if (SummaryAccountList.SelectedItemCount == 1)
            {
                GetPostingAccounts(SummaryAccountList.SelectedItems.First().Node);
            }
            else
            {
                ResetPostingAccountList();
                RaiseCommandChanges();
            }
        }

        private void RefreshChartTree(ClientChartDetailMainViewModel editedChartDetail)
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<ClientChartDetailMainViewModel>(this, NavigationContext.ID, RefreshChartTree);
            if (!string.IsNullOrEmpty(_clhId))
            {
                ActivateCanRebuildTree();
                GetClientChartDetails(_clhId, editedChartDetail.CldClientAccNo, false);
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Depth-first search by CldId through a node list and its descendants, returning the first
        /// match or null. On the way back out it sets IsNodeExpandedViewModel on the match and on
        /// every ancestor, so the path opens. Example: for root R → S → T with T matching, T, then
        /// S, then R are expanded. Nodes on branches that did not match are not changed.
        /// </summary>
        private ITreeNode<ClientChartDetailResponseViewModel> GetSelectedItem(ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> childs, string cldId)
        {
            if (childs != null)
            {
                foreach (ITreeNode<ClientChartDetailResponseViewModel> item in childs)
                {
                    if (item.Node.CldId == cldId)
                    {
                        item.IsNodeExpandedViewModel = true;
                        return item;
                    }
                    else
                    {
                        ITreeNode<ClientChartDetailResponseViewModel> treeNode = GetSelectedItem(item.Children, cldId);
                        if (treeNode != null)
                        {
                            item.IsNodeExpandedViewModel = true;
                            return treeNode;
                        }
                    }
                }
            }
            return null;
        }

        private ITreeNode<ClientChartDetailResponseViewModel> GetSelectedByAccountNumber(ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> childs, string clientAccountNumber)
        {
            if (childs != null)
            {
                foreach (ITreeNode<ClientChartDetailResponseViewModel> item in childs)
                {
                    if (item != null && item.Node != null && item.Node.AccountNumber == clientAccountNumber)
                    {
                        item.IsNodeExpandedViewModel = true;
                        return item;
                    }
                    else
                    {
                        ITreeNode<ClientChartDetailResponseViewModel> treeNode = GetSelectedItemByAccountNumber(item.Children, clientAccountNumber);
                        if (treeNode != null)
                        {
                            item.IsNodeExpandedViewModel = true;
                            return treeNode;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same depth-first search and path expansion as GetSelectedItem, but it matches on
        /// AccountNumber and skips nodes that are null or have no view model.
        /// </summary>
        private ITreeNode<ClientChartDetailResponseViewModel> GetSelectedItemByAccountNumber(ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> childs, string clientAccountNumber)
        {
            if (childs != null)
            {
                foreach (ITreeNode<ClientChartDetailResponseViewModel> item in childs)
                {
                    if (item != null && item.Node != null && item.Node.AccountNumber == clientAccountNumber)
                    {
                        item.IsNodeExpandedViewModel = true;
                        return item;
                    }
                    else
                    {
                        ITreeNode<ClientChartDetailResponseViewModel> treeNode = GetSelectedItemByAccountNumber(item.Children, clientAccountNumber);
                        if (treeNode != null)
                        {
                            item.IsNodeExpandedViewModel = true;
                            return treeNode;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A change in the posting selection only affects which commands are enabled.
        /// </summary>
        private void OnPostingAccountSelectionChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the mapped accounts of one chart account into MappedAccountList, creating the
        /// collection on first use and resetting it otherwise. The busy indicator is shown on that
        /// collection, not on the tab. The service is called only when both ids are non-empty;
        /// otherwise the list is left empty. Each row gets RaiseCommandChanges, so changes in a
        /// mapping row re-evaluate this tab's commands.
        /// </summary>
        private async Task GetClientMappedAccountList(string clhId, string clientAccNo)
        {
            if (MappedAccountList == null)
            {
                MappedAccountList = new ClientChartMapLinkMainEditableCollectionViewModel(NavigationContext);
            }
            else
            {
                MappedAccountList.Reset();
            }

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<EvraTo.Contracts.DtoClasses.ClientChartMapLinkMain> result = null;
            MappedAccountList.AddIsBusy();
            try
            {
                if (!string.IsNullOrEmpty(clhId) && !string.IsNullOrEmpty(clientAccNo))
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartMappedAccounts(new GetClientChartMappedAccountsRequest
                    {
                        ClientHeaderId = clhId,
                        ClientAccountNumber = clientAccNo
                    }, token: token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                MappedAccountList.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                MappedAccountList.AddRange((from ChMap in result
                                            select new ClientChartMapLinkMainViewModel(NavigationContext, ChMap, false, null, MappedAccountList, RaiseCommandChanges)).ToList());
            }
        }

        /// <summary>
        /// Command handler that expects a List&lt;object&gt; whose first item is the header id and
        /// whose second is the account number; both must render as non-empty strings before
        /// anything loads.
        /// </summary>
        private async void GetMappedAccountList(object list)
        {
            var parameter = (List<object>)list;
            if (parameter != null)
            {
                if (!string.IsNullOrEmpty(parameter[0].ToString()) && !string.IsNullOrEmpty(parameter[1].ToString()))
                    await GetClientMappedAccountList(parameter[0].ToString(), parameter[1].ToString());
            }
        }

        /// <summary>
        /// Enabled for one selected node below level 0 on a chart not flagged by IsDeleted, so root
        /// accounts cannot be edited.
        /// </summary>
        private bool CanEditSummaryAccount()
        {
            return SummaryAccountList != null && SummaryAccountList.SelectedItemCount == 1 && SummaryAccountList.SelectedItems != null && SummaryAccountList.SelectedItems.Any() && SummaryAccountList.SelectedItems.First() != null && SummaryAccountList.SelectedItems.First().Node != null && SummaryAccountList.SelectedItems.First().Node.CldLevel > 0 && !_isActive;
        }

        /// <summary>
        /// Opens the shared dialog in edit mode for the selected summary account, with its own
        /// account number and its parent. Its guard is CanAddToPostingAccount, whose conditions
        /// match those of CanEditSummaryAccount.
        /// </summary>
        private void EditSummaryAccount()
        {
            if (CanAddToPostingAccount())
            {
                VMService.ModuleNavigationService.AccountMaintenance.ClientChartAddPostingAccountDialogView(
                    NavigationContext,
                    _clhId,
                    SummaryAccountList.SelectedItems.First().Node.AccountNumber,
                    SummaryAccountList.SelectedItems.First().Node.CldParent,
                    EnumsHelper.GetKeyValue(AccountType.Summary),
                    EnumsHelper.GetKeyValue(VesselEntityType.Client),
                    RefreshParent);
            }

        }

        /// <summary>
        /// Dialog callback handed to every add and edit dialog; it starts RefreshParentAsync
        /// without waiting for it.
        /// </summary>
        private void RefreshParent(ClientChartDetailMain chartDetails)
        {
            RefreshParentAsync(chartDetails);
        }

        /// <summary>
        /// After a save, it notifies listeners on "ClientChartSavedOrEditedToken" with the current
        /// header, then reloads by account type. A summary save clears both lists and rebuilds the
        /// tree, selecting the saved account by its client account number. A posting save reloads
        /// the posting accounts of the selected summary node. A null detail does nothing.
        /// </summary>
        private async void RefreshParentAsync(ClientChartDetailMain chartDetails)
        {
            if (chartDetails != null)
            {
                if (Parameter != null)
                {
                    Messenger.Default.Send(Parameter, "ClientChartSavedOrEditedToken");
                }

                if (chartDetails.Posting == EnumsHelper.GetKeyValue(AccountType.Summary))
                {
                    ResetSummaryAccountList();
                    ResetPostingAccountList();
                    // The reload goes on by itself; this method does not wait for it.
                    Task task = GetClientChartDetailsByAccountNumber(_clhId, chartDetails.CldClientAccNo);
                }
                else if (chartDetails.Posting == EnumsHelper.GetKeyValue(AccountType.Posting))
                {
                    if (SummaryAccountList != null && SummaryAccountList.SelectedItems != null && SummaryAccountList.SelectedItems.Any() && SummaryAccountList.SelectedItems.FirstOrDefault() != null)
                    {
                        GetPostingAccounts(SummaryAccountList.SelectedItems.First().Node);
                        if (PostingAccountList != null && PostingAccountList.Any() && PostingAccountList.Where(x => x.AccountNumber == chartDetails.CldClientAccNo).Any())
                        {
                            PostingAccountList.MarkSelectedItems(new ObservableCollection<ClientChartDetailResponseViewModel> { PostingAccountList.Where(x => x.AccountNumber == chartDetails.CldClientAccNo).FirstOrDefault() });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flat load and tree build as GetClientChartDetails, but it selects the node by
        /// AccountNumber instead of CldId and never checks IsRebuildTreeRequired.
        /// </summary>
        private async Task GetClientChartDetailsByAccountNumber(string chartId, string clientAccNo)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            List<ClientChartDetailResponse> summaryAccounts = null;
            try
            {
                List<ClientChartDetailResponse> result = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetails(
                    new GetClientChartDetailsRequest
                    {
                        ChartHeaderId = chartId,
                        ParentAccountId = null
                    },
                    token: token);

                summaryAccounts = result;
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (summaryAccounts != null && summaryAccounts.Any())
            {
                SummaryAccountList = new SpecialisedObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>>(

                    (from account in summaryAccounts
                     where account.CldLevel == 0
                     select new ClientChartDetailResponseTreeNode(new ClientChartDetailResponseViewModel(account, NavigationContext), GetSummaryChildAccounts(account, summaryAccounts)))
                .ToArray());
                SummaryAccountList.OnSelectedItemsChanged = OnTreeSelectedItemChanged;
                ChartOfAccountsTreeDragDropManager = new ClientChartOfAccountsDragDropManager(SummaryAccountList, ActivateCanRebuildTree, NavigationContext);

                if (clientAccNo != null)
                {
                    ITreeNode<ClientChartDetailResponseViewModel> selectedClientChart = GetSelectedItemByAccountNumber(SummaryAccountList, clientAccNo);
                    if (selectedClientChart != null)
                    {
                        SummaryAccountList.MarkSelectedItems(new ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> { selectedClientChart });
                        selectedClientChart.IsSearched = true;
                    }
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Cleans up the old collection before dropping it, and assigns null through the property
        /// so the view is told; a list that is already null is left alone.
        /// </summary>
        private void ResetSummaryAccountList()
        {
            if (_summaryAccountList != null)
            {
                SummaryAccountList.Cleanup();
                SummaryAccountList = null;
            }
        }

        private void ResetPostingAccountList()
        {
            if (_postingAccountList != null)
            {
                PostingAccountList.Cleanup();
                PostingAccountList = null;
            }
        }

        /// <summary>
        /// Needs only one selected node on a chart not flagged by IsDeleted; DoDeleteSummaryAccount
        /// checks whether that node may really be deleted.
        /// </summary>
        private bool CanDeleteSummaryAccount()
        {
            return SummaryAccountList != null && SummaryAccountList.SelectedItemCount == 1  && !_isActive;
        }

        /// <summary>
        /// Builds the confirmation first, then decides whether to show it. A root node gets "Root
        /// level account cannot be deleted.", and any other refused node gets the child-account
        /// message. The Yes handler re-checks CanDeleteSummaryAccount and deletes by account
        /// number. It then broadcasts an empty header on "ClientChartSavedOrEditedToken", flags a
        /// rebuild and reloads the tree with the deleted node's parent selected by CldId.
        /// </summary>
        private void DoDeleteSummaryAccount()
        {
            EvraTo.Framework.Common.Model.DialogParameters r2 = new EvraTo.Framework.Common.Model.DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = "Are you sure you want to delete selected account from Chart?",
                Closed = async response =>
                {
                    // Only an explicit Yes, a true value, continues; No gives false and other
                    // closings may give null.
                    if (response.HasValue && response.Value)
                    {
                        if (CanDeleteSummaryAccount())
                        {
                            bool isDeleteSuccessful = false;

                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();

                            AddIsBusy();
                            try
                            {
                                isDeleteSuccessful = await VMService.DataService.AccountsServiceCoreAPI.DeleteAccountFromClientChart(new DeleteAccountFromClientChartRequest
                                {
                                    ClientChartHeaderId = _clhId,
                                    AccountId = _summaryAccountList.SelectedItems.First().Node.AccountNumber
                                },
                                token: token);
                            }
                            catch (System.OperationCanceledException)
                            {
                            }
                            RemoveIsBusy();

                            if (isDeleteSuccessful)
                            {
                                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Account successfully deleted from chart.");
                                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new ClientChartHeaderResponseViewModel(new EvraTo.Contracts.Custom.Accounts.ClientChartHeaderResponse(), NavigationContext), "ClientChartSavedOrEditedToken");
                                if (_summaryAccountList != null && _summaryAccountList.SelectedItems != null && _summaryAccountList.SelectedItems.Any())
                                {
                                    ActivateCanRebuildTree();
                                    // The parent is read from the old tree's selection before
                                    // GetClientChartDetails replaces the tree.
                                    await GetClientChartDetails(_clhId, _summaryAccountList.SelectedItems.First().ParentNode.Node.CldId, false);
                                }
                            }
                        }
                    }
                }
            };

            // Only a leaf node that has a parent, and whose posting list is null or empty, may be
            // deleted. Example: node 1100 with no children, parent 1000 and no posting accounts
            // listed passes; the same node with posting accounts listed fails and gets the
            // child-account message.
            if (_summaryAccountList != null && _summaryAccountList.SelectedItems != null && !_summaryAccountList.SelectedItems.First().Children.Any() && _summaryAccountList.SelectedItems.First().ParentNode != null && (_postingAccountList == null || (_postingAccountList != null && !_postingAccountList.Any())))
            {
                VMService.DialogService.Confirm(r2);
            }
            else
            {
                if (_summaryAccountList != null && _summaryAccountList.SelectedItems != null && _summaryAccountList.SelectedItems.First().ParentNode == null)
                {
                    VMService.DialogService.Alert("Root level account cannot be deleted.");
                }
                else
                {
                    VMService.DialogService.Alert(string.Format("Summary account '{0}' has active child account(s) so cannot be deleted.", _summaryAccountList.SelectedItems.First().NodeDisplay));
                }
            }
        }

        /// <summary>
        /// Needs one selected posting account on a chart not flagged by IsDeleted.
        /// </summary>
        private bool CanDeletePostingAccount()
        {
            return PostingAccountList != null && PostingAccountList.SelectedItemCount == 1 && !_isActive;
        }

        /// <summary>
        /// Asks for confirmation and, on Yes, deletes the selected posting account from the chart.
        /// On success it announces this, broadcasts an empty header on
        /// "ClientChartSavedOrEditedToken" and reloads the posting list of the current summary
        /// node. The tree is not reloaded and no rebuild is flagged. A false result or cancellation
        /// shows nothing.
        /// </summary>
        private void DoDeletePostingAccount()
        {
            EvraTo.Framework.Common.Model.DialogParameters r2 = new EvraTo.Framework.Common.Model.DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = "Are you sure you want to delete selected account from Chart?",
                Closed = async response =>
                {
                    if (response.HasValue && response.Value)
                    {
                        if (CanDeletePostingAccount())
                        {
                            bool isDeleteSuccessful = false;

                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();

                            AddIsBusy();
                            try
                            {
                                isDeleteSuccessful = await VMService.DataService.AccountsServiceCoreAPI.DeleteAccountFromClientChart(new DeleteAccountFromClientChartRequest
                                {
                                    ClientChartHeaderId = _clhId,
                                    AccountId = _postingAccountList.SelectedItems.FirstOrDefault().AccountNumber
                                },
                                token: token);
                            }
                            catch (System.OperationCanceledException)
                            {
                            }
                            RemoveIsBusy();

                            if (isDeleteSuccessful)
                            {
                                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Account successfully deleted from chart.");
                                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new ClientChartHeaderResponseViewModel(new EvraTo.Contracts.Custom.Accounts.ClientChartHeaderResponse(), NavigationContext), "ClientChartSavedOrEditedToken");
                                if (_summaryAccountList != null && _summaryAccountList.SelectedItems != null && _summaryAccountList.SelectedItems.Any())
                                {
                                    GetPostingAccounts(_summaryAccountList.SelectedItems.First().Node);
                                }
                            }
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(r2);
        }

        /// <summary>
        /// Asks the service to rebuild the report sequence of the current chart. Success is
        /// announced and Parameter is broadcast on "ClientChartRebuild". A failed response shows
        /// the server's Result text, and a null response, including after cancellation, shows a
        /// generic failure.
        /// </summary>
        private async void RebuildChart()
        {
            AddIsBusy();

            EvraTo.DataServices.Shared.Contracts.UpdateResponse<string> response = null;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.RebuildClientChartAccReportSeq(_clhId, token: token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Client chart rebuild is successfull.");
                    Messenger.Default.Send(Parameter, "ClientChartRebuild");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, response.Result);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Client chart rebuild failed!");
            }
        }

        #endregion

        /// <summary>
        /// Cleans up and drops each owned collection and view model, clears the cached commands,
        /// and removes the search-result registration in case a search dialog closed without a
        /// reply. base.Cleanup runs last, after this class's own state is released.
        /// </summary>
        public override void Cleanup()
        {
            if (_summaryAccountList != null)
            {
                SummaryAccountList.Cleanup();
                SummaryAccountList = null;
            }
            if (_postingAccountList != null)
            {
                PostingAccountList.Cleanup();
                PostingAccountList = null;
            }
            if (MappedAccountList != null)
            {
                MappedAccountList.Cleanup();
                MappedAccountList = null;
            }
            if (SelectedPostingAccount != null)
            {
                SelectedPostingAccount.Cleanup();
                SelectedPostingAccount = null;
            }

            _addSummaryAccountCommand = null;
            _addPostingAccountCommand = null;
            _getMappedAccountCommand = null;
            _printCommand = null;
            _searchSummaryPostingAccountCommand = null;
            _previouslySearchedTreeNode = null;
            _rebuildChartCommand = null;

            Messenger.Default.Unregister<ClientChartAccountDetailResponseViewModel>(this, NavigationContext.ID, SearchAndSelectClientChartDetail);

            _deletePostingAccountCommand = null;
            _deleteSummaryAccountCommand = null;
            _editSummaryAccountCommanad = null;
            _editPostingAccountCommand = null;

            base.Cleanup();
        }
    }
}
