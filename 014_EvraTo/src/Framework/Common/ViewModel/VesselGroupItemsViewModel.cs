/*
 * An observable tree of checkable user menu items. Each item's ChildItems is another instance of
 * this collection, and most queries recurse through it while ignoring dummy items. AddRange
 * subscribes to each added item and re-raises its check, child-load and IsBusy changes as
 * collection-level events. The query methods flatten the check state into a list or into filter
 * identifiers grouped by item type, search by identifier, and report whether any item is busy.
 * Bulk setters push check state and checkability down the tree, and Cleanup drops every event
 * subscriber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;


namespace EvraTo.Framework.Common.ViewModel
{
    public class VesselGroupItemsViewModel : SpecialisedObservableCollection<CheckableUserMenuItem>
    {
        public event EventHandler<CheckableUserMenuItem> IsCheckedChanged;
        public event EventHandler<CheckableUserMenuItem> ActualChildItemsAdded;
        public event EventHandler IsBusyChanged;
        public VesselGroupItemsViewModel(INavigationContext context) : base(context)
        {
        }


        /// <summary>
        /// Each item is subscribed before it joins the base collection; only items added through
        /// this method get these handlers here.
        /// </summary>
        public override void AddRange(IEnumerable<CheckableUserMenuItem> list)
        {

            List<CheckableUserMenuItem> checkableUserMenuItems = list.ToList();

            if (checkableUserMenuItems != null)
            {
                checkableUserMenuItems.ForEach(menuItem =>
                {
                    menuItem.IsCheckedChanged += OnIsCheckedChanged;
                    menuItem.ActualChildItemsAdded += OnActualChildItemsAdded;
                    menuItem.PropertyChanged += OnPropertyChanged;
                });
            }

            base.AddRange(checkableUserMenuItems);
        }
        /// <summary>
        /// Re-raises the item's event with this collection as sender and the source item as
        /// argument.
        /// </summary>
        private void OnActualChildItemsAdded(object sender, CheckableUserMenuItem source)
        {
            OnActualChildItemsAdded(source);
        }

        private void OnIsCheckedChanged(object sender, CheckableUserMenuItem source)
        {
            OnIsCheckedChanged(source);
        }

        private void OnIsCheckedChanged(CheckableUserMenuItem source)
        {
            if (IsCheckedChanged != null)
            {
                IsCheckedChanged(this, source);
            }
        }

        private void OnActualChildItemsAdded(CheckableUserMenuItem source)
        {
            if (ActualChildItemsAdded != null)
            {
                ActualChildItemsAdded(this, source);
            }
        }


        /// <summary>
        /// A fully checked or checked item is taken whole and its children are not visited;
        /// otherwise the search goes down into its children. Example: a parent with children A, B
        /// and C where only A and B are checked: the parent is neither fully nor directly checked,
        /// so the list holds A and B. If all three are checked and the parent reports
        /// IsAllChildItemsChecked, the list holds just the parent.
        /// </summary>
        public List<CheckableUserMenuItem> GetFlatListOfCheckedMenuItems()
        {
            return GetFlatListOfCheckedMenuItems(this);
        }

        private List<CheckableUserMenuItem> GetFlatListOfCheckedMenuItems(VesselGroupItemsViewModel menuItems)
        {
            List<CheckableUserMenuItem> checkedItems = new List<CheckableUserMenuItem>();

            foreach (CheckableUserMenuItem menuItem in menuItems.Where(x => !x.IsDummyItem))
            {
                if (menuItem.IsAllChildItemsChecked)
                {
                    checkedItems.Add(menuItem);
                }
                else if (menuItem.IsChecked.HasValue && menuItem.IsChecked.Value)
                {
                    checkedItems.Add(menuItem);
                }
                else if (menuItem.ChildItems != null)
                {
                    checkedItems.AddRange(GetFlatListOfCheckedMenuItems(menuItem.ChildItems));
                }
            }


            return checkedItems;
        }


        /// <summary>
        /// Only items reporting IsAllChildItemsChecked contribute, and their children are not
        /// visited; a plain IsChecked does not count, unlike in GetFlatListOfCheckedMenuItems.
        /// Example: fully checked items of one type with identifiers "1" and "2" give a single key
        /// mapping to ["1", "2"]. If nothing is fully checked, the dictionary is empty, and a
        /// repeated identifier is added twice.
        /// </summary>
        public Dictionary<UserMenuItemType, List<string>> GetFilterRequest()
        {
            Dictionary<UserMenuItemType, List<string>> filterRequest = new Dictionary<UserMenuItemType, List<string>>();

            FillFilterRequest(this, filterRequest);

            return filterRequest;
        }

        private void FillFilterRequest(VesselGroupItemsViewModel menuItems, Dictionary<UserMenuItemType, List<string>> filterRequest)
        {
            foreach (CheckableUserMenuItem menuItem in menuItems)
            {
                if (!menuItem.IsDummyItem)
                {
                    if (menuItem.IsAllChildItemsChecked)
                    {
                        List<string> ids = null;
                        if (filterRequest.ContainsKey(menuItem.MenuItem.UserMenuItemType))
                        {
                            ids = filterRequest[menuItem.MenuItem.UserMenuItemType];
                        }
                        else
                        {
                            ids = new List<string>();
                            filterRequest[menuItem.MenuItem.UserMenuItemType] = ids;
                        }

                        ids.Add(menuItem.MenuItem.Identifier);
                    }
                    else if (menuItem.ChildItems != null)
                    {
                        FillFilterRequest(menuItem.ChildItems, filterRequest);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the parent anywhere in the tree and then searches only that parent's subtree. The
        /// result is null if the parent is missing, its children are not loaded, or the child is
        /// not among them.
        /// </summary>
        public CheckableUserMenuItem GetMenuItem(string parentId, string childId)
        {
            CheckableUserMenuItem parentMenuItem = FindMenuItem(parentId);

            CheckableUserMenuItem childMenuItem = null;

            if (parentMenuItem != null && parentMenuItem.IsChildItemsLoaded && parentMenuItem.ChildItems != null)
            {
                childMenuItem = parentMenuItem.ChildItems.FindMenuItem(childId);
            }

            return childMenuItem;
        }

        /// <summary>
        /// A non-blank Identifier is used as is; otherwise the key value of the item's
        /// UserMenuItemType stands in as its identifier.
        /// </summary>
        private string GetMenuItemIdentifier(CheckableUserMenuItem menuItem)
        {
            return menuItem == null || menuItem.MenuItem == null || !string.IsNullOrWhiteSpace(menuItem.MenuItem.Identifier)
                ? menuItem.MenuItem.Identifier
                : EnumsHelper.GetKeyValue(menuItem.MenuItem.UserMenuItemType);
        }

        /// <summary>
        /// Depth-first with early exit: the first busy non-dummy item at any depth returns true.
        /// Subtrees whose children are not loaded are not visited.
        /// </summary>
        public bool IsAnyBusy()
        {
            foreach (CheckableUserMenuItem menuItem in this)
            {
                if (!menuItem.IsDummyItem && menuItem.IsBusy)
                {
                    return true;
                }
                if (!menuItem.IsDummyItem && menuItem.IsChildItemsLoaded && menuItem.ChildItems != null)
                {
                    var anyBusy = menuItem.ChildItems.IsAnyBusy();
                    if (anyBusy == true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Pre-order search: each item is compared before its loaded children, and its children
        /// before its later siblings, so the first match in that order wins. A blank id never
        /// matches, though the walk still runs, so the result is null.
        /// </summary>
        public CheckableUserMenuItem FindMenuItem(string id)
        {
            foreach (CheckableUserMenuItem menuItem in this)
            {
                if (!string.IsNullOrWhiteSpace(id) && !menuItem.IsDummyItem && Equals(GetMenuItemIdentifier(menuItem), id))
                {
                    return menuItem;
                }
                else if (!menuItem.IsDummyItem && menuItem.IsChildItemsLoaded && menuItem.ChildItems != null)
                {
                    var output = menuItem.ChildItems.FindMenuItem(id);
                    if (output != null)
                    {
                        return output;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Items in itemsToSkip (matched by equality) are passed over together with their whole
        /// subtree. An item whose state differs is assigned and its children are not visited here;
        /// one already at the target state is descended into when its children are loaded. A null
        /// IsChecked counts as different from either value.
        /// </summary>
        public void SetIsChecked(List<CheckableUserMenuItem> itemsToSkip, bool isChecked)
        {
            foreach (CheckableUserMenuItem menuItem in this)
            {
                if (!menuItem.IsDummyItem)
                {
                    if (!itemsToSkip.Contains(menuItem))
                    {
                        if (!Equals(menuItem.IsChecked, isChecked))
                        {
                            menuItem.IsChecked = isChecked;
                        }
                        else if (Equals(menuItem.IsChecked, isChecked) && menuItem.IsChildItemsLoaded)
                        {
                            menuItem.ChildItems.SetIsChecked(itemsToSkip, isChecked);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a change to the property named "IsBusy" is forwarded; all other property changes
        /// are ignored.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e != null && !string.IsNullOrWhiteSpace(e.PropertyName) && Equals(e.PropertyName, "IsBusy"))
            {
                RaiseIsBusyChanged();
            }
        }
        private void RaiseIsBusyChanged()
        {
            if (IsBusyChanged != null)
            {
                IsBusyChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// When turning checkability off, items that are checked or indeterminate (null) are first
        /// cleared through UpdateIsCheckedInternally, then made uncheckable. Turning it on leaves
        /// check states alone. Either way the setting is pushed into any non-empty child
        /// collection, loaded or not.
        /// </summary>
        public void SetIsCheckable(bool canCheck)
        {
            foreach (CheckableUserMenuItem menuItem in this)
            {
                if (!menuItem.IsDummyItem)
                {
                    if (!menuItem.IsChecked.HasValue || menuItem.IsChecked.Value)
                    {
                        if (canCheck != true)
                        {
                            menuItem.UpdateIsCheckedInternally(false);
                        }
                    }
                    menuItem.IsCheckable = canCheck;
                    if (menuItem.ChildItems != null && menuItem.ChildItems.Any())
                    {
                        menuItem.ChildItems.SetIsCheckable(canCheck);
                    }
                }
            }
        }

        /// <summary>
        /// Sets checkability on this level without touching check states. Children go through
        /// SetIsCheckable, so with canCheck false their checked or indeterminate states are still
        /// cleared.
        /// </summary>
        public void SetIsCheckableAndForInheritSettings(bool canCheck)
        {
            foreach (CheckableUserMenuItem menuItem in this)
            {
                if (!menuItem.IsDummyItem)
                {
                    menuItem.IsCheckable = canCheck;
                    if (menuItem.ChildItems != null && menuItem.ChildItems.Any())
                    {
                        menuItem.ChildItems.SetIsCheckable(canCheck);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every subscriber from each of the three events before clearing the field. Then
        /// the PropertyChanged handler is detached from each item, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (IsCheckedChanged != null)
            {
                foreach (EventHandler<CheckableUserMenuItem> handler in IsCheckedChanged.GetInvocationList())
                {
                    IsCheckedChanged -= handler;
                }
                IsCheckedChanged = null;
            }

            if (ActualChildItemsAdded != null)
            {
                foreach (EventHandler<CheckableUserMenuItem> handler in ActualChildItemsAdded.GetInvocationList())
                {
                    ActualChildItemsAdded -= handler;
                }
                ActualChildItemsAdded = null;
            }

            if (IsBusyChanged != null)
            {
                foreach (EventHandler handler in IsBusyChanged.GetInvocationList())
                {
                    IsBusyChanged -= handler;
                }
                IsBusyChanged = null;
            }

            // A copy of the items is iterated, so the handlers are detached from a snapshot rather
            // than from the live collection.
            this.ToList().ForEach(menuItem => menuItem.PropertyChanged -= OnPropertyChanged);


            base.Cleanup();
        }
    }
}
