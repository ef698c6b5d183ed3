/*
 * Drives the budget start side panel: a vessel lookup, a budget hierarchy tree, and the commands
 * and menus that act on the tree's current selection. Initialise creates the shared
 * BudgetParameters, sets up the lookup filter and builds the tree through RefreshSideList, passing
 * GetSelectedDataFromTree to the tree as its selection callback. That callback records the chosen
 * node and writes its ids into BudgetParameters; the Can* predicates read those values, and
 * RaiseCommandChanges makes the UI check them again. Choosing a vessel in the lookup walks the
 * tree asynchronously, loading and expanding branches until it finds the vessel's fleet node, then
 * selects a matching budget. Other commands open other views, or delete a budget option through
 * the accounts service and then rebuild the tree.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.Lookups;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Budget.ViewModel.Data;
using System.Threading;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    /// <summary>
    /// A side list whose own paged source returns nothing; the visible content is the NewBudgets
    /// tree held as a property.
    /// </summary>
    public class ExistingBudgetsStartItemsViewModel : SideListViewModel<BaseScrollItem<ExistingBudgetHierarchyItemViewModel>>
    {
        /// <summary>
        /// The tree node last reported by GetSelectedDataFromTree. It stays null until the tree
        /// reports a selection, and while it is null every selection-dependent Can* check returns
        /// false. CloneBudget reads its company and year to build the title.
        /// </summary>
        ExistingBudgetsMenuHierarchyItem _existingBudgetsMenuHierarchyItem;

        #region "Variables"

        private BudgetManagementVesselLookupControlViewModel _vesselLookup;
        private ExistingBudgetParameters _budgetParameters;
        private ExistingBudgetHierarchyViewModel _existingBudgets;
        private NewBudgetHierarchyViewModel _newBudgets;
        /// <summary>
        /// Menu caches filled on first getter access, so their permission lookups run once for each
        /// instance and are not read again.
        /// </summary>
        private MenuItem _addActions;
        private MenuItem _cloneRenewNewActions;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Commands are created on first getter access. Until then these fields stay null, which is
        /// why RaiseCommandChanges null-checks each one before raising.
        /// </summary>
        RelayCommand _refreshCommand;
        RelayCommand _newVesselBudgetCommand;
        RelayCommand _deleteVesselBudgetCommand;
        private RelayCommand _cloneBudgetCommand;
        private RelayCommand _renewBudgetCommand;
        private RelayCommand _viewBudgetCommand;
        private RelayCommand _newBudgetCommand;
        private RelayCommand _existingBudgetCommand;
        private RelayCommand _newBudgetTreeCommand;
        private RelayCommand<Object> _doubleClickCommand;

        #endregion

        #region "Properties"
        /// <summary>
        /// Property setters go through Set, which raises PropertyChanged only when the new value
        /// differs from the stored one.
        /// </summary>
        public BudgetManagementVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }
        public ExistingBudgetParameters BudgetParameters
        {
            get { return _budgetParameters; }
            set { Set(() => BudgetParameters, ref _budgetParameters, value); }
        }
        public ExistingBudgetHierarchyViewModel ExistingBudgets
        {
            get { return _existingBudgets; }
            set { Set(() => ExistingBudgets, ref _existingBudgets, value); }
        }
        /// <summary>
        /// The tree that the lookup search walks. RefreshSideList replaces it with a new instance
        /// and cleans up the old one, so a reference kept from before a refresh points at a
        /// cleaned-up tree.
        /// </summary>
        public NewBudgetHierarchyViewModel NewBudgets
        {
            get { return _newBudgets; }
            set { Set(() => NewBudgets, ref _newBudgets, value); }
        }
        public MenuItem AddActions
        {
            get { return _addActions ?? (_addActions = GetAddActions()); }
        }

        public MenuItem CloneRenewNewActions
        {
            get { return _cloneRenewNewActions ?? (_cloneRenewNewActions = GetCloneRenewNewActions()); }
        }
        /// <summary>
        /// Built once; Cleanup empties this list but keeps the instance.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }
        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshSideList)); }
        }

        /// <summary>
        /// Always enabled; it opens the vessel selection view and needs no tree selection.
        /// </summary>
        public RelayCommand NewVesselBudgetCommand
        {
            get
            {
                return _newVesselBudgetCommand ?? (_newVesselBudgetCommand = new RelayCommand(
                    () => { AddNewVesselBudget(); },
                    () => { return CanAddNewVesselBudget(); }));
            }
        }

        /// <summary>
        /// Delete, clone, renew and view share one enabling rule: a non-blank BudgetId plus a
        /// recorded node flagged IsNewSystemBudget.
        /// </summary>
        public RelayCommand DeleteVesselBudgetCommand
        {
            get
            {
                return _deleteVesselBudgetCommand ?? (_deleteVesselBudgetCommand = new RelayCommand(
                    () => { DeleteVesselBudget(); },
                    () => { return CanDeleteVesselBudget(); }));
            }
        }

        public RelayCommand CloneBudgetCommand
        {
            get
            {
                return _cloneBudgetCommand ?? (_cloneBudgetCommand = new RelayCommand(
                    () => { CloneBudget(); },
                    () => { return CanCloneBudget(); }));
            }
        }

        public RelayCommand RenewBudgetCommand
        {
            get
            {
                return _renewBudgetCommand ?? (_renewBudgetCommand = new RelayCommand(
                    () => { RenewBudget(); },
                    () => { return CanRenewBudget(); }));
            }
        }

        public RelayCommand ViewBudgetCommand
        {
            get
            {
                return _viewBudgetCommand ?? (_viewBudgetCommand = new RelayCommand(
                    () => { ViewBudget(); },
                    () => { return CanViewBudget(); }));
            }
        }

        public RelayCommand NewBudgetCommand
        {
            get
            {
                return _newBudgetCommand ?? (_newBudgetCommand = new RelayCommand(
                    () => { NewBudget(); },
                    () => { return CanNewBudget(); }));
            }
        }
        public RelayCommand ExistingBudgetCommand
        {
            get
            {
                return _existingBudgetCommand ?? (_existingBudgetCommand = new RelayCommand(
                    () => { ExistingBudgetClick(); },
                    () => { return CanExistingBudgetClick(); }));
            }
        }

        public RelayCommand NewBudgetTreeCommand
        {
            get
            {
                return _newBudgetTreeCommand ?? (_newBudgetTreeCommand = new RelayCommand(
                    () => { NewBudgetClick(); },
                    () => { return CanNewBudgetClick(); }));
            }
        }
        /// <summary>
        /// Receives the clicked tree item as an untyped parameter. It has no CanExecute, so it
        /// always runs, and DoubleCommandClick filters the argument.
        /// </summary>
        public RelayCommand<Object> DoubleClickCommand
        {
            get
            {
                return _doubleClickCommand ?? (_doubleClickCommand = new RelayCommand<Object>(
                    (obj) => { DoubleCommandClick(obj); }));
            }
        }

        #endregion
        #region "Constructor"
        /// <summary>
        /// Design-time constructor. It uses the design navigation context and, only inside the
        /// designer, fills ExistingBudgets with sample hierarchy data.
        /// </summary>
        public ExistingBudgetsStartItemsViewModel() : base(NavigationContext.DesignContext(), "Dummy")
        {
            if (IsInDesignMode)
            {
                ExistingBudgets = new ExistingBudgetHierarchyViewModel(NavigationContext.DesignContext());
            }
        }
        /// <summary>
        /// Runtime constructor; all setup is deferred to Initialise.
        /// </summary>
        public ExistingBudgetsStartItemsViewModel(INavigationContext context)
            : base(context, "")
        {
        }

        /// <summary>
        /// Completes synchronously with an empty result, so the base side list never shows paged
        /// rows of its own.
        /// </summary>
        protected override Task<ScrollResult<List<BaseScrollItem<ExistingBudgetHierarchyItemViewModel>>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            return Task.FromResult(ScrollResult<List<BaseScrollItem<ExistingBudgetHierarchyItemViewModel>>>.EmptyResult());
        }

        /// <summary>
        /// Order matters here. BudgetParameters must exist before RefreshSideList builds the tree,
        /// because the tree's selection callback writes into it and does nothing while it is null.
        /// </summary>
        public override void Initialise()
        {
            BudgetParameters = new ExistingBudgetParameters();
            // The lookup reports each selection change through OnVesselLookupSelectedItemChanged,
            // which starts the tree search.
            VesselLookup = new BudgetManagementVesselLookupControlViewModel(NavigationContext
                , OnVesselLookupSelectedItemChanged);
            VesselLookup.SearchFilter = new BudgetManagementVesselLookupFilterViewModel(NavigationContext, false);
            // Limits lookup results to three fleet types, to vessels currently in management, and
            // to rows matching the filter's IsBudget flag.
            VesselLookup.SearchFilter.Entity.FleetTypeList = new List<FleetType>() { FleetType.MarineOwned, FleetType.BareBoatChartered, FleetType.Training };
            VesselLookup.SearchFilter.IsVesselsCurrentlyInManagement = true;
            VesselLookup.SearchFilter.IsBudget = true;

            RefreshSideList();
        }

        /// <summary>
        /// Starts the tree search without awaiting it, so the lookup's callback returns at once
        /// while the search continues in later continuations.
        /// </summary>
        void OnVesselLookupSelectedItemChanged(BaseScrollItem<BudgetManagementVesselLookupDetailViewModel> selectedItem)
        {
            var s = FindAndSelectNewBudgetByVesselLookupAsync(selectedItem);
        }

        /// <summary>
        /// Runs only when the lookup holds a selected entity. It collapses and deselects every
        /// root, searches the roots in order, and stops at the first root that yields a fleet node
        /// for the chosen vessel. Example: with roots A and B, if A returns null and B returns a
        /// fleet node, OnSelectedItemFound runs once for that node and A stays collapsed. Command
        /// states are refreshed after the walk, whether or not anything was found.
        /// </summary>
        async Task FindAndSelectNewBudgetByVesselLookupAsync(BaseScrollItem<BudgetManagementVesselLookupDetailViewModel> selectedItem)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null && VesselLookup.SelectedItem.Entity != null)
            {
                AddIsBusy();
                if (NewBudgets != null && NewBudgets.Any())
                {
                    // ToList takes a snapshot of the roots, so the flags are reset on a separate
                    // list rather than while iterating the live collection.
                    NewBudgets.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                        x.IsExpanded = false;
                    });
                    foreach (var item in NewBudgets)
                    {
                        // Each call may load children through LoadItems and expand the ancestors
                        // along the matched path.
                        FilterItemTree<ExistingBudgetsMenuHierarchyItem> searchItem = await SelectVesselBudgetInTreeAsync(item, selectedItem.Entity);
                        if (searchItem != null)
                        {
                            OnSelectedItemFound(searchItem, selectedItem.Entity);
                            break;

                        }
                    }
                }
                RemoveIsBusy();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Takes the fleet node found by the search. If it is a loaded fleet node, it is expanded
        /// and its children are scanned for a new-system vessel budget whose vessel, accounting
        /// company and Year match the lookup row (Year is compared with BudgetYear). The first
        /// match becomes the node to select and, when it is a new-system budget, is opened as if
        /// double-clicked. If no child matches, or the node is not a loaded fleet, the found node
        /// itself is selected.
        /// </summary>
        void OnSelectedItemFound(FilterItemTree<ExistingBudgetsMenuHierarchyItem> searchItem, BudgetManagementVesselLookupDetailViewModel selectedItem)
        {
            if (searchItem != null && selectedItem != null)
            {
                var finalSearchItem = searchItem as ExistingBudgetHierarchyItemViewModel;
                if (finalSearchItem != null && object.Equals(finalSearchItem.Entity.MenuItemType, UserMenuItemType.Fleet) && finalSearchItem.IsLoaded)
                {
                    searchItem.IsExpanded = true;
                    if (searchItem.Items != null && searchItem.Items.Any())
                    {
                        foreach (var item in searchItem.Items)
                        {
                            if (object.Equals(item.Entity.MenuItemType, UserMenuItemType.NewSystemVesselBudget))
                            {
                                if (object.Equals(item.Entity.VesselId, selectedItem.VesselId) && object.Equals(item.Entity.AccountingCompanyId, selectedItem.AccountingCompanyId) &&
                                        object.Equals(item.Entity.Year, selectedItem.BudgetYear))
                                {
                                    // If the child cannot be cast, finalSearchItem becomes null
                                    // and nothing is selected below.
                                    finalSearchItem = item as ExistingBudgetHierarchyItemViewModel;
                                    item.IsExpanded = true;
                                    if (finalSearchItem != null && finalSearchItem.Entity.IsNewSystemBudget)
                                    {
                                        DoubleCommandClick(finalSearchItem);
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                // Selection is applied after a one-millisecond await, so it runs in a later
                // continuation, after the expansion flags above have been set. The returned task
                // is not awaited.
                var method = ExecuteWithDelayAsync(1, () =>
                {
                    if (finalSearchItem != null)
                    {
                        finalSearchItem.IsSelected = true;
                    }
                });
            }
        }

        /// <summary>
        /// Waits the given number of milliseconds, then runs the action if one was supplied; a null
        /// action makes this a plain delay.
        /// </summary>
        async Task ExecuteWithDelayAsync(int miliSec, System.Action afterAwait)
        {
            await Task.Delay(miliSec);
            if (afterAwait != null)
            {
                afterAwait();
            }
        }

        /// <summary>
        /// Recursive depth-first search for the fleet node of the looked-up vessel. A fleet node
        /// whose Identifier equals VesselId and whose AccountingCompanyId matches is loaded if
        /// needed and returned. Company nodes matching FleetId, and office or office group nodes
        /// matching OfficeId, recurse into every child. Report folder, office budget view and root
        /// nodes recurse only into children whose Identifier equals FleetId or OfficeId. Nodes of
        /// any other type, or nodes that do not match, yield null.
        /// </summary>
        async Task<FilterItemTree<ExistingBudgetsMenuHierarchyItem>> SelectVesselBudgetInTreeAsync(FilterItemTree<ExistingBudgetsMenuHierarchyItem> tree, BudgetManagementVesselLookupDetailViewModel selectedItem)
        {
            FilterItemTree<ExistingBudgetsMenuHierarchyItem> result = null;
            ExistingBudgetHierarchyItemViewModel actTree = tree as ExistingBudgetHierarchyItemViewModel;
            if (actTree != null && actTree.Entity != null)
            {
                // Example: for a lookup row with VesselId V1, AccountingCompanyId C1 and FleetId
                // F1, the root keeps only child F1, company F1 recurses, and fleet node V1/C1 is
                // returned; company F1 and the root are expanded as the result comes back up.
                if (object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.Fleet) && object.Equals(actTree.Entity.Identifier, selectedItem.VesselId) && object.Equals(actTree.Entity.AccountingCompanyId, selectedItem.AccountingCompanyId))
                {
                    if (!actTree.IsLoaded)
                    {
                        await actTree.LoadItems();
                    }
                    return actTree;
                }
                if (object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.Company) || object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.Office) || object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.OfficeGroup))
                {
                    if (object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.Company)
                        && object.Equals(actTree.Entity.Identifier, selectedItem.FleetId))
                    {
                        if (!actTree.IsLoaded)
                        {
                            await actTree.LoadItems();
                        }
                        // Recursion happens only if at least one loaded child has a non-blank
                        // Identifier; otherwise this branch yields null.
                        if (actTree.Items != null && actTree.Items.Any(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.Identifier)))
                        {
                            foreach (var child in actTree.Items)
                            {
                                result = await SelectVesselBudgetInTreeAsync(child, selectedItem);
                                if (result != null)
                                {
                                    // Each ancestor expands as the found result returns upward, so
                                    // the whole path opens. The one-millisecond await yields
                                    // before control returns to the caller.
                                    actTree.IsExpanded = true;
                                    await Task.Delay(1);
                                    break;
                                }
                            }
                        }
                    }
                    else if ((object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.Office) || object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.OfficeGroup)) && object.Equals(actTree.Entity.Identifier, selectedItem.OfficeId))
                    {
                        if (!actTree.IsLoaded)
                        {
                            await actTree.LoadItems();
                        }
                        // Same descent as the company branch, keyed on the office id instead of
                        // the fleet id.
                        if (actTree.Items != null && actTree.Items.Any(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.Identifier)))
                        {
                            foreach (var child in actTree.Items)
                            {
                                result = await SelectVesselBudgetInTreeAsync(child, selectedItem);
                                if (result != null)
                                {
                                    actTree.IsExpanded = true;
                                    await Task.Delay(1);
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.ReportFolder) || object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.ViewOfficeBudget) || object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.Root))
                {
                    if (!actTree.IsLoaded)
                    {
                        await actTree.LoadItems();
                    }
                    if (actTree.Items != null && actTree.Items.Any(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.Identifier)))
                    {
                        // Filtering by FleetId or OfficeId limits the descent to the branches that
                        // can hold this vessel.
                        foreach (var item in actTree.Items.Where(y => object.Equals(y.Entity.Identifier, selectedItem.FleetId) || object.Equals(y.Entity.Identifier, selectedItem.OfficeId)))
                        {
                            result = await SelectVesselBudgetInTreeAsync(item, selectedItem);
                            if (result != null)
                            {
                                actTree.IsExpanded = true;
                                await Task.Delay(1);
                                break;
                            }
                        }
                    }
                }
                else if (object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.NewBudget)
                    || (object.Equals(actTree.Entity.MenuItemType, UserMenuItemType.Fleet) && object.Equals(actTree.Entity.Identifier, selectedItem.VesselId)))
                {
                    if (!actTree.IsLoaded)
                    {
                        await actTree.LoadItems();
                    }
                    if (actTree.Items != null && actTree.Items.Any(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.Identifier)))
                    {
                        foreach (var child in actTree.Items)
                        {
                            result = await SelectVesselBudgetInTreeAsync(child, selectedItem);
                            if (result != null)
                            {
                                actTree.IsExpanded = true;
                                await Task.Delay(1);
                                break;
                            }
                        }
                    }
                }
            }
            // Null when nothing below this node matched.
            return result;
        }
        #endregion

        /// <summary>
        /// Opens the shared new/clone/renew view with no action type and the copy-technical option
        /// hidden. The same BudgetParameters instance is passed on every call, so fields that this
        /// method does not set keep whatever an earlier action wrote.
        /// </summary>
        private void NewBudget()
        {
            if (BudgetParameters != null)
            {
                BudgetParameters.ShowCopyTechnical = false;
                BudgetParameters.Title = BudgetActionType.None;
                BudgetParameters.ActionType = BudgetActionType.None;
                VMService.ModuleNavigationService.Budget.NavigateNewCloneRenewBudgetView(BudgetParameters, NavigationContext);
            }

        }

        /// <summary>
        /// Always enabled; whether the entry is shown is decided by the permission check when the
        /// menus are built.
        /// </summary>
        private bool CanNewBudget()
        {
            return true;
        }

        /// <summary>
        /// Differs from NewBudget by showing the copy-technical option and using Renew as both
        /// title and action type.
        /// </summary>
        private void RenewBudget()
        {
            if (BudgetParameters != null)
            {
                BudgetParameters.ShowCopyTechnical = true;
                BudgetParameters.Title = BudgetActionType.Renew;
                BudgetParameters.ActionType = BudgetActionType.Renew;
                VMService.ModuleNavigationService.Budget.NavigateNewCloneRenewBudgetView(BudgetParameters, NavigationContext);
            }
        }

        /// <summary>
        /// BudgetId is set only for new-system vessel budget nodes, so selecting a fleet or folder
        /// node disables renew.
        /// </summary>
        private bool CanRenewBudget()
        {
            return (BudgetParameters != null && !string.IsNullOrWhiteSpace(BudgetParameters.BudgetId)
                && _existingBudgetsMenuHierarchyItem != null && _existingBudgetsMenuHierarchyItem.IsNewSystemBudget);
        }

        /// <summary>
        /// Builds the title from the recorded node. For example, company C1 and year value Y give
        /// "Copy Budget (From: CoyId - C1, Year - Y)". Title is left as an earlier action set it;
        /// only FormattedTitle and ActionType change.
        /// </summary>
        private void CloneBudget()
        {
            if (BudgetParameters != null)
            {
                BudgetParameters.ShowCopyTechnical = false;
                BudgetParameters.ActionType = BudgetActionType.Clone;
                BudgetParameters.FormattedTitle = "Copy Budget" + " (" + "From: CoyId - " + _existingBudgetsMenuHierarchyItem.AccountingCompanyId + ", Year - " + _existingBudgetsMenuHierarchyItem.Year + ")";
                VMService.ModuleNavigationService.Budget.NavigateNewCloneRenewBudgetView(BudgetParameters, NavigationContext);
            }
        }

        /// <summary>
        /// Same rule as renew, so whenever CanExecute enables the command, the recorded node read
        /// by CloneBudget is non-null.
        /// </summary>
        private bool CanCloneBudget()
        {
            return (BudgetParameters != null && !string.IsNullOrWhiteSpace(BudgetParameters.BudgetId)
                 && _existingBudgetsMenuHierarchyItem != null && _existingBudgetsMenuHierarchyItem.IsNewSystemBudget);
        }

        /// <summary>
        /// Broadcasts an ExistingBudget selection through the default messenger, tagged with this
        /// view's navigation context id, or with an empty string when there is no context.
        /// </summary>
        private void ExistingBudgetClick()
        {
            Messenger.Default.Send(new SelectionMessage<BudgetTypeMenuTree>(BudgetTypeMenuTree.ExistingBudget, NavigationContext != null ? NavigationContext.ID : String.Empty));
            RaiseCommandChanges();
        }

        private bool CanExistingBudgetClick()
        {
            return true;
        }


        /// <summary>
        /// Sends the same message with NewBudget as the selected value.
        /// </summary>
        private void NewBudgetClick()
        {
            Messenger.Default.Send(new SelectionMessage<BudgetTypeMenuTree>(BudgetTypeMenuTree.NewBudget, NavigationContext != null ? NavigationContext.ID : String.Empty));
            RaiseCommandChanges();
        }

        /// <summary>
        /// Navigates to the budget option detail only for a new-system vessel budget item with a
        /// non-blank Identifier. Any other argument, including null or an object of another type,
        /// is ignored.
        /// </summary>
        private void DoubleCommandClick(Object obj)
        {
            var args = obj as ExistingBudgetHierarchyItemViewModel;
            if (args != null && args.Entity != null && !string.IsNullOrWhiteSpace(args.Entity.Identifier) && args.Entity.MenuItemType == UserMenuItemType.NewSystemVesselBudget
                && args.Entity.IsNewSystemBudget)
            {
                VMService.ModuleNavigationService.Budget.NavigateBudgetOptionDetail(args.Entity.Identifier);
            }
        }
        /// <summary>
        /// Selection callback given to the tree. It records the node and clears all three ids
        /// before refilling them, so an old BudgetId never survives a change of selection. A budget
        /// node fills BudgetId, VesselId and CoyId. A fleet node fills VesselId from its Identifier
        /// plus CoyId and leaves BudgetId null, which disables view, renew, copy and delete. Other
        /// node types leave all three null, and null data changes nothing.
        /// </summary>
        private void GetSelectedDataFromTree(ExistingBudgetsMenuHierarchyItem data)
        {
            if (data != null && BudgetParameters != null)
            {
                _existingBudgetsMenuHierarchyItem = data;
                BudgetParameters.BudgetId = null; BudgetParameters.VesselId = null; BudgetParameters.CoyId = null;
                if (data.MenuItemType == UserMenuItemType.NewSystemVesselBudget)
                {
                    BudgetParameters.BudgetId = data.Identifier;
                    BudgetParameters.VesselId = data.VesselId;
                    BudgetParameters.CoyId = data.AccountingCompanyId;
                }
                else if (data.MenuItemType == UserMenuItemType.Fleet)
                {
                    BudgetParameters.VesselId = data.Identifier;
                    BudgetParameters.CoyId = data.AccountingCompanyId;
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Makes CanExecute be checked again for each command already created; commands whose
        /// getters were never read are still null and are skipped.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_existingBudgetCommand != null)
            {
                _existingBudgetCommand.RaiseCanExecuteChanged();
            }
            if (_newBudgetCommand != null)
            {
                _newBudgetCommand.RaiseCanExecuteChanged();
            }
            if (_newBudgetTreeCommand != null)
            {
                _newBudgetTreeCommand.RaiseCanExecuteChanged();
            }
            if (_cloneBudgetCommand != null)
            {
                _cloneBudgetCommand.RaiseCanExecuteChanged();
            }
            if (_renewBudgetCommand != null)
            {
                _renewBudgetCommand.RaiseCanExecuteChanged();
            }
            if (_viewBudgetCommand != null)
            {
                _viewBudgetCommand.RaiseCanExecuteChanged();
            }
            if (_deleteVesselBudgetCommand != null)
            {
                _deleteVesselBudgetCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanNewBudgetClick()
        {
            return true;
        }

        /// <summary>
        /// Declared async void, so callers such as the delete callback continue before the rebuild
        /// finishes. The old tree is cleaned up before it is replaced, and the new tree receives
        /// GetSelectedDataFromTree as its selection callback. The busy counter is raised before the
        /// awaited Initialise and lowered after it.
        /// </summary>
        public async void RefreshSideList()
        {
            AddIsBusy();
            if (NewBudgets != null)
            {
                NewBudgets.Cleanup();
                NewBudgets = null;
            }
            NewBudgets = new NewBudgetHierarchyViewModel(NavigationContext, GetSelectedDataFromTree);
            await NewBudgets.Initialise();
            if (NewBudgets != null)
            {
                NewBudgets.FirstOrDefault(x => x.IsSelected = true);
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Produces a new MenuItem whose item list stays empty; AddActions caches the result.
        /// </summary>
        protected MenuItem GetAddActions()
        {
            MenuItem menu = new MenuItem();
            List<MenuItem> contextMenuItems = new List<MenuItem>();

            menu = new MenuItem();

            menu.Items.AddRange(contextMenuItems);
            return menu;
        }

        /// <summary>
        /// Toolbar menu for the tree. Each entry except View/Edit is added only when the module
        /// security lookup for its key grants Permission, and matching entries use the same keys as
        /// the context menu. Whether an entry is enabled still follows its command's CanExecute, so
        /// a permitted entry can be visible yet disabled until a budget is selected.
        /// </summary>
        protected MenuItem GetCloneRenewNewActions()
        {
            MenuItem menu = new MenuItem();
            List<MenuItem> contextMenuItems = new List<MenuItem>();

            menu = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Budget", "FA77724F-442B-4C40-B4C6-1841828F7BE0").Permission)
            {
                contextMenuItems.Add(new MenuItem("New", "New", "PlusGeometry", NewBudgetCommand)
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            contextMenuItems.Add(new MenuItem("View/Edit", "View/Edit", "ViewGeometry", ViewBudgetCommand)
            {
                DisplaySize = DisplaySize.SmallIcon,
                IsVisible = true
            });

            if (VMService.ModuleService.GetSecurityKey("Budget", "DC555643-17AC-4C51-AB39-A113F30E2110").Permission)
            {
                contextMenuItems.Add(new MenuItem("Renew", "Renew For Selected Vessel", "RenewGeometry", RenewBudgetCommand)
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Budget", "B246508F-95B5-4DB3-A1BF-A2C053081378").Permission)
            {
                contextMenuItems.Add(new MenuItem("Copy", "Copy To Other Vessel", "CloneGeometry", CloneBudgetCommand)
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Budget", "0C1BBEFB-21B7-4D46-B631-D0D994CAAD85").Permission)
            {
                contextMenuItems.Add(new MenuItem("Delete", "Delete", "DeleteGeometry", DeleteVesselBudgetCommand)
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Budget", "66DE92A5-AECC-4965-BA57-8641FCB7445F").Permission)
            {
                // The import and status report entries use commands created here without a
                // CanExecute, so whenever they are present they are enabled.
                contextMenuItems.Add(new MenuItem("Import Budget", "Import Budget", "ImportGeometry", new RelayCommand(NavigateToImportBudget))
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Budget", "88E835ED-8988-4855-9514-BDA56CD67A87").Permission)
            {
                contextMenuItems.Add(new MenuItem("Budget Status Report", "Budget Status Report", "DownloadGeometry", new RelayCommand(NavigateToExportBudgetStatusRpt))
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            menu.Items.AddRange(contextMenuItems);
            return menu;
        }

        private void NavigateToImportBudget()
        {
            VMService.ModuleNavigationService.Budget.ImportBudgetView(NavigationContext);
        }

        private bool CanAddNewVesselBudget()
        {
            return true;
        }

        /// <summary>
        /// Opens the vessel selection view in this navigation context.
        /// </summary>
        private void AddNewVesselBudget()
        {
            VMService.ModuleNavigationService.Budget.NavigateSelectVesselView(NavigationContext);
        }

        private bool CanDeleteVesselBudget()
        {
            return (BudgetParameters != null && !string.IsNullOrWhiteSpace(BudgetParameters.BudgetId)
                && _existingBudgetsMenuHierarchyItem != null && _existingBudgetsMenuHierarchyItem.IsNewSystemBudget);
        }

        /// <summary>
        /// Asks for confirmation first. The callback checks the same conditions as
        /// CanDeleteVesselBudget again, because the selection can change while the dialog is open.
        /// </summary>
        private void DeleteVesselBudget()
        {
            VMService.DialogService.Confirm("Any posted budget data will be permanently deleted! Are you sure you want to delete the selected budget option?"
            ,async (success) =>
            {
                if (success == true)
                {
                    if (BudgetParameters != null && !string.IsNullOrWhiteSpace(BudgetParameters.BudgetId)
                        && _existingBudgetsMenuHierarchyItem != null && _existingBudgetsMenuHierarchyItem.IsNewSystemBudget)
                    {
                        AddIsBusy();
                        // Releases the previous cancellation token before a new one is created for
                        // this request.
                        this.ReleaseCurrentCancelationToken();
                        UpdateResponse<bool> result = null;
                        // On cancellation the exception is swallowed and result stays null, so the
                        // method returns without any message. The finally block lowers the busy
                        // counter whether the call succeeds, fails or is cancelled.
                        try{
                         result = await VMService.DataService.AccountsServiceCoreAPI.DeleteBudgetOption(new Common.Model.Finance.DeleteBudgetOptionRequest() { BudgetOptionId = BudgetParameters.BudgetId,BidRequestId = null }, this.CreateCurrentCancelationToken());
                        }
                        catch(OperationCanceledException)
                        {
                            ;
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (result == null)
                        {
                            return;
                        }
                        // On success the whole tree is rebuilt, which removes the deleted node; on
                        // failure only an error alert is shown and the tree is unchanged.
                        if (result.OperationSuccess)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Budget Option deleted successfully");
                            RefreshSideList();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Budget Option deletion failed.");
                        }
                    }
                }
            });
        }

        /// <summary>
        /// The same rule as delete, renew and clone, read by the View/Edit entries in both menus.
        /// </summary>
        private bool CanViewBudget()
        {
            return (BudgetParameters != null && !string.IsNullOrWhiteSpace(BudgetParameters.BudgetId)
            && _existingBudgetsMenuHierarchyItem != null && _existingBudgetsMenuHierarchyItem.IsNewSystemBudget);
        }

        /// <summary>
        /// Repeats the enabling checks before navigating, so a direct call without a valid budget
        /// selection does nothing.
        /// </summary>
        private void ViewBudget()
        {
            if (BudgetParameters != null && !string.IsNullOrWhiteSpace(BudgetParameters.BudgetId)
                        && _existingBudgetsMenuHierarchyItem != null && _existingBudgetsMenuHierarchyItem.IsNewSystemBudget)
            {
                VMService.ModuleNavigationService.Budget.NavigateBudgetOptionDetail(BudgetParameters.BudgetId);
            }
        }

        /// <summary>
        /// Right-click menu for the tree, built once on first access to ContextMenu. It uses the
        /// same permission keys and commands as the toolbar, with longer labels, and has no import
        /// or status report entries.
        /// </summary>
        protected List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Budget", "FA77724F-442B-4C40-B4C6-1841828F7BE0").Permission)
            {
                contextMenu.Add(new MenuItem("New Budget", "New Budget", "PlusGeometry", NewBudgetCommand)
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            contextMenu.Add(new MenuItem("View/Edit", "View/Edit", "ViewGeometry", ViewBudgetCommand)
            {
                DisplaySize = DisplaySize.SmallIcon,
                IsVisible = true
            });

            if (VMService.ModuleService.GetSecurityKey("Budget", "DC555643-17AC-4C51-AB39-A113F30E2110").Permission)
            {
                contextMenu.Add(new MenuItem("Renew For Selected Vessel", "Renew For Selected Vessel", "RenewGeometry", RenewBudgetCommand)
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Budget", "B246508F-95B5-4DB3-A1BF-A2C053081378").Permission)
            {
                contextMenu.Add(new MenuItem("Copy To Other Vessel", "Copy To Other Vessel", "CloneGeometry", CloneBudgetCommand)
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Budget", "0C1BBEFB-21B7-4D46-B631-D0D994CAAD85").Permission)
            {
                contextMenu.Add(new MenuItem("Delete", "Delete", "DeleteGeometry", DeleteVesselBudgetCommand)
                {
                    DisplaySize = DisplaySize.SmallIcon,
                    IsVisible = true
                });
            }

            return contextMenu;

        }

        /// <summary>
        /// Opens the budget status export dialog in this navigation context.
        /// </summary>
        private void NavigateToExportBudgetStatusRpt()
        {
            VMService.ModuleNavigationService.Budget.ExportBudgetStatusDialogView(NavigationContext);
        }

        /// <summary>
        /// Cleans up the child view models before dropping them, empties the context menu list, and
        /// releases the commands and parameters, with the base class cleaned up last. Reading
        /// ContextMenu here builds the menu if it was never accessed before.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }
            if (_existingBudgets != null)
            {
                _existingBudgets.Cleanup();
                _existingBudgets = null;
            }
            if (NewBudgets != null)
            {
                NewBudgets.Cleanup();
                NewBudgets = null;
            }

            if (ContextMenu != null)
            {
                ContextMenu.Clear();
            }
            BudgetParameters = null;
            _newBudgetCommand = null;
            _existingBudgetCommand = null;
            _newVesselBudgetCommand = null;
            _cloneBudgetCommand = null;
            _refreshCommand = null;
            _renewBudgetCommand = null;
            _newBudgetCommand = null;
            _newBudgetTreeCommand = null;
            _doubleClickCommand = null;
            _viewBudgetCommand = null;
            base.Cleanup();
        }
    }
}
