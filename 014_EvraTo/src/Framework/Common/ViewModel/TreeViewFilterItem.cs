/*
 * Node of a checkable, expandable filter tree whose check box has three states. Setting IsChecked
 * pushes the value down to every descendant without running their setters, then notifies the
 * parent through ChildItemSelectionChanged. It then walks up the ParentItem links, setting each
 * ancestor to true, false or mixed (null). When a child expands or collapses it tells its parent,
 * which can collapse that child's siblings. Children are built recursively as new copies of the
 * supplied template items, each wired to its new parent's callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public class TreeViewFilterItem : BaseViewModel
    {
        bool _isChildAvailable;
        string _label;
        string _identifier;
        TreeFilterNodeType? _filterType;
        bool _isExpanded;
        Nullable<bool> _isChecked;
        SpecialisedObservableCollection<TreeViewFilterItem> _childItems;
        TreeViewFilterItem _parentItem;
        private string _originalId;
        /// <summary>
        /// Defaults to true, and the first constructor passes this default to every child it
        /// creates.
        /// </summary>
        private bool _collapseRemaining = true;
        private bool reentrancyCheck = false;
        /// <summary>
        /// A parent sets this on each child to its own OnChildSelectionChanged, forming the upward
        /// notification chain.
        /// </summary>
        public Action ChildItemSelectionChanged;
        public Action SelectAllChanged;
        /// <summary>
        /// Called with this node's Identifier; parents assign CollapseRemaining here.
        /// </summary>
        public Action<string> IsExpandedChanged;

        public bool IsChildAvailable
        {
            get
            {
                return _isChildAvailable;
            }
            set
            {
                Set(() => IsChildAvailable, ref _isChildAvailable, value);
            }
        }

        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                Set<string>(() => Label, ref _label, value);
            }
        }

        public string Identifier
        {
            get
            {
                return _identifier;
            }
            set
            {
                Set<string>(() => Identifier, ref _identifier, value);
            }
        }

        public TreeFilterNodeType? FilterType
        {
            get
            {
                return _filterType;
            }
            set
            {
                Set<TreeFilterNodeType?>(() => FilterType, ref _filterType, value);
            }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                // Fires for both expanding and collapsing, and only on a real change;
                // UpdateIsExpanded does not come through here.
                if (Set<bool>(() => IsExpanded, ref _isExpanded, value))
                {
                    if (IsExpandedChanged != null)
                    {
                        IsExpandedChanged(Identifier);
                    }
                }
            }
        }

        public Nullable<bool> IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // OnSelectedChanged runs first, so the parent's two-state result from the callback
                // is then overwritten by SetParentCheckState's three-state result wherever
                // ParentItem is set.
                if (Set<Nullable<bool>>((() => IsChecked), ref _isChecked, value))
                {
                    OnSelectedChanged();
                    // Example: a parent has children A and B, both true. Unchecking B makes the
                    // callback set the parent to false, and this call then finds mixed children
                    // and sets it to null.
                    SetParentCheckState(ParentItem);
                }
            }
        }

        public SpecialisedObservableCollection<TreeViewFilterItem> ChildItems
        {
            get
            {
                return _childItems;
            }
            set
            {
                Set<SpecialisedObservableCollection<TreeViewFilterItem>>(() => ChildItems, ref _childItems, value);
            }
        }

        public TreeViewFilterItem ParentItem
        {
            get
            {
                return _parentItem;
            }
            set
            {
                Set<TreeViewFilterItem>(() => ParentItem, ref _parentItem, value);
            }
        }

        public string OriginalId
        {
            get
            {
                return _originalId;
            }
            set
            {
                Set<string>(() => OriginalId, ref _originalId, value);
            }
        }

        public TreeViewFilterItem(INavigationContext context, List<TreeViewFilterItem> childList, string label, string identifier, TreeFilterNodeType? filterType = null)
            : base(context)
        {
            Label = label;
            Identifier = identifier;
            FilterType = filterType;

            // IsChildAvailable becomes true only for a non-empty child list; the check cascade
            // uses it to decide whether to descend further.
            if (childList != null && childList.Any())
            {
                IsChildAvailable = true;
            }

            ChildItems = new SpecialisedObservableCollection<TreeViewFilterItem>();
            if (childList != null && childList.Any())
            {
                // Children made here get callbacks but no ParentItem, so their check changes reach
                // this node only through OnChildSelectionChanged, which gives true or false but
                // never null. Each child is built with the six-argument constructor, so its own
                // children do get ParentItem.
                ChildItems.AddRange(childList.Select(x => new TreeViewFilterItem(context, x.ChildItems != null ? x.ChildItems.ToList() : null, x.Label, x.Identifier, x.FilterType, _collapseRemaining)
                {
                    ChildItemSelectionChanged = OnChildSelectionChanged,
                    IsExpandedChanged = CollapseRemaining,
                    OriginalId = x.OriginalId
                }));
            }
        }

        private void CollapseRemaining(string Identifier)
        {
            // Acts only when the changed node is a direct child. The other children are collapsed
            // through UpdateIsExpanded, which raises no IsExpandedChanged, so they do not call
            // back into this method.
            if (this._collapseRemaining)
            {
                if (ChildItems != null && ChildItems.Any() && !string.IsNullOrWhiteSpace(Identifier))
                {
                    if (ChildItems.Any(x => x.Identifier == Identifier))
                    {
                        ChildItems.Where(x => x != null && x.Identifier != Identifier).ToList().ForEach(x => x.UpdateIsExpanded(false));
                    }
                }
            }
        }

        /// <summary>
        /// Writes the field directly so that no IsExpandedChanged callback runs.
        /// </summary>
        public void UpdateIsExpanded(bool state)
        {
            this._isExpanded = state;
            RaisePropertyChanged(() => IsExpanded);
        }

        private void OnChildSelectionChanged()
        {
            if (ChildItems != null && ChildItems.Any())
            {
                // True only if every child converts to true. Convert.ToBoolean turns a mixed
                // (null) child into false, so children that are true and null give false.
                _isChecked = !ChildItems.Any(x => Convert.ToBoolean(x.IsChecked) == false);
            }
            else
            {
                _isChecked = false;
            }
            RaisePropertyChanged(() => IsChecked);

            if (SelectAllChanged != null)
            {
                SelectAllChanged();
            }

            if (ChildItemSelectionChanged != null)
            {
                // Continues the chain upward, so each ancestor recomputes in turn.
                ChildItemSelectionChanged();
            }
        }

        private void OnSelectedChanged()
        {
            // A mixed (null) value converts to false, so descendants only ever receive true or
            // false.
            if (ChildItems != null && ChildItems.Any())
            {
                foreach (var childItem in ChildItems)
                {
                    if (childItem.IsChildAvailable)
                    {
                        // Nodes that have children get their whole subtree set recursively, and
                        // leaves are set directly. Both paths bypass the IsChecked setter, so no
                        // per-node callbacks or parent recomputes run.
                        childItem.UpdateSelectedItemStatus(Convert.ToBoolean(IsChecked));
                        UpdateChildItemsCheckedStatus(childItem.ChildItems, Convert.ToBoolean(IsChecked));
                    }
                    else
                    {
                        childItem.UpdateSelectedItemStatus(Convert.ToBoolean(IsChecked));
                    }
                }
            }

            // The parent hears of the change only after the subtree has been updated.
            if (ChildItemSelectionChanged != null)
            {
                ChildItemSelectionChanged();
            }

            if (SelectAllChanged != null)
            {
                SelectAllChanged();
            }
        }

        /// <summary>
        /// Recurses from the given node up to the root, and each level reads its children's current
        /// states. All false gives false, all true gives true, and anything else gives null. An
        /// empty child list passes the first test, giving false.
        /// </summary>
        public void SetParentCheckState(TreeViewFilterItem parentRef)
        {
            if (parentRef != null)
            {
                if (parentRef.ChildItems != null)
                {
                    if (parentRef.ChildItems.All(x => x.IsChecked == false))
                    {
                        parentRef.UpdateIsCheckedInternally(false);
                    }
                    else if (parentRef.ChildItems.All(x => x.IsChecked == true))
                    {
                        parentRef.UpdateIsCheckedInternally(true);
                    }
                    else
                    {
                        parentRef.UpdateIsCheckedInternally(null);
                    }
                }

                if (parentRef.ParentItem != null)
                {
                    SetParentCheckState(parentRef.ParentItem);
                }
            }
        }

        /// <summary>
        /// Bypasses the setter so OnSelectedChanged does not run, which would push the recomputed
        /// value back down to the children.
        /// </summary>
        public void UpdateIsCheckedInternally(Nullable<bool> value)
        {
            this._isChecked = value;
            RaisePropertyChanged(() => IsChecked);
        }

        /// <summary>
        /// Walks the subtree depth first, setting each node before its children.
        /// </summary>
        private void UpdateChildItemsCheckedStatus(SpecialisedObservableCollection<TreeViewFilterItem> childItems, bool isChecked)
        {
            foreach (var item in childItems)
            {
                if (item.IsChildAvailable)
                {
                    item.UpdateSelectedItemStatus(isChecked);
                    UpdateChildItemsCheckedStatus(item.ChildItems, isChecked);
                }
                else
                {
                    item.UpdateSelectedItemStatus(isChecked);
                }
            }
        }

        /// <summary>
        /// Bypasses the setter like UpdateIsCheckedInternally, but takes a plain bool, so it never
        /// sets the mixed state.
        /// </summary>
        public void UpdateSelectedItemStatus(bool status)
        {
            _isChecked = status;
            RaisePropertyChanged(() => IsChecked);
        }

        /// <summary>
        /// Affects only this node's CollapseRemaining; children already built keep the value they
        /// were given.
        /// </summary>
        public void SetCollapseRemainingNodes(bool flag)
        {
            this._collapseRemaining = flag;
        }

        public override void Cleanup()
        {
            // Dropping the callbacks stops this node forwarding notifications to its parent.
            if (this.ChildItemSelectionChanged != null)
            {
                this.ChildItemSelectionChanged = null;
            }

            if (this.SelectAllChanged != null)
            {
                this.SelectAllChanged = null;
            }

            if (this.IsExpandedChanged != null)
            {
                this.IsExpandedChanged = null;
            }

            // ChildItems is null after this; CollapseRemaining, OnChildSelectionChanged and
            // OnSelectedChanged check for that.
            if (ChildItems != null)
            {
                ChildItems.CleanupItems();
                ChildItems.Clear();
                ChildItems.Cleanup();
                ChildItems = null;
            }
            base.Cleanup();
        }

        /// <summary>
        /// Bare node with no label, identifier or children; ChildItems stays null.
        /// </summary>
        public TreeViewFilterItem(INavigationContext context) : base(context)
        {

        }

        public TreeViewFilterItem(INavigationContext context, List<TreeViewFilterItem> childList, string label, string identifier, TreeFilterNodeType? filterType, bool collapseRemainingNodes) : base(context)
        {
            Label = label;
            Identifier = identifier;
            FilterType = filterType;
            // Set before the children are built, so each child inherits this value.
            this._collapseRemaining = collapseRemainingNodes;

            if (childList != null && childList.Any())
            {
                IsChildAvailable = true;
            }

            ChildItems = new SpecialisedObservableCollection<TreeViewFilterItem>();
            if (childList != null && childList.Any())
            {
                // Unlike the first constructor, children here get ParentItem set to this node, so
                // SetParentCheckState can climb through them and produce the mixed state.
                ChildItems.AddRange(childList.Select(x => new TreeViewFilterItem(context, x.ChildItems != null ? x.ChildItems.ToList() : null, x.Label, x.Identifier, x.FilterType, _collapseRemaining)
                {
                    ChildItemSelectionChanged = OnChildSelectionChanged,
                    IsExpandedChanged = CollapseRemaining,
                    ParentItem = this,
                    OriginalId = x.OriginalId
                }));
            }
        }
    }
}
