/*
 * Shows and edits the technical cost breakdown of one account within a budget option, and lets the
 * user save it or change the account's completion status. The instance owns a
 * BaseAccountCostCollectionViewModel that holds the editable tree of cost split-ups. It subscribes
 * to the collection's refresh, save/cancel-state and part-size lookup events, and it loads the
 * budget header, completion status and part-size list from the accounts service without awaiting
 * them. After each refresh it binds part sizes to the rows and, for posting nodes, re-expands the
 * tree down to the remembered posting row. Saving validates the rows, flattens the tree into a
 * TechnicalCostDetail of per-year rows, asks for confirmation when needed, sends it, then clears
 * dirty state and reloads. A lazily built tree menu changes completion status, and every change to
 * the header, selection or dirty state re-raises the command can-execute state through
 * RaiseCommandChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Account
{
    /// <summary>
    /// View model class to hold <see cref="BaseAccountCostViewModel"/>
    /// </summary>
    public class BaseAccountCostViewModel : BaseEntityCollection<TechnicalCostDetail>, IMenuCommandInterface
    {
        #region private members

        /// <summary>
        /// One-shot flag that arms the next AutoExpandAsync call. It is set after a posting-node
        /// refresh or a successful status update, and AutoExpandAsync resets it before searching,
        /// so each trigger expands the tree once.
        /// </summary>
        private bool _canAutoExpand;
        /// <summary>
        /// Target row for auto-expand. The SelectedItem setter stores it whenever a posting entity
        /// is selected. OnCollectionRefresh replaces it with the first loaded split-up that has an
        /// account code.
        /// </summary>
        private TechnicalCostSplitUp _prevSelectedItem;
        private string _accountViewName;
        /// <summary>
        /// Property for budget id
        /// </summary>
        public string _budgetId;
        /// <summary>
        /// Heading passed to the copy dialogs. It is overwritten by each copy action before
        /// navigation.
        /// </summary>
        private string _dialogHeading;
        /// <summary>
        /// True only when the service returned a status list and every entry is confirm, sign-off
        /// or clear. It disables saving and both copy commands.
        /// </summary>
        private bool _isMarkedAsCompleted;
        /// <summary>
        /// Derived in the BudgetHeaderDet setter. It is true when the header's bid request status
        /// is Processed, ReqAccepted or RequestApproved, and false for a null header.
        /// </summary>
        private bool _isBidRequestSubmitted;
        /// <summary>
        /// Rebuilt by every SaveAsync call and filled by GetTechnicalSplitUpList. SaveExecute sends
        /// it, and CheckAccountCodeCost inspects it, so both must run after it is assigned.
        /// </summary>
        private TechnicalCostDetail _technicalCostDetail;
        /// <summary>
        /// Copied from the loaded header and handed to the add-item navigation as "ChartHeaderId".
        /// </summary>
        private string _chartHeaderId;
        /// <summary>
        /// Cost element id for completion-status reads and for updates on posting rows. While it is
        /// blank, SetBudgetCompletionStatusAsync does nothing.
        /// </summary>
        private string _topMostParentId;
        /// <summary>
        /// Hold the execute and can-execute delegates created for the tree menu commands. Each
        /// constructor creates them as its last step, so the tree menu must not be built before
        /// construction finishes.
        /// </summary>
        private List<System.Action> _statusExecuteActions;
        private List<System.Func<bool>> _statusCanExecuteActions;
        /// <summary>
        /// Set only by the context constructor, and only when the start view has a detail wrapper.
        /// CanSave requires a value here, so without one saving stays disabled.
        /// </summary>
        private BidRequestStatus? _bidStatus;
        /// <summary>
        /// For non-posting nodes, the constructor replaces this with the view id. The copy
        /// can-execute checks and CheckAccountCodeCost call methods on it, so it must be non-null
        /// when they run.
        /// </summary>
        private string _parentViewId;
        private string _ExcludeViewId;

        /// <summary>
        /// Parent start view. The context constructor calls into it at once, so it must not be null
        /// there.
        /// </summary>
        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;
        private BudgetHeaderDetail _budgetHeaderDet;
        private TechnicalCostSplitUpWrapperViewModel _selectedItem;
        private BaseAccountCostCollectionViewModel _baseAccountDetailsCollection;
        private bool _isNoteVisible;
        private bool _hasRights;
        private bool _isTechnical;
        /// <summary>
        /// Part-size lookups loaded from the service. OnCollectionRefresh matches a row's Size
        /// against Identifier, while the lookup handler matches against Description.
        /// </summary>
        private List<Lookup> _technicalPartSizeList;
        /// <summary>
        /// Cache for TreeContextMenu. Null means the menu is rebuilt on the next read.
        /// </summary>
        private List<MenuItem> _treeContextMenu;
        /// <summary>
        /// True when the constructor received 'P' as the posting flag. It drives the auto-expand
        /// path and is passed to the collection.
        /// </summary>
        private bool _isPostingNode;
        private string _accountId;

        #endregion private members

        #region properties

        /// <summary>
        /// For a non-posting node, this holds the view id that the constructor substituted.
        /// </summary>
        public string ParentViewId
        {
            get { return _parentViewId; }
        }

        public string ExcludeViewId
        {
            get { return _ExcludeViewId; }
        }

        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get { return _budgetOptionStartViewInstance; }
            set { Set(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value); }
        }

        public BudgetHeaderDetail BudgetHeaderDet
        {
            get { return _budgetHeaderDet; }
            set
            {
                // The body runs only when Set reports an actual change, so assigning the same
                // header again skips the derived updates.
                if (Set(() => BudgetHeaderDet, ref _budgetHeaderDet, value))
                {
                    // Example: ReqAccepted gives true and Pending gives false. A null header makes
                    // every null-conditional comparison false.
                    _isBidRequestSubmitted = value?.BidRequestStatus == BidRequestStatus.Processed
                        || value?.BidRequestStatus == BidRequestStatus.ReqAccepted
                        || value?.BidRequestStatus == BidRequestStatus.RequestApproved;
                    _chartHeaderId = value?.ChartHeaderId;

                    // The label is computed from the header, so the binding is refreshed here.
                    RaisePropertyChanged(() => PreviousYearHeaderLabel);
                    // The sign-off entries depend on IsBudget8, so a menu built earlier is rebuilt.
                    if (_treeContextMenu != null)
                    {
                        // Dropping the cache and raising the change makes the view read
                        // TreeContextMenu again, which rebuilds it with or without the Budget8
                        // entries.
                        _treeContextMenu = null;
                        RaisePropertyChanged(() => TreeContextMenu);
                    }
                    // Save, status menu and other can-execute checks read header-derived values,
                    // so they are re-evaluated.
                    RaiseCommandChanges();
                }
            }
        }

        public string PreviousYearHeaderLabel
        {
            // The label shows the budget year minus one. It is null when the header is missing or
            // its year is zero.
            get { return BudgetHeaderDet != null && BudgetHeaderDet.BudgetYear != 0 ? string.Format("PREVIOUS YEAR ({0})", (BudgetHeaderDet.BudgetYear - 1)) : null; }
        }

        public bool IsBudget8
        {
            // False while no header is loaded. This gates the sign-off menu entries and chooses
            // which security keys apply.
            get { return BudgetHeaderDet != null && BudgetHeaderDet.BidRequestType == BudgetBidRequestType.Budget8; }
        }

        public bool IsBudgetLock
        {
            get
            {
                // Compares the header's status string with the descriptions of five option
                // statuses, using object.Equals so a null status gives false. While this is true,
                // no status menu command can execute.
                return BudgetHeaderDet != null
                    && (object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.BidSubmitted.GetDescription())
                        || object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.ClearedFinalBudget.GetDescription())
                        || object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.Finalised.GetDescription())
                        || object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.FinalisedNoBid.GetDescription())
                        || object.Equals(BudgetHeaderDet.BudgetStatus, BudgetOptionStatus.GiveUp.GetDescription()));
            }
        }

        public TechnicalCostSplitUpWrapperViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Runs only when the selection actually changes.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    if (BaseAccountDetailsCollection != null)
                    {
                        // Mirrors the selection into the collection, which exists whenever this
                        // view model is live.
                        BaseAccountDetailsCollection.SelectedItem = value;
                    }

                    // CanAddItem and the status menu depend on the selection, so their enabled
                    // state is refreshed.
                    RaiseCommandChanges();

                    // Only posting rows are remembered as the auto-expand target; selecting a
                    // non-posting row keeps the previous target.
                    if (value?.Entity != null && value.Entity.IsPosting)
                    {
                        _prevSelectedItem = value.Entity;
                    }
                }
            }
        }

        public BaseAccountCostCollectionViewModel BaseAccountDetailsCollection
        {
            get { return _baseAccountDetailsCollection; }
            set { Set(() => BaseAccountDetailsCollection, ref _baseAccountDetailsCollection, value); }
        }

        public bool IsNoteVisible
        {
            get { return _isNoteVisible; }
            set { Set(() => IsNoteVisible, ref _isNoteVisible, value); }
        }

        public bool HasRights
        {
            get { return _hasRights; }
            // The setter only stores the value. The context constructor copies it into the
            // collection once, right after the security lookup.
            set { Set(() => HasRights, ref _hasRights, value); }
        }
        
        public bool IsTechnical
        {
            get { return _isTechnical; }
            set { Set(() => IsTechnical, ref _isTechnical, value); }
        }

        public List<Lookup> TechnicalPartSizeList
        {
            get { return _technicalPartSizeList; }
            set { Set(() => TechnicalPartSizeList, ref _technicalPartSizeList, value); }
        }

        public List<MenuItem> TreeContextMenu
        {
            get
            {
                // Built on first read. The BudgetHeaderDet setter and Cleanup reset the cache to
                // null.
                return _treeContextMenu ?? (_treeContextMenu = InitialiseTreeContextMenu());
            }
        }

        #endregion //properties

        #region commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Property for <see cref="SaveCommand"/>
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // RelayCommand invokes the async lambda without awaiting it, so Execute returns at
                // the first await. Save guards against a second run with _isExcecuting. CanSave
                // controls whether the command is enabled.
                return _saveCommand ?? (_saveCommand =
                    new RelayCommand(async () => await Save(), CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        /// <summary>
        /// Property for <see cref="CancelCommand"/>
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // No can-execute delegate is given, so cancel is always enabled.
                return _cancelCommand ?? (_cancelCommand =
                    new RelayCommand(Cancel));
            }
        }

        /// <summary>
        /// Command for Add Item
        /// </summary>
        public RelayCommand AddAccountItemCommand { get; set; }

        /// <summary>
        /// Command for Copy Data From Assumption
        /// </summary>
        public RelayCommand CopyDataFromAssumptionCommand { get; set; }

        /// <summary>
        /// Command for Copy Previous Budget
        /// </summary>
        public RelayCommand CopyPreviousBudgetCommand { get; set; }

        /// <summary>
        /// Command for Copy Actual
        /// </summary>
        public RelayCommand CopyActualCommand { get; set; }

        /// <summary>
        /// Command for Update OT Overlap
        /// </summary>
        public RelayCommand UpdateOTOverlapCommand { get; set; }

        /// <summary>
        /// Command for Inclusion Exclusion
        /// </summary>
        public RelayCommand InclusionExclusionCommand { get; set; }

        /// <summary>
        /// /Command for Add Remarks
        /// </summary>
        public RelayCommand AddRemarksCommand { get; set; }
        #endregion //commands

        #region constructors

        /// <summary>
        /// Method for constructor for <see cref="BaseAccountCostViewModel"/>
        /// </summary>
        public BaseAccountCostViewModel()
        {
            // Constructor without a navigation context. It uses the collection's default
            // constructor, and it leaves _topMostParentId, _budgetId and all item commands except
            // Save and Cancel unset. As a result, the completion-status load returns immediately.
            _accountViewName = "";

            BaseAccountDetailsCollection = new BaseAccountCostCollectionViewModel();
            // The collection reports save/cancel state changes, refresh completion and part-size
            // lookups through these handlers.
            BaseAccountDetailsCollection.SaveCancelStateChanged += RaiseCommandChanges;
            BaseAccountDetailsCollection.OnRefreshCompleted += OnCollectionRefresh;
            BaseAccountDetailsCollection.TechnicalPartSizeLookupByIdRequested += OnTechnicalPartSizeLookupByIdRequested;

            // The busy indicator is raised around the refresh call.
            AddIsBusy();
            BaseAccountDetailsCollection.Refresh();
            RemoveIsBusy();

#pragma warning disable 4014
            SetBudgetCompletionStatusAsync();
            SetBudgetHeaderDetailsAsync();
#pragma warning restore 4014

            // The delegate lists for the tree menu commands are created last.
            _statusExecuteActions = new List<System.Action>();
            _statusCanExecuteActions = new List<System.Func<bool>>();
        }

        /// <summary>
        /// Method for constructor for <see cref="BaseAccountCostViewModel"/> with string
        /// </summary>
        /// <param name="accountViewName"></param>
        public BaseAccountCostViewModel(string accountViewName)
        {
            // Same setup as the parameterless constructor, except that the account view name is
            // stored.
            _accountViewName = accountViewName;

            BaseAccountDetailsCollection = new BaseAccountCostCollectionViewModel();
            BaseAccountDetailsCollection.SaveCancelStateChanged += RaiseCommandChanges;
            BaseAccountDetailsCollection.OnRefreshCompleted += OnCollectionRefresh;
            BaseAccountDetailsCollection.TechnicalPartSizeLookupByIdRequested += OnTechnicalPartSizeLookupByIdRequested;

            AddIsBusy();
            BaseAccountDetailsCollection.Refresh();
            RemoveIsBusy();

#pragma warning disable 4014
            SetBudgetCompletionStatusAsync();
            SetBudgetHeaderDetailsAsync();
#pragma warning restore 4014

            _statusExecuteActions = new List<System.Action>();
            _statusCanExecuteActions = new List<System.Func<bool>>();
        }

        public BaseAccountCostViewModel(INavigationContext context, string accountViewName, string budgetOptionId, string viewId, string parentViewId, string topMostParentId,
            char posting, string accountId, string excludeViewId, BudgetOptionStartViewModel budgetOptionStartViewInstance, bool isTechnical = false)
            : base(context)
        {
            // The message token includes the navigation context id, so only broadcasts for the
            // same context reach this handler. Cleanup unregisters it with the same token.
            if (NavigationContext != null)
            {
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }

            BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
            // Notifies the parent start view with a null cost element item, then refreshes the
            // parent's command state.
            BudgetOptionStartViewInstance.OnCostElementItemChange(null);
            BudgetOptionStartViewInstance.RaiseCommandChanges();

            // 'P' marks a posting node. Any other character makes the node non-posting and
            // replaces parentViewId with viewId. The replaced value then flows into the
            // collection, _parentViewId and IsNoteVisible.
            if (posting == 'P')
            {
                _isPostingNode = true;
            }
            else
            {
                _isPostingNode = false;
                parentViewId = viewId;
            }

            _accountId = accountId;

            _accountViewName = accountViewName;

            _budgetId = budgetOptionId;

            // One of two security keys is checked, chosen by whether the parent's bid request type
            // is Budget8. The permission decides HasRights.
            HasRights = (VMService.ModuleService.GetSecurityKey("Budget", budgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Budget8 ? "D5A5A868-8B9E-4A8C-8676-1F8666E709B6" : "670B775F-A5BB-43DE-9CE5-47FC5D987DBC")).Permission;

            IsTechnical = isTechnical;
            // The collection is built with the possibly substituted parentViewId and with the
            // posting and technical flags set above.
            BaseAccountDetailsCollection = new BaseAccountCostCollectionViewModel(context, accountViewName, parentViewId, budgetOptionId, excludeViewId, _isPostingNode, _accountId, _isTechnical);
            BaseAccountDetailsCollection.HasRights = HasRights;

            //Adding
            BaseAccountDetailsCollection.SaveCancelStateChanged += RaiseCommandChanges;
            // Handlers are attached after the collection exists. Cleanup removes the same three.
            BaseAccountDetailsCollection.OnRefreshCompleted += OnCollectionRefresh;
            BaseAccountDetailsCollection.TechnicalPartSizeLookupByIdRequested += OnTechnicalPartSizeLookupByIdRequested;

            AddIsBusy();
            // This first refresh runs before _parentViewId, _topMostParentId and the part-size
            // list are set.
            BaseAccountDetailsCollection.Refresh();
            RemoveIsBusy();

            _parentViewId = parentViewId;
            _topMostParentId = topMostParentId;

            _ExcludeViewId = excludeViewId;

            // Only this constructor creates the item commands. RaiseCommandChanges and the context
            // menu tolerate their absence in the other constructors.
            AddAccountItemCommand = new RelayCommand(AddItem, CanAddItem);
            CopyDataFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption);
            CopyPreviousBudgetCommand = new RelayCommand(CopyFromPrevious, CanCopyFromPrevious);
            CopyActualCommand = new RelayCommand(CopyActual, CanCopyActual);
            UpdateOTOverlapCommand = new RelayCommand(UpdateOTOverlap, CanUpdateOTOverlap);
            InclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion);
            AddRemarksCommand = new RelayCommand(AddRemarks, CanAddRemarks);

            // True only when the (possibly substituted) parentViewId equals "52". A null id gives
            // false.
            IsNoteVisible = parentViewId?.Equals("52") ?? false;

            if (context != null && budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
            {
                // The bid request status is copied once here. CanSave needs it to be present.
                _bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }

            if (NavigationContext != null)
            {
                // Dirty-state changes affect CanSave and the status menu, so they re-raise command
                // state.
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }

#pragma warning disable 4014
            // These three loads start in parallel and are not awaited. The completion-status load
            // needs _budgetId and _topMostParentId, which are assigned above.
            SetBudgetCompletionStatusAsync();
            SetBudgetHeaderDetailsAsync();
            SetTechnicalPartSizeListAsync();
#pragma warning restore 4014

            // The delegate lists are created after the loads start. The tree menu is only built
            // later, when it is first read.
            _statusExecuteActions = new List<System.Action>();
            _statusCanExecuteActions = new List<System.Func<bool>>();
        }

        #endregion //constructors

        #region methods

        /// <summary>
        /// The identifier argument is ignored. Any broadcast on this context's token reloads the
        /// status, including the one sent after this view model's own successful status update.
        /// </summary>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            UpdateBudgetStatus();
        }

        /// <summary>
        /// Starts the completion-status and header reloads together without waiting for them. It
        /// then empties and refreshes the collection under the busy indicator.
        /// </summary>
        private void UpdateBudgetStatus()
        {
            var token = GetCurrentCancellationToken();
            Task.WhenAll(SetBudgetCompletionStatusAsync(), SetBudgetHeaderDetailsAsync());

            if (BaseAccountDetailsCollection != null)
            {
                BaseAccountDetailsCollection.Clear();
                AddIsBusy();
                BaseAccountDetailsCollection.Refresh();
                RemoveIsBusy();
            }
        }

        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnCollectionRefresh()
        {
            // Everything in this block requires the part-size list to be loaded. If it is not yet
            // loaded, no sizes are bound and the posting-node target is not reset.
            if ((BaseAccountDetailsCollection != null) && (BaseAccountDetailsCollection.TechnicalAccountCostDetailList != null) && (TechnicalPartSizeList != null))
            {
                // Each detail row gets the lookup whose Identifier equals its Size, or null when
                // none matches.
                BaseAccountDetailsCollection.TechnicalAccountCostDetailList.ForEach(x => x.TechnicalPartSize = TechnicalPartSizeList.FirstOrDefault(y => y.Identifier == x.Size));

                if (_isPostingNode)
                {
                    // Posting nodes always re-expand after a refresh. The target becomes the first
                    // loaded split-up with an account code, and SelectedItem is re-announced to
                    // the view.
                    _canAutoExpand = true;
                    _prevSelectedItem = BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.Entity.ListOfTechnicalCostSplitUp
                        .FirstOrDefault(x => x.AccountCode != null);
                    RaisePropertyChanged(() => SelectedItem);
                }
            }

#pragma warning disable 4014
            // Runs on every refresh, but AutoExpandAsync does nothing unless the flag is armed.
            AutoExpandAsync(_prevSelectedItem);
#pragma warning restore 4014
        }

        private async Task AutoExpandAsync(TechnicalCostSplitUp prevSelectedItem)
        {
            // The flag is cleared before any await, so overlapping refreshes cannot both expand
            // the tree.
            if (_canAutoExpand)
            {
                _canAutoExpand = false;
                // A placeholder wrapper whose children are the collection. This lets a single
                // FindRequestedItem call search every top-level row. Its empty entity does not
                // match a target that has any identifying field set.
                var startPointForRecursion = new TechnicalCostSplitUpWrapperViewModel(new TechnicalCostSplitUp(), NavigationContext, null, null, null, null, 0, false, null, null, false, null, null, false)
                {
                    ChildBaseTechnicalSplitUp = BaseAccountDetailsCollection
                };
                // The returned stack holds the placeholder on top and the matched row at the
                // bottom.
                var searchStack = FindRequestedItem(startPointForRecursion, prevSelectedItem);
                if (searchStack != null && searchStack.Count > 0)
                {
                    int maxCount = searchStack.Count;
                    TechnicalCostSplitUpWrapperViewModel searchedItem = null;
                    // Pops from the root down, expanding each level and yielding briefly before
                    // the next. Example: for a match at path root, A, B, the rows expand in the
                    // order root, A, B.
                    for (int i = 0; i < maxCount; i++)
                    {
                        searchedItem = searchStack.Pop();
                        if (searchedItem != null)
                        {
                            searchedItem.IsRowExpanded = true;
                            await Task.Delay(1);
                        }
                    }

                    // After the loop this holds the last popped wrapper, which is the matched row,
                    // so the match gets selected.
                    if (searchedItem != null)
                    {
                        searchedItem.IsRowSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search in child order that returns the first match. When a match is found,
        /// each caller pushes its own wrapper on return, so the stack reads from the start item
        /// down to the match. Children of split-up rows are not searched, and null means no match
        /// in this subtree.
        /// </summary>
        private Stack<TechnicalCostSplitUpWrapperViewModel> FindRequestedItem(TechnicalCostSplitUpWrapperViewModel parentItem, TechnicalCostSplitUp technicalCostSplitUp)
        {
            if (parentItem != null && parentItem.Entity != null
                    && TechnicalCostSplitUpEquals(parentItem.Entity, technicalCostSplitUp))
            {
                var foundStack = new Stack<TechnicalCostSplitUpWrapperViewModel>();
                foundStack.Push(parentItem);
                return foundStack;
            }

            if (parentItem != null && !parentItem.IsSplitUp
                && parentItem.ChildBaseTechnicalSplitUp != null && parentItem.ChildBaseTechnicalSplitUp.Any())
            {
                foreach (TechnicalCostSplitUpWrapperViewModel item in parentItem.ChildBaseTechnicalSplitUp)
                {
                    var searchedItem = FindRequestedItem(item, technicalCostSplitUp);
                    if (searchedItem != null)
                    {
                        searchedItem.Push(parentItem);
                        return searchedItem;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Checks whether the identifying fields of both split-ups are the same and returns true if so, else false
        /// </summary>
        private bool TechnicalCostSplitUpEquals(TechnicalCostSplitUp first, TechnicalCostSplitUp second)
        {
            if (first == null || second == null)
                return false;

            // object.Equals treats two nulls as equal. All eight identity fields must agree, and
            // Year and Cost are not compared, so the first row of a matching line matches whatever
            // its year.
            return object.Equals(first.AccountCode, second.AccountCode)
                && object.Equals(first.BudgetSummaryAccountCode, second.BudgetSummaryAccountCode)
                && object.Equals(first.IsPosting, second.IsPosting)
                && object.Equals(first.IsSplitUp, second.IsSplitUp)
                && object.Equals(first.BudgetSummaryId, second.BudgetSummaryId)
                && object.Equals(first.ChartTemplateId, second.ChartTemplateId)
                && object.Equals(first.CostSplitUpId, second.CostSplitUpId)
                && object.Equals(first.ParentChartTemplateId, second.ParentChartTemplateId);
        }

        /// <summary>
        /// Remarks method
        /// </summary>
        private void AddRemarks()
        {

        }

        /// <summary>
        /// Boolean method for CanAddRemarks
        /// </summary>
        /// <returns></returns>
        private bool CanAddRemarks()
        {
            return false;
        }

        /// <summary>
        /// Task for SetBudgetCompletionStatusAsync
        /// </summary>
        /// <returns></returns>
        public async Task SetBudgetCompletionStatusAsync()
        {
            // Does nothing unless both ids are set, which only the context constructor arranges.
            if (!string.IsNullOrWhiteSpace(_topMostParentId) && !string.IsNullOrWhiteSpace(_budgetId))
            {
                var request = new BudgetCompletionStatusResquest()
                {
                    NodeType = BudgetNodeType.Budget,
                    BudgetCostElemetId = _topMostParentId,
                    BudgetId = _budgetId
                };

                List<BudgetCompletionStatusResponse> response = null;
                AddIsBusy();
                try
                {
                    // A cancelled call leaves response null, which later yields false.
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Example: statuses [AccountConfirm, AccountClear] give true, and [AccountConfirm,
                // Pending] give false. An empty list also gives true because All holds vacuously.
                _isMarkedAsCompleted = response != null && response.All(status => status.BdgCompletionStatus == BudgetCompletionStatus.AccountConfirm
                    || status.BdgCompletionStatus == BudgetCompletionStatus.AccountSignoff
                    || status.BdgCompletionStatus == BudgetCompletionStatus.AccountClear);
                // Save and copy availability depend on this flag.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Task for SetBudgetHeaderDetailsAsync
        /// </summary>
        /// <returns></returns>
        private async Task SetBudgetHeaderDetailsAsync()
        {
            AddIsBusy();
            try
            {
                // Assigning through the property runs the setter logic: the bid flag, the chart
                // header id, the label and the menu rebuild.
                BudgetHeaderDet = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Recursively appends wire rows to _technicalCostDetail, which must already exist. For
        /// each wrapper, its children go first, preferring ChildBaseTechnicalSplitUp over
        /// ChildCostSplitup. Deleted children come next, followed by the wrapper's own rows.
        /// Wrappers that are neither split-up nor posting emit nothing themselves.
        /// </summary>
        private void GetTechnicalSplitUpList(List<TechnicalCostSplitUpWrapperViewModel> tempTechnicalCostSplitUpCollection)
        {
            foreach (TechnicalCostSplitUpWrapperViewModel tempTechnicalCostSplitUpItem in tempTechnicalCostSplitUpCollection)
            {
                if ((tempTechnicalCostSplitUpItem.ChildBaseTechnicalSplitUp != null) &&
                      tempTechnicalCostSplitUpItem.ChildBaseTechnicalSplitUp.Any())
                {
                    GetTechnicalSplitUpList(tempTechnicalCostSplitUpItem.ChildBaseTechnicalSplitUp.ToList());
                }
                else if ((tempTechnicalCostSplitUpItem.ChildCostSplitup != null) &&
                      tempTechnicalCostSplitUpItem.ChildCostSplitup.Any())
                {
                    GetTechnicalSplitUpList(tempTechnicalCostSplitUpItem.ChildCostSplitup.ToList());
                }

                if ((tempTechnicalCostSplitUpItem.ChildCostSplitup != null)
                        && (tempTechnicalCostSplitUpItem.ChildCostSplitup.DeletedItems != null)
                        && tempTechnicalCostSplitUpItem.ChildCostSplitup.DeletedItems.Any())
                {
                    // Deleted entries whose ChartTemplateId is still present among the current
                    // children are dropped. Example: deleted entries X and Y, with X re-added,
                    // leave only Y flagged as deleted.
                    tempTechnicalCostSplitUpItem.ChildCostSplitup.DeletedItems.RemoveAll(x => tempTechnicalCostSplitUpItem.ChildCostSplitup.Any(y => y.ChartTemplateId == x.ChartTemplateId));
                    tempTechnicalCostSplitUpItem.ChildCostSplitup.DeletedItems.ForEach(x => x.IsDeleted = true);
                    // Only deleted rows that were not newly added are sent, with IsDeleted copied
                    // through GetCostSplitUpList. Rows added and removed before a save produce
                    // nothing.
                    GetTechnicalSplitUpList(tempTechnicalCostSplitUpItem.ChildCostSplitup.DeletedItems.Where(x => x.IsNewlyAdded == false).ToList());
                }

                if (tempTechnicalCostSplitUpItem.IsSplitUp)
                {
                    // A split-up row emits one wire row per column, so three columns give three
                    // rows for three years.
                    _technicalCostDetail.ListOfTechnicalCostSplitUp.AddRange(GetCostSplitUpList(tempTechnicalCostSplitUpItem, tempTechnicalCostSplitUpItem.Columns.Count));
                }
                else if (tempTechnicalCostSplitUpItem.IsPosting)
                {
                    // A posting row emits a single wire row taken from its first column.
                    _technicalCostDetail.ListOfTechnicalCostSplitUp.AddRange(GetCostSplitUpList(tempTechnicalCostSplitUpItem, 1));
                }
            }
        }

        /// <summary>
        /// Builds count wire rows from the wrapper, one for each leading column. count must not
        /// exceed the number of columns, and each used column's Identifier must parse as an integer
        /// year, or the parse throws.
        /// </summary>
        private List<TechnicalCostSplitUp> GetCostSplitUpList(TechnicalCostSplitUpWrapperViewModel tempTechnicalCostSplitUpItem, int count)
        {
            var technicalCostSplitups = new List<TechnicalCostSplitUp>();
            for (int i = 0; i < count; i++)
            {
                var technicalCostSplitUp = new TechnicalCostSplitUp();

                // A null AccountCode falls back to ParentChartTemplateId.
                technicalCostSplitUp.AccountCode = (tempTechnicalCostSplitUpItem.AccountCode == null) ? tempTechnicalCostSplitUpItem.ParentChartTemplateId : tempTechnicalCostSplitUpItem.AccountCode;
                technicalCostSplitUp.BudgetSummaryAccountCode = tempTechnicalCostSplitUpItem.BudgetSummaryAccountCode;
                // Both cost fields take the column's CostValue. UpdatedCost comes from CostsValue
                // further down.
                technicalCostSplitUp.BudgetSummaryCost = tempTechnicalCostSplitUpItem.Columns.ElementAt(i).CostValue;
                technicalCostSplitUp.BudgetSummaryId = tempTechnicalCostSplitUpItem.BudgetSummaryId;
                technicalCostSplitUp.BudgetSummaryRemarks = tempTechnicalCostSplitUpItem.Remarks;
                technicalCostSplitUp.ChartTemplateId = tempTechnicalCostSplitUpItem.ChartTemplateId;
                technicalCostSplitUp.CostSplitUpId = tempTechnicalCostSplitUpItem.CostSplitUpId;
                technicalCostSplitUp.Cost = tempTechnicalCostSplitUpItem.Columns.ElementAt(i).CostValue;
                technicalCostSplitUp.Description = tempTechnicalCostSplitUpItem.Description;
                technicalCostSplitUp.IsDeleted = tempTechnicalCostSplitUpItem.IsDeleted;
                technicalCostSplitUp.IsNewlyAdded = tempTechnicalCostSplitUpItem.IsNewlyAdded;
                technicalCostSplitUp.IsPosting = tempTechnicalCostSplitUpItem.IsPosting;
                technicalCostSplitUp.IsSplitUp = tempTechnicalCostSplitUpItem.IsSplitUp;
                technicalCostSplitUp.OperationalCost = tempTechnicalCostSplitUpItem.OperationalCost;
                technicalCostSplitUp.ParentChartTemplateId = tempTechnicalCostSplitUpItem.ParentChartTemplateId;
                technicalCostSplitUp.Remarks = tempTechnicalCostSplitUpItem.Remarks;
                technicalCostSplitUp.TemplateLevel = tempTechnicalCostSplitUpItem.TemplateLevel;
                technicalCostSplitUp.Year = int.Parse(tempTechnicalCostSplitUpItem.Columns.ElementAt(i).Identifier);
                technicalCostSplitUp.IncrDecrPercentage = tempTechnicalCostSplitUpItem.Columns.ElementAt(i).ProjectedPercentage;
                technicalCostSplitUp.UpdatedCost = tempTechnicalCostSplitUpItem.Columns.ElementAt(i).CostsValue;
                technicalCostSplitUp.Size = tempTechnicalCostSplitUpItem.Size;
                technicalCostSplitUp.Quantity = tempTechnicalCostSplitUpItem.Quantity;
                technicalCostSplitUp.UnitCost = tempTechnicalCostSplitUpItem.UnitCost;

                // Split-up rows get their CostSplitUpId re-resolved against the entity list loaded
                // at refresh time. A match needs the same parent, description and year, plus
                // either the same chart template or the same id. Without a match the id becomes
                // null. Example: an edited description finds no match, so the row is sent with a
                // null id.
                if (technicalCostSplitUp.IsSplitUp)
                {
                    var matchedItem = BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.Entity.ListOfTechnicalCostSplitUp.FirstOrDefault(x =>
                    x.ParentChartTemplateId == technicalCostSplitUp.ParentChartTemplateId && x.Description == technicalCostSplitUp.Description
                    && x.Year == technicalCostSplitUp.Year
                    && (x.ChartTemplateId == technicalCostSplitUp.ChartTemplateId || x.CostSplitUpId == technicalCostSplitUp.CostSplitUpId));

                    if (matchedItem != null)
                    {
                        technicalCostSplitUp.CostSplitUpId = matchedItem.CostSplitUpId;
                    }
                    else
                    {
                        technicalCostSplitUp.CostSplitUpId = null;
                    }
                }

                technicalCostSplitups.Add(technicalCostSplitUp);
            }

            return technicalCostSplitups;
        }

        private async Task SetTechnicalPartSizeListAsync()
        {
            // The old list is dropped first, so a cancelled load leaves it null.
            // OnCollectionRefresh then skips part-size binding.
            if (TechnicalPartSizeList != null)
            {
                TechnicalPartSizeList.Clear();
                TechnicalPartSizeList = null;
            }

            AddIsBusy();
            try
            {
                TechnicalPartSizeList = await VMService.DataService.AccountsServiceCoreAPI.GetTechnicalPartSizeList(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Method List for InitialiseTreeContextMenu
        /// </summary>
        /// <returns></returns>
        private List<MenuItem> InitialiseTreeContextMenu()
        {
            // Converts the typed status entries into plain menu items with bound commands.
            return GetMenuItemTransformToSimple(GetTreeContextMenuList());
        }

        private List<MenuItem> GetMenuItemTransformToSimple(List<MenuItem<BudgetCompletionStatus>> menuItems)
        {
            var newMenuItems = new List<MenuItem>();
            foreach (var menuItem in menuItems)
            {
                // Each closure captures its own menuItem, so every command acts on the status of
                // its own entry.
                var executeAction = new System.Action(() =>
                {
                    UpdateBudgetStatus(menuItem.Entity);
                });

                // The lists keep strong references to the delegates for this view model's
                // lifetime. MvvmLight's RelayCommand holds its delegates through weak references.
                // Each rebuild appends to the lists.
                _statusExecuteActions.Add(executeAction);

                var canExecuteAction = new System.Func<bool>(() =>
                {
                    return CanUpdateBudgetStatus(menuItem.Entity);
                });

                _statusCanExecuteActions.Add(canExecuteAction);

                newMenuItems.Add(new MenuItem()
                {
                    Command = new RelayCommand(executeAction, canExecuteAction),
                    Label = menuItem.Label,
                    Icon = menuItem.Icon,
                    EllipseSize = menuItem.EllipseSize
                });

            }

            return newMenuItems;
        }

        private bool CanUpdateBudgetStatus(BudgetCompletionStatus entity)
        {
            // The SelectedItem null check must come before HasUpdateBudgetStatusRights, which
            // reads SelectedItem. The command is disabled while there are unsaved edits or the
            // budget is locked.
            return NavigationContext != null && !NavigationContext.IsDirty
                    && SelectedItem != null
                    && !IsBudgetLock
                    && HasUpdateBudgetStatusRights(entity);
        }

        private bool HasUpdateBudgetStatusRights(BudgetCompletionStatus entity)
        {
            // Allowed transitions from the selected row's current status: Confirm from DoNotCheck,
            // Pending or Reopened. DoNotCheck from Confirm or Clear. Sign-off from Confirm or
            // Clear. Clear from Sign-off. The last two also require a Budget8 budget. Any other
            // target status is allowed.
            switch (entity)
            {
                case BudgetCompletionStatus.AccountConfirm:
                    {
                        List<BudgetCompletionStatus> VALID_STATUSES = new List<BudgetCompletionStatus>()
                            {
                                BudgetCompletionStatus.DoNotCheckThisAccount,
                                BudgetCompletionStatus.Pending,
                                BudgetCompletionStatus.Reopened
                            };

                        // The security key checked for this transition depends on IsBudget8.
                        return VALID_STATUSES.Contains(SelectedItem.BudgetCompletionStatus) && VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "6C1CF748-4B84-47E9-8628-C55E9F692C23" : "235ECF99-E529-4F8B-876A-A9A2F9CB8384").Permission;
                    }

                case BudgetCompletionStatus.DoNotCheckThisAccount:
                    {
                        List<BudgetCompletionStatus> VALID_STATUSES = new List<BudgetCompletionStatus>()
                            {
                                BudgetCompletionStatus.AccountConfirm,
                                BudgetCompletionStatus.AccountClear
                            };

                        return VALID_STATUSES.Contains(SelectedItem.BudgetCompletionStatus) && VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "6887CB2A-5170-48AC-BD5F-72B76C1B108E" : "FAE46DEA-D492-4F21-BDF9-CCE104B2C66E").Permission;
                    }

                case BudgetCompletionStatus.AccountSignoff:
                    {
                        List<BudgetCompletionStatus> VALID_STATUSES = new List<BudgetCompletionStatus>()
                            {
                                BudgetCompletionStatus.AccountConfirm,
                                BudgetCompletionStatus.AccountClear
                            };

                        // Example: selected row at AccountConfirm on a Budget8 budget with the key
                        // granted, so sign-off is enabled. On a non-Budget8 budget it is always
                        // disabled.
                        return VALID_STATUSES.Contains(SelectedItem.BudgetCompletionStatus) && IsBudget8 && VMService.ModuleService.GetSecurityKey("Budget", "3E9CF88F-9B82-4C37-9E02-288D27B729AF").Permission;
                    }

                case BudgetCompletionStatus.AccountClear:
                    {
                        List<BudgetCompletionStatus> VALID_STATUSES = new List<BudgetCompletionStatus>()
                            {
                                BudgetCompletionStatus.AccountSignoff
                            };

                        return VALID_STATUSES.Contains(SelectedItem.BudgetCompletionStatus) && IsBudget8 && VMService.ModuleService.GetSecurityKey("Budget", "3E9CF88F-9B82-4C37-9E02-288D27B729AF").Permission;
                    }


                default:
                    {
                        return true;
                    }
            }
        }

        private void UpdateBudgetStatus(BudgetCompletionStatus entity)
        {
            // Conditions are re-checked at execution, since state may have changed after the menu
            // last evaluated them.
            if (CanUpdateBudgetStatus(entity))
            {
                // A fresh token is created for this update and passed into it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

#pragma warning disable 4014

                // Clearing sign-off is sent as AccountConfirm. Posting rows use the top-most
                // parent as the cost element and fetch by account only. Other rows use their own
                // account code as the cost element and fetch by it too.
                UpdateBudgetCompletionStatusAsync(new BudgetCompletionStatusResquest
                {
                    BudgetId = _budgetId,
                    AccountCode = new List<string> { SelectedItem.AccountCode },
                    NodeType = BudgetNodeType.Budget,
                    BudgetCostElemetId = SelectedItem.IsPosting ? _topMostParentId : SelectedItem.AccountCode,
                    TopMostParentId = _topMostParentId,
                    BdgCompletionStatus = entity == BudgetCompletionStatus.AccountClear ? EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus.AccountConfirm : entity,
                    IsFetchByAccountCode = true,
                    IsFetchByBudgetCostElemetId = !SelectedItem.IsPosting
                }, token);

#pragma warning restore 4014
            }
        }

        /// <summary>
        /// Task for UpdateBudgetCompletionStatusAsync
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task UpdateBudgetCompletionStatusAsync(BudgetCompletionStatusResquest request, System.Threading.CancellationToken token)
        {
            bool successful = false;
            AddIsBusy();
            try
            {
                // A cancelled update leaves successful false, so the error alert is shown.
                successful = await VMService.DataService.AccountsServiceCoreAPI.UpdateBudgetCompletionStatus(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (successful)
            {
                // The message names the status sent, so clearing sign-off reports the confirm
                // status description.
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} status updated successfully.", request.BdgCompletionStatus.GetDescription()));

                Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));
                // This token reaches OnRefreshAndSelectBudgetOptionSideItem on every view model
                // registered for the same context, including this one, which reloads status and
                // rows.
                Messenger.Default.Send<string>(null, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID);
                Messenger.Default.Send<string>(null, "UpdatedBudgetDetailsTabStaus" + NavigationContext.ID);

                // Arms auto-expand so the next refresh re-selects the remembered posting row.
                // Cancel then reloads the collection, and the completion flag is reloaded without
                // awaiting.
                _canAutoExpand = true;
                _cancelCommand?.Execute(null);
                var task = SetBudgetCompletionStatusAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Error occured while updating {0} status.", request.BdgCompletionStatus.GetDescription()));
            }
        }

        /// <summary>
        /// List Method for GetTreeContextMenuList
        /// </summary>
        /// <returns></returns>
        private List<MenuItem<BudgetCompletionStatus>> GetTreeContextMenuList()
        {
            // The checked and not-checked entries are always present. The two sign-off entries are
            // added only for Budget8 budgets, which is why a header change rebuilds the menu.
            List<MenuItem<BudgetCompletionStatus>> items = new List<MenuItem<BudgetCompletionStatus>>()
            {
                new MenuItem<BudgetCompletionStatus>("Account checked", "Account checked", new ResourceIcon("BudgetMarkAsCompleteGeometry"), null) { Entity = BudgetCompletionStatus.AccountConfirm },
                new MenuItem<BudgetCompletionStatus>("Account not checked", "Account not checked", new ResourceIcon("BudgetRequestRevisionGeometry"), null) { Entity = BudgetCompletionStatus.DoNotCheckThisAccount },
            };

            if (IsBudget8)
            {
                items.AddRange(new List<MenuItem<BudgetCompletionStatus>>()
            {
                new MenuItem<BudgetCompletionStatus>("Account sign-off", "Account not checked", new ResourceIcon("BudgetSignoffGeometry"), null) { Entity = BudgetCompletionStatus.AccountSignoff },
                new MenuItem<BudgetCompletionStatus>("Account clear sign-off", "Account not checked", new ResourceIcon("EndAgreementGeometry"), null) { Entity = BudgetCompletionStatus.AccountClear },
            });
            }

            return items;
        }

        /// <summary>
        /// Boolean method for CanSave
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Saving needs unsaved edits, a known bid status other than RequestApproved, and a
            // parent budget status string that is none of Finalised, GiveUp or FinalisedNoBid.
            return !_isMarkedAsCompleted
                        && NavigationContext != null && NavigationContext.IsDirty
                        && BudgetOptionStartViewInstance != null
                        && _bidStatus.HasValue
                        && !_bidStatus.Value.Equals(BidRequestStatus.RequestApproved)
                        && BudgetOptionStartViewInstance._budgetStatus != null
                        && !BudgetOptionStartViewInstance._budgetStatus.Equals(BudgetOptionStatus.Finalised.GetDescription())
                        && !BudgetOptionStartViewInstance._budgetStatus.Equals(BudgetOptionStatus.GiveUp.GetDescription())
                        && !BudgetOptionStartViewInstance._budgetStatus.Equals(BudgetOptionStatus.FinalisedNoBid.GetDescription());
        }

        /// <summary>
        /// Reentry guard for Save, because the command can fire again while a save is still
        /// awaiting.
        /// </summary>
        private bool _isExcecuting;



        private async Task Save()
        {
            // A second click during a save returns at once instead of starting another save.
            if (_isExcecuting)
            {
                return;
            }

            AddIsBusy();
            // Both this view model and the collection show busy while the save runs.
            BaseAccountDetailsCollection.AddIsBusy();
            try
            {
                _isExcecuting = true;

                await SaveAsync();
            }
            finally
            {
                // Reset in finally, so a thrown exception does not leave saving permanently
                // blocked.
                _isExcecuting = false;
                BaseAccountDetailsCollection.RemoveIsBusy();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Task SaveAsync to save and display alert message for sucess or not for saving
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            if (BaseAccountDetailsCollection != null)
            {

                // The ForEach validates every row so each one updates its own state. TrueForAll
                // alone would stop at the first failure.
                BaseAccountDetailsCollection.ToList().ForEach(x => x.Validate());
                if (!BaseAccountDetailsCollection.ToList().TrueForAll(x => x.Validate()))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please correct data and try again later.");
                    return;
                }

                //Validating unit cost for greater than 9,999,999,999.99
                if (BaseAccountDetailsCollection.Any(x => x.UnitCost > 9999999999.99M))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The Unit Cost value exceeds the maximum allowed limit.");
                    return;
                }


                //Validate for Total exceeds more than maximum allowed ammount
                if (BaseAccountDetailsCollection.TotalCost > 99999999999999.99M)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The Total value exceeds the maximum allowed limit.");
                    return;
                }

                // A new detail is built for each save, with header fields copied from the
                // collection's loaded detail.
                _technicalCostDetail = new TechnicalCostDetail();
                _technicalCostDetail.ListOfTechnicalCostSplitUp = new List<TechnicalCostSplitUp>();

                _technicalCostDetail.BidBudgetYear = BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.BidBudgetYear;
                _technicalCostDetail.BudgetOptionId = BaseAccountDetailsCollection.BudgetOptionId;
                _technicalCostDetail.ProjectionPercentage = BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.ProjectionPercentage;
                _technicalCostDetail.ProjectionYear = BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.ProjectionYear;
                _technicalCostDetail.ListOfTechnicalCostSplitUp.Clear();
                // For non-posting nodes this is the view id substituted in the constructor.
                _technicalCostDetail.ViewId = _parentViewId;
                _technicalCostDetail.IsFromNewOpportunity = BaseAccountDetailsCollection.IsFromNewOpportunity;
                _technicalCostDetail.CopyFromActual = BaseAccountDetailsCollection.IsCopyFromActual;
                _technicalCostDetail.CopyFromPrevious = BaseAccountDetailsCollection.IsCopyFromPrevious;
                _technicalCostDetail.ChartOfAccountId = BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.ChartOfAccountId;

                _technicalCostDetail.IsInsertNewCostSplitups = true;
                // Flattens the whole visible tree, including deleted rows, into the split-up list.
                GetTechnicalSplitUpList(BaseAccountDetailsCollection.ToList());

                // False only for the view type checked there when its designated account's cost is
                // zero.
                bool response = CheckAccountCodeCost();

                bool proceedWithSave = true;
                if (!response)
                {
                    // Bridges the callback-based confirm dialog into an await. A null or false
                    // answer cancels the save, and TrySetResult ignores any repeated callback.
                    var confirmTcs = new TaskCompletionSource<bool>();
                    VMService.DialogService.Confirm("The MSTS cost is empty. Do you still want to continue?", (bool? obj) =>
                    {
                        // Ensure we complete the task properly based on user response
                        confirmTcs.TrySetResult(obj.HasValue && obj.Value == true);
                    });

                    // Await the user's confirmation
                    proceedWithSave = await confirmTcs.Task;
                }

                // If the user confirmed, execute the save operation
                if (proceedWithSave)
                {
                    await SaveExecute();
                }
                
                // The copy flags are reset whether or not the save ran.
                BaseAccountDetailsCollection.IsFromNewOpportunity = false;
                BaseAccountDetailsCollection.IsCopyFromActual = false;
                BaseAccountDetailsCollection.IsCopyFromPrevious = false;
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please correct data and try again later.");
            }
        }

        /// <summary>
        /// Task for SaveExecute
        /// </summary>
        /// <returns></returns>
        private async Task SaveExecute()
        {
            if (_technicalCostDetail != null)
            {
                // Saving runs under a newly created cancellation token.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    var result = await VMService.DataService.AccountsServiceCoreAPI.SaveTechnicalCostSplitUp(_technicalCostDetail, cancelToken);
                    if (BudgetOptionStartViewInstance != null)
                    {
                        // The parent's header and option status are reloaded in parallel before
                        // the result message is shown. When the parent has no BudgetDetail, a
                        // completed task stands in for its reload.
                        await Task.WhenAll(
                            BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken),
                            BudgetOptionStartViewInstance.BudgetDetail != null ? BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(_budgetId, cancelToken) : Task.CompletedTask);
                    }

                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
            }

            // Runs after success, failure or cancellation alike: it clears both dirty flags,
            // empties the rows and reloads them.
            if (BaseAccountDetailsCollection != null)
            {
                BaseAccountDetailsCollection.ClearIsDirty();
                BaseAccountDetailsCollection.NavigationContext.ClearIsDirty();

                BaseAccountDetailsCollection.Clear();
                BaseAccountDetailsCollection.Refresh();
            }

            // Broadcasts a budget refresh to any Messenger recipient of RefreshSource.
            Messenger.Default.Send<RefreshSource>(RefreshSource.Budget);
        }

        /// <summary>
        /// Method Cancel clear the data when cancel is collponed
        /// </summary>
        private void Cancel()
        {
            if (BaseAccountDetailsCollection != null)
            {
                // Discards pending copy operations together with the edits.
                BaseAccountDetailsCollection.IsFromNewOpportunity = false;
                BaseAccountDetailsCollection.IsCopyFromActual = false;
                BaseAccountDetailsCollection.IsCopyFromPrevious = false;

                BaseAccountDetailsCollection.ClearIsDirty();
                BaseAccountDetailsCollection.NavigationContext.ClearIsDirty();

                // Removing before adding keeps exactly one subscription, since removing an absent
                // handler has no effect.
                BaseAccountDetailsCollection.OnRefreshCompleted -= OnCollectionRefresh;
                BaseAccountDetailsCollection.OnRefreshCompleted += OnCollectionRefresh;

                AddIsBusy();
                BaseAccountDetailsCollection.Refresh();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Method CanAddItem for Add Button enable & High light
        /// </summary>
        /// <returns></returns>
        public bool CanAddItem()
        {
            // Adding items is possible only under a selected posting row and with rights.
            return SelectedItem != null && SelectedItem.IsPosting && HasRights;
        }

        /// <summary>
        /// Method AddItem for dialog box menu call
        /// </summary>
        public void AddItem()
        {
            Dictionary<string, object> dictNewItem = new Dictionary<string, object>();
            // The dialog receives this view model and the chart header id from the loaded header.
            dictNewItem.Add("BaseItem", this);
            dictNewItem.Add("ChartHeaderId", _chartHeaderId);
            VMService.ModuleNavigationService.Budget.NavigateAddItem(NavigationContext, dictNewItem);

        }

        /// <summary>
        /// Method Boolen check CanCopyFromPrevious Button is enable
        /// </summary>
        /// <returns></returns>
        private bool CanCopyFromPrevious()
        {
            // View "52" never offers copying. Otherwise copying is allowed until the account is
            // marked completed.
            if (_parentViewId.Equals("52"))
            {
                return false;
            }

            return !_isMarkedAsCompleted;
        }

        /// <summary>
        /// Method for CopyFromPrevious for dialog box call
        /// </summary>
        private void CopyFromPrevious()
        {
            Dictionary<string, object> dictCopyFromPrevious = new Dictionary<string, object>();

            // Passes this context, the collection and the heading, with a null summary action.
            INavigationContext navigationContext = NavigationContext;
            _dialogHeading = "Copy Previous Budget";

            dictCopyFromPrevious.Add("NavigationContext", navigationContext);
            dictCopyFromPrevious.Add("Collection", BaseAccountDetailsCollection);
            dictCopyFromPrevious.Add("DialogHeading", _dialogHeading);
            dictCopyFromPrevious.Add("SummaryAction", null);

            VMService.ModuleNavigationService.Budget.NavigateCopyFromPreviousBudget(NavigationContext, dictCopyFromPrevious);
        }

        /// <summary>
        /// Method for CanCopyActual Button is enable
        /// </summary>
        /// <returns></returns>
        private bool CanCopyActual()
        {
            if (_parentViewId.Equals("52"))
            {
                return false;
            }

            return !_isMarkedAsCompleted;
        }

        /// <summary>
        /// Method for CopyActual for dialog box call
        /// </summary>
        private void CopyActual()
        {
            // Uses the same copy navigation as CopyFromPrevious and differs only by its heading.
            Dictionary<string, object> dictNewItem = new Dictionary<string, object>();

            INavigationContext navigationContext = NavigationContext;
            _dialogHeading = "Copy Actual";

            dictNewItem.Add("NavigationContext", navigationContext);
            dictNewItem.Add("Collection", BaseAccountDetailsCollection);
            dictNewItem.Add("DialogHeading", _dialogHeading);
            dictNewItem.Add("SummaryAction", null);

            VMService.ModuleNavigationService.Budget.NavigateCopyFromPreviousBudget(NavigationContext, dictNewItem);
        }

        /// <summary>
        /// Method for CanCopyFromAssumption button enable true or false
        /// </summary>
        /// <returns></returns>
        private bool CanCopyFromAssumption()
        {
            return false;
        }

        /// <summary>
        /// Method for CopyFromAssumption from dialog box call normal 
        /// </summary>
        private void CopyFromAssumption()
        {

        }

        /// <summary>
        /// Method for CanUpdateOTOverlap button enable or not true or false
        /// </summary>
        /// <returns></returns>
        private bool CanUpdateOTOverlap()
        {
            return false;
        }

        /// <summary>
        /// Method for UpdateOTOverlap update method
        /// </summary>
        private void UpdateOTOverlap()
        {

        }

        /// <summary>
        /// Method for CanExecuteInclusionExclusion
        /// </summary>
        /// <returns></returns>
        private bool CanExecuteInclusionExclusion()
        {
            return false;
        }

        /// <summary>
        /// Method for InclusionExclusion button click
        /// </summary>
        private void InclusionExclusion()
        {

        }

        /// <summary>
        /// Method for RaiseCommandChanges button middle column 
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            // Item commands exist only after the context constructor, so each one is checked for
            // null.
            if (AddAccountItemCommand != null)
            {
                AddAccountItemCommand.RaiseCanExecuteChanged();
            }

            if (SaveCommand != null)
            {
                // Reading SaveCommand or CancelCommand creates the command if needed, so these
                // checks always pass.
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            if (CopyActualCommand != null)
            {
                CopyActualCommand.RaiseCanExecuteChanged();
            }

            if (CopyPreviousBudgetCommand != null)
            {
                CopyPreviousBudgetCommand.RaiseCanExecuteChanged();
            }

            if (CopyDataFromAssumptionCommand != null)
            {
                CopyDataFromAssumptionCommand.RaiseCanExecuteChanged();
            }

            if (_treeContextMenu != null)
            {
                // Menu commands are refreshed only if the menu has already been built. Reading the
                // cache field does not build it.
                _treeContextMenu.ForEach(menu =>
                {
                    if (menu.Command != null)
                        menu.Command.RaiseCanExecuteChanged();
                });
            }
        }
        /// <summary>
        /// List Method for InitialiseContext Menu like middle right drop down
        /// </summary>
        /// <returns></returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = new List<MenuItem>();
            // The single entry is bound to AddAccountItemCommand, which is null in the
            // constructors without context.
            menuItems.Add(new MenuItem()
            {
                Label = "Add / Remove Item",
                Command = AddAccountItemCommand,
                Icon = new ResourceIcon("PlusGeometry"),
                EllipseSize = 17
            });

            return menuItems;
        }

        private bool CheckAccountCodeCost()
        {
            // Applies only when the parent view id equals the key of this menu type, ignoring
            // case.
            if (_parentViewId.ToUpper() == BudgetMenuItemType.EDManagementAnalysisBudget27.GetKeyValue().ToUpper())
            {
                // Only the first row with this account code is checked. Example: yearly rows with
                // costs 0 and 500 return false because the first row is zero.
                var costItem = _technicalCostDetail.ListOfTechnicalCostSplitUp.Where(x => x.AccountCode == "5630500").FirstOrDefault();
                if (costItem != null && costItem.Cost == 0)
                {
                    return false;

                }
            }

            return true;
        }
        private Lookup OnTechnicalPartSizeLookupByIdRequested(string identifier)
        {
            // Matches on Description. It returns null when the list is missing or nothing matches.
            return (TechnicalPartSizeList != null && TechnicalPartSizeList.Any(lookup => object.Equals(lookup.Description, identifier))) ? TechnicalPartSizeList.First(lookup => object.Equals(lookup.Description, identifier)) : null;
        }

        /// <summary>
        /// Method for Cleanup 
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are detached before the collection is cleaned up, so nothing raised during
            // that cleanup reaches this view model.
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }

            if (BaseAccountDetailsCollection != null)
            {
                BaseAccountDetailsCollection.SaveCancelStateChanged -= RaiseCommandChanges;
                BaseAccountDetailsCollection.OnRefreshCompleted -= OnCollectionRefresh;
                BaseAccountDetailsCollection.TechnicalPartSizeLookupByIdRequested -= OnTechnicalPartSizeLookupByIdRequested;

                BaseAccountDetailsCollection.Cleanup();
                BaseAccountDetailsCollection = null;
            }

            // The SelectedItem and BudgetHeaderDet setters run with the collection already null,
            // so the selection is not mirrored, but change notifications and command refreshes
            // still fire.
            SelectedItem = null;
            _prevSelectedItem = null;

            _accountViewName = null;
            _technicalCostDetail = null;
            BudgetOptionStartViewInstance = null;
            BudgetHeaderDet = null;

            if (TechnicalPartSizeList != null)
            {
                TechnicalPartSizeList.Clear();
                TechnicalPartSizeList = null;
            }

            AddAccountItemCommand = null;
            CopyDataFromAssumptionCommand = null;
            CopyPreviousBudgetCommand = null;
            CopyActualCommand = null;
            UpdateOTOverlapCommand = null;
            InclusionExclusionCommand = null;
            AddRemarksCommand = null;
            _saveCommand = null;
            _cancelCommand = null;

            if (_statusExecuteActions != null)
            {
                _statusExecuteActions.Clear();
                _statusExecuteActions = null;
            }

            if (_statusCanExecuteActions != null)
            {
                _statusCanExecuteActions.Clear();
                _statusCanExecuteActions = null;
            }

            if (_treeContextMenu != null)
            {
                _treeContextMenu.Clear();
                _treeContextMenu = null;
            }

            if (NavigationContext != null)
            {
                // Uses the same context-specific token that the constructor registered with.
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }

            base.Cleanup();
        }

        #endregion //methods
    }
}
