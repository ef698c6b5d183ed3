/*
 * Runs a tab where a fleet's budget accounts are marked for exclusion in a selectable tree.
 * Refresh loads the fleet's exclusion details, looks up the fleet's chart id, and builds the tree
 * from that id, selecting each node whose account id is in the details. Every selection change
 * comes back through SelectionChangeAction. It cascades the choice down to children, reconciles
 * parents bottom-up, and records net additions and removals. SaveAsync collapses those records to
 * parent ids where a whole branch changed, attaches them as accounts to log, and saves the details
 * entity. Save and cancel are enabled only while the navigation context is dirty.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqExclusionsTab
{
    public class FundReqConfigExclusionsTabViewModel : TabItemViewModel<UserMenuItemViewModel>
    {
        FunReqExclusionDetailsViewModel _details;
        /// <summary>
        /// Set while code itself changes selection in the tree. SelectionChangeAction skips its
        /// update while it is set, then resets it to false.
        /// </summary>
        bool _dontTrigger = false;

        /// <summary>
        /// Net account ids selected and deselected since the last Refresh. They become
        /// ToBeLoggedAccounts on save.
        /// </summary>
        private List<string> _addedAccountList = new List<string>();
        private List<string> _removedAccountList = new List<string>();
        /// <summary>
        /// Account ids from the loaded details that matched a tree node when the tree was built.
        /// </summary>
        List<string> _initialSelectedAccounts = new List<string>();

        SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> _fundRequestBudgetMenuTree;
        public bool _isInReadOnlyMode;
        /// <summary>
        /// Fleet id from the Refresh parameter and the chart id looked up for it.
        /// ResetExcleBudgAccBasedOnUpdatedChart needs both.
        /// </summary>
        string _fleetId = null;
        string _chhId = null;

        RelayCommand _saveCommand, _cancelCommand;
        RelayCommand<bool> _shExcludedBudgetCommand;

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

        public RelayCommand SaveCommand
        {
            get
            {
                // Commands are created on first read. RaiseCommandChanges touches only commands
                // that already exist, and after Cleanup the getters would build new ones.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        public RelayCommand<bool> SHExcludedBudgetCommand
        {
            get
            {
                // The bool passed to the command picks the mode: false filters the tree to
                // excluded accounts, true shows every node again.
                return _shExcludedBudgetCommand ?? (_shExcludedBudgetCommand = new RelayCommand<bool>(ShowHideExcludedBudget));
            }
        }


        public FundReqConfigExclusionsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "EXCLUSIONS", true, false)
        {
            // The tab becomes read-only when the module's security key does not grant permission.
            IsInReadOnlyMode = !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "EEFAE088-42CA-44CE-999C-D4195829B11E").Permission;
        }

        public override void Refresh(UserMenuItemViewModel parameter)
        {
            // The change logs and initial selections are emptied so a new fleet starts with no
            // recorded edits.
            if (_addedAccountList != null)
            {
                _addedAccountList.Clear();
            }
            if (_removedAccountList != null)
            {
                _removedAccountList.Clear();
            }

            if (_initialSelectedAccounts != null)
            {
                _initialSelectedAccounts.Clear();
            }

            _addedAccountList = new List<string>();
            _removedAccountList = new List<string>();
            // The exclusion details load first, and the chart id lookup then loads the tree; neither
            // is awaited here. Task.WhenAll does not wait either, because its result is thrown
            // away. The tree code reads Details, so the lookup starts only once the details have
            // arrived.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.Identifier))
            {
                // The fleet id is kept for the later chart reset call.
                _fleetId = parameter.Identifier;
                var taskds = GetDetailsAsync(parameter.Identifier);
                var taskGetChh = GetChhIdAfterDetailsAsync(taskds, parameter.Identifier);
                Task.WhenAll(taskGetChh);
            }
            // These steps run at once, before the started loads finish, so the tab starts clean
            // while data is still arriving.
            RemoveIsDirty();
            base.Refresh(parameter);
            RaiseCommandChanges();
        }

        private async Task GetDetailsAsync(string fltId)
        {
            // The old details are released and set to null, so Details is null until the new load
            // completes.
            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }
            FunReqExclusionDetails result = null;
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves result null. The code below then
                // builds an empty entity. RemoveIsBusy in finally keeps the busy count paired with
                // AddIsBusy.
                result = await VMService.DataService.SSFinanceAPI.GetFunReqExclusionDetails(fltId, false, CreateCurrentCancelationToken());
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
                Details = new FunReqExclusionDetailsViewModel(result, NavigationContext, false);
                Details.PropertyChanged += Details_PropertyChanged;
            }
            else
            {
                // The change handler is attached in both branches, so command state follows edits
                // even on an empty entity.
                Details = new FunReqExclusionDetailsViewModel(new FunReqExclusionDetails(), NavigationContext, false);
                Details.PropertyChanged += Details_PropertyChanged;
            }
            // The fleet id is set on the entity, so a save carries it even when the details came
            // back empty.
            Details.Entity.FleetId = Parameter.Identifier;
            Details.SetStartMarkDirty();
        }


        private async Task GetBudgetMenuTree(string chhId)
        {
            // Old nodes are cleaned up before new ones are added, so a reload does not mix trees.
            if (FundRequestBudgetMenuTree != null && FundRequestBudgetMenuTree.Any())
            {
                FundRequestBudgetMenuTree.CleanupItems();
                FundRequestBudgetMenuTree.Clear();
            }

            List<FundRequestBudgetMenuItem> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetBudgetMenuTree(chhId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The collection is created only once and then reused across reloads.
            if (null == FundRequestBudgetMenuTree)
            {
                FundRequestBudgetMenuTree = new SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel>(NavigationContext);
            }
            if (result != null && result.Any())
            {
                FundRequestBudgetMenuTree.AddRange(result.Select(x => new FunReqBudgetMenuTreeViewModel(x, NavigationContext, false)));
            }
            if (Details != null)
            {
                // The entity gets the account list, or an empty one.
                // CheckSelectedItemsAndSubscribe calls Contains on it and needs it to be non-null.
                Details.Entity.AccountIds = Details.AccountIds == null ? new List<string>() : Details.AccountIds;
            }

            CheckSelectedItemsAndSubscribe(FundRequestBudgetMenuTree);

            // Ids in the details that matched no tree node trigger a reset. Example: details [A,
            // Z] and a tree holding only A give initial [A]. Except yields [Z], so AccountIds
            // becomes [A], dirty state is removed, and the server reset runs when both ids are
            // known.
            if (Details.AccountIds.Except(_initialSelectedAccounts).Count() > 0)
            {
                Details.AccountIds = _initialSelectedAccounts;
                Details.RemoveIsDirty();
                if (!string.IsNullOrEmpty(_chhId) && !string.IsNullOrEmpty(_fleetId))
                {
                    await ResetExcleBudgAccBasedOnUpdatedChart();
                }
            }

            // The show/hide button is enabled only when at least one account is excluded.
            Details.IsShowHideButtonEnabled = Details.AccountIds != null && Details.AccountIds.Count > 0;

            foreach (var item in FundRequestBudgetMenuTree)
            {
                item.SetStartMarkDirty();
            }
        }

        public void SelectionChangeAction(FunReqBudgetMenuTreeViewModel item)
        {

            // Nested calls that arrive while the flag is set do nothing, so only the node the user
            // changed drives the update.
            if (!_dontTrigger)
            {
                _dontTrigger = true;
                // This is the list Details currently holds, and it is edited in place. A fresh
                // copy is then assigned, so the property receives a new list instance.
                var tempAccountIds = Details.AccountIds;
                GetModifiedAccountIds(item, tempAccountIds);
                IterateTree(FundRequestBudgetMenuTree, tempAccountIds);
                Details.AccountIds = new List<string>(tempAccountIds);
                AddIsDirty();
            }
            _dontTrigger = false;
            RaiseCommandChanges();
            if (Details != null)
            {
                // item.IsSelected is also checked here, so the button is enabled the moment
                // something is selected.
                Details.IsShowHideButtonEnabled = Details.AccountIds != null && (Details.AccountIds.Count > 0 || item.IsSelected);
            }
        }

        /// <summary>
        /// Works bottom-up, children before parents, so a parent sees its children's final state.
        /// Example: parent P with children A and B, all selected. Deselecting A removes P from the
        /// list and clears P. Selecting A again finds every child selected, so P is added back and
        /// selected. These parent changes are not written to the change logs.
        /// </summary>
        private void IterateTree(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items, List<string> tempAccountIds)
        {
            if (tempAccountIds != null)
            {
                foreach (var item in items)
                {
                    if (item.HasChildren)
                    {
                        IterateTree(item.Children, tempAccountIds);
                    }
                    _dontTrigger = true;
                    if (item.Children.Any(x => x.IsSelected == false) && tempAccountIds.Contains(item.AccountId))
                    {
                        tempAccountIds.Remove(item.AccountId);
                        item.IsSelected = false;
                    }
                    if (item.Children.Count > 0 && item.Children.All(x => x.IsSelected) && !tempAccountIds.Contains(item.AccountId))
                    {
                        tempAccountIds.Add(item.AccountId);
                        item.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the node's selection to itself and to every descendant, logging each id that
        /// changes. Example: selecting P with unselected children A and B adds P, A and B to the
        /// list and to the added log. A child's own id is handled in this loop before the
        /// recursion, so it is never added twice.
        /// </summary>
        private void GetModifiedAccountIds(FunReqBudgetMenuTreeViewModel item, List<string> tempAccountIds)
        {
            if (tempAccountIds != null)
            {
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

                foreach (var child in item.Children)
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
                    // The child copies the parent's state before recursing. The recursive call
                    // then passes that state on to the grandchildren.
                    child.IsSelected = item.IsSelected;

                    if (child.Children.Count > 0)
                    {
                        GetModifiedAccountIds(child, tempAccountIds);
                    }
                }
            }
        }

        /// <summary>
        /// Deselecting an id that was added since the last Refresh cancels the addition. Otherwise
        /// a removal is logged. Example: select X, then deselect X, and both logs stay empty.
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
        /// This mirrors DeSelectedItem: re-selecting an id that was removed cancels the removal.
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
        /// Collapses the logs from the leaves up. When every child is selected, the parent id is
        /// added and the child ids are dropped from the added log. Example: A and B added under P
        /// gives added [P].
        /// </summary>
        private void GetOptimizedLogAccounts(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items)
        {
            foreach (var item in items)
            {
                if (item.Children.Count > 0)
                {
                    GetOptimizedLogAccounts(item.Children);
                }
                if (item.Children.Count > 0 && item.Children.All(x => x.IsSelected))
                {
                    _addedAccountList.Add(item.AccountId);
                    var tempList = _addedAccountList.Except(item.Children.Select(child => child.AccountId)).ToList();
                    _addedAccountList = tempList;
                }
                // A parent counts as removed only if all its children are unselected and at least
                // one of them was logged as removed.
                if (item.Children.Count > 0 && item.Children.All(x => x.IsSelected == false) && _removedAccountList.Intersect(item.Children.Select(child => child.AccountId).ToList()).Any())
                {
                    _removedAccountList.Add(item.AccountId);
                    // Child ids give way to the parent id only when every child id is in the
                    // removed log. Example: A and B removed under P gives [P]; if only A was
                    // removed, the log stays [A, P].
                    if (_removedAccountList.Intersect(item.Children.Select(child => child.AccountId)).Count() == item.Children.Select(x => x.AccountId).Count())
                    {
                        var tempList = _removedAccountList.Except(item.Children.Select(child => child.AccountId)).ToList();
                        _removedAccountList = tempList;
                    }
                }
            }
        }

        void Details_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }


        /// <summary>
        /// SaveAsync is started without awaiting it; the task is held only in a local.
        /// </summary>
        void Save()
        {
            var saveTask = SaveAsync();
        }

        /// <summary>
        /// Works from the leaves up. Unselected nodes are hidden, and a node is shown again if any
        /// child is selected or visible. The tree thus keeps excluded accounts and the branches
        /// that lead to them.
        /// </summary>
        private void ProcessSHExcludedBudget(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items)
        {
            foreach (var item in items)
            {
                if (item.Children.Count > 0)
                {
                    ProcessSHExcludedBudget(item.Children);
                }
                if (!item.IsSelected)
                {
                    item.IsVisible = false;
                }

                bool hasChildOrSelfSelected = item.Children.Any(x => x.IsSelected || x.IsVisible);
                if (hasChildOrSelfSelected)
                {
                    item.IsVisible = true;
                }

                // Only unselected ancestors of selected or visible nodes are expanded. All other
                // nodes are collapsed.
                if (!item.IsSelected & hasChildOrSelfSelected)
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
        /// Marks nodes found in the entity's account ids as selected and records them as the
        /// initial selection. It also hooks every node's action to SelectionChangeAction.
        /// </summary>
        private void CheckSelectedItemsAndSubscribe(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items)
        {
            foreach (var item in items)
            {
                if (item.Children.Count > 0)
                {
                    CheckSelectedItemsAndSubscribe(item.Children);
                }
                if (Details.Entity.AccountIds.Contains(item.AccountId))
                {
                    item.IsSelected = true;
                    _initialSelectedAccounts.Add(item.AccountId);
                }

                item.MyAction += SelectionChangeAction;
            }
        }

        private async Task SaveAsync()
        {
            // Duplicates are removed before collapsing, so the Intersect count checks in
            // GetOptimizedLogAccounts match child counts.
            _addedAccountList = _addedAccountList.Distinct().ToList();
            _removedAccountList = _removedAccountList.Distinct().ToList();
            GetOptimizedLogAccounts(FundRequestBudgetMenuTree);
            // Additions and removals go into one list, so the saved entity carries every changed
            // account id.
            Details.ToBeLoggedAccounts = _addedAccountList.Concat(_removedAccountList).Distinct().ToList();
            UpdateResponse<bool?> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.SaveFunReqExclusionDetails(Details.Entity, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Dirty state is cleared only when the call succeeded, together with the success
            // message and the broadcast.
            if (result != null && result.OperationSuccess)
            {
                ClearIsDirty();
                NavigationContext.ClearIsDirty();
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Exclusion details saved successfully");
                // An empty string is broadcast under this token, so other view models listening on
                // it can react to the save.
                Messenger.Default.Send<string>(string.Empty, "FundReuqestConfigToken");
            }
        }


        /// <summary>
        /// Save is enabled only while the navigation context reports unsaved changes. Cancel uses
        /// the same rule.
        /// </summary>
        bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        void RaiseCommandChanges()
        {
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
        /// Dirty state is cleared before NavigateRefresh is called with the current parameter, so
        /// the context does not report pending edits when it refreshes.
        /// </summary>
        public void Cancel()
        {
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            if (Parameter != null)
            {
                NavigateRefresh(Parameter);
            }
        }

        public bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }


        /// <summary>
        /// ToggleProperty is the negation of input. Nothing happens while the tree is empty or not
        /// yet loaded.
        /// </summary>
        public void ShowHideExcludedBudget(bool input)
        {
            if (FundRequestBudgetMenuTree != null && FundRequestBudgetMenuTree.Count > 0)
            {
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
        /// Undoes ProcessSHExcludedBudget: every node becomes visible and collapsed, recursing into
        /// the children first.
        /// </summary>
        public void ClearVisibilty(SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> items)
        {
            foreach (var item in items)
            {
                if (item.Children.Count > 0)
                {
                    ClearVisibilty(item.Children);
                }
                item.IsVisible = true;
                item.IsExpanded = false;
            }
        }

        /// <summary>
        /// The details must arrive before the chart lookup starts, because building the tree reads
        /// Details.
        /// </summary>
        private async Task GetChhIdAfterDetailsAsync(Task detailsTask, string fltId)
        {
            await detailsTask;
            await GetChhIdAsync(fltId);
        }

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
            }
            finally
            {
                RemoveIsBusy();
            }
            // An empty or cancelled lookup leaves the tree unloaded and _chhId unchanged.
            if (!string.IsNullOrEmpty(result))
            {
                _chhId = result;
                await GetBudgetMenuTree(result);
            }
        }

        private void ClearDirtyWithoutRefresh()
        {
            AddIsBusy();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            RemoveIsBusy();
            ClearIsDirty();
        }

        /// <summary>
        /// Sends the current chart id and fleet id to the server's reset call for excluded budget
        /// accounts. Busy state is paired in finally.
        /// </summary>
        private async Task ResetExcleBudgAccBasedOnUpdatedChart()
        {
            FundReqSetting reqSetting = new FundReqSetting { ChhId = _chhId, FltId = _fleetId };
            AddIsBusy();
            List<string> result;
            try
            {
                result = await VMService.DataService.SSFinanceAPI.FundConfigResetExclBudgAccount(reqSetting, CreateCurrentCancelationToken());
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
        /// Releases the details, the tree and the change logs, and drops the commands before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_details != null)
            {
                _details.Cleanup();
                _details = null;
            }
            _saveCommand = null;
            _cancelCommand = null;
            _shExcludedBudgetCommand = null;
            if (_fundRequestBudgetMenuTree != null)
            {
                _fundRequestBudgetMenuTree.Cleanup();
                _fundRequestBudgetMenuTree = null;
            }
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

    }
}
