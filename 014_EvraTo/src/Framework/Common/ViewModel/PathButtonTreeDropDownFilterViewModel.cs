/*
 * A view model for a drop-down filter that shows a tree of checkable items with an apply button.
 * CreateFilter builds the root items, and each item reports check changes through UpdateSelectAll
 * and expansion through CollapseRemaining. Opening the drop-down snapshots the checked
 * identifiers. Closing it restores leaf-level checks from that snapshot unless ApplyFiltersCommand
 * ran in between, which invokes ApplyFilterAction and then closes. GetSelectedFilterIds and
 * GetSelectedFilterItems walk the same tree recursively, and Cleanup releases the items,
 * callbacks, command and snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public class PathButtonTreeDropDownFilterViewModel : BaseViewModel
    {
        /// <summary>
        /// Callback that the apply command invokes before the drop-down closes. It may stay null,
        /// in which case applying only marks the changes as kept.
        /// </summary>
        public Action ApplyFilterAction;
        /// <summary>
        /// Set only by the constructor, whose default is true. It controls whether
        /// CollapseRemaining does anything, and it is passed into every item that CreateFilter
        /// builds.
        /// </summary>
        bool _collapseRemaining = false;
        #region Commands

        private RelayCommand _applyFiltersCommand;
        public RelayCommand ApplyFiltersCommand
        {
            get
            {
                // Created on first access. Cleanup nulls the field, so a later access builds a new
                // command.
                return _applyFiltersCommand ?? (_applyFiltersCommand = new RelayCommand(RaiseApplyFilters));
            }
        }

        #endregion

        #region Properties



        private string _iconResource;
        public string IconResource
        {
            get
            {
                return _iconResource;
            }
            set
            {
                Set(() => IconResource, ref _iconResource, value);
            }
        }



        /// <summary>
        /// Starts true, since nothing is checked before any item exists. Afterwards only
        /// UpdateSelectAll changes it, as the negation of CheckAnyItemsSelected.
        /// </summary>
        private bool _isZeroItemsSelected = true;
        public bool IsZeroItemsSelected
        {
            get
            {
                return _isZeroItemsSelected;
            }
            set
            {
                Set(() => IsZeroItemsSelected, ref _isZeroItemsSelected, value);
            }
        }

        private string _header;
        public string Header
        {
            get
            {
                return _header;
            }
            set
            {
                Set(() => Header, ref _header, value);
            }
        }

        /// <summary>
        /// Checked identifiers captured when the drop-down opens. It is null whenever the drop-down
        /// is closed.
        /// </summary>
        private List<string> _previousCheckedFilterIds;
        /// <summary>
        /// Set by RaiseApplyFilterAction and read on the next close to skip the revert. The close
        /// resets it, so every open/close cycle reverts unless it was applied again.
        /// </summary>
        private bool _hasAppliedChages = false;
        private bool _isOpen;
        public bool IsOpen
        {
            get
            {
                return _isOpen;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // state twice neither re-snapshots nor reverts.
                if (Set(() => IsOpen, ref _isOpen, value))
                {
                    if (value)
                    {
                        //Record previous checked ids on open
                        _previousCheckedFilterIds = GetSelectedFilterIds();
                    }
                    else
                    {
                        // Only the child collections of root items that have children are
                        // restored. The checked state of the root items themselves is left as the
                        // user left it.
                        if (!_hasAppliedChages)
                        {
                            //Revert all unapplied changes on close. allow to revert only for child filters as top items are not currently used for filter.
                            if (FilterItemsSource != null && FilterItemsSource.Any())
                            {
                                foreach (var item in FilterItemsSource)
                                {
                                    if (item != null && item.IsChildAvailable)
                                    {
                                        GetChildItemsChecked(_previousCheckedFilterIds, item.ChildItems);
                                    }
                                }
                            }

                        }
                        // Reset on every close so the next cycle starts as unapplied. The snapshot
                        // is then dropped.
                        _hasAppliedChages = false;
                        //Cleanup change Status after apply filter
                        _previousCheckedFilterIds?.Clear();
                        _previousCheckedFilterIds = null;
                    }

                }
            }
        }

        private bool _isAllSelected;
        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            set
            {
                // Only a real change reaches the items, and it sets IsChecked on each root item.
                // UpdateSelectAll writes the backing field directly, so recomputing this flag
                // never pushes values back into the items.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    if (FilterItemsSource != null && FilterItemsSource.Any())
                    {
                        // ForEach runs over a List copy of the root items rather than the
                        // collection itself.
                        FilterItemsSource.ToList().ForEach(x => x.IsChecked = value);
                    }
                }
            }
        }

        private SpecialisedObservableCollection<TreeViewFilterItem> _filterItemsSource;
        public SpecialisedObservableCollection<TreeViewFilterItem> FilterItemsSource
        {
            get
            {
                return _filterItemsSource;
            }
            set
            {
                Set(() => FilterItemsSource, ref _filterItemsSource, value);
            }
        }

        
        #endregion

        #region Ctor
        /// <summary>
        /// The collapseRemaining argument defaults to true, which overrides the field's initial
        /// false for callers that omit it.
        /// </summary>
        public PathButtonTreeDropDownFilterViewModel(INavigationContext context,string header, string iconResource, bool collapseRemaining=true) : base(context)
        {
            IconResource = iconResource;
            Header = header;
            _collapseRemaining = collapseRemaining;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fill tree source property based on selectable items list
        /// </summary>
        public void CreateFilter(List<TreeViewFilterItem> items)
        {
            // The collection object is kept across calls once it exists. CleanupFilterItemsSource
            // then empties it and resets IsAllSelected to false before the new items are added.
            if(FilterItemsSource == null)
            {
                FilterItemsSource = new SpecialisedObservableCollection<TreeViewFilterItem>();
            }
            CleanupFilterItemsSource();
            
            if (items != null && items.Any())
            {
                // The given items are not stored themselves. A new TreeViewFilterItem is built
                // from each item's child list, label, identifier and filter type, with callbacks
                // wired to UpdateSelectAll for check changes and CollapseRemaining for expansion
                // changes.
                FilterItemsSource.AddRange(items.Select(x => new TreeViewFilterItem(NavigationContext, (x.ChildItems != null) ? x.ChildItems.ToList() : null, x.Label, x.Identifier, x.FilterType,_collapseRemaining) { SelectAllChanged= UpdateSelectAll, IsExpandedChanged = CollapseRemaining }));
            }
        }

        /// <summary>
        /// This method is used to collapse remaining items in filter when an item is collapsed
        /// </summary>
        private void CollapseRemaining(string Identifier)
        {
            // Works as an accordion over root items only. With roots A, B and C, an expansion
            // callback carrying B's identifier calls UpdateIsExpanded(false) on A and C. An
            // identifier that matches no root item, or a blank one, changes nothing.
            if (_collapseRemaining)
            {
                if (FilterItemsSource != null && FilterItemsSource.Any() && !string.IsNullOrWhiteSpace(Identifier))
                {
                    if (FilterItemsSource.Any(x => x.Identifier == Identifier))
                    {
                        FilterItemsSource.Where(x => x != null && x.Identifier != Identifier).ToList().ForEach(x => x.UpdateIsExpanded(false));
                    }
                }
            }
        }

        /// <summary>
        /// Similar to GetSelectedChildFilterList but it gets child and it's child's id based to update the chekced status on revert scenario
        /// </summary>
        private void GetChildItemsChecked(List<string> previousCheckedFilterIds, SpecialisedObservableCollection<TreeViewFilterItem> childItems)
        {
            // Walks down to the collections that contain leaves and restores them from the
            // snapshot. Nodes that have children are only descended into and are not reset.
            if (childItems != null && childItems.Any())
            {
                foreach (var item in childItems)
                {
                    // An item with children is recursed into. A leaf instead triggers a reset of
                    // its whole sibling collection.
                    if (item != null && item.IsChildAvailable)
                    {
                        GetChildItemsChecked(_previousCheckedFilterIds, item.ChildItems);
                    }
                    else
                    {
                        //Set matching values to true which match previous filter. all remaining to false
                        childItems.ToList().ForEach(x => x.IsChecked = false);
                        // The reset runs once per leaf, and each pass gives the same result: every
                        // sibling ends up checked exactly when its identifier is in the snapshot.
                        // For siblings x, y and z with snapshot {y}, the result is x false, y
                        // true, z false. With a null or empty snapshot, all of them stay
                        // unchecked.
                        if (previousCheckedFilterIds != null && previousCheckedFilterIds.Any())
                        {
                            if (childItems.Where(x => x != null && previousCheckedFilterIds.Contains(x.Identifier)).ToList() != null
                                && childItems.Where(x => x != null && previousCheckedFilterIds.Contains(x.Identifier)).ToList().Any())
                            {
                                childItems.Where(x => x != null && previousCheckedFilterIds.Contains(x.Identifier)).ToList().ForEach(z => z.IsChecked = true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The order matters. RaiseApplyFilterAction sets _hasAppliedChages before IsOpen becomes
        /// false, so the close keeps the current checks instead of reverting them, and the close
        /// then clears the flag.
        /// </summary>
        private void RaiseApplyFilters()
        {
            RaiseApplyFilterAction();
            IsOpen = false;
        }

        private void RaiseApplyFilterAction()
        {
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction();
            }
            _hasAppliedChages = true;
        }
        /// <summary>
        /// Returns selected items Ids
        /// </summary>
        public List<string> GetSelectedFilterIds(bool includeRootlevelIds=true)
        {
            // Returns null, not an empty list, when there are no root items. Callers such as the
            // open snapshot can therefore receive null.
            List<string> lstids = null;
            if (FilterItemsSource != null && FilterItemsSource.Any())
            {
                lstids = new List<string>();
                foreach (var item in FilterItemsSource)
                {
                    // Convert.ToBoolean maps a null value to false, so an unset check state counts
                    // as unchecked. Root identifiers are added only when includeRootlevelIds is
                    // true.
                    if (Convert.ToBoolean(item.IsChecked) && includeRootlevelIds)
                    {
                        lstids.Add(item.Identifier);
                    }
                    if (item.ChildItems != null && item.ChildItems.Any())
                    {
                        foreach (var citem in item.ChildItems)
                        {

                            // With includeRootlevelIds false, a checked item is kept only if none
                            // of its siblings has children. For example, take root R with children
                            // A (holding a1) and B, where R, A and a1 are checked. Passing true
                            // gives [R, A, a1], while passing false gives [a1], because A's
                            // collection contains an item with children. For the same reason, a
                            // checked B would also be dropped.
                            if (Convert.ToBoolean(citem.IsChecked) && (!item.ChildItems.Any(x => x.IsChildAvailable) || includeRootlevelIds))
                            {
                                lstids.Add(citem.Identifier);
                            }
                            if (citem != null && citem.IsChildAvailable)
                            {
                                //recursively get selected items

                                var lstchildfilter = GetSelectedChildFilterList(citem.ChildItems, includeRootlevelIds);
                                if (lstchildfilter != null && lstchildfilter.Any())
                                {
                                    lstids.AddRange(lstchildfilter);
                                }
                            }
                        }
                    }
                }
            }
            return lstids;
        }

        /// <summary>
        /// Applies the same sibling rule at every deeper level. It always returns a list, which is
        /// empty when nothing matches or the input is null or empty.
        /// </summary>
        private List<string> GetSelectedChildFilterList(SpecialisedObservableCollection<TreeViewFilterItem> childItems, bool includeRootlevelIds)
        {
            List<string> lstids = new List<string>();
            if (childItems != null && childItems.Any())
            {
                foreach (var item in childItems)
                {

                    if (Convert.ToBoolean(item.IsChecked) && (!childItems.Any(x => x.IsChildAvailable) || includeRootlevelIds))
                    {
                        lstids.Add(item.Identifier);
                    }
                    if (item != null && item.IsChildAvailable)
                    {
                        //recursively get selected items

                        var lstchildfilter = GetSelectedChildFilterList(item.ChildItems, includeRootlevelIds);
                        if (lstchildfilter != null && lstchildfilter.Any())
                        {
                            lstids.AddRange(lstchildfilter);
                        }
                    }

                }

            }
            return lstids;
        }

        /// <summary>
        /// Returns selected items
        /// </summary>
        public List<TreeViewFilterItem> GetSelectedFilterItems(bool includeRootlevelItems = true)
        {
            // Mirrors GetSelectedFilterIds, including the null result for an empty tree and the
            // includeRootlevelItems sibling rule, but collects the item objects rather than their
            // identifiers.
            List<TreeViewFilterItem> lstids = null;
            if (FilterItemsSource != null && FilterItemsSource.Any())
            {
                lstids = new List<TreeViewFilterItem>();
                foreach (var item in FilterItemsSource)
                {
                    if (Convert.ToBoolean(item.IsChecked) && includeRootlevelItems)
                    {
                        lstids.Add(item);
                    }
                    if (item.ChildItems != null && item.ChildItems.Any())
                    {
                        foreach (var citem in item.ChildItems)
                        {

                            if (Convert.ToBoolean(citem.IsChecked) && (!item.ChildItems.Any(x => x.IsChildAvailable) || includeRootlevelItems))
                            {
                                lstids.Add(citem);
                            }
                            if (citem != null && citem.IsChildAvailable)
                            {
                                //recursively get selected items

                                var lstchildfilter = GetSelectedChildFilterItems(citem.ChildItems, includeRootlevelItems);
                                if (lstchildfilter != null && lstchildfilter.Any())
                                {
                                    lstids.AddRange(lstchildfilter);
                                }
                            }
                        }
                    }
                }
            }
            return lstids;
        }

        /// <summary>
        /// Recursive counterpart of GetSelectedChildFilterList that returns items. It always
        /// returns a non-null list.
        /// </summary>
        private List<TreeViewFilterItem> GetSelectedChildFilterItems(SpecialisedObservableCollection<TreeViewFilterItem> childItems, bool includeRootlevelItems)
        {
            List<TreeViewFilterItem> lstids = new List<TreeViewFilterItem>();
            if (childItems != null && childItems.Any())
            {
                foreach (var item in childItems)
                {

                    if (Convert.ToBoolean(item.IsChecked) && (!childItems.Any(x => x.IsChildAvailable) || includeRootlevelItems))
                    {
                        lstids.Add(item);
                    }
                    if (item != null && item.IsChildAvailable)
                    {
                        //Recursively get selected items

                        var lstchildfilter = GetSelectedChildFilterItems(item.ChildItems, includeRootlevelItems);
                        if (lstchildfilter != null && lstchildfilter.Any())
                        {
                            lstids.AddRange(lstchildfilter);
                        }
                    }

                }

            }
            return lstids;
        }

        /// <summary>
        /// Invoked by every item through SelectAllChanged. IsAllSelected becomes true only when
        /// every root item is checked. With no root items, the field keeps its previous value, but
        /// the notification is still raised.
        /// </summary>
        private void UpdateSelectAll()
        {
            if (FilterItemsSource != null && FilterItemsSource.Any())
            {
                // Written to the backing field rather than the property, so the setter's
                // propagation to all items does not fire while the items are reporting their own
                // changes.
                _isAllSelected = !FilterItemsSource.Any(x => !Convert.ToBoolean(x.IsChecked));
            }
            RaisePropertyChanged(() => IsAllSelected);
            IsZeroItemsSelected = !CheckAnyItemsSelected();
        }

        /// <summary>
        /// This method is used to determine if any item is selected in the filter or not
        /// </summary>
        private bool CheckAnyItemsSelected()
        {

            bool isSelected;
            // Returns false when there are no root items. A checked root counts at once. Otherwise
            // each root's subtree is searched, stopping at the first hit.
            if (FilterItemsSource != null && FilterItemsSource.Any())
            {
                isSelected = false;
                //Getting root level items which are checked
                isSelected = FilterItemsSource.Any(x => Convert.ToBoolean(x.IsChecked));

                //If root level item is not checked then traverse through child items
                if (!isSelected)
                {
                    foreach (var item in FilterItemsSource)
                    {
                        //If root level item is having child traverse through child items
                        if (item.ChildItems != null && item.ChildItems.Any())
                        {
                            // Below the root, only leaves are examined. A checked intermediate
                            // node whose own children are all unchecked does not count as a
                            // selection.
                            isSelected = CheckAnyChildItemsSelected(item.ChildItems) || isSelected;
                            if (isSelected)
                            {
                                break;
                            }
                        }
                        else //Checking if item is selected, if yes break and return true
                        {
                            // A root without children is tested directly. It is already known to
                            // be unchecked from the Any check above.
                            isSelected = Convert.ToBoolean(item.IsChecked);
                            if (isSelected)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            else
                return false;

            return isSelected;
        }

        /// <summary>
        /// This method is used to determine if any item is selected in the filter or not
        /// </summary>
        private bool CheckAnyChildItemsSelected(SpecialisedObservableCollection<TreeViewFilterItem> childItems)
        {
            // Recurses into any item that has children and tests only leaves, returning at the
            // first checked leaf. A null or empty collection gives false.
            bool isSelected = false;
            if (childItems != null && childItems.Any())
            {
                foreach (var item in childItems)
                {
                    //If child item is having child traverse through those child items
                    if (item.ChildItems != null && item.ChildItems.Any())
                    {
                        isSelected = CheckAnyChildItemsSelected(item.ChildItems) || isSelected;
                        if (isSelected)
                        {
                            break;
                        }
                    }
                    else //Checking if item is selected, if yes break and return true
                    {
                        isSelected = Convert.ToBoolean(item.IsChecked);
                        if (isSelected)
                        {
                            break;
                        }
                    }
                }

            }
            return isSelected;
        }
        /// <summary>
        /// Tears the view model down completely. After this, CreateFilter must run again to rebuild
        /// the collection, and the next ApplyFiltersCommand access creates a new command.
        /// base.Cleanup runs last, after local state is released.
        /// </summary>
        public override void Cleanup()
        {
            CleanupFilterItemsSource();
            if(FilterItemsSource!=null)
            {
                FilterItemsSource = null;
            }
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction = null;
            }
            if (_applyFiltersCommand!=null)
            {
                _applyFiltersCommand = null;
            }
           
            _previousCheckedFilterIds?.Clear();
            _previousCheckedFilterIds = null;
            base.Cleanup();
        }
        /// <summary>
        /// Resets IsAllSelected through its backing field so the root items are not touched while
        /// they are being removed. CleanupItems runs while the items are still in the collection,
        /// before Clear empties it, and Cleanup is then called on the collection itself.
        /// </summary>
        public void CleanupFilterItemsSource()
        {
            _isAllSelected = false;
            RaisePropertyChanged(() => IsAllSelected);
            
            if (FilterItemsSource != null)
            {
                FilterItemsSource.CleanupItems();
                FilterItemsSource.Clear();
                FilterItemsSource.Cleanup();
            }
        }
        #endregion
    }
}
