/*
 * Loads and edits which budget accounts are included in a fund request, for the identifier passed
 * to Refresh. Refresh first loads the exclusion details, then resolves a second id from the fleet
 * id, and then loads the budget menu tree. Tree nodes whose AccountId is in
 * Details.Entity.AccountIds start selected, and each node's MyAction is wired to
 * SelectionChangeAction. A selection change cascades down to the node's descendants and reconciles
 * parent nodes. Each change is also recorded in the added and removed lists. SaveAsync condenses
 * those lists into Details.ToBeLoggedAccounts and saves Details.Entity.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqBudgetIncTab
{
    #region ***** Using directives *****

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    #endregion *****Using directives *****

    /// <summary>
    /// Tab view model whose Save and Cancel commands are enabled only while NavigationContext is
    /// dirty, so every edit path must end in AddIsDirty or ClearIsDirty and RaiseCommandChanges.
    /// </summary>
    public class FundReqConfigBudgetInclusionTabViewModel : TabItemViewModel<UserMenuItemViewModel>
    {
        #region ***** Fields *****
        /// <summary>
        /// Set to true before code changes IsSelected on tree nodes, so that a nested
        /// SelectionChangeAction call made during the change skips the account update. It is reset
        /// to false at the end of SelectionChangeAction.
        /// </summary>
        private bool _dontTrigger;
        /// <summary>
        /// Holds the loaded exclusion details; it is replaced on every load and cleaned up before
        /// replacement.
        /// </summary>
        private FunReqExclusionDetailsViewModel _details;
        /// <summary>
        /// Root nodes of the budget tree; GetBudgetMenuTree creates it on first load and reuses the
        /// same collection on later loads.
        /// </summary>
        private SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> _fundRequestBudgetMenuTree;
        /// <summary>
        /// Backing field for IsInReadOnlyMode, set once in the constructor from the security
        /// permission.
        /// </summary>
        public bool _isInReadOnlyMode;

        /// <summary>
        /// The save command.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// The cancel command.
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// The show/hide excluded budget command.
        /// </summary>
        private RelayCommand<bool> _shApplicableBreakdownAccountCommand;

        #endregion *****Fields *****
        #region ***** Properties *****

        /// <summary>
        /// Set raises PropertyChanged only when the new reference differs from the current one.
        /// </summary>
        public FunReqExclusionDetailsViewModel Details
        {
            get
            {
                return _details;
            }
            set
            {
                Set(() => Details, ref _details, value);
            }
        }

        /// <summary>
        /// Bound tree root collection; the recursive helpers below walk it depth first through
        /// Children.
        /// </summary>
        public SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> FundRequestBudgetMenuTree
        {
            get
            {
                return _fundRequestBudgetMenuTree;
            }
            set
            {
                Set(() => FundRequestBudgetMenuTree, ref _fundRequestBudgetMenuTree, value);
            }
        }

        /// <summary>
        /// True when the user lacks the permission checked in the constructor.
        /// </summary>
        public bool IsInReadOnlyMode
        {
            get
            {
                return _isInReadOnlyMode;
            }
            set
            {
                Set(() => IsInReadOnlyMode, ref _isInReadOnlyMode, value);
            }
        }

        /// <summary>
        /// Gets the SaveCommand which will call Save() when binded.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first access and cached; Cleanup sets the field to
                // null so the next access builds a new one.
                return _saveCommand
                       ?? (_saveCommand = new RelayCommand(
                                             Save, CanSave));
            }
        }

        /// <summary>
        /// Gets the CancelCommand which will call Cancel() when binded.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                       ?? (_cancelCommand = new RelayCommand(
                                             Cancel, CanCancel));
            }
        }

        public RelayCommand<bool> ShApplicableBreakdownAccountCommand
        {
            get
            {
                // No CanExecute delegate is given, so this command is always enabled and
                // RaiseCommandChanges does not touch it.
                return _shApplicableBreakdownAccountCommand
                       ?? (_shApplicableBreakdownAccountCommand = new RelayCommand<bool>(
                                             ShowHideExcludedBudget));
            }
        }

        #endregion *****Properties *****
        #region ***** Declarations *****

        /// <summary>
        /// Account ids selected since the last Refresh. SelectedItem and DeSelectedItem keep an id
        /// from sitting in both lists through a select then deselect cycle.
        /// </summary>
        private List<string> _addedAccountList = new List<string>();
        /// <summary>
        /// Account ids deselected since the last Refresh, kept in step with the added list.
        /// </summary>
        private List<string> _removedAccountList = new List<string>();
        /// <summary>
        /// Set from the refresh identifier; _chhId receives the id resolved by GetChhIdAsync.
        /// </summary>
        private string _fleetId = null;
        private string _chhId = null;

        #endregion *****Declarations *****
        #region ***** Constructors *****

        public FundReqConfigBudgetInclusionTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "BUDGET INCLUSION", true, false)
        {
            // The tab is read-only when the module security key grants no permission.
            IsInReadOnlyMode = !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "EEFAE088-42CA-44CE-999C-D4195829B11E").Permission;
        }
        #endregion *****Constructors *****
        #region ***** Methods *****

        #region -- Overrides --

        /// <summary>
        /// Runs as async void, so callers cannot await it. base.Refresh and RaiseCommandChanges run
        /// only after both loads finish.
        /// </summary>
        public override async void Refresh(UserMenuItemViewModel parameter)
        {
            // The change lists are emptied on every refresh. The null checks let a refresh after
            // Cleanup, which nulls both lists, still work, because new lists are created just
            // below.
            if(_addedAccountList != null)
            {
                _addedAccountList.Clear();
            }
            if (_removedAccountList != null)
            {
                _removedAccountList.Clear();
            }
            _addedAccountList = new List<string>();
            _removedAccountList = new List<string>();

            // With a blank identifier, nothing is loaded and the previous Details and tree stay in
            // place.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.Identifier))
            {
                _fleetId = parameter.Identifier;
                // The details load runs first. GetBudgetMenuTree, started from GetChhIdAsync,
                // reads Details and calls Details.Entity.AccountIds in
                // CheckSelectedItemsAndSubscribe, so it depends on Details being set by the time
                // it reaches that point.
                await GetDetailsAsync(parameter.Identifier);
                await GetChhIdAsync(parameter.Identifier);
            }
            // Runs after the loads, so the base refresh sees Details and the tree already rebuilt.
            base.Refresh(parameter);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Always leaves Details non-null. If the call fails with cancellation or returns null, an
        /// empty FunReqExclusionDetails is wrapped instead.
        /// </summary>
        private async Task GetDetailsAsync(string fltId)
        {
            // The old details are cleaned up before replacement, so the previous instance's
            // PropertyChanged handler no longer matters.
            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }
            FunReqExclusionDetails result = null;
            AddIsBusy();
            try
            {
                // Cancellation is swallowed, which leaves result null and falls through to the
                // empty-details branch.
                result = await VMService.DataService.SSFinanceAPI.GetFunReqExclusionDetails(fltId, true, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // Expected exception. Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // Both branches subscribe Details_PropertyChanged, so any change on the new details
            // re-evaluates Save and Cancel.
            if (result != null)
            {
                Details = new FunReqExclusionDetailsViewModel(result, NavigationContext);
                Details.PropertyChanged += Details_PropertyChanged;
            }
            else
            {
                Details = new FunReqExclusionDetailsViewModel(new FunReqExclusionDetails(), NavigationContext);
                Details.PropertyChanged += Details_PropertyChanged;
            }
            Details.Entity.FleetId = Parameter.Identifier;
            // Called last, after FleetId is assigned, so that assignment is part of the state at
            // the time of this call.
            Details.SetStartMarkDirty();
        }

        /// <summary>
        /// Rebuilds the tree for the given id and then applies the saved selection from
        /// Details.Entity.AccountIds.
        /// </summary>
        private async Task GetBudgetMenuTree(string chhId)
        {
            // The existing collection is cleaned only when it has items; the same instance is
            // reused below rather than replaced.
            if (FundRequestBudgetMenuTree != null && FundRequestBudgetMenuTree.Any())
            {
                FundRequestBudgetMenuTree.CleanupItems();
                FundRequestBudgetMenuTree.Cleanup();
            }
            List<FundRequestBudgetMenuItem> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetBudgetMenuTree(chhId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // Expected exception. Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // On a cancelled or empty result, the collection still exists, so the loops below run
            // over zero or the existing items.
            if (FundRequestBudgetMenuTree == null)
            {
                FundRequestBudgetMenuTree = new SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel>(NavigationContext);
            }

            if (result != null && result.Any())
            {
                FundRequestBudgetMenuTree.AddRange((result.Select(x => new FunReqBudgetMenuTreeViewModel(x, NavigationContext))));
            }
            // AccountIds is defaulted to an empty list so the Contains calls in
            // CheckSelectedItemsAndSubscribe have a list to search.
            if (Details != null)
            {
                if (Details.Entity != null)
                {
                    if (Details.Entity.AccountIds == null)
                    {
                        Details.Entity.AccountIds = new List<string>();
                    }
                }
            }

            // Selection is applied before the handlers are attached to each node within the same
            // pass, and before SetStartMarkDirty.
            CheckSelectedItemsAndSubscribe(FundRequestBudgetMenuTree);
            // The show/hide button is enabled only when the details already hold at least one
            // account id.
            Details.IsShowHideButtonEnabled = Details.AccountIds != null && Details.AccountIds.Count > 0 ? true : false;
            // Only root nodes are marked here; this loop does not visit Children.
            foreach (FunReqBudgetMenuTreeViewModel item in FundRequestBudgetMenuTree)
            {
                item.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Handles one node's selection change, with item.IsSelected already holding the new state.
        /// The change is pushed down to the node's descendants, then ancestors are fixed by
        /// IterateTree, the new list is stored in Details and the view is marked dirty.
        /// </summary>
        public void SelectionChangeAction(FunReqBudgetMenuTreeViewModel item)
        {
            // Skipped when the call comes from a nested IsSelected change made by this class, so
            // only the user's original change updates the accounts.
            if (!_dontTrigger)
            {
                _dontTrigger = true;
                // tempAccountIds is edited in place by both helpers before being copied back.
                List<string> tempAccountIds = Details.AccountIds;
                GetModifiedAccountIds(item, tempAccountIds);
                //If item was a child or grand child and all other children were selected which made parent to get selected then changed the call to GetModifiedIds
                IterateTree(FundRequestBudgetMenuTree, tempAccountIds); 
                // A new list is assigned, so the Details setter receives a different instance from
                // the one it returned.
                Details.AccountIds = new List<string>(tempAccountIds);
                AddIsDirty();
            }
            // Reset even when skipped, so the next user change is handled.
            _dontTrigger = false;
            RaiseCommandChanges();
            if(Details != null)
            {
                // Enabled when the list is non-empty or the changed node is now selected.
                Details.IsShowHideButtonEnabled = Details.AccountIds != null && (Details.AccountIds.Count > 0 || item.IsSelected) ? true : false;
            }
        }

        /// <summary>
        /// Post-order walk that fixes parent nodes after their children are settled. A parent in
        /// the list with any unselected child is removed and deselected. A parent with children,
        /// all selected, that is not in the list is added and selected. Leaves are left as they
        /// are. These parent changes do not go through SelectedItem or DeSelectedItem.
        /// </summary>
        private void IterateTree(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items, List<string> tempAccountIds)
        {
            if (tempAccountIds != null)
            {
                foreach (FunReqBudgetMenuTreeViewModel child in items)
                {
                    // Children are processed first, so a grandparent sees its children's updated
                    // IsSelected values.
                    if (child.HasChildren)
                    {
                        IterateTree(child.Children, tempAccountIds);
                    }
                    _dontTrigger = true;
                    // Example: parent P is in the list with children C1 selected and C2 just
                    // deselected. Any finds C2, so P is removed and unchecked.
                    if (child.Children.Any(x => !x.IsSelected) && tempAccountIds.Contains(child.AccountId))
                    {
                        tempAccountIds.Remove(child.AccountId);
                        child.IsSelected = false;
                    }
                    // The Count check keeps leaves from matching, since All on an empty collection
                    // is true.
                    if (child.Children.Count > 0 && child.Children.All(x => x.IsSelected) && !tempAccountIds.Contains(child.AccountId))
                    {
                        tempAccountIds.Add(child.AccountId);
                        child.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies item's state to item and all of its descendants, adding or removing each id in
        /// tempAccountIds. Only ids whose membership actually changes are logged through
        /// SelectedItem or DeSelectedItem.
        /// </summary>
        private void GetModifiedAccountIds(FunReqBudgetMenuTreeViewModel item, List<string> tempAccountIds)
        {
            if (tempAccountIds != null)
            {
                // Contains checks keep the list free of duplicates and avoid logging ids that did
                // not change.
                if (item.IsSelected && !tempAccountIds.Contains(item.AccountId))
                {
                    tempAccountIds.Add(item.AccountId);
                    SelectedItem(item.AccountId);
                }
                if (!item.IsSelected && tempAccountIds.Contains(item.AccountId))
                {
                    tempAccountIds.Remove(item.AccountId);
                    DeSelectedItem(item.AccountId);
                }
                // Each child's id is updated from the parent's state before the recursive call,
                // which then handles the child's own children.
                foreach (FunReqBudgetMenuTreeViewModel child in item.Children)
                {
                    _dontTrigger = true;
                    if (item.IsSelected && !tempAccountIds.Contains(child.AccountId))
                    {
                        tempAccountIds.Add(child.AccountId);
                        SelectedItem(child.AccountId);
                    }
                    if (!item.IsSelected && tempAccountIds.Contains(child.AccountId))
                    {
                        tempAccountIds.Remove(child.AccountId);
                        DeSelectedItem(child.AccountId);
                    }
                    // This IsSelected change happens with _dontTrigger set, so any nested
                    // SelectionChangeAction skips its account update.
                    child.IsSelected = item.IsSelected;
                    if (child.Children.Count > 0)
                    {
                        GetModifiedAccountIds(child, tempAccountIds);
                    }
                }
            }
        }

        /// <summary>
        /// Records a deselection. An id added earlier in the same session is simply dropped from
        /// the added list, for a net change of none. Otherwise it goes into the removed list.
        /// </summary>
        private void DeSelectedItem(string accId)
        {
            if (_addedAccountList.Contains(accId))
            {
                _addedAccountList.Remove(accId);
            }
            else
            {
                _removedAccountList.Add(accId);
            }
        }
        /// <summary>
        /// Mirror of DeSelectedItem. Example: "A" deselected puts it in removed as [A]; selecting
        /// "A" again empties removed and leaves added unchanged.
        /// </summary>
        private void SelectedItem(string accId)
        {
            if (_removedAccountList.Contains(accId))
            {
                _removedAccountList.Remove(accId);
            }
            else
            {
                _addedAccountList.Add(accId);
            }
        }

        /// <summary>
        /// Post-order pass at save time that replaces child ids with the parent id where a whole
        /// subtree changed together. Because it runs bottom-up, a grandparent can absorb parents
        /// already put in the lists.
        /// </summary>
        private void GetOptimizedLogAccounts(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items)
        {
            foreach (FunReqBudgetMenuTreeViewModel item in items)
            {
                if (item.Children.Count > 0)
                {
                    GetOptimizedLogAccounts(item.Children);
                }
                // Example: P has C1 and C2, both selected, and added is [C1]. P is appended, then
                // Except drops C1 and C2, leaving [P]; Except also removes duplicates.
                if (item.Children.Count > 0 && item.Children.All(x => x.IsSelected) && _addedAccountList.Intersect(item.Children.Select(child => child.AccountId)).Any())
                {
                    _addedAccountList.Add(item.AccountId);
                    var except = _addedAccountList.Except(item.Children.Select(child => child.AccountId)).ToList();
                    _addedAccountList = except;
                }

                // For removals, the parent is appended whenever any deselected child was logged.
                // The children are removed only when all of them are in the list.
                if (item.Children.Count > 0 && item.Children.All(x => !x.IsSelected) && _removedAccountList.Intersect(item.Children.Select(child => child.AccountId).ToList()).Any())
                {
                    _removedAccountList.Add(item.AccountId);
                    // Example: removed [C1] with children C1 and C2 gives [C1, P], with a count of
                    // 1 against 2, so it stays. Removed [C1, C2] gives [C1, C2, P], with 2 equal
                    // to 2, so it becomes [P].
                    if (_removedAccountList.Intersect(item.Children.Select(child => child.AccountId)).Count() == item.Children.Select(x => x.AccountId).Count())
                    {
                        var newExcept = _removedAccountList.Except(item.Children.Select(child => child.AccountId)).ToList();
                        _removedAccountList = newExcept;
                    }
                }
            }
        }
        /// <summary>
        /// Any property change on Details re-evaluates whether Save and Cancel can run.
        /// </summary>
        private void Details_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        #endregion -- Overrides --
        #region -- Public Methods --

        private void Save()
        {
            // Starts SaveAsync and returns at once; the task is not awaited here.
            Task saveTask = SaveAsync();
        }

        /// <summary>
        /// Post-order pass that hides nodes that are not selected, unless a child is selected or
        /// still visible. Example: an unselected parent with one selected child stays visible and
        /// expanded.
        /// </summary>
        private void ProcessSHExcludedBudget(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items)
        {
            foreach (FunReqBudgetMenuTreeViewModel item in items)
            {
                if(item.Children.Count > 0)
                {
                    ProcessSHExcludedBudget(item.Children);
                }
                // A selected node keeps whatever IsVisible value it already had.
                if(!item.IsSelected)
                {
                    item.IsVisible = false;
                }
                // Children were processed first, so their IsVisible values here are already final.
                var hasSelectedChild = item.Children.Any(x => x.IsSelected || x.IsVisible);
                if(hasSelectedChild)
                {
                    item.IsVisible = true;
                }
                // Only unselected nodes that stay visible because of their children are expanded;
                // all others are collapsed.
                if (!item.IsSelected && hasSelectedChild)
                {
                    item.IsExpanded = true;
                }
                else
                {
                    item.IsExpanded = false;
                }
            }
        }

        /// <summary>
        /// Post-order walk that marks saved accounts as selected. It shows checkboxes only on Level
        /// 1 nodes and attaches SelectionChangeAction to every node at any depth.
        /// </summary>
        private void CheckSelectedItemsAndSubscribe(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items)
        {
            foreach (FunReqBudgetMenuTreeViewModel child in items)
            {
                if (child.Children.Count >  0)
                {
                    CheckSelectedItemsAndSubscribe(child.Children);
                }
                // Assumes Details and Details.Entity.AccountIds are set, which GetDetailsAsync and
                // GetBudgetMenuTree arrange beforehand.
                if (Details.Entity.AccountIds.Contains(child.AccountId) )
                {
                    child.IsSelected = true;
                }
                if (child.Level == 1)
                {
                    child.IsCheckBoxVisible = true;
                }
                else
                {
                    child.IsCheckBoxVisible = false;
                }
                // Selection is set before the handler is attached, so this initial IsSelected
                // change cannot reach SelectionChangeAction.
                child.MyAction += this.SelectionChangeAction;
            }
        }
        #endregion -- Public Methods --
        #endregion *****Methods *****
        #region ***** Command Methods *****

        /// <summary>
        /// Submits all the pending changes in this ViewModel to
        /// the underlying datbase via the Business Logic Layer.
        /// </summary>
        private async Task SaveAsync()
        {
            // Duplicates are removed first so the parent checks in GetOptimizedLogAccounts compare
            // distinct ids.
            _addedAccountList = _addedAccountList.Distinct().ToList();
            _removedAccountList = _removedAccountList.Distinct().ToList();
            // This must run after the de-duplication and before ToBeLoggedAccounts is built. A
            // parent whose children are all selected, where at least one of them was added,
            // replaces those children in the added list. A
            // parent whose children are all deselected, where at least one of them was removed, is
            // added to the removed list. If every child is in the removed list, the parent also
            // replaces them there.
            GetOptimizedLogAccounts(FundRequestBudgetMenuTree);
            // Added and removed ids are merged into a single list for logging, with no marker of
            // which kind each id is.
            Details.ToBeLoggedAccounts = _addedAccountList.Concat(_removedAccountList).Distinct().ToList();
            // IsSplit is set to true on every save.
            Details.Entity.IsSplit = true;
            UpdateResponse<bool?> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.SaveFunReqExclusionDetails(Details.Entity, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // Expected exception. Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // The dirty state is cleared, the success alert shown and the message sent only when
            // the service reports success.
            if (result != null && result.OperationSuccess)
            {
                ClearIsDirty(); // this will fire command update event
                NavigationContext.ClearIsDirty();
                VMService.DialogService.AlertOnUI(MessageType.Information, "Budget inclusion details saved successfully");
                // Sends an empty string under this token so other view models registered for it
                // can react to the save.
                Messenger.Default.Send(string.Empty, "FundReuqestConfigToken");
            }
        }
        /// <summary>
        /// Tests to see if the Save command can be called.
        /// </summary>
        /// <returns>Returns true if the NavigationContext IsDirty</returns>
        private bool CanSave()
        {
            // Save is enabled only while the navigation context holds unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        #region -- Public Methods --

        /// <summary>
        /// Rises PropertyChanged event for commands
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Only commands already created are notified; a command not yet created is evaluated
            // on first access anyway.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Clears both dirty flags first, so the refresh with the current Parameter is not blocked
        /// by pending changes.
        /// </summary>
        public void Cancel()
        {
            ClearIsDirty(); // this will fire command update event
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            // Without a Parameter there is nothing to reload, and only the dirty flags are
            // cleared.
            if (Parameter != null)
            {
                NavigateRefresh(Parameter);
            }
        }

        /// <summary>
        /// Tests for if the Cancel command can be used.
        /// </summary>
        /// <returns>Returns true if the NavigationContext is dirty.</returns>
        public bool CanCancel()
        {
            // Same condition as CanSave, so Save and Cancel are enabled together.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// An input of false shows only the selected accounts and their paths; true makes every
        /// node visible again and collapsed. ToggleProperty is set to the opposite of the input.
        /// </summary>
        public void ShowHideExcludedBudget(bool input)
        {
            if (FundRequestBudgetMenuTree != null && FundRequestBudgetMenuTree.Count>0)
            {
                // With an empty or missing tree, nothing changes, including ToggleProperty.
                Details.ToggleProperty = !input;
                if (!input)
                {
                    ProcessSHExcludedBudget(FundRequestBudgetMenuTree);
                    Details.IsNodesExpanded = true;
                }
                else
                {
                    ClearVisibilty(FundRequestBudgetMenuTree);
                    Details.IsNodesExpanded = false;
                }   
            }
        }

        /// <summary>
        /// Recursively makes every node visible and collapsed, undoing ProcessSHExcludedBudget.
        /// </summary>
        public void ClearVisibilty(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items)
        {
            foreach (FunReqBudgetMenuTreeViewModel item in items)
            {
                if (item.Children.Count > 0)
                {
                    ClearVisibilty(item.Children);
                }
                item.IsVisible = true;
                item.IsExpanded = false;
            }
        }
        #endregion -- Public Methods --
        #endregion *****Command Methods *****
        #region ***** Private Methods *****

        /// <summary>
        /// Resolves the id needed for the tree from the fleet id, stores it in _chhId and then
        /// loads the tree.
        /// </summary>
        private async Task GetChhIdAsync(string fltId)
        {
            string result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetChhIdFromFleetId(fltId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // Expected exception. Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // When the lookup is cancelled or returns an empty value, the tree is not reloaded and
            // keeps its previous contents.
            if (!string.IsNullOrEmpty(result))
            {
                _chhId = result;
                await GetBudgetMenuTree(result);
            }
        }
        #endregion *****Private Methods *****
        #region ***** IDisposable Methods *****

        /// <summary>
        /// Release all resources used by this object and calls the Dispose method of
        /// objects stored in variables. This is core part of the MVVM pattern and
        /// maintains the integrity of the application for easier maintenance.
        /// </summary>
        /// <remarks>
        /// Suppress Message: CA1063 : Microsoft.Usage : This class does not provide an
        /// implementation of Dispose, as specified by the IDisposable interface. because
        /// Cleanup is the dispose method.
        /// </remarks>
        /// <remarks>
        /// Suppress Message: CA1001 : Microsoft.Design : This type contains the field(s)
        /// '' that are of the following IDisposable type(s):  because Cleanup is the
        /// dispose method and this will be called.
        /// </remarks>
        public override void Cleanup()
        {
            // Details is cleaned before the tree and lists are released, and base.Cleanup runs
            // last.
            if (_details != null)
            {
                _details.Cleanup();
                _details = null;
            }
            // The command fields are set to null so the lazy getters rebuild them if this instance
            // is used again.
            _saveCommand = null;
            _cancelCommand = null;
            _shApplicableBreakdownAccountCommand = null;
            if (_fundRequestBudgetMenuTree != null)
            {
                _fundRequestBudgetMenuTree.Cleanup();
                _fundRequestBudgetMenuTree = null;
            }
            // The lists are nulled here; Refresh checks for null and creates new ones.
            if (_addedAccountList != null)
            {
                _addedAccountList.Clear();
                _addedAccountList = null;
            }
            if (_removedAccountList != null)
            {
                _removedAccountList.Clear();
                _removedAccountList = null;
            }
            base.Cleanup();
        }
        #endregion *****IDisposable Methods *****
    }
}
