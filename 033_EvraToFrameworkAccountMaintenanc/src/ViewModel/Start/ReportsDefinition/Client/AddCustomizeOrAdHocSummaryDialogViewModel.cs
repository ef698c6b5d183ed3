/*
 * Backs a dialog that builds or edits a customize or ad hoc summary line for a general ledger
 * report definition: it maps a summary account code and description to a list of posting accounts.
 * Refresh reads a parameter dictionary, picks the mode from its "UserAction" entry, then loads the
 * top level of the chart into a tree through GetClientChartDetails. Selecting a tree node lazily
 * loads that node's children via GetPostingAccounts, and a search dialog answers through the
 * messenger so a found account can be located and highlighted in the tree. Selected posting
 * accounts are copied into MappedAccountsList, and Add either hands a filled detail line back
 * through the caller's action or replaces the mappings of the line being edited. Either the
 * "Client" or the "Standard" report type decides every service call and response projection.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes.GeneralLedgerReportDefinitionDetailTypes;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    public class AddCustomizeOrAdHocSummaryDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Code of a posting account found by search whose parent node is highlighted but whose own
        /// node may not exist yet; OnTreeSelectedItemChanged uses it to re-mark the posting account
        /// once the parent's children have been loaded.
        /// </summary>
        private string _postingAccountIdToMark;
        private bool _isInViewMode;
        private string _accountCode;
        private string _description;
        private SpecialisedObservableCollection<GeneralLedgerReportDefinitionCustomMapping> _mappedAccountsList;
        private string _chartHeaderId;
        private ReportDefinitionType _reportChartType;
        /// <summary>
        /// Last tree node highlighted by a search; kept so its IsSearched flag can be cleared when
        /// the next search result arrives.
        /// </summary>
        private ITreeNode<ChartDetailResponseCommonViewModel> _previouslySearchedTreeNode;
        /// <summary>
        /// Exposed read-only through IsExpansionFromViewModel and changed only by this class, which
        /// raises the change notification each time it sets the field.
        /// </summary>
        private bool _isExpansionFromViewModel;
        private string _summaryAccNo;
        private string _summaryAccDesc;
        private string _chartName;
        private SpecialisedObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> _summaryPostingAccountList;
        /// <summary>
        /// Flat list of children returned by the most recent GetPostingAccounts call; set to null
        /// when that call is cancelled so OnTreeSelectedItemChanged can stop early.
        /// </summary>
        private List<ChartDetailResponseCommonViewModel> _postingAccounts;
        private bool _isReadOnly;
        private ChartDetailResponseCommonViewModel _selectedNode;
        /// <summary>
        /// Callback taken from the "Action" entry of the dialog parameters; Add invokes it with the
        /// finished detail line for new summaries only.
        /// </summary>
        private Action<object> _myAction;
        private SpecialisedObservableCollection<GeneralLedgerReportDefinitionDetailViewModel> _currentDetailsList;
        private GeneralLedgerReportDefinitionDetailViewModel _customizeAdHocDetail;
        private bool _isAdhoc;
        /// <summary>
        /// Dialog parameters kept after Refresh because Add reads "UserAction" again to decide
        /// between creating a line and updating mappings.
        /// </summary>
        private Dictionary<string, object> _parameter;
        private RelayCommand _addCommand;
        private RelayCommand _addMappingAccountCommand;
        private RelayCommand _deleteMappingAccountCommand;
        private RelayCommand _searchSummaryPostingAccountCommand;

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public string AccountCode
        {
            get { return _accountCode; }
            set { Set(() => AccountCode, ref _accountCode, value); }
        }

        public string AccountDescription
        {
            get { return _description; }
            set { Set(() => AccountDescription, ref _description, value); }
        }

        public SpecialisedObservableCollection<GeneralLedgerReportDefinitionCustomMapping> MappedAccountsList
        {
            get { return _mappedAccountsList; }
            set { Set(() => MappedAccountsList, ref _mappedAccountsList, value); }
        }

        public bool IsExpansionFromViewModel
        {
            get
            {
                return _isExpansionFromViewModel;
            }
        }

        public string SummaryAccNo
        {
            get
            {
                return _summaryAccNo;
            }
            set
            {
                Set(() => SummaryAccNo, ref _summaryAccNo, value);
            }
        }

        public string SummaryAccDesc
        {
            get
            {
                return _summaryAccDesc;
            }
            set
            {
                Set(() => SummaryAccDesc, ref _summaryAccDesc, value);
            }
        }

        public string ChartName
        {
            get
            {
                return _chartName;
            }
            set
            {
                Set(() => ChartName, ref _chartName, value);
            }
        }

        public SpecialisedObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> SummaryPostingAccountList
        {
            get
            {
                return _summaryPostingAccountList;
            }
            set
            {
                Set(() => SummaryPostingAccountList, ref _summaryPostingAccountList, value);
            }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        public ChartDetailResponseCommonViewModel SelectedNode
        {
            get
            {
                return _selectedNode;
            }
            set
            {
                Set(() => SelectedNode, ref _selectedNode, value);
            }
        }

        public SpecialisedObservableCollection<GeneralLedgerReportDefinitionDetailViewModel> CurrentDetailsList
        {
            get { return _currentDetailsList; }
            set { Set(() => CurrentDetailsList, ref _currentDetailsList, value); }
        }

        public GeneralLedgerReportDefinitionDetailViewModel CustomizeAdHocDetail
        {
            get { return _customizeAdHocDetail; }
            set { Set(() => CustomizeAdHocDetail, ref _customizeAdHocDetail, value); }
        }

        public RelayCommand AddCommand
        {
            // Commands are created lazily on first access; RaiseCommandChanges relies on the
            // backing field staying null until then.
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        public RelayCommand AddMappingAccountCommand
        {
            get
            {
                return _addMappingAccountCommand ?? (_addMappingAccountCommand = new RelayCommand(AddMappingAccount, CanAddMappingAccount));
            }
        }

        public RelayCommand DeleteMappingAccountCommand
        {
            get { return _deleteMappingAccountCommand ?? (_deleteMappingAccountCommand = new RelayCommand(DeleteMappingAccount, CanDeleteMappingAccount)); }
        }

        public RelayCommand SearchSummaryPostingAccountCommand
        {
            get { return _searchSummaryPostingAccountCommand ?? (_searchSummaryPostingAccountCommand = new RelayCommand(SearchSummaryPostingAccountDialog)); }
        }

        public AddCustomizeOrAdHocSummaryDialogViewModel()
            : base("Add Customize Summary", "Add Customize Summary", false, default(BaseIconViewModel))
        {
            // Design-time only: fills a few sample mappings so a designer has rows to render; at
            // run time the list is created in Refresh.
            if (IsInDesignMode)
            {
                MappedAccountsList = new SpecialisedObservableCollection<GeneralLedgerReportDefinitionCustomMapping>();
                MappedAccountsList.Add(new GeneralLedgerReportDefinitionCustomMapping { RdmPostingAccno = "41", RdmPostingDesc = "Expense" });
                MappedAccountsList.Add(new GeneralLedgerReportDefinitionCustomMapping { RdmPostingAccno = "42", RdmPostingDesc = "Expense" });
                MappedAccountsList.Add(new GeneralLedgerReportDefinitionCustomMapping { RdmPostingAccno = "51", RdmPostingDesc = "Expense" });
            }
        }

        /// <summary>
        /// Expects a dictionary holding "Chart Header Id", "ReportDefinitionType", "ChartName",
        /// "ReportDefDetailsId", "IsAdhoc", "Action", "CurrentDetailsList" and "UserAction"; the
        /// direct casts throw if a key is absent or holds another type. A null parameter skips all
        /// setup and only calls the base Refresh.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _parameter = parameter as Dictionary<string, object>;
                _chartHeaderId = (string)_parameter["Chart Header Id"];
                _reportChartType = (ReportDefinitionType)_parameter["ReportDefinitionType"];
                ChartName = (string)_parameter["ChartName"];
                string reportDefinitionDetailsId = (string)_parameter["ReportDefDetailsId"];
                _isAdhoc = (bool)_parameter["IsAdhoc"];
                _myAction = _parameter["Action"] as Action<object>;
                CurrentDetailsList = _parameter["CurrentDetailsList"] as SpecialisedObservableCollection<GeneralLedgerReportDefinitionDetailViewModel>;
                // A fresh mapping list is created on every refresh, and its selection changes
                // re-evaluate the command states so Delete enables as soon as a mapping row is
                // selected.
                MappedAccountsList = new SpecialisedObservableCollection<GeneralLedgerReportDefinitionCustomMapping>();
                MappedAccountsList.OnSelectedItemsChanged = RaiseCommandChanges;
                // "UserAction" picks the mode: "AdHoc" leaves code and description for entry,
                // "AddCustomize" takes them from the passed summary account, while "Edit" and
                // "View" load an existing detail line with its mappings.
                switch (Convert.ToString(_parameter["UserAction"]))
                {
                    case "AdHoc":
                        Title = "Add Adhoc Summary";
                        IsReadOnly = false;
                        break;
                    // Code and description come from the chosen summary account and are marked
                    // read-only; SelectedNode is later used by GetClientChartDetails to highlight
                    // this account in the tree.
                    case "AddCustomize":
                        Title = "Add Customize Summary";
                        SelectedNode = _parameter["SummaryAccount"] as ChartDetailResponseCommonViewModel;
                        AccountCode = SelectedNode.AccountCode;
                        AccountDescription = SelectedNode.Description;
                        IsReadOnly = true;
                        break;
                    // Editing keeps the existing detail object, so Add later only swaps its
                    // mapping list; ad hoc lines stay editable, customized lines do not.
                    case "Edit":
                        if (_isAdhoc)
                        {
                            Title = "Edit Adhoc Summary";
                            IsReadOnly = false;
                        }
                        else
                        {
                            Title = "Add Customize Summary";
                            IsReadOnly = true;
                        }
                        CustomizeAdHocDetail = _parameter["SelectedDetailLine"] as GeneralLedgerReportDefinitionDetailViewModel;
                        // Existing mappings are copied into the observable list so the dialog can
                        // add and remove rows without touching the entity until Add runs.
                        MappedAccountsList.AddRange(CustomizeAdHocDetail.Entity.GeneralLedgerReportDefinitionCustomMappings);

                        AccountCode = CustomizeAdHocDetail.AccountId;
                        AccountDescription = CustomizeAdHocDetail.Description;
                        break;
                    // View mode sets both IsReadOnly and IsInViewMode and loads the same data as
                    // Edit.
                    case "View":

                        if (_isAdhoc)
                            Title = "AdHoc Summary";
                        else
                            Title = "Customize Summary";
                        IsReadOnly = true;
                        IsInViewMode = true;
                        CustomizeAdHocDetail = _parameter["SelectedDetailLine"] as GeneralLedgerReportDefinitionDetailViewModel;
                        MappedAccountsList.AddRange(CustomizeAdHocDetail.Entity.GeneralLedgerReportDefinitionCustomMappings);
                        AccountCode = CustomizeAdHocDetail.AccountId;
                        AccountDescription = CustomizeAdHocDetail.Description;
                        break;
                }
                // The tree is loaded before validation rules are attached, so validation errors do
                // not show while the load is in progress.
                await GetClientChartDetails();
                // Rules are removed first because Refresh can run more than once on the same
                // instance and would otherwise register a second rule for the same property.
                if (ValidationRules.ContainsKey(nameof(AccountCode)))
                    RemovePropertyValidation(() => AccountCode);
                if (ValidationRules.ContainsKey(nameof(AccountDescription)))
                    RemovePropertyValidation(() => AccountDescription);
                AddPropertyValidation(() => AccountCode, () =>
                {
                    // IsNullOrWhiteSpace already covers null and empty strings, so a code such as
                    // "  " fails the same way as a missing one.
                    if (string.IsNullOrEmpty(AccountCode) || string.IsNullOrWhiteSpace(AccountCode))
                        return "Account code is mandatory.";
                    else
                        return string.Empty;
                });
                AddPropertyValidation(() => AccountDescription, () =>
                {
                    if (string.IsNullOrEmpty(AccountDescription) || string.IsNullOrWhiteSpace(AccountDescription))
                        return "Account Description is mandatory.";
                    else
                        return string.Empty;
                });
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Each check reads the backing field rather than the property, so a command that the view
        /// never bound is not created just to raise its change event.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            ///Following commands are built for the Add/Edit Customize or Adhoc summary
            if (_addMappingAccountCommand != null)
            {
                AddMappingAccountCommand.RaiseCanExecuteChanged();
            }
            if (_deleteMappingAccountCommand != null)
            {
                DeleteMappingAccountCommand.RaiseCanExecuteChanged();
            }
            if (_searchSummaryPostingAccountCommand != null)
            {
                SearchSummaryPostingAccountCommand.RaiseCanExecuteChanged();
            }
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Registers for a single reply on the navigation context's channel before opening the
        /// search view; the reply handler unregisters itself, so each search opens one subscription
        /// and closes it on the first answer.
        /// </summary>
        public void SearchSummaryPostingAccountDialog()
        {
            //Created to avoid tree node expansion when posting account get highlisited after search.
            _isExpansionFromViewModel = false;
            RaisePropertyChanged(() => IsExpansionFromViewModel);
            Messenger.Default.Register<ChartDetailResponseCommonViewModel>(this, NavigationContext.ID, SearchAndSelectChartDetail);
            //Open dialog to search posting account.
            if (_reportChartType == ReportDefinitionType.Client)
                VMService.ModuleNavigationService.AccountMaintenance.SearchClientSummaryPostingAccountDialogView(NavigationContext, _chartHeaderId);
            else
                VMService.ModuleNavigationService.AccountMaintenance.SearchSummaryPostingAccountDialogView(NavigationContext, _chartHeaderId);
        }

        /// <summary>
        /// Handles the account chosen in the search dialog. A null node is the cancel case and only
        /// clears the previous highlight. A posting account is not in the tree until its parent is
        /// expanded, so its parent is fetched first and that parent node is highlighted instead.
        /// </summary>
        private async void SearchAndSelectChartDetail(ChartDetailResponseCommonViewModel chartNode)
        {
            Messenger.Default.Unregister<ChartDetailResponseCommonViewModel>(this, NavigationContext.ID, SearchAndSelectChartDetail);
            if (_previouslySearchedTreeNode != null)
                _previouslySearchedTreeNode.IsSearched = false;
            //Check if not null, by chance user can press cancle button.
            if (chartNode != null)
            {
                // Posting accounts take this branch: the service lookup by ChdParent returns the
                // parent summary account whose code can be found among the loaded tree nodes.
                if (chartNode.IsSummaryAccount == false)
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    ClientChartDetailMain parentAccountDetailClient = null;
                    ChartDetail parentAccountDetail = null;
                    AddIsBusy();
                    try
                    {
                        if (_reportChartType == ReportDefinitionType.Client)
                        {
                            parentAccountDetailClient = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetail(new GetClientChartDetailRequest
                            {
                                ClientHeaderId = _chartHeaderId,
                                ClientAccountNumber = chartNode.ChdParent
                            }, token);
                        }
                        else
                            parentAccountDetail = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetail(new GetChartDetailRequest
                            {
                                ChartHeaderId = _chartHeaderId,
                                //Current account code is the posting acccount, we need to grab it's parent account to point it in 
                                //the tree view
                                AccountId = chartNode.ChdParent
                            }, token);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    RemoveIsBusy();
                    // Only the response matching the report type is ever assigned, so one side of
                    // this test is always null; a blank account number also counts as not found.
                    if ((parentAccountDetailClient != null && !string.IsNullOrWhiteSpace(parentAccountDetailClient.CldClientAccNo)) || (parentAccountDetail != null && !string.IsNullOrWhiteSpace(parentAccountDetail.AccId)))
                    {

                        if (_reportChartType == ReportDefinitionType.Client)
                            _previouslySearchedTreeNode = GetSelectedItem(_summaryPostingAccountList, parentAccountDetailClient.CldClientAccNo);
                        else
                            _previouslySearchedTreeNode = GetSelectedItem(_summaryPostingAccountList, parentAccountDetail.AccId);
                        if (_previouslySearchedTreeNode != null)
                        {
                            // The posting account's own code is kept so that, when the highlighted
                            // parent is expanded and its children arrive,
                            // OnTreeSelectedItemChanged can move the highlight to the posting
                            // account itself.
                            _postingAccountIdToMark = chartNode.AccountCode;
                            _summaryPostingAccountList.MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> { _previouslySearchedTreeNode });
                            _previouslySearchedTreeNode.IsSearched = true;

                            _isExpansionFromViewModel = true;
                            RaisePropertyChanged(() => IsExpansionFromViewModel);
                        }
                    }
                }
                else
                {
                    //Get tree node to be selected after search from the Treeview hierarchy.
                    _previouslySearchedTreeNode = GetSelectedItem(_summaryPostingAccountList, chartNode.AccountCode);
                    if (_previouslySearchedTreeNode != null)
                    {
                        //If searched item found in the current tree, select it.
                        _summaryPostingAccountList.MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> { _previouslySearchedTreeNode });
                        _previouslySearchedTreeNode.IsSearched = true;
                        _isExpansionFromViewModel = true;
                        RaisePropertyChanged(() => IsExpansionFromViewModel);
                    }
                }
            }
        }

        /// <summary>
        /// Loads every summary account of the chart in one request, maps both response shapes to
        /// ChartDetailResponseCommonViewModel, and builds the tree from that flat list. A cancelled
        /// request returns without touching SummaryPostingAccountList, so the old tree, if any,
        /// stays in place.
        /// </summary>
        private async Task GetClientChartDetails()
        {
            ReleaseCurrentCancelationToken();
            List<ChartDetailResponse> _summaryAccountsStandard = null;
            List<ClientChartDetailResponse> _summaryAccountsClient = null;
            var token = CreateCurrentCancelationToken();
            // Load summary accounts
            AddIsBusy();
            try
            {
                switch (_reportChartType)
                {
                    case ReportDefinitionType.Client:
                        _summaryAccountsClient = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetails(new GetClientChartDetailsRequest
                        {
                            ChartHeaderId = _chartHeaderId,
                            //For initial loading parent node Id will be null, hence it will get all parent nodes.
                            //Later on if user clicks on parent node to open it, then parent account node number will get passed.
                            ParentAccountId = null
                        }, token);
                        break;
                    case ReportDefinitionType.Standard:
                        _summaryAccountsStandard = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetailClients(new ChartDetailRequest
                        {
                            ChartHeaderId = _chartHeaderId,
                            //For initial loading parent node Id will be null, hence it will get all parent nodes.
                            //Later on if user clicks on parent node to open it, then parent account node number will get passed.
                        }, token);
                        break;
                }

            }
            catch (OperationCanceledException)
            {
                // Returning here skips the projection below; the finally block still removes the
                // busy marker.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // If the request is cancelled, the method returns above, so the projection below
            // runs only on a completed load.
            List<ChartDetailResponseCommonViewModel> summaryAccounts = null;
            switch (_reportChartType)
            {
                case ReportDefinitionType.Client:
                    // Every loaded account is flagged as a summary account, which makes each node
                    // expandable and stops CanAddMappingAccount from accepting it.
                    summaryAccounts = _summaryAccountsClient.Select(x => new ChartDetailResponseCommonViewModel
                    {
                        AccountCode = x.AccountNumber,
                        Description = x.Description,
                        ChdParent = x.CldParent,
                        ChdLevel = x.CldLevel,
                        IsSummaryAccount = true
                    }).ToList();
                    break;
                case ReportDefinitionType.Standard:
                    summaryAccounts = _summaryAccountsStandard.Select(x => new ChartDetailResponseCommonViewModel
                    {
                        AccountCode = x.AccountCode,
                        Description = x.Description,
                        ChdParent = x.ChdParent,
                        ChdLevel = x.ChdLevel,
                        IsSummaryAccount = true
                    }).ToList();
                    break;
            }

            // Roots are the level-0 accounts; GetSummaryAccounts attaches the rest by parent code.
            // For example accounts 1 (level 0), 10 (parent 1) and 100 (parent 10) give one root,
            // 1, with child 10 and grandchild 100.
            SummaryPostingAccountList = new SpecialisedObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>>(summaryAccounts.Where(account => account.ChdLevel == 0).Select(x => new ChartDetailResponseCommonTreeNode(x, GetSummaryAccounts(x, summaryAccounts), OnTreeSelectedItemChanged, x.IsSummaryAccount)
            {
                IsNodeExpandable = x.IsSummaryAccount
            }).ToArray());

            // Tree selection changes re-evaluate the commands so Add Mapping enables only while a
            // posting account is selected.
            SummaryPostingAccountList.OnSelectedItemsChanged = RaiseCommandChanges;
            // Set only in AddCustomize mode; the chosen summary account is selected and flagged as
            // searched once the tree exists, and GetSelectedItem expands its ancestors on the way.
            if (SelectedNode != null)
            {
                ITreeNode<ChartDetailResponseCommonViewModel> item = GetSelectedItem(SummaryPostingAccountList, SelectedNode.AccountCode);
                if (item != null)
                {
                    SummaryPostingAccountList.MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> { item });
                    item.IsSearched = true;
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Depth-first search by account code through the given nodes and their children. The first
        /// match is returned, and the match and every ancestor on the path are marked expanded. For
        /// example, searching "100" in 1 → 10 → 100 expands 100, then 10, then 1 as the recursion
        /// unwinds. Returns null for a null collection or when no node matches.
        /// </summary>
        private ITreeNode<ChartDetailResponseCommonViewModel> GetSelectedItem(System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> childs, string accId)
        {
            if (childs != null)
                foreach (var child in childs)
                {
                    //check if Item is match in selected node??
                    if (child.Node.AccountCode == accId)
                    {
                        child.IsNodeExpandedViewModel = true;
                        return child;
                    }
                    var selectedItem = GetSelectedItem(child.Children, accId);
                    if (selectedItem != null)
                    {
                        child.IsNodeExpandedViewModel = true;
                        return selectedItem;
                    }
                }
            return null;
        }

        /// <summary>
        /// Called by tree nodes when they are selected; fetches the node's children from the
        /// service, merges them into the node, and re-applies a pending search highlight.
        /// </summary>
        private async void OnTreeSelectedItemChanged(object parameter)
        {
            ChartDetailResponseCommonTreeNode selectedNode = parameter as ChartDetailResponseCommonTreeNode;
            if (selectedNode != null)
            {
                await GetPostingAccounts(selectedNode.Node);
                // A cancelled load sets _postingAccounts to null, and the merge is skipped.
                if (_postingAccounts == null)
                    return;
                // These directly added child nodes get no selection callback, unlike nodes built
                // inside GetSummaryAccounts.
                var postingAccountsNode = _postingAccounts.Select(x => new ChartDetailResponseCommonTreeNode(x, GetSummaryAccounts(x, _postingAccounts), null, x.IsSummaryAccount)
                {
                    IsNodeExpandable = x.IsSummaryAccount
                }).ToArray();
                if (postingAccountsNode != null)
                {
                    // Children are matched by account code so selecting the same node again does
                    // not add duplicates; for example, if children 101 and 102 exist and the
                    // service returns 101, 102 and 103, only 103 is added.
                    var notAlreadyPresentAccountsChild = postingAccountsNode.Where(x => !selectedNode.Children.Any(y => y.Node.AccountCode == x.Node.AccountCode)).ToList();
                    if (notAlreadyPresentAccountsChild.Any())
                    {
                        notAlreadyPresentAccountsChild.ForEach(x => selectedNode.Children.Add(x));
                        // When a search earlier highlighted this node as the parent of a posting
                        // account, the posting account is now in the tree and takes over the
                        // highlight.
                        if (_summaryPostingAccountList != null && !string.IsNullOrWhiteSpace(_postingAccountIdToMark))
                        {
                            _previouslySearchedTreeNode = GetSelectedItem(_summaryPostingAccountList, _postingAccountIdToMark);
                            if (_previouslySearchedTreeNode != null)
                            {
                                _summaryPostingAccountList.MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> { _previouslySearchedTreeNode });
                                _previouslySearchedTreeNode.IsSearched = true;

                                _isExpansionFromViewModel = true;
                                RaisePropertyChanged(() => IsExpansionFromViewModel);
                            }
                        }
                    }
                    else
                        selectedNode.IsNodeExpandable = false;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the direct children of the given account for the current report type and stores
        /// them in _postingAccounts. The busy marker is set on the tree collection rather than the
        /// whole dialog, unlike the initial load.
        /// </summary>
        private async Task GetPostingAccounts(ChartDetailResponseCommonViewModel entity)
        {
            ReleaseCurrentCancelationToken();
            List<ChartDetailResponse> _postingAccountsStandard = null;
            List<ClientChartDetailResponse> _postingAccountsClient = null;
            var token = CreateCurrentCancelationToken();
            SummaryPostingAccountList.AddIsBusy();
            try
            {
                switch (_reportChartType)
                {
                    case ReportDefinitionType.Client:
                        _postingAccountsClient = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetails(new GetClientChartDetailsRequest
                        {
                            ChartHeaderId = _chartHeaderId,
                            ParentAccountId = entity.AccountCode
                        }, token);
                        break;
                    case ReportDefinitionType.Standard:
                        _postingAccountsStandard = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetailClients(new ChartDetailRequest
                        {
                            ChartHeaderId = _chartHeaderId,
                            ParentAccountId = entity.AccountCode
                        }, token);
                        break;
                }

            }
            catch (OperationCanceledException)
            {
                _postingAccounts = null;
                return;
            }
            finally
            {
                SummaryPostingAccountList.RemoveIsBusy();
            }
            switch (_reportChartType)
            {
                case ReportDefinitionType.Client:
                    // Children are flagged as non-summary, so their nodes are not expandable and
                    // CanAddMappingAccount accepts them.
                    _postingAccounts = _postingAccountsClient.Select(x => new ChartDetailResponseCommonViewModel
                    {
                        AccountCode = x.AccountNumber,
                        Description = x.Description,
                        ChdParent = x.CldParent,
                        ChdLevel = x.CldLevel,
                        IsSummaryAccount = false
                    }).ToList();
                    break;
                case ReportDefinitionType.Standard:
                    _postingAccounts = _postingAccountsStandard.Select(x => new ChartDetailResponseCommonViewModel
                    {
                        AccountCode = x.AccountCode,
                        Description = x.Description,
                        ChdParent = x.ChdParent,
                        ChdLevel = x.ChdLevel,
                        IsSummaryAccount = false
                    }).ToList();
                    break;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Recursively builds tree nodes for every entry whose ChdParent equals the parent's
        /// account code. Each level scans the whole source list, and the recursion ends at entries
        /// that are no one's parent.
        /// </summary>
        private ObservableCollection<ChartDetailResponseCommonTreeNode> GetSummaryAccounts(ChartDetailResponseCommonViewModel parentEntity, List<ChartDetailResponseCommonViewModel> dataSource)
        {
            return new ObservableCollection<ChartDetailResponseCommonTreeNode>(dataSource.Where(account => account.ChdParent == parentEntity.AccountCode).Select(
                x =>
                    new ChartDetailResponseCommonTreeNode(x, GetSummaryAccounts(x, dataSource), OnTreeSelectedItemChanged, x.IsSummaryAccount)
                    {
                        IsNodeExpandable = x.IsSummaryAccount
                    }).ToArray());
        }
        #region Command Handlers
        #region AddCommand

        /// <summary>
        /// Add is enabled only when at least one posting account is mapped; a null list counts as
        /// empty.
        /// </summary>
        private bool CanAdd()
        {
            if (MappedAccountsList != null)
                return MappedAccountsList.Any();
            return false;
        }

        /// <summary>
        /// Runs the property validation rules attached in Refresh; on failure the dialog stays open
        /// and nothing is written.
        /// </summary>
        private void Add()
        {
            if (Validate())
            {
                // Both "new" modes fill a complete detail line, while "Edit" only replaces the
                // mapping list of the existing line in place.
                bool result = (string)_parameter["UserAction"] == "AddCustomize" || (string)_parameter["UserAction"] == "AdHoc";
                if (result)
                {
                    // New summary lines get fixed layout defaults: level 0, line type "D", zeros
                    // for the column and spacing fields, and blank aux and debit/credit values.
                    CustomizeAdHocDetail.Level = 0;
                    CustomizeAdHocDetail.LineType = "D";
                    CustomizeAdHocDetail.Column = "0";
                    CustomizeAdHocDetail.DetailLineBefore = "0";
                    CustomizeAdHocDetail.DetailLineAfter = "0";
                    CustomizeAdHocDetail.DoubleLineAfter = "0";
                    CustomizeAdHocDetail.SpaceBefore = 0;
                    CustomizeAdHocDetail.SpaceAfter = 0;
                    CustomizeAdHocDetail.AuxAnalysis = 0;
                    CustomizeAdHocDetail.AuxType = "0";
                    CustomizeAdHocDetail.AuxTo = string.Empty;
                    CustomizeAdHocDetail.AuxFrom = string.Empty;
                    CustomizeAdHocDetail.DebitCredit = string.Empty;
                    CustomizeAdHocDetail.AccountId = AccountCode;
                    CustomizeAdHocDetail.ReportAccountNumber = AccountCode;
                    CustomizeAdHocDetail.Description = AccountDescription;
                    CustomizeAdHocDetail.IsAdHoc = _isAdhoc;
                    // IsAdHoc and IsCustomized are always opposite, both taken from the "IsAdhoc"
                    // parameter.
                    CustomizeAdHocDetail.IsCustomized = !_isAdhoc;
                    // ToList copies the mappings, so later changes to the dialog's collection do
                    // not reach the entity.
                    CustomizeAdHocDetail.Entity.GeneralLedgerReportDefinitionCustomMappings = MappedAccountsList.ToList();

                    // The owning screen receives the finished line through this callback; without
                    // it the new line would not reach the definition.
                    _myAction.Invoke(CustomizeAdHocDetail);
                }
                //Update the mappings of an existing summary
                else if ((string)_parameter["UserAction"] == "Edit")
                {
                    // The existing detail object is edited in place and no callback is invoked.
                    CustomizeAdHocDetail.Entity.GeneralLedgerReportDefinitionCustomMappings = MappedAccountsList.ToList();
                }
                Close();
            }

            RaiseCommandChanges();
        }
        #endregion
        #region AddMappingAccountCommand
        /// <summary>
        /// Only the first selected tree item is inspected: when it is a summary account the command
        /// is disabled, whatever else is selected.
        /// </summary>
        private bool CanAddMappingAccount()
        {
            return SummaryPostingAccountList != null && SummaryPostingAccountList.SelectedItems != null && SummaryPostingAccountList.SelectedItems.Any() && !SummaryPostingAccountList.SelectedItems.First().Node.IsSummaryAccount;
        }

        /// <summary>
        /// Creates the detail line on the first mapping added in a new summary. Then it checks the
        /// selected tree accounts against the definition's current lines and asks for confirmation
        /// before adding any that already appear.
        /// </summary>
        private void AddMappingAccount()
        {
            if (CustomizeAdHocDetail == null)
            {
                CustomizeAdHocDetail = new GeneralLedgerReportDefinitionDetailViewModel(NavigationContext, false);
                CustomizeAdHocDetail.Entity.GeneralLedgerReportDefinitionCustomMappings = new List<GeneralLedgerReportDefinitionCustomMapping>();
            }
            if (MappedAccountsList == null)
                MappedAccountsList = new SpecialisedObservableCollection<GeneralLedgerReportDefinitionCustomMapping>();
            var selectedItems = SummaryPostingAccountList.SelectedItems;
            if (selectedItems != null)
            {
                //Check whether any selected account already exists in the current definition, if so confirm with the user before adding it.
                var alreadyExistingWrappers = selectedItems.Join(CurrentDetailsList, item => item.Node.AccountCode, detail => detail.ReportAccountNumber, (item, detail) => new { item, detail }).Where(a => a.item.Node.AccountCode == a.detail.AccountId || a.item.Node.AccountCode == a.detail.ReportAccountNumber).Select(a => a.detail);
                bool isAlreadyExist = alreadyExistingWrappers.Any();
                if (isAlreadyExist)
                {
                    var param = new DialogParameters
                    {
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Content = "Selected Account already exists in current definition.",
                        Closed = response =>
                        {
                            // A dialog response that is null counts the same as "No", and nothing
                            // is added.
                            if (response.HasValue && response.Value)
                            {
                                // The selection is read again when the dialog closes rather than
                                // captured beforehand.
                                MappedAccountsList.AddRange(SummaryPostingAccountList.SelectedItems.Select(item => new GeneralLedgerReportDefinitionCustomMapping
                                {
                                    RdmPostingAccno = item.Node.AccountCode,
                                    RdmPostingDesc = item.Node.Description
                                }));
                            }
                        }
                    };
                    VMService.DialogService.Confirm(param);
                }
                else
                {
                    // Each selected account becomes a mapping holding its code and description;
                    // already mapped accounts are not filtered out, so the same account can be
                    // added twice.
                    MappedAccountsList.AddRange(SummaryPostingAccountList.SelectedItems.Select(item => new GeneralLedgerReportDefinitionCustomMapping
                    {
                        RdmPostingAccno = item.Node.AccountCode,
                        RdmPostingDesc = item.Node.Description
                    }).ToList());
                }
            }

            RaiseCommandChanges();
        }

        #endregion
        #region DeleteMappingAccount
        /// <summary>
        /// Enabled only while at least one mapping row is selected.
        /// </summary>
        private bool CanDeleteMappingAccount()
        {
            return MappedAccountsList != null && MappedAccountsList.SelectedItems != null ? MappedAccountsList.SelectedItems.Any() : false;
        }

        /// <summary>
        /// Removes every currently selected mapping.
        /// </summary>
        private void DeleteMappingAccount()
        {
            MappedAccountsList.RemoveRange(MappedAccountsList.SelectedItems);
        }
        #endregion

        #endregion
        /// <summary>
        /// Clears and drops the collections, callbacks and detail references held by the dialog,
        /// and resets the command fields so new commands would be created on next access. The tree
        /// collection is given its own Cleanup before being released.
        /// </summary>
        public override void Cleanup()
        {
            _addCommand = null;
            _addMappingAccountCommand = null;
            _deleteMappingAccountCommand =null;
            _searchSummaryPostingAccountCommand = null;
            if (_mappedAccountsList != null)
            {
                MappedAccountsList.Clear();
                MappedAccountsList = null;
            }
            if (_postingAccounts != null)
            {
                _postingAccounts.Clear();
                _postingAccounts = null;
            }
            if (_summaryPostingAccountList != null)
            {
                SummaryPostingAccountList.Cleanup();
                SummaryPostingAccountList = null;
            }
            if (_myAction != null)
            {
                _myAction = null;
            }
            if (_currentDetailsList != null)
            {
                CurrentDetailsList = null;
            }
            if (_customizeAdHocDetail != null)
            {
                CustomizeAdHocDetail = null;
            }
            base.Cleanup();
        }
    }
}
