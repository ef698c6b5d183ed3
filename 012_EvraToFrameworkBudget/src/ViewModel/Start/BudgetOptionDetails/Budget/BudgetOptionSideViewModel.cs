/*
 * Backs a side tree of budget accounts for one budget option. It loads the budget header and then
 * the account menu tree from the accounts service, and shows the tree as filter items. The user
 * can change the completion status of a single node through a context menu, or of all nodes
 * through commands. Each load or status change first releases the current cancellation token and
 * creates a new one. It then calls SetBudgetHeaderDetailAsync, whose completion callback starts
 * SetBudgetLeftTreeAsync, so the tree fetch only begins after the header call has finished.
 * Can-execute checks read BudgetHeaderDet, SelectedBudgetRequest and the tree contents, so
 * RaiseCommandChanges is called whenever those change.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Linq.Expressions;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Refresh requests reach this view model through the default Messenger under a token suffixed
    /// with the navigation context ID, so only senders that share that context reach it. Cleanup
    /// unregisters that token and drops every held delegate, command and tree item.
    /// </summary>
    public class BudgetOptionSideViewModel : BaseFilterViewModel
    {
        /// <summary>
        /// Run by RaiseFilterChange only when it is not null. It is cleared in Cleanup.
        /// </summary>
        private Action _applyFilterAction;
        /// <summary>
        /// Handed to every BudgetOptionFilterItem built from server nodes in SetBudgetLeftTreeAsync
        /// and on reselection, so tree items can call back into the owning view.
        /// </summary>
        private Action<object> _changeViewOnTreeItemChanged;
        /// <summary>
        /// Passed alongside _changeViewOnTreeItemChanged to every BudgetOptionFilterItem this class
        /// builds for the live tree.
        /// </summary>
        private Action<object> _onCostElementItemChange;
        /// <summary>
        /// Entity of the last non-null selection. It outlives tree reloads, so
        /// SetBudgetLeftTreeAsync and AutoExpandAsync can find that node again in freshly loaded
        /// data. The match uses BudgetMenuItemEquals rather than the object reference.
        /// </summary>
        public BudgetMenuItem PrevSelectedBudgetRequest;
        /// <summary>
        /// Sent as IsBudgetAnalysisView on every GetBudgetMenuTree request.
        /// </summary>
        private bool _isBudgetAnalysisView;
        /// <summary>
        /// Serves both as the budget id for the header request and as BudgetId for the tree request
        /// and the top-node status update.
        /// </summary>
        private string _budgetOptionId;
        /// <summary>
        /// Set by OnRefreshAndSelectBudgetOptionSideItem when a previous selection exists.
        /// SetBudgetLeftTreeAsync consumes it by resetting it and starting AutoExpandAsync. While
        /// it is true, NotifyBudgetCompletionStatusChanged does nothing.
        /// </summary>
        private bool _canAutoSelect;
        /// <summary>
        /// Set after a successful single-node status update. AutoExpandAsync reads it to decide
        /// whether to touch the suppress flags, and resets it to false.
        /// </summary>
        private bool _canNotSuppress;
        /// <summary>
        /// Holds the execute delegate of each context menu entry, in menu order. Added in
        /// GetMenuItemTransformToSimple and cleared in Cleanup.
        /// </summary>
        private List<Action> _statusExecuteActions;
        /// <summary>
        /// Holds the can-execute delegates, filled in parallel with _statusExecuteActions.
        /// </summary>
        private List<Func<bool>> _statusCanExecuteActions;
        /// <summary>
        /// Node last reported through SetSelectedNode. OnRefreshButtonRefreshLeftSideTree
        /// broadcasts it again after starting a reload.
        /// </summary>
        private BudgetOptionFilterItem _getSelectedItemFromTree;
        /// <summary>
        /// Root collection bound to the tree. The constructor creates it empty. Each reload clears
        /// it, and SetBudgetLeftTreeAsync refills it.
        /// </summary>
        private BudgetOptionFilters _budgetRequestFilters;
        private bool _isShowStatus;
        private string _headerText;
        private BudgetOptionFilterItem _selectedBudgetRequest;
        /// <summary>
        /// Built on the first read of TreeContextMenu and kept until Cleanup.
        /// </summary>
        private List<MenuItem> _treeContextMenu;
        private BudgetHeaderDetail _budgetHeaderDet;
        private Action _onTreeHeaderChange;
        private bool _showActionActions;
        private bool _isEnableChangeAllStatus;
        /// <summary>
        /// The three command fields are created lazily by their properties. RaiseCommandChanges
        /// only notifies the ones that already exist.
        /// </summary>
        private RelayCommand _sideListRefreshCommand;
        private RelayCommand _signOffAllCommand;
        private RelayCommand<BudgetCompletionStatus> _updateAllBudgetAccStatusesCommand;

        public BudgetOptionFilters BudgetRequestFilters
        {
            get => this._budgetRequestFilters;
            set => this.Set<BudgetOptionFilters>((Expression<Func<BudgetOptionFilters>>)(() => this.BudgetRequestFilters), ref this._budgetRequestFilters, value);
        }

        public bool IsShowStatus
        {
            get => this._isShowStatus;
            set => this.Set<bool>((Expression<Func<bool>>)(() => this.IsShowStatus), ref this._isShowStatus, value);
        }

        public string HeaderText
        {
            get => this._headerText;
            set => this.Set<string>((Expression<Func<string>>)(() => this.HeaderText), ref this._headerText, value);
        }

        /// <summary>
        /// Set returns false when the value is unchanged, so the early return skips the side
        /// effects. A null value leaves PrevSelectedBudgetRequest as it was, so clearing the
        /// selection does not forget the last selected node. Every real change re-evaluates all
        /// command states, because CanUpdateBudgetStatus reads this property.
        /// </summary>
        public BudgetOptionFilterItem SelectedBudgetRequest
        {
            get => this._selectedBudgetRequest;
            set
            {
                if (!this.Set<BudgetOptionFilterItem>((Expression<Func<BudgetOptionFilterItem>>)(() => this.SelectedBudgetRequest), ref this._selectedBudgetRequest, value))
                    return;
                if (value != null)
                    this.PrevSelectedBudgetRequest = value.Entity;
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// IsBudget8 is read only when the list is first built. The two sign-off entries are
        /// therefore present only if the header was already a Budget8 header on first access.
        /// </summary>
        public List<MenuItem> TreeContextMenu => this._treeContextMenu ?? (this._treeContextMenu = this.InitialiseTreeContextMenu());

        /// <summary>
        /// IsBudget8 and IsBudgetLock derive from this header, so a real change re-evaluates every
        /// command.
        /// </summary>
        public BudgetHeaderDetail BudgetHeaderDet
        {
            get => this._budgetHeaderDet;
            set
            {
                if (!this.Set<BudgetHeaderDetail>((Expression<Func<BudgetHeaderDetail>>)(() => this.BudgetHeaderDet), ref this._budgetHeaderDet, value))
                    return;
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// False while no header has loaded.
        /// </summary>
        public bool IsBudget8 => this.BudgetHeaderDet != null && this.BudgetHeaderDet.BidRequestType == BudgetBidRequestType.Budget8;

        /// <summary>
        /// Compares the header's status text with the descriptions of five BudgetOptionStatus
        /// values: CloseOfBooks, CancellationApproved, Authorized, Approved and Unlock. A null
        /// header counts as unlocked. When true, it blocks single-node updates, update-all and
        /// sign-off-all alike.
        /// </summary>
        public bool IsBudgetLock => this.BudgetHeaderDet != null && (Equals(this.BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription<BudgetOptionStatus>(BudgetOptionStatus.CloseOfBooks)) || Equals(this.BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription<BudgetOptionStatus>(BudgetOptionStatus.CancellationApproved)) || Equals(this.BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription<BudgetOptionStatus>(BudgetOptionStatus.Authorized)) || Equals(this.BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription<BudgetOptionStatus>(BudgetOptionStatus.Approved)) || Equals(this.BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription<BudgetOptionStatus>(BudgetOptionStatus.Unlock)));

        public bool ShowActionActions
        {
            get => this._showActionActions;
            set => this.Set<bool>((Expression<Func<bool>>)(() => this.ShowActionActions), ref this._showActionActions, value);
        }

        public bool IsEnableChangeAllStatus
        {
            get => this._isEnableChangeAllStatus;
            set => this.Set<bool>((Expression<Func<bool>>)(() => this.IsEnableChangeAllStatus), ref this._isEnableChangeAllStatus, value);
        }

        /// <summary>
        /// Reloads the header and tree, then re-broadcasts the last selected node.
        /// </summary>
        public RelayCommand SideListRefreshCommand => this._sideListRefreshCommand ?? (this._sideListRefreshCommand = new RelayCommand(new Action(this.OnRefreshButtonRefreshLeftSideTree)));

        /// <summary>
        /// Enabled only when every top-level tree entry is Completed or SignedOff and the budget is
        /// not locked.
        /// </summary>
        public RelayCommand SignOffAllCommand => this._signOffAllCommand ?? (this._signOffAllCommand = new RelayCommand(new Action(this.SignOffAll), new Func<bool>(this.CanSignOffAll)));

        /// <summary>
        /// The parameter is the target status. CanUpdateAllBudgetAccountStatuses decides from the
        /// tree's combined status whether the target is reachable.
        /// </summary>
        public RelayCommand<BudgetCompletionStatus> UpdateAllBudgetAccStatusesCommand => this._updateAllBudgetAccStatusesCommand ?? (this._updateAllBudgetAccStatusesCommand = new RelayCommand<BudgetCompletionStatus>(new Action<BudgetCompletionStatus>(this.UpdateAllBudgetAccountStatuses), new Func<BudgetCompletionStatus, bool>(this.CanUpdateAllBudgetAccountStatuses)));

        /// <summary>
        /// Designer-only constructor with a design navigation context. Sample data is built only
        /// when running inside the designer, so at run time this constructor leaves the view model
        /// unloaded.
        /// </summary>
        public BudgetOptionSideViewModel()
          : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (!((ViewModelBase)this).IsInDesignMode)
                return;
            this.GetDesignTimeData();
        }

        /// <summary>
        /// Registers for refresh messages, stores the callbacks and settings, creates the empty
        /// tree collection and starts the first load. Neither load task is awaited, so the
        /// constructor returns before any data arrives.
        /// </summary>
        public BudgetOptionSideViewModel(
          INavigationContext context,
          Action<object> changeViewOnTreeItemChanged,
          string budgetOptionId,
          Action<object> onCostElementItemChange,
          bool isBudgetAnalysisView,
          bool isShowStatus)
          : base(context)
        {
            // The token carries the navigation context ID, so a refresh message reaches only
            // instances opened in the same context. Without a context, no refresh message is ever
            // received.
            if (this.NavigationContext != null)
                Messenger.Default.Register<string>((object)this, "RefreshAndSelectBudgetOptionSideItem" + this.NavigationContext.ID, new Action<string>(this.OnRefreshAndSelectBudgetOptionSideItem));
            this._budgetOptionId = budgetOptionId;
            this._isBudgetAnalysisView = isBudgetAnalysisView;
            this.IsShowStatus = isShowStatus;
            this._changeViewOnTreeItemChanged = changeViewOnTreeItemChanged;
            this._onCostElementItemChange = onCostElementItemChange;
            this._budgetRequestFilters = new BudgetOptionFilters(context);
            this._statusExecuteActions = new List<Action>();
            this._statusCanExecuteActions = new List<Func<bool>>();
            // Pushes the initial false of IsEnableChangeAllStatus to bindings before any command
            // has been evaluated.
            this.RaisePropertyChanged<bool>((Expression<Func<bool>>)(() => this.IsEnableChangeAllStatus));
            // Cancels any earlier token before creating the one that this load's header and tree
            // calls share.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            // The tree load runs only after the header call finishes, because IsBudget8 and
            // IsBudgetLock, which the tree's commands depend on, come from that header.
            Action onCompleted = new Action(() =>
            {
                Task treeTask = this.SetBudgetLeftTreeAsync(token);
            });
            Task headerTask = this.SetBudgetHeaderDetailAsync(this._budgetOptionId, token, onCompleted);
        }

        /// <summary>
        /// Adds a callback that SetBudgetLeftTreeAsync runs after it sets HeaderText. The field is
        /// assigned after the chained constructor has already started loading, and it is read only
        /// when tree data has arrived.
        /// </summary>
        public BudgetOptionSideViewModel(
          INavigationContext context,
          Action<object> changeViewOnTreeItemChanged,
          string budgetOptionId,
          Action<object> onCostElementItemChange,
          bool isBudgetAnalysisView,
          bool isShowStatus,
          Action onTreeHeaderChange)
          : this(context, changeViewOnTreeItemChanged, budgetOptionId, onCostElementItemChange, isBudgetAnalysisView, isShowStatus)
        {
            this._onTreeHeaderChange = onTreeHeaderChange;
        }

        /// <summary>
        /// Both security checks are evaluated, because &amp; does not short-circuit.
        /// ShowActionActions is true only when both permissions are granted. The filter action then
        /// runs if one was supplied.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            bool permission1 = this.VMService.ModuleService.GetSecurityKey("Budget", "260CBDBE-1BB8-45D2-BB8B-D396C3A35CB9").Permission;
            bool permission2 = this.VMService.ModuleService.GetSecurityKey("Budget", "6A07E1BF-8399-452D-BC35-1C71154709C4").Permission;
            this.ShowActionActions = permission1 & permission2;
            if (this._applyFilterAction == null)
                return;
            this._applyFilterAction();
        }

        /// <summary>
        /// Only records the node. Nothing is refreshed until OnRefreshButtonRefreshLeftSideTree
        /// sends it out again.
        /// </summary>
        public void SetSelectedNode(BudgetOptionFilterItem selectedItem) => this._getSelectedItemFromTree = selectedItem;

        /// <summary>
        /// Collects the AccountId of every tree node, at any depth, that the single-node rules
        /// allow to move to status. It then sends one bulk update with the tree's combined status
        /// as the previous status. Nothing is sent when no node qualifies.
        /// </summary>
        private void UpdateAllBudgetAccountStatuses(BudgetCompletionStatus status)
        {
            List<string> stringList = new List<string>();
            BudgetCompletionStatus? budgetCompletionStatus = new BudgetCompletionStatus?();
            BudgetMenuItem budgetMenuItem1 = (BudgetMenuItem)null;
            if (this.BudgetRequestFilters != null && this.BudgetRequestFilters.Any<FilterItemTree<BudgetMenuItem>>())
            {
                // FlattenHierarchy walks depth first, so qualifying accounts are collected parent
                // before child, in tree order.
                List<BudgetMenuItem> list = this.FlattenHierarchy(this.BudgetRequestFilters.Select<FilterItemTree<BudgetMenuItem>, BudgetMenuItem>((Func<FilterItemTree<BudgetMenuItem>, BudgetMenuItem>)(x => ((BaseFilterItem<BudgetMenuItem>)x).Entity)).ToList<BudgetMenuItem>());
                BudgetOptionFilters budgetOptionFilters = new BudgetOptionFilters(this.NavigationContext);
                foreach (FilterItemTree<BudgetMenuItem> filterItemTree in this.BudgetRequestFilters)
                    budgetOptionFilters.Add(filterItemTree);
                // The combined status is worked out from a separate collection that holds the same
                // top-level entries, before the loop below changes the selection.
                budgetCompletionStatus = this.GetHighestPriorityStatus(budgetOptionFilters);
                foreach (BudgetMenuItem budgetMenuItem2 in list)
                {
                    // CanUpdateBudgetStatus reads SelectedBudgetRequest, so each node is in turn
                    // wrapped in a throwaway filter item and made the selection. Each assignment
                    // also updates PrevSelectedBudgetRequest and re-evaluates commands, and the
                    // last node stays selected after the loop.
                    this.SelectedBudgetRequest = new BudgetOptionFilterItem(this.NavigationContext, (FilterItemTree<BudgetMenuItem>)null, budgetMenuItem2, (Action<object>)null, (Action<object>)null);
                    if (this.CanUpdateBudgetStatus(status))
                    {
                        if (budgetMenuItem1 == null)
                            budgetMenuItem1 = budgetMenuItem2;
                        stringList.Add(budgetMenuItem2.AccountId);
                    }
                }
                // Points the remembered selection back to the first qualifying node, so the reload
                // after the update reselects that node rather than the last one visited.
                if (budgetMenuItem1 != null)
                    this.PrevSelectedBudgetRequest = budgetMenuItem1;
            }
            if (stringList.Any<string>())
            {
                this.ReleaseCurrentCancelationToken();
                CancellationToken by = this.CreateCurrentCancelationToken();
                BudgetCompletionStatusResquest request = new BudgetCompletionStatusResquest();
                request.AccountCode = stringList;
                request.BudgetId = this.BudgetHeaderDet.BudgetId;
                // Clearing a sign-off is sent as Completed, so an account at SignedOff moves back
                // to Completed rather than to a separate cleared state. Example: status
                // SignedOffClear sends BdgCompletionStatus = Completed.
                request.BdgCompletionStatus = status == BudgetCompletionStatus.SignedOffClear ? BudgetCompletionStatus.Completed : status;
                BudgetCompletionStatus? nullable = budgetCompletionStatus;
                // Read with .Value, so this step expects GetHighestPriorityStatus to have found
                // some status in the tree.
                request.PreviousBdgCompletionStatus = nullable.Value;
                // Success reloads the tree through NotifyBudgetCompletionStatusChanged. The alert
                // callback runs before that and also sends the refresh message.
                Action<BudgetCompletionStatusResquest, bool> onCompleted = new Action<BudgetCompletionStatusResquest, bool>(this.OnUpdateBudgetCompletionStatusShowAlert);
                this.SubmitBudgetStatusUpdateAsync(request, by, onCompleted);
            }
        }

        /// <summary>
        /// Reduces the whole tree to one status. If some node is NotSignedOff and another is
        /// NotApplicable or Pending, the deepest of these wins. Otherwise the first status in the
        /// priority list below that any top-level entry holds is returned, or null when none
        /// matches.
        /// </summary>
        private BudgetCompletionStatus? GetHighestPriorityStatus(BudgetOptionFilters filters)
        {
            // Priority order for the fallback search, from NotSignedOff down to SignedOffClear.
            List<BudgetCompletionStatus> source1 = new List<BudgetCompletionStatus>();
            source1.Add(BudgetCompletionStatus.NotSignedOff);
            source1.Add(BudgetCompletionStatus.NotApplicable);
            source1.Add(BudgetCompletionStatus.Pending);
            source1.Add(BudgetCompletionStatus.Completed);
            source1.Add(BudgetCompletionStatus.SignedOff);
            source1.Add(BudgetCompletionStatus.SignedOffClear);
            List<BudgetCompletionStatus> list = source1;
            List<BudgetMenuItem> source2 = new List<BudgetMenuItem>();
            if (filters != null)
                source2 = filters.Select<FilterItemTree<BudgetMenuItem>, BudgetMenuItem>((Func<FilterItemTree<BudgetMenuItem>, BudgetMenuItem>)(x => ((BaseFilterItem<BudgetMenuItem>)x).Entity)).ToList<BudgetMenuItem>();
            // The three groups below are built from every node at every depth. The fallback loop,
            // by contrast, looks only at the top-level entries of filters.
            List<BudgetMenuItem> items1 = this.FlattenHierarchy(source2);
            List<BudgetMenuItem> items2 = items1.Where<BudgetMenuItem>((Func<BudgetMenuItem, bool>)(x => x.CompletionStatus.HasValue)).ToList<BudgetMenuItem>();
            List<BudgetMenuItem> source3 = items2.Where<BudgetMenuItem>((Func<BudgetMenuItem, bool>)(x =>
            {
                BudgetCompletionStatus? completionStatus = x.CompletionStatus;
                BudgetCompletionStatus? nullable = completionStatus.HasValue ? new BudgetCompletionStatus?(completionStatus.GetValueOrDefault()) : new BudgetCompletionStatus?();
                BudgetCompletionStatus notSignedOff = BudgetCompletionStatus.NotSignedOff;
                return nullable.GetValueOrDefault() == notSignedOff & nullable.HasValue;
            })).ToList<BudgetMenuItem>();
            List<BudgetMenuItem> source4 = items2.Where<BudgetMenuItem>((Func<BudgetMenuItem, bool>)(x =>
            {
                BudgetCompletionStatus? completionStatus = x.CompletionStatus;
                BudgetCompletionStatus? nullable = completionStatus.HasValue ? new BudgetCompletionStatus?(completionStatus.GetValueOrDefault()) : new BudgetCompletionStatus?();
                BudgetCompletionStatus notApplicable = BudgetCompletionStatus.NotApplicable;
                return nullable.GetValueOrDefault() == notApplicable & nullable.HasValue;
            })).ToList<BudgetMenuItem>();
            List<BudgetMenuItem> source5 = items2.Where<BudgetMenuItem>((Func<BudgetMenuItem, bool>)(x =>
            {
                BudgetCompletionStatus? completionStatus = x.CompletionStatus;
                BudgetCompletionStatus? nullable = completionStatus.HasValue ? new BudgetCompletionStatus?(completionStatus.GetValueOrDefault()) : new BudgetCompletionStatus?();
                BudgetCompletionStatus pending = BudgetCompletionStatus.Pending;
                return nullable.GetValueOrDefault() == pending & nullable.HasValue;
            })).ToList<BudgetMenuItem>();
            BudgetCompletionStatus? nullable1;
            // Example: NotSignedOff deepest at level 3 and Pending deepest at level 2 gives 3 > 2,
            // so NotSignedOff. With NotSignedOff at level 2 and NotApplicable at level 4, the
            // result is NotApplicable.
            if (source3.Any<BudgetMenuItem>() && (source4.Any<BudgetMenuItem>() || source5.Any<BudgetMenuItem>()))
            {
                int num1 = source3.Max<BudgetMenuItem>((Func<BudgetMenuItem, int>)(x => x.Level));
                // int.MinValue stands for an empty group, so Math.Max picks the level of the group
                // that has items.
                int num2 = Math.Max(source4.Any<BudgetMenuItem>() ? source4.Max<BudgetMenuItem>((Func<BudgetMenuItem, int>)(x => x.Level)) : int.MinValue, source5.Any<BudgetMenuItem>() ? source5.Max<BudgetMenuItem>((Func<BudgetMenuItem, int>)(x => x.Level)) : int.MinValue);
                if (num1 > num2)
                    return new BudgetCompletionStatus?(BudgetCompletionStatus.NotSignedOff);
                int num3 = source4.Any<BudgetMenuItem>() ? source4.Max<BudgetMenuItem>((Func<BudgetMenuItem, int>)(x => x.Level)) : int.MinValue;
                int num4 = source5.Any<BudgetMenuItem>() ? source5.Max<BudgetMenuItem>((Func<BudgetMenuItem, int>)(x => x.Level)) : int.MinValue;
                // A tie between NotApplicable and Pending goes to NotApplicable. Example: both
                // deepest at level 2 gives 2 >= 2, so NotApplicable.
                return num3 >= num4 ? new BudgetCompletionStatus?(BudgetCompletionStatus.NotApplicable) : new BudgetCompletionStatus?(BudgetCompletionStatus.Pending);
            }
            // Outer loop over the priority list, inner loop over the top-level entries. The first
            // status found in any entry returns, so NotSignedOff anywhere at the top beats
            // Completed elsewhere.
            foreach (BudgetCompletionStatus status in list)
            {
                foreach (FilterItemTree<BudgetMenuItem> filterItemTree in (Collection<FilterItemTree<BudgetMenuItem>>)filters)
                {
                    nullable1 = ((BaseFilterItem<BudgetMenuItem>)filterItemTree).Entity.CompletionStatus;
                    BudgetCompletionStatus? nullable2 = status;
                    if (nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue)
                        return new BudgetCompletionStatus?(status);
                }
            }
            nullable1 = new BudgetCompletionStatus?();
            return nullable1;
        }

        /// <summary>
        /// Depth-first pre-order flatten: each item is followed by its whole subtree. Example: A
        /// with children B and C, where B has child D, gives A, B, D, C. Items with null or empty
        /// Children add only themselves, and an empty input gives an empty list.
        /// </summary>
        private List<BudgetMenuItem> FlattenHierarchy(List<BudgetMenuItem> items)
        {
            List<BudgetMenuItem> budgetMenuItemList = new List<BudgetMenuItem>();
            foreach (BudgetMenuItem budgetMenuItem in items)
            {
                budgetMenuItemList.Add(budgetMenuItem);
                if (budgetMenuItem.Children != null && budgetMenuItem.Children.Any<BudgetMenuItem>())
                    budgetMenuItemList.AddRange((IEnumerable<BudgetMenuItem>)this.FlattenHierarchy(budgetMenuItem.Children));
            }
            return budgetMenuItemList;
        }

        /// <summary>
        /// Sends the bulk status update. The busy counter is always released in finally. A
        /// cancelled call leaves successful false, and the callback then runs with false.
        /// </summary>
        private async void SubmitBudgetStatusUpdateAsync(
          BudgetCompletionStatusResquest request,
          CancellationToken token,
          Action<BudgetCompletionStatusResquest, bool> onCompleted)
        {
            bool successful = false;
            this.AddIsBusy();
            try
            {
                successful = await this.VMService.DataService.AccountsServiceCoreAPI.UpdateAllBudgetCompletionStatus(request, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // The alert callback runs before the reload. On success it sends the refresh message,
            // which sets _canAutoSelect when a selection is remembered. The reload below then
            // returns early, so the tree is not fetched twice.
            if (onCompleted != null)
                onCompleted(request, successful);
            if (!successful)
                return;
            this.NotifyBudgetCompletionStatusChanged();
        }

        /// <summary>
        /// Also a state refresh. It re-raises IsBudgetLock and recomputes IsEnableChangeAllStatus,
        /// which must be set before CanUpdateBasedOnStatus reads it. Example: an empty tree or a
        /// locked budget disables every target.
        /// </summary>
        private bool CanUpdateAllBudgetAccountStatuses(BudgetCompletionStatus status)
        {
            this.RaisePropertyChanged<bool>((Expression<Func<bool>>)(() => this.IsBudgetLock));
            this.IsEnableChangeAllStatus = this.BudgetRequestFilters != null && this.BudgetRequestFilters.Any<FilterItemTree<BudgetMenuItem>>() && !this.IsBudgetLock;
            int num = this.CanUpdateBasedOnStatus(status) ? 1 : 0;
            return this.IsEnableChangeAllStatus && num != 0;
        }

        /// <summary>
        /// Allowed transitions from the tree's combined status. Completed is allowed from Pending,
        /// NotApplicable or NotSignedOff. Pending and SignedOff are allowed from Completed or
        /// SignedOffClear. SignedOffClear is allowed only from SignedOff. Any other target, or a
        /// tree with no status, is refused.
        /// </summary>
        private bool CanUpdateBasedOnStatus(BudgetCompletionStatus status)
        {
            if (!this.IsEnableChangeAllStatus)
                return false;
            BudgetCompletionStatus? highestPriorityStatus = this.GetHighestPriorityStatus(this.BudgetRequestFilters);
            if (!highestPriorityStatus.HasValue)
                return false;
            if (status == BudgetCompletionStatus.Completed)
                return highestPriorityStatus.Value == BudgetCompletionStatus.Pending || highestPriorityStatus.Value == BudgetCompletionStatus.NotApplicable || highestPriorityStatus.Value == BudgetCompletionStatus.NotSignedOff;
            if (status == BudgetCompletionStatus.Pending)
                return highestPriorityStatus.Value == BudgetCompletionStatus.Completed || highestPriorityStatus.Value == BudgetCompletionStatus.SignedOffClear;
            if (status == BudgetCompletionStatus.SignedOff)
                return highestPriorityStatus.Value == BudgetCompletionStatus.Completed || highestPriorityStatus.Value == BudgetCompletionStatus.SignedOffClear;
            return status == BudgetCompletionStatus.SignedOffClear && highestPriorityStatus.Value == BudgetCompletionStatus.SignedOff;
        }

        /// <summary>
        /// Checks only top-level entries, each of which must be Completed or SignedOff. On an empty
        /// collection All returns true, so the result then depends on IsBudgetLock alone.
        /// </summary>
        private bool CanSignOffAll() => this.BudgetRequestFilters.All<FilterItemTree<BudgetMenuItem>>((Func<FilterItemTree<BudgetMenuItem>, bool>)(x =>
        {
            BudgetCompletionStatus? nullable1 = ((BaseFilterItem<BudgetMenuItem>)x).Entity.CompletionStatus;
            BudgetCompletionStatus? nullable2;
            if (!(nullable1.GetValueOrDefault() == BudgetCompletionStatus.Completed & nullable1.HasValue))
            {
                nullable1 = ((BaseFilterItem<BudgetMenuItem>)x).Entity.CompletionStatus;
                nullable2 = nullable1.HasValue ? new BudgetCompletionStatus?(nullable1.GetValueOrDefault()) : new BudgetCompletionStatus?();
                BudgetCompletionStatus signedOff = BudgetCompletionStatus.SignedOff;
                if (!(nullable2.GetValueOrDefault() == signedOff & nullable2.HasValue))
                    return false;
            }
            return true;
        })) && !this.IsBudgetLock;

        /// <summary>
        /// The service answers with a message string, where null or empty is treated as success. A
        /// non-empty message is shown as an error and nothing is reloaded.
        /// </summary>
        private async void SignOffAll()
        {
            string resultMessage = (string)null;
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                resultMessage = await this.VMService.DataService.AccountsServiceCoreAPI.BudgetSignOffAllNodes(this.BudgetHeaderDet.BudgetId, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (!string.IsNullOrEmpty(resultMessage))
                this.VMService.DialogService.AlertOnUI(MessageType.Error, (object)resultMessage);
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, (object)"Sign-Off status updated successfully for all accounts.");
                // On success the tree reloads and the header-tab refresh message goes out through
                // the shared callback, called with a null request and true.
                this.OnRefreshButtonRefreshLeftSideTree();
                this.OnUpdateBudgetCompletionStatusRefreshBudgetHeaderDetails((BudgetCompletionStatusResquest)null, true);
            }
        }

        /// <summary>
        /// The reload only starts here and runs asynchronously, so the node is re-broadcast before
        /// the new tree data has arrived.
        /// </summary>
        public void OnRefreshButtonRefreshLeftSideTree()
        {
            this.OnRefreshAndSelectBudgetOptionSideItem((string)null);
            if (this._getSelectedItemFromTree == null)
                return;
            Messenger.Default.Send<BudgetOptionFilterItem>(this._getSelectedItemFromTree);
        }

        /// <summary>
        /// Remembers whether a selection exists, so the upcoming tree load auto-expands back to it.
        /// It then empties the tree and reloads the header and tree. The string payload of the
        /// message is not read.
        /// </summary>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            this._canAutoSelect = this.PrevSelectedBudgetRequest != null;
            if (this._budgetRequestFilters != null)
            {
                // CleanupItems runs on the old items before Clear removes them from the
                // collection.
                this._budgetRequestFilters.CleanupItems();
                this._budgetRequestFilters.Clear();
            }
            // Cancels a load or update still using the previous token, so a stale response cannot
            // fill the tree after this reload.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            Action onCompleted = new Action(() =>
            {
                Task treeTask = this.SetBudgetLeftTreeAsync(token);
            });
            Task headerTask = this.SetBudgetHeaderDetailAsync(this._budgetOptionId, token, onCompleted);
        }

        /// <summary>
        /// The same reload as OnRefreshAndSelectBudgetOptionSideItem, but it neither sets nor
        /// clears _canAutoSelect, and it does nothing while an auto-select reload is pending.
        /// </summary>
        public void NotifyBudgetCompletionStatusChanged()
        {
            if (this._canAutoSelect)
                return;
            if (this._budgetRequestFilters != null)
            {
                this._budgetRequestFilters.CleanupItems();
                this._budgetRequestFilters.Clear();
            }
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            Action onCompleted = new Action(() =>
            {
                Task treeTask = this.SetBudgetLeftTreeAsync(token);
            });
            Task headerTask = this.SetBudgetHeaderDetailAsync(this._budgetOptionId, token, onCompleted);
        }

        /// <summary>
        /// Builds sample menu items as one flat list, with Level and ParentId, then links each
        /// parent to its children and gathers the level-1 roots. Only IsExpanded on the tree
        /// collection is changed.
        /// </summary>
        private void GetDesignTimeData()
        {
            SpecialisedObservableCollection<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem> observableCollection1 = new SpecialisedObservableCollection<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>();
            SpecialisedObservableCollection<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem> observableCollection2 = new SpecialisedObservableCollection<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>();
            // Level-1 roots have a null ParentId.
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Crew),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Crew),
                ParentId = null,
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 1
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Insurance),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Insurance),
                ParentId = null,
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 1
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Technical),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Technical),
                ParentId = null,
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 1
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SafetyAndRisk),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SafetyAndRisk),
                ParentId = null,
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 1
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.AdministrationOrOverheads),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.AdministrationOrOverheads),
                ParentId = null,
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 1
            });
            // Level-2 items carry the key of their root as ParentId. Example: CrewWages points at
            // Crew.
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.CrewWages),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.CrewWages),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Crew),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.CrewTravel),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.CrewTravel),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Crew),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Victualling),
                HasChildren = false,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Victualling),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Crew),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.ManningCosts),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.ManningCosts),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Crew),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.OtherCrewCosts),
                HasChildren = false,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.OtherCrewCosts),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Crew),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Luboils),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Luboils),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Technical),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Stores),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Stores),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Technical),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Spares),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Spares),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Technical),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Repairs),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Spares),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Technical),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SQAudits),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SQAudits),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SafetyAndRisk),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SQOps),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SQOps),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SafetyAndRisk),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SQAdmin),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SQAdmin),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.SafetyAndRisk),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.RegistrationExpenses),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.RegistrationExpenses),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.AdministrationOrOverheads),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.ManagementFees),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.ManagementFees),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.AdministrationOrOverheads),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.ManagementExpenses),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.ManagementExpenses),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.AdministrationOrOverheads),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.HullAndMachineryPremiums),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.HullAndMachineryPremiums),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Insurance),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.PIPremiums),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.PIPremiums),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Insurance),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Deductibles),
                HasChildren = true,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Deductibles),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Insurance),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 2
            });
            // Level-3 leaves have HasChildren false, so the linking loop gives them no children.
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Wages),
                HasChildren = false,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Wages),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.CrewWages),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 3
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.LuboilsPurchases),
                HasChildren = false,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.LuboilsPurchases),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Luboils),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 3
            });
            observableCollection2.Add(new EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Recruitment),
                HasChildren = false,
                Identifier = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.Recruitment),
                ParentId = EnumsHelper.GetKeyValue<global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem>(global::EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionMenuItem.ManningCosts),
                Children = new List<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>(),
                Level = 3
            });
            // Each parent with HasChildren receives every item that sits exactly one level deeper
            // and whose ParentId equals its Identifier. Example: Crew, at level 1, gets CrewWages,
            // CrewTravel, Victualling, ManningCosts and OtherCrewCosts.
            foreach (EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem node in (Collection<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>)observableCollection2)
            {
                if (node.Level == 1)
                    observableCollection1.Add(node);
                if (node.HasChildren)
                    node.Children.AddRange(observableCollection2.Where<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem>((Func<EvraTo.Framework.Budget.ViewModel.Start.Data.DummyBudgetOptionMenuItem, bool>)(x =>
                    {
                        int level1 = x.Level;
                        int level2 = node.Level;
                        int num = level2 + 1;
                        if (!(level1 == num & level1 > level2))
                            return false;
                        string parentId1 = x.ParentId;
                        string parentId2 = node.Identifier;
                        return parentId1 == parentId2;
                    })));
            }
            ((BaseFilterGroup<FilterItemTree<BudgetMenuItem>>)this._budgetRequestFilters).IsExpanded = true;
        }

        /// <summary>
        /// Fetches the header and assigns it through the property, so commands re-evaluate. A
        /// cancelled call keeps the previous header. onCompleted still runs after a cancellation,
        /// passing control on with the same token.
        /// </summary>
        private async Task SetBudgetHeaderDetailAsync(
          string budgetId,
          CancellationToken token,
          Action onCompleted = null)
        {
            this.AddIsBusy();
            try
            {
                this.BudgetHeaderDet = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(budgetId, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (onCompleted == null)
                return;
            onCompleted();
        }

        /// <summary>
        /// Fetches the menu tree for this budget option. Only level-1 nodes are kept and wrapped as
        /// filter items. The first wrapper's display text becomes HeaderText, and its Items become
        /// the roots shown in the tree. A null or empty response leaves the tree as the reload left
        /// it.
        /// </summary>
        private async Task SetBudgetLeftTreeAsync(CancellationToken token)
        {
            List<BudgetMenuItem> nodes = (List<BudgetMenuItem>)null;
            this.AddIsBusy();
            try
            {
                GetBudgetMenuTreeRequest request = new GetBudgetMenuTreeRequest();
                request.BudgetId = this._budgetOptionId;
                request.IsBudgetAnalysisView = new bool?(this._isBudgetAnalysisView);
                nodes = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetMenuTree(request, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (nodes != null && nodes.Any<BudgetMenuItem>())
            {
                nodes = nodes.Where<BudgetMenuItem>((Func<BudgetMenuItem, bool>)(x => x.Level == 1)).ToList<BudgetMenuItem>();
                List<BudgetOptionFilterItem> filters = nodes.Select<BudgetMenuItem, BudgetOptionFilterItem>((Func<BudgetMenuItem, BudgetOptionFilterItem>)(x => new BudgetOptionFilterItem(this.NavigationContext, (FilterItemTree<BudgetMenuItem>)null, x, this._changeViewOnTreeItemChanged, this._onCostElementItemChange))).ToList<BudgetOptionFilterItem>();
                if (filters != null && filters.Count > 0)
                {
                    this.HeaderText = nodes[0].DisplayText;
                    // Runs only when the extra constructor supplied it, and only after HeaderText
                    // is set.
                    if (this._onTreeHeaderChange != null)
                        this._onTreeHeaderChange();
                    ((SpecialisedObservableCollection<FilterItemTree<BudgetMenuItem>>)this._budgetRequestFilters).AddRange((IEnumerable<FilterItemTree<BudgetMenuItem>>)filters[0].Items);
                }
                ((BaseFilterGroup<FilterItemTree<BudgetMenuItem>>)this._budgetRequestFilters).IsExpanded = true;
                // The flag is reset before the expansion starts, so a later plain status reload is
                // not blocked. The expansion task is not awaited.
                if (this._canAutoSelect)
                {
                    this._canAutoSelect = false;
                    Task expandTask = this.AutoExpandAsync(this.PrevSelectedBudgetRequest);
                }
                // Reselects by wrapping the remembered entity in a new filter item. Nodes with a
                // blank AccountId are not reselected.
                if (this.PrevSelectedBudgetRequest != null && !string.IsNullOrWhiteSpace(this.PrevSelectedBudgetRequest.AccountId))
                {
                    this.SelectedBudgetRequest = new BudgetOptionFilterItem(this.NavigationContext, (FilterItemTree<BudgetMenuItem>)null, this.PrevSelectedBudgetRequest, this._changeViewOnTreeItemChanged, this._onCostElementItemChange);
                    this.SelectedBudgetRequest.IsSelected = true;
                }
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// When every top item shares one status and IsBudgetStatusIsNotProper agrees, it sends a
        /// TopNode update with that status. On success, the callback notifies the details tab.
        /// </summary>
        private async Task UpdateAllMenuStatusIfNotUpdatedProperlyAync(
          CancellationToken token)
        {
            BudgetCompletionStatus? budgetCompletionStatus;
            if (this.IsAllTopItemSatusSameFound(out budgetCompletionStatus) && this.IsBudgetStatusIsNotProper(budgetCompletionStatus.Value))
                await this.UpdateBudgetCompletionStatusAsync(new BudgetCompletionStatusResquest()
                {
                    BudgetId = this._budgetOptionId,
                    NodeType = BudgetNodeType.TopNode,
                    BdgCompletionStatus = budgetCompletionStatus.Value
                }, token, new Action<BudgetCompletionStatusResquest, bool>(this.OnUpdateBudgetCompletionStatusRefreshBudgetHeaderDetails));
        }

        /// <summary>
        /// True only when a header with non-blank status exists, the shared status is Completed,
        /// and the header status is not the PendingApproval description. A shared SignedOff status
        /// always gives false.
        /// </summary>
        private bool IsBudgetStatusIsNotProper(BudgetCompletionStatus budgetCompletionStatus) => this.BudgetHeaderDet != null && !string.IsNullOrWhiteSpace(this.BudgetHeaderDet.BudgetStatus) && budgetCompletionStatus == BudgetCompletionStatus.Completed && !Equals(this.BudgetHeaderDet.BudgetStatus, EnumsHelper.GetDescription<BudgetOptionStatus>(BudgetOptionStatus.PendingApproval));

        /// <summary>
        /// Looks at the children of the first root entry, tries Completed and then SignedOff, and
        /// returns the first status that every one of them holds. An empty or missing tree leaves
        /// the out value null and returns false.
        /// </summary>
        private bool IsAllTopItemSatusSameFound(out BudgetCompletionStatus? budgetCompletionStatus)
        {
            budgetCompletionStatus = new BudgetCompletionStatus?();
            BudgetCompletionStatus[] budgetCompletionStatusArray = new BudgetCompletionStatus[2]
            {
                BudgetCompletionStatus.Completed,
                BudgetCompletionStatus.SignedOff
            };
            for (int index = 0; index < budgetCompletionStatusArray.Length; ++index)
            {
                BudgetCompletionStatus status = budgetCompletionStatusArray[index];
                if (this._budgetRequestFilters != null && this._budgetRequestFilters.Any<FilterItemTree<BudgetMenuItem>>() && this._budgetRequestFilters.First<FilterItemTree<BudgetMenuItem>>().Items != null && this._budgetRequestFilters.First<FilterItemTree<BudgetMenuItem>>().Items.Any<FilterItemTree<BudgetMenuItem>>() && this._budgetRequestFilters.First<FilterItemTree<BudgetMenuItem>>().Items.All<FilterItemTree<BudgetMenuItem>>((Func<FilterItemTree<BudgetMenuItem>, bool>)(topTreeItem =>
                {
                    BudgetCompletionStatus? completionStatus = ((BudgetOptionFilterItem)topTreeItem).Entity.CompletionStatus;
                    BudgetCompletionStatus? nullable = status;
                    return completionStatus.GetValueOrDefault() == nullable.GetValueOrDefault() & completionStatus.HasValue == nullable.HasValue;
                })))
                {
                    budgetCompletionStatus = new BudgetCompletionStatus?(status);
                    break;
                }
            }
            return budgetCompletionStatus.HasValue;
        }

        /// <summary>
        /// Wraps the whole root collection in a parent with no entity, so one recursive search
        /// covers all roots. The search returns the path with the outermost item on top.
        /// </summary>
        private async Task AutoExpandAsync(BudgetMenuItem prevSelectedBudgetRequest)
        {
            FilterItemTree<BudgetMenuItem> parentItem = new FilterItemTree<BudgetMenuItem>(this.NavigationContext, (FilterItemTree<BudgetMenuItem>)null, (string)null, (BaseIconViewModel)null, (string)null, (BudgetMenuItem)null, (IEnumerable<FilterItemTree<BudgetMenuItem>>)this._budgetRequestFilters, false);
            Stack<FilterItemTree<BudgetMenuItem>> filterItemTreeStack = this.FindRequestedItem(parentItem, prevSelectedBudgetRequest);
            if (filterItemTreeStack != null && filterItemTreeStack.Count > 0)
            {
                int count = filterItemTreeStack.Count;
                FilterItemTree<BudgetMenuItem> filterItemTree = (FilterItemTree<BudgetMenuItem>)null;
                // Pops from the outside in. Each level is expanded and selected, and the delay
                // lets each expansion be processed before the next level is handled. The last item
                // popped is the remembered node itself, and it ends up selected.
                for (int index = 0; index < count; ++index)
                {
                    filterItemTree = filterItemTreeStack.Pop();
                    filterItemTree.IsExpanded = true;
                    filterItemTree.IsSelected = true;
                    await Task.Delay(1);
                }
                // When _canNotSuppress is false, the target's SuppressIsSelectedChanged and
                // SuppressChangeEvent flags are set and then cleared. When it is true, the flags
                // are left alone and the flag is reset for the next expansion.
                if (filterItemTree != null)
                {
                    if (!this._canNotSuppress)
                    {
                        ((BudgetOptionFilterItem)filterItemTree).SuppressIsSelectedChanged = true;
                        ((BaseFilterItem<BudgetMenuItem>)(BudgetOptionFilterItem)filterItemTree).SuppressChangeEvent = true;
                    }
                    if (!this._canNotSuppress)
                    {
                        ((BudgetOptionFilterItem)filterItemTree).SuppressIsSelectedChanged = false;
                        ((BaseFilterItem<BudgetMenuItem>)(BudgetOptionFilterItem)filterItemTree).SuppressChangeEvent = false;
                    }
                    if (this._canNotSuppress)
                        this._canNotSuppress = false;
                }
            }
        }

        /// <summary>
        /// Recursive search that returns the path to the matching item, or null. The match is
        /// pushed first and each ancestor is pushed on the way back, so the outermost item sits on
        /// top. Example: root R, then A, then target T gives pops in the order R, A, T.
        /// </summary>
        private Stack<FilterItemTree<BudgetMenuItem>> FindRequestedItem(
          FilterItemTree<BudgetMenuItem> parentItem,
          BudgetMenuItem budgetMenuItem)
        {
            // Only items with an entity can match, so the synthetic parent from AutoExpandAsync is
            // never returned as the target.
            if (parentItem != null && ((BaseFilterItem<BudgetMenuItem>)parentItem).Entity != null && this.BudgetMenuItemEquals(((BaseFilterItem<BudgetMenuItem>)parentItem).Entity, budgetMenuItem))
            {
                Stack<FilterItemTree<BudgetMenuItem>> filterItemTreeStack = new Stack<FilterItemTree<BudgetMenuItem>>();
                filterItemTreeStack.Push(parentItem);
                return filterItemTreeStack;
            }
            if (parentItem != null && parentItem.Items != null && parentItem.Items.Any<FilterItemTree<BudgetMenuItem>>())
            {
                foreach (FilterItemTree<BudgetMenuItem> parentItem1 in (Collection<FilterItemTree<BudgetMenuItem>>)parentItem.Items)
                {
                    Stack<FilterItemTree<BudgetMenuItem>> foundItem = this.FindRequestedItem(parentItem1, budgetMenuItem);
                    if (foundItem != null)
                    {
                        foundItem.Push(parentItem);
                        return foundItem;
                    }
                }
            }
            return (Stack<FilterItemTree<BudgetMenuItem>>)null;
        }

        /// <summary>
        /// Compares twelve identifying properties with object.Equals. CompletionStatus and
        /// DisplayText are not compared, so a node still matches after a status update reloads it
        /// with a new status. Either argument null gives false.
        /// </summary>
        private bool BudgetMenuItemEquals(BudgetMenuItem first, BudgetMenuItem second)
        {
            if (first == null || second == null)
                return false;
            return Equals(first.HeaderId, second.HeaderId) && Equals(first.Identifier, second.Identifier) && Equals(first.IsApproved, second.IsApproved) && Equals(first.IsLuboil, second.IsLuboil) && Equals(first.IsPosting, second.IsPosting) && Equals(first.IsSplitup, second.IsSplitup) && Equals(first.Level, second.Level) && Equals(first.NodeType, second.NodeType) && Equals(first.ParentId, second.ParentId) && Equals(first.Posting, second.Posting) && Equals(first.TopMostParentId, second.TopMostParentId) && Equals(first.AccountId, second.AccountId);
        }

        /// <summary>
        /// Notifies only commands that already exist: every context menu command, sign-off-all and
        /// update-all. Lazily built ones pick up the current state when created.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._treeContextMenu != null)
                this._treeContextMenu.ForEach((Action<MenuItem>)(menu =>
                {
                    if (menu.Command == null)
                        return;
                    menu.Command.RaiseCanExecuteChanged();
                }));
            if (this._signOffAllCommand != null)
                this._signOffAllCommand.RaiseCanExecuteChanged();
            if (this._updateAllBudgetAccStatusesCommand == null)
                return;
            this._updateAllBudgetAccStatusesCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Each entry's command is bound to its target status through the delegates built below.
        /// </summary>
        private List<MenuItem> InitialiseTreeContextMenu() => this.GetMenuItemTransformToSimple(this.GetTreeContextMenuList());

        /// <summary>
        /// "Account checked" targets Completed and "Account not checked" targets Pending. The
        /// sign-off and clear sign-off entries are added only for Budget8 headers.
        /// </summary>
        private List<MenuItem<BudgetCompletionStatus>> GetTreeContextMenuList()
        {
            List<MenuItem<BudgetCompletionStatus>> menuItems = new List<MenuItem<BudgetCompletionStatus>>()
            {
                new MenuItem<BudgetCompletionStatus>("Account checked", "Account checked", (object) new ResourceIcon("BudgetMarkAsCompleteGeometry"), (RelayCommand)null, Array.Empty<MenuItem>())
                {
                    Entity = BudgetCompletionStatus.Completed
                },
                new MenuItem<BudgetCompletionStatus>("Account not checked", "Account not checked", (object) new ResourceIcon("BudgetRequestRevisionGeometry"), (RelayCommand)null, Array.Empty<MenuItem>())
                {
                    Entity = BudgetCompletionStatus.Pending
                }
            };
            if (this.IsBudget8)
                menuItems.AddRange((IEnumerable<MenuItem<BudgetCompletionStatus>>)new List<MenuItem<BudgetCompletionStatus>>()
                {
                    new MenuItem<BudgetCompletionStatus>("Account sign-off", "Account not checked", (object) new ResourceIcon("BudgetSignoffGeometry"), (RelayCommand)null, Array.Empty<MenuItem>())
                    {
                        Entity = BudgetCompletionStatus.SignedOff
                    },
                    new MenuItem<BudgetCompletionStatus>("Account clear sign-off", "Account not checked", (object) new ResourceIcon("EndAgreementGeometry"), (RelayCommand)null, Array.Empty<MenuItem>())
                    {
                        Entity = BudgetCompletionStatus.SignedOffClear
                    }
                });
            return menuItems;
        }

        /// <summary>
        /// Turns the typed menu items into plain ones. Each command's execute and can-execute
        /// closures capture their own item, so each entry acts on its own target status. Label,
        /// Icon and EllipseSize are copied across.
        /// </summary>
        private List<MenuItem> GetMenuItemTransformToSimple(List<MenuItem<BudgetCompletionStatus>> menuItems)
        {
            List<MenuItem> simple = new List<MenuItem>();
            foreach (MenuItem<BudgetCompletionStatus> menuItem in menuItems)
            {
                MenuItem<BudgetCompletionStatus> obj1 = menuItem;
                Action action = new Action(() => this.UpdateBudgetStatus(obj1.Entity));
                Func<bool> func = new Func<bool>(() => this.CanUpdateBudgetStatus(obj1.Entity));
                this._statusExecuteActions.Add(action);
                this._statusCanExecuteActions.Add(func);
                simple.Add(new MenuItem()
                {
                    Command = new RelayCommand(action, func),
                    Label = ((MenuItem)menuItem).Label,
                    Icon = ((MenuItem)menuItem).Icon,
                    EllipseSize = ((MenuItem)menuItem).EllipseSize
                });
            }
            return simple;
        }

        /// <summary>
        /// A node's status may change only when the navigation context exists and is not dirty, a
        /// node is selected and already has a status, the budget is not locked, and the transition
        /// rules and permissions allow it.
        /// </summary>
        private bool CanUpdateBudgetStatus(BudgetCompletionStatus entity)
        {
            if (this.NavigationContext != null && !this.NavigationContext.IsDirty && this.SelectedBudgetRequest != null && (this.SelectedBudgetRequest.Entity != null && ((BudgetMenuItem)this.SelectedBudgetRequest.Entity).CompletionStatus.HasValue) && !this.IsBudgetLock && this.HasUpdateBudgetStatusRights(entity))
                return true;
            else
                return false;
        }

        /// <summary>
        /// For each target status, checks that the selected node's current status is an allowed
        /// source and that the user holds the matching security key. For Completed and Pending the
        /// key depends on IsBudget8. SignedOff and SignedOffClear also require Budget8 and share
        /// one key. Any other target is allowed.
        /// </summary>
        private bool HasUpdateBudgetStatusRights(BudgetCompletionStatus entity)
        {
            switch (entity)
            {
                case BudgetCompletionStatus.Completed:
                    // Example: a non-Budget8 node at Pending moving to Completed passes the list
                    // check, then needs the non-Budget8 key.
                    return new List<BudgetCompletionStatus>()
                    {
                        BudgetCompletionStatus.Pending,
                        BudgetCompletionStatus.NotApplicable,
                        BudgetCompletionStatus.NotSignedOff
                    }.Contains(((BudgetMenuItem)this.SelectedBudgetRequest.Entity).CompletionStatus.Value) && this.VMService.ModuleService.GetSecurityKey("Budget", this.IsBudget8 ? "6C1CF748-4B84-47E9-8628-C55E9F692C23" : "235ECF99-E529-4F8B-876A-A9A2F9CB8384").Permission;
                case BudgetCompletionStatus.Pending:
                    return new List<BudgetCompletionStatus>()
                    {
                        BudgetCompletionStatus.Completed,
                        BudgetCompletionStatus.SignedOffClear
                    }.Contains(((BudgetMenuItem)this.SelectedBudgetRequest.Entity).CompletionStatus.Value) && this.VMService.ModuleService.GetSecurityKey("Budget", this.IsBudget8 ? "6887CB2A-5170-48AC-BD5F-72B76C1B108E" : "FAE46DEA-D492-4F21-BDF9-CCE104B2C66E").Permission;
                case BudgetCompletionStatus.SignedOff:
                    return new List<BudgetCompletionStatus>()
                    {
                        BudgetCompletionStatus.Completed,
                        BudgetCompletionStatus.SignedOffClear
                    }.Contains(((BudgetMenuItem)this.SelectedBudgetRequest.Entity).CompletionStatus.Value) && this.IsBudget8 && this.VMService.ModuleService.GetSecurityKey("Budget", "3E9CF88F-9B82-4C37-9E02-288D27B729AF").Permission;
                case BudgetCompletionStatus.SignedOffClear:
                    return new List<BudgetCompletionStatus>()
                    {
                        BudgetCompletionStatus.SignedOff
                    }.Contains(((BudgetMenuItem)this.SelectedBudgetRequest.Entity).CompletionStatus.Value) && this.IsBudget8 && this.VMService.ModuleService.GetSecurityKey("Budget", "3E9CF88F-9B82-4C37-9E02-288D27B729AF").Permission;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Lets the RelayCommand's plain Action start the async update without awaiting it.
        /// </summary>
        private void UpdateBudgetStatus(BudgetCompletionStatus entity)
        {
            Task task = this.UpdateBudgetStatusAsync(entity);
        }

        /// <summary>
        /// Rechecks CanUpdateBudgetStatus, because the selection or header may have changed since
        /// the menu was enabled. A move to Completed must also pass the difference check. The
        /// single-account request uses the node's NodeType description to choose Account or Object,
        /// and sends SignedOffClear as Completed.
        /// </summary>
        private async Task UpdateBudgetStatusAsync(
          BudgetCompletionStatus entity)
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            if (this.CanUpdateBudgetStatus(entity) && await this.IsValidToUpdateStatusAsync(entity, token))
            {
                Task task = this.UpdateBudgetCompletionStatusAsync(new BudgetCompletionStatusResquest()
                {
                    BudgetId = this.BudgetHeaderDet.BudgetId,
                    NodeType = Equals(((BudgetMenuItem)this.SelectedBudgetRequest.Entity).NodeType, EnumsHelper.GetDescription<BudgetNodeType>(BudgetNodeType.Account)) ? BudgetNodeType.Account : BudgetNodeType.Object,
                    TopMostParentId = ((BudgetMenuItem)this.SelectedBudgetRequest.Entity).TopMostParentId,
                    BdgCompletionStatus = entity == BudgetCompletionStatus.SignedOffClear ? BudgetCompletionStatus.Completed : entity,
                    PreviousBdgCompletionStatus = ((BudgetMenuItem)this.SelectedBudgetRequest.Entity).CompletionStatus.Value,
                    AccountCode = new List<string>()
          {
              ((BudgetMenuItem)this.SelectedBudgetRequest.Entity).AccountId
          },
                    IsFetchByAccountCode = true,
                    IsFetchByBudgetCostElemetId = false,
                    InvoiceType = ((BudgetMenuItem)this.SelectedBudgetRequest.Entity).InvoiceType
                }, token, new Action<BudgetCompletionStatusResquest, bool>(this.OnUpdateBudgetCompletionStatusShowAlert));
            }
        }

        /// <summary>
        /// Only a move to Completed is checked. The ViewIds of every leaf under the selected node
        /// are sent for a difference check, and any reported difference blocks the change. Other
        /// targets, or a node with no leaves, pass straight away.
        /// </summary>
        private async Task<bool> IsValidToUpdateStatusAsync(
          BudgetCompletionStatus entity,
          CancellationToken token)
        {
            if (entity == BudgetCompletionStatus.Completed)
            {
                List<string> listOfViewIds = this.GetBottomChildItemsByParent(((BudgetMenuItem)this.SelectedBudgetRequest.Entity));
                if (listOfViewIds != null && listOfViewIds.Any<string>())
                {
                    List<AccountCodeMappingResponse> listOfRequest = listOfViewIds.Select<string, AccountCodeMappingResponse>((Func<string, AccountCodeMappingResponse>)(viewId => new AccountCodeMappingResponse()
                    {
                        BudgetOptionId = this.BudgetHeaderDet.BudgetId,
                        BudgetAccountId = viewId
                    })).ToList<AccountCodeMappingResponse>();
                    if (listOfRequest != null && listOfRequest.Any<AccountCodeMappingResponse>())
                    {
                        List<BudgetDifferenceStatus> budDiffStatusList = (List<BudgetDifferenceStatus>)null;
                        this.AddIsBusy();
                        try
                        {
                            GetBudgetDifferenceStatusRequest request = new GetBudgetDifferenceStatusRequest();
                            request.AccountCodeMapping = listOfRequest;
                            budDiffStatusList = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetDifferenceStatus(request, token);
                        }
                        catch (OperationCanceledException ex)
                        {
                        }
                        finally
                        {
                            this.RemoveIsBusy();
                        }
                        // A cancelled call leaves the list null, and ShowErrorIfFoundDiff returns
                        // false for null, so the update is then allowed.
                        return !this.ShowErrorIfFoundDiff(budDiffStatusList);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true and shows one alert listing the affected accounts when any entry has a
        /// difference. It returns false for null, empty or all-clear input. The list is changed in
        /// place: entries with no difference are removed and account codes are prefixed.
        /// </summary>
        private bool ShowErrorIfFoundDiff(List<BudgetDifferenceStatus> diffList)
        {
            if (diffList == null || !diffList.Any<BudgetDifferenceStatus>())
                return false;
            diffList.RemoveAll((Predicate<BudgetDifferenceStatus>)(x => !x.HasDifference));
            if (!diffList.Any<BudgetDifferenceStatus>())
                return false;
            foreach (BudgetDifferenceStatus budgetDifferenceStatus in diffList)
            {
                // InvoiceType 1 adds " (FI)" and 2 adds " (NFI)". Null or any other value adds
                // nothing. Example: code A1 with type 2 becomes "• A1 (NFI)".
                int num = budgetDifferenceStatus.InvoiceType ?? 0;
                if (num == 1)
                    budgetDifferenceStatus.AccountCode = "• " + budgetDifferenceStatus.AccountCode + " (FI)";
                else if (num == 2)
                    budgetDifferenceStatus.AccountCode = "• " + budgetDifferenceStatus.AccountCode + " (NFI)";
                else
                    budgetDifferenceStatus.AccountCode = "• " + budgetDifferenceStatus.AccountCode;
            }
            string str = string.Join("\n", diffList.Select<BudgetDifferenceStatus, string>((Func<BudgetDifferenceStatus, string>)(x => x.AccountCode)));
            object message = (object)("There are some discrepancies between the value of master chart and operational chart in the below section(s). Kindly contact finance department to correct the account code mismatches and correct the difference by clicking the \"Refresh\" button provided in the operational chart section in each section. \n\n" + str);
            this.VMService.DialogService.Alert(message);
            return true;
        }

        /// <summary>
        /// Sends one status update. The busy counter is always released, a cancelled call reports
        /// false, and the callback gets the original request either way.
        /// </summary>
        private async Task UpdateBudgetCompletionStatusAsync(
          BudgetCompletionStatusResquest request,
          CancellationToken token,
          Action<BudgetCompletionStatusResquest, bool> onCompleted)
        {
            bool successful = false;
            this.AddIsBusy();
            try
            {
                successful = await this.VMService.DataService.AccountsServiceCoreAPI.UpdateBudgetCompletionStatus(request, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (onCompleted != null)
                onCompleted(request, successful);
        }

        /// <summary>
        /// The status name in the alert comes from the sent BdgCompletionStatus, so a cleared
        /// sign-off is reported under the Completed description.
        /// </summary>
        private void OnUpdateBudgetCompletionStatusShowAlert(
          BudgetCompletionStatusResquest request,
          bool successful)
        {
            if (successful)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, (object)string.Format("{0} status updated successfully.", (object)EnumsHelper.GetDescription<BudgetCompletionStatus>(request.BdgCompletionStatus)));
                // Makes the next AutoExpandAsync leave the selection event flags untouched.
                this._canNotSuppress = true;
                // Handled by this instance's OnRefreshAndSelectBudgetOptionSideItem, which reloads
                // the tree and reselects the remembered node. The second message tells the details
                // tab to update its status.
                Messenger.Default.Send<string>((string)null, "RefreshAndSelectBudgetOptionSideItem" + this.NavigationContext.ID);
                Messenger.Default.Send<string>((string)null, "UpdatedBudgetDetailsTabStaus" + this.NavigationContext.ID);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, (object)string.Format("Error occured while updating {0} status.", (object)EnumsHelper.GetDescription<BudgetCompletionStatus>(request.BdgCompletionStatus)));
            }
        }

        /// <summary>
        /// Used when no alert is wanted: a successful update only notifies the details tab.
        /// </summary>
        private void OnUpdateBudgetCompletionStatusRefreshBudgetHeaderDetails(
          BudgetCompletionStatusResquest request,
          bool successful)
        {
            if (!successful)
                return;
            Messenger.Default.Send<string>((string)null, "UpdatedBudgetDetailsTabStaus" + this.NavigationContext.ID);
        }

        /// <summary>
        /// Returns the ViewIds of all leaves under an item. A leaf returns its own ViewId. A parent
        /// merges its children's results depth first. Null, or HasChildren with null Children,
        /// gives an empty list. Example: P with leaf L1 (v1) and child Q holding leaf L2 (v2) gives
        /// [v1, v2].
        /// </summary>
        private List<string> GetBottomChildItemsByParent(BudgetMenuItem parentItem)
        {
            return parentItem != null && !parentItem.HasChildren ? new List<string>()
            {
                parentItem.ViewId
            } : (parentItem == null || !parentItem.HasChildren || parentItem.Children == null ? new List<string>() : parentItem.Children.SelectMany<BudgetMenuItem, string>((Func<BudgetMenuItem, IEnumerable<string>>)(menu => (IEnumerable<string>)this.GetBottomChildItemsByParent(menu))).ToList<string>());
        }

        /// <summary>
        /// Unregisters with the same token and handler that the constructor registered. It clears
        /// selections, callbacks, the tree, delegate lists, the menu and commands before base
        /// cleanup. The selection is cleared before the header, so both setters still raise command
        /// changes on live commands.
        /// </summary>
        public override void Cleanup()
        {
            if (this.NavigationContext != null)
                Messenger.Default.Unregister<string>((object)this, "RefreshAndSelectBudgetOptionSideItem" + this.NavigationContext.ID, new Action<string>(this.OnRefreshAndSelectBudgetOptionSideItem));
            this.SelectedBudgetRequest = (BudgetOptionFilterItem)null;
            this.BudgetHeaderDet = (BudgetHeaderDetail)null;
            this.PrevSelectedBudgetRequest = (BudgetMenuItem)null;
            this._applyFilterAction = (Action)null;
            this._changeViewOnTreeItemChanged = (Action<object>)null;
            this._onCostElementItemChange = (Action<object>)null;
            if (this._budgetRequestFilters != null)
            {
                this._budgetRequestFilters.CleanupItems();
                this._budgetRequestFilters.Clear();
                this._budgetRequestFilters = (BudgetOptionFilters)null;
            }
            if (this._statusCanExecuteActions != null)
            {
                this._statusCanExecuteActions.Clear();
                this._statusCanExecuteActions = (List<Func<bool>>)null;
            }
            if (this._statusExecuteActions != null)
            {
                this._statusExecuteActions.Clear();
                this._statusExecuteActions = (List<Action>)null;
            }
            if (this._treeContextMenu != null)
            {
                this._treeContextMenu.Clear();
                this._treeContextMenu = (List<MenuItem>)null;
            }
            if (this._getSelectedItemFromTree != null)
                this._getSelectedItemFromTree = (BudgetOptionFilterItem)null;
            this._signOffAllCommand = (RelayCommand)null;
            this._sideListRefreshCommand = (RelayCommand)null;
            this._updateAllBudgetAccStatusesCommand = (RelayCommand<BudgetCompletionStatus>)null;
            base.Cleanup();
        }
    }
}
