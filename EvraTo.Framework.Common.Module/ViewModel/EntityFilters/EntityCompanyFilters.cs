/*
 * Holds the root nodes of the entity company tree. InitialiseAsync takes a new cancellation token
 * and awaits the tree. It drops the result if that token was cancelled meanwhile; otherwise it
 * cleans and clears the old nodes and adds the new ones. Each node inserted at this level gets
 * OnItemValueChanged attached, and removing it detaches the handler; that handler keeps one
 * selected node by deselecting the previous one. SelectFilterByMenuItem and
 * SetSelectedWithoutRaise pick a node from code, the second without raising ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.EntityFilters
{
    /// <summary>
    /// The entity company tree of an entity side list: Initialise reads the user's entity
    /// navigation tree (entity groups and their accounting companies) from the accounts service
    /// and adds it as one range (CollectionRangeChanged); selecting a node anywhere in the tree
    /// makes it the SelectedItem and raises ValueChanged.
    /// </summary>
    public class EntityCompanyFilters : SpecialisedObservableCollection<FilterItemTree<UserMenuItem>>
    {
        #region Fields

        /// <summary>
        /// Set only after a read completes without cancellation, even when the service returned no
        /// tree; a cancelled read leaves it as it was.
        /// </summary>
        private bool _isInitialised;

        #endregion

        #region Events

        /// <summary>
        /// Starts with an empty handler so raising never needs a null check; Cleanup resets it the
        /// same way, dropping the owner's handlers.
        /// </summary>
        public event EventHandler<EventArgs<IFilterItem>> ValueChanged = delegate { };

        #endregion

        #region Constructors

        public EntityCompanyFilters(INavigationContext context)
            : base(context)
        {
        }

        #endregion

        #region Properties

        public bool IsInitialised => _isInitialised;

        /// <summary>
        /// The menu item of the selected node.
        /// </summary>
        public UserMenuItem SelectedValue => SelectedItem != null ? SelectedItem.Entity : null;

        #endregion

        #region Initialise

        /// <summary>
        /// Reads the tree; a later call reads it again.
        /// </summary>
        public async void Initialise()
        {
            // async void cannot be awaited by the caller; code that must wait for the tree calls
            // InitialiseAsync.
            await InitialiseAsync();
        }

        public async Task InitialiseAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var tree = await VMService.DataService.AccountsServiceCoreAPI.GetEntityNavigationTree(token);

                // A read whose token was cancelled while the service call ran returns here,
                // leaving the current nodes untouched.
                if (token.IsCancellationRequested)
                {
                    return;
                }

                ResetItems();
                // Null entries are skipped and a null tree gives no nodes; for example [group A,
                // null, group B] gives two root nodes, each building its child nodes from its menu
                // item's Children.
                var items = tree != null
                    ? tree.Where(x => x != null).Select(x => (FilterItemTree<UserMenuItem>)new EntityCompanyFilterItem(NavigationContext, null, x)).ToList()
                    : new List<FilterItemTree<UserMenuItem>>();

                _isInitialised = true;
                AddRange(items);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void ResetItems()
        {
            // Each node is cleaned up before the collection is cleared; the loop walks a copy of
            // the items.
            foreach (var item in this.ToList())
            {
                item.Cleanup();
            }

            Clear();
        }

        #endregion

        #region Selection

        protected override void InsertItem(int index, FilterItemTree<UserMenuItem> item)
        {
            base.InsertItem(index, item);
            if (item != null)
            {
                item.ValueChanged += OnItemValueChanged;
            }
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            if (item != null)
            {
                item.ValueChanged -= OnItemValueChanged;
            }

            base.RemoveItem(index);
        }

        private void OnItemValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            var selected = e.Data as FilterItemTree<UserMenuItem>;
            // Events whose data is not a node of this type, or whose node is not selected, are
            // ignored.
            if (selected == null || !selected.IsSelected)
            {
                return;
            }

            // The previous selection is cleared first so only one node stays selected; when the
            // event comes from the node already selected, this is skipped and ValueChanged is
            // raised again.
            if (SelectedItem != null && SelectedItem != selected)
            {
                SelectedItem.IsSelected = false;
            }

            SelectedItem = selected;
            ValueChanged(this, new EventArgs<IFilterItem>(selected));
        }

        /// <summary>
        /// Selects the node of the tree with this menu item's type and, when it has one,
        /// identifier.
        /// </summary>
        public void SelectFilterByMenuItem(UserMenuItem menuItem)
        {
            if (menuItem == null)
            {
                return;
            }

            foreach (var item in this.ToList())
            {
                // A blank identifier matches on type alone, so the first node of that type found
                // wins; each root's subtree is searched depth first before the next root.
                var match = FindItem(item, x => x.Entity != null
                    && x.Entity.UserMenuItemType == menuItem.UserMenuItemType
                    && (string.IsNullOrWhiteSpace(menuItem.Identifier) || x.Entity.Identifier == menuItem.Identifier));

                if (match != null)
                {
                    match.IsSelected = true;
                    // The found node's parents are expanded so it is visible; only the first match
                    // is selected.
                    match.ExpandParents();
                    return;
                }
            }
        }

        /// <summary>
        /// Depth first, a node before its children, returning the first match or null when none is
        /// found.
        /// </summary>
        private static FilterItemTree<UserMenuItem> FindItem(FilterItemTree<UserMenuItem> item, Func<FilterItemTree<UserMenuItem>, bool> match)
        {
            if (match(item))
            {
                return item;
            }

            if (item.Items != null)
            {
                foreach (var child in item.Items.ToList())
                {
                    var found = FindItem(child, match);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Makes the item the selection without telling the owner (no ValueChanged).
        /// </summary>
        public void SetSelectedWithoutRaise(FilterItemTree<UserMenuItem> item)
        {
            // The previous node is deselected silently too; passing null clears the selection
            // without any event.
            if (SelectedItem != null && SelectedItem != item)
            {
                SelectedItem.SetSelectedWithoutRaise(false);
            }

            if (item != null)
            {
                item.SetSelectedWithoutRaise(true);
            }

            SelectedItem = item;
        }

        #endregion

        public override void Cleanup()
        {
            foreach (var item in this.ToList())
            {
                // Each node's handler is detached and the node cleaned up before the base cleanup.
                item.ValueChanged -= OnItemValueChanged;
                item.Cleanup();
            }

            ValueChanged = delegate { };
            base.Cleanup();
        }
    }
}
