/*
 * Models one lazily loaded node of the budget menu tree. It wraps an
 * ExistingBudgetsMenuHierarchyItem and builds the node's children on first expansion. MenuType
 * picks the source: ExistingBudget nodes fetch through GetExistingBudgetsMenuTree using the node's
 * office and identifier, and NewBudget nodes fetch through GetNewBudgetMenuTree with the whole
 * entity. Each child is built with its parent's navigation context, busy callback, menu type and
 * command callback, so a tree shares them. Selecting a node either publishes a SelectionMessage on
 * the default Messenger or, for ExistingBudget branches, expands it and selects its first child,
 * so selection walks down until a VesselHistory node is reached.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    public partial class ExistingBudgetHierarchyItemViewModel : FilterItemTree<ExistingBudgetsMenuHierarchyItem>
    {
        #region members

        /// <summary>
        /// Callback run with the node's entity whenever a NewBudget node becomes selected; it is
        /// handed unchanged to every child and dropped in Cleanup.
        /// </summary>
        private Action<ExistingBudgetsMenuHierarchyItem> _raiseCommandChanges;
        /// <summary>
        /// Reports this node's busy state upward; LoadItems calls it right after AddIsBusy and
        /// RemoveIsBusy, passing the current IsBusy value.
        /// </summary>
        private Action<bool> ManageBusyIndicator;
        /// <summary>
        /// Guards loading: IsExpanded fetches children only while this is false, and LoadItems sets
        /// it back to false when the fetch is skipped or cancelled, so a later expansion change
        /// tries again.
        /// </summary>
        private bool _isLoaded;
        private bool _isExpanded;
        private BudgetTypeMenuTree _menuType;
        /// <summary>
        /// Lazily created single instance shared by all callers of DummyItem.
        /// </summary>
        private static ExistingBudgetHierarchyItemViewModel _dummyItem;
        private bool _isDummyItem;

        #endregion

        #region properties
        /// <summary>
        /// True when the entity reports children, even before they are loaded, or when child nodes
        /// already exist, so an unexpanded node can still report items.
        /// </summary>
        public override bool HasItems
        {
            get
            {
                return (Entity != null && Entity.HasChildren) ||
                       (Items != null && Items.Any());
            }
        }

        public override bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value again does nothing.
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    // _isLoaded is set before LoadItems starts, so a second expansion change
                    // during the fetch does not start another one; LoadItems may reset it. The
                    // returned task is not awaited here, so children appear later.
                    if (!_isLoaded && !Equals(Entity.MenuItemType, UserMenuItemType.Picht))
                    {
                        _isLoaded = true;
                        LoadItems();
                    }
                    // Picht nodes never call the service: their child list is cleared and refilled
                    // from an empty list, which leaves no children, and they are marked loaded.
                    if (!_isLoaded && Equals(Entity.MenuItemType, UserMenuItemType.Picht))
                    {
                        Items.Clear();
                        List<ExistingBudgetsMenuHierarchyItem> resultList = new List<ExistingBudgetsMenuHierarchyItem>();
                        Items.AddRange(resultList.Select(x => new ExistingBudgetHierarchyItemViewModel(this.NavigationContext, this, x, ManageBusyIndicator, this.MenuType, _raiseCommandChanges)).ToList());
                        _isLoaded = true;
                    }

                    // Collapsing resets expansion and selection on each direct child; because
                    // every child's setter does the same, the whole subtree below is collapsed and
                    // deselected.
                    if (!value)
                    {
                        if (Items.Any())
                        {
                            Items.ToList().ForEach(x =>
                            {
                                x.IsExpanded = false;
                                x.IsSelected = false;
                            });
                        }
                    }
                }
            }
        }

        public BudgetTypeMenuTree MenuType 
        {
            get { return _menuType; }
            set { Set(() => MenuType, ref _menuType, value); }
        }

        /// <summary>
        /// Built on first access with a design navigation context, no parent, a fresh entity, no
        /// busy or command callbacks and the NewBudget menu type, then flagged through
        /// _isDummyItem.
        /// </summary>
        public static ExistingBudgetHierarchyItemViewModel DummyItem
        {
            get
            {
                return _dummyItem ??
                       (_dummyItem =
                           new ExistingBudgetHierarchyItemViewModel(
                               EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),
                               null,
                               new ExistingBudgetsMenuHierarchyItem()
                               {
                                   Description = ""
                               }, null, BudgetTypeMenuTree.NewBudget, null) {_isDummyItem = true});
            }
        }

        public bool IsDummyItem
        {
            get { return _isDummyItem; }
        }

        public bool IsLoaded
        {
            get { return _isLoaded; }
        }

        #endregion

        private RelayCommand<object> _treeViewItemRigthClickCommand;
        /// <summary>
        /// Lazily created command bound to TreeViewItemRigthClick.
        /// </summary>
        public RelayCommand<object> TreeViewItemRigthClickCommand
        {
            get { return _treeViewItemRigthClickCommand ?? (_treeViewItemRigthClickCommand = new RelayCommand<object>(TreeViewItemRigthClick)); }
        }

        #region constructor

        /// <summary>
        /// Maps a menu item type to the name of a geometry resource, and real and virtual variants
        /// share an icon. A type with no case, such as VesselHistory, or a null type leaves the
        /// name empty, so null is returned instead of a ResourceIcon.
        /// </summary>
        private static ResourceIcon GetIconByType(UserMenuItemType? dataType)
        {
            ResourceIcon result = null;
            string icon = string.Empty;

            switch (dataType)
            {
                case UserMenuItemType.AllCompanies:
                    icon = "AllVesselsGeometry";
                    break;
                case UserMenuItemType.Office:
                case UserMenuItemType.VirtualOffice:
                    icon = "OfficesGeometry";
                    break;
                case UserMenuItemType.Group:
                case UserMenuItemType.VirtualGroup:
                    icon = "GroupGeometry";
                    break;
                case UserMenuItemType.Client:
                case UserMenuItemType.VirtualClient:
                    icon = "ClientsGeometry";
                    break;
                case UserMenuItemType.VesselType:
                case UserMenuItemType.VirtualVesselType:
                    icon = "VesselTypeGeometry";
                    break;
                case UserMenuItemType.Location:
                case UserMenuItemType.VirtualLocation:
                    icon = "LocationGeometry";
                    break;
                case UserMenuItemType.Fleet:
                case UserMenuItemType.VirtualFleet:
                case UserMenuItemType.FleetOnShore:
                case UserMenuItemType.DynamicFleet:
                    icon = "FleetGeometry";
                    break;
                case UserMenuItemType.Vessel:
                case UserMenuItemType.VesselInactive:
                case UserMenuItemType.VesselTABS:
                case UserMenuItemType.Picht:
                    icon = "VesselGeometry";
                    break;
                case UserMenuItemType.VesselLefManagement:
                    icon = "VesselLeftManagementGeometry";
                    break;
                case UserMenuItemType.CoyInactive:
                    icon = "CoyInActiveGeometry";
                    break;
            }
            if (!string.IsNullOrWhiteSpace(icon))
            {
                result = new ResourceIcon(icon);
            }

            return result;
        }

        #endregion

        #region methods

        /// <summary>
        /// Fetches and rebuilds this node's children. If the node is already busy, nothing is
        /// fetched and _isLoaded is reset so a later expansion retries. For either menu type, a
        /// node whose entity has no children is marked loaded without a call. A cancelled call
        /// yields a null list and leaves the node unloaded with its old children intact.
        /// </summary>
        public async Task LoadItems(bool isForcedLoad = false)
        {
            if (!this.IsBusy)
            {
                List<ExistingBudgetsMenuHierarchyItem> resultList = null;
                if (MenuType == BudgetTypeMenuTree.ExistingBudget)
                {
                    _isLoaded = true;
                    if (Entity != null && Entity.HasChildren)
                    {
                        this.AddIsBusy();
                        // Forwards the new busy state so the owning tree shows it while this node
                        // loads.
                        ManageBusyIndicator(IsBusy);

                        try
                        {
                            // The node's OfficeId, together with its Identifier sent as FleetId,
                            // scopes the request to the children of this node.
                            resultList = await VMService.DataService.AccountsServiceCoreAPI.GetExistingBudgetsMenuTree(
                                                                                            new EvraTo.Framework.Common.Model.Finance.GetExistingBudgetsMenuTreeRequest()
                                                                                            {
                                                                                                OfficeId = this.Entity.OfficeId, 
                                                                                                FleetId = this.Entity.Identifier 
                                                                                            }
                                                                                            , GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException) { resultList = null; }
                        finally
                        {
                            this.RemoveIsBusy();
                            // Runs whether the call succeeded, was cancelled or threw, so the busy
                            // mark added above is always released.
                            ManageBusyIndicator(IsBusy);
                        }

                        if (resultList != null)
                        {
                            // Existing children are replaced, not merged, and each new child is
                            // built with this node as its parent and the shared callbacks.
                            Items.Clear();
                            Items.AddRange(resultList.Select(x => new ExistingBudgetHierarchyItemViewModel(this.NavigationContext, this, x, ManageBusyIndicator, this.MenuType, _raiseCommandChanges)).ToList());

                            // Items.First() is only reached when the service returned at least one
                            // child while the node is enabled.
                            if (IsEnabled && Items.Any())
                            {
                                // Selecting the first child runs its OnIsSelectedChanged, which
                                // continues the walk down the tree once the data has arrived.
                                Items.First().IsEnabled = IsEnabled;
                                Items.First().IsSelected = true;
                            }

                            _isLoaded = true;
                        }
                        else
                        {
                            _isLoaded = false;
                        }
                    }
                }
                else if (MenuType == BudgetTypeMenuTree.NewBudget)
                {
                    _isLoaded = true;
                    if (Entity != null && Entity.HasChildren)
                    {
                        this.AddIsBusy();
                        ManageBusyIndicator(IsBusy);

                        try
                        {
                            // NewBudget nodes pass the whole entity rather than its identifiers.
                            resultList = await VMService.DataService.AccountsServiceCoreAPI.GetNewBudgetMenuTree(this.Entity, GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException) { resultList = null; }
                        finally
                        {
                            this.RemoveIsBusy();
                            ManageBusyIndicator(IsBusy);
                        }

                        if (resultList != null)
                        {
                            Items.Clear();
                            // Unlike the ExistingBudget branch, this branch selects no child
                            // automatically.
                            Items.AddRange(resultList.Select(x => new ExistingBudgetHierarchyItemViewModel(this.NavigationContext, this, x, ManageBusyIndicator, this.MenuType, _raiseCommandChanges)).ToList());
                            _isLoaded = true;
                        }
                        else
                        {
                            _isLoaded = false;
                        }
                    }
                }
            }
            else
            {
                _isLoaded = false;
            }
        }

        /// <summary>
        /// A right-click selects the clicked node, which runs OnIsSelectedChanged; an argument of
        /// any other type is ignored.
        /// </summary>
        private void TreeViewItemRigthClick(object sourceItem)
        {
            if (sourceItem is ExistingBudgetHierarchyItemViewModel)
            {
                (sourceItem as ExistingBudgetHierarchyItemViewModel).IsSelected = true;
            }
        }

        /// <summary>
        /// Only a change to selected does anything; deselection sends no message.
        /// </summary>
        protected override void OnIsSelectedChanged()
        {
            if (IsSelected)
            {
                if (MenuType == BudgetTypeMenuTree.ExistingBudget)
                {
                    // A VesselHistory node is treated as a selectable leaf and announces itself
                    // with the navigation context ID, or with an empty ID when there is no
                    // context.
                    if (Entity != null && Entity.MenuItemType.Equals(UserMenuItemType.VesselHistory))
                    {
                        if (IsSelected)
                        {
                            Messenger.Default.Send(
                                new SelectionMessage<ExistingBudgetHierarchyItemViewModel>(this,
                                    NavigationContext != null ? NavigationContext.ID : string.Empty, null));
                        }
                    }
                    else
                    {
                        // Other nodes expand, which may start LoadItems. If children already
                        // exist, the first one is enabled like this node and selected; otherwise
                        // LoadItems selects it when its fetch finishes. Two branch nodes above a
                        // VesselHistory node therefore cascade twice before the message is sent.
                        IsExpanded = true;
                        if (Items != null && Items.Any() && IsEnabled)
                        {
                            Items.First().IsEnabled = IsEnabled;

                            Items.First().IsSelected = true;
                        }
                    }
                }
                else if (MenuType == BudgetTypeMenuTree.NewBudget)
                {
                    // Vessel and VesselHistory nodes publish themselves; any other node publishes
                    // a message with no item.
                    if (Entity != null && Entity.MenuItemType == UserMenuItemType.Vessel && IsSelected)
                    {
                        Messenger.Default.Send(
                            new SelectionMessage<ExistingBudgetHierarchyItemViewModel>(this,
                                NavigationContext != null ? NavigationContext.ID : string.Empty, null));
                    }
                    else if (Entity != null && Entity.MenuItemType == UserMenuItemType.VesselHistory && IsSelected)
                    {
                        Messenger.Default.Send(
                            new SelectionMessage<ExistingBudgetHierarchyItemViewModel>(this,
                                NavigationContext != null ? NavigationContext.ID : string.Empty, null));
                    }
                    else
                    {
                        Messenger.Default.Send(
                            new SelectionMessage<ExistingBudgetHierarchyItemViewModel>(null,
                                NavigationContext != null ? NavigationContext.ID : string.Empty, null));
                    }

                    // After the message, the command callback runs with the entity. It may be
                    // null, as for nodes built by ExistingBudgetHierarchyViewModel.
                    if (_raiseCommandChanges != null)
                    {
                        _raiseCommandChanges(Entity);
                    }
                }
            }
        }

        #endregion

        #region ICleanup

        /// <summary>
        /// Drops the callbacks and the command before base cleanup, so the node no longer
        /// references the owning view model's methods.
        /// </summary>
        public override void Cleanup()
        {
            _raiseCommandChanges = null;
            ManageBusyIndicator = null;
            _treeViewItemRigthClickCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
