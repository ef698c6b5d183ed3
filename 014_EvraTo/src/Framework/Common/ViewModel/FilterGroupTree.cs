/*
 * Implements a tree-shaped filter group that tracks one selected item. At construction or after a
 * range change, it finds the selection by asking top-level items for their selected item. An item
 * that reports itself as selected replaces the stored selection.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public class FilterGroupTree<T> : BaseFilterGroup<FilterItemTree<T>>
    {
        private FilterItemTree<T> _selectedItem;

        public FilterItemTree<T> SelectedItem => _selectedItem;
        public T SelectedValue => SelectedItem != null ? SelectedItem.Entity : default(T);

        public FilterGroupTree(INavigationContext context, string name, BaseIconViewModel icon, string description)
            : base(context, name, icon, description, FilterTypes.Tree)
        {

        }

        /// <summary>
        /// A tree with no name, icon or description of its own (a side tree that shows only its items).
        /// </summary>
        public FilterGroupTree(INavigationContext context)
            : this(context, null, null, null)
        {
        }

        public FilterGroupTree(INavigationContext context, string name, BaseIconViewModel icon, string description, IEnumerable<FilterItemTree<T>> items)
            : base(context, name, icon, description, FilterTypes.Tree, items)
        {
            SetSelectedItem();
        }

        /// <summary>
        /// The selection is looked up before the base class handles the change.
        /// </summary>
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<FilterItemTree<T>> items)
        {
            SetSelectedItem();
            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// Searching stops at the first top-level item that returns a selection, and runs only
        /// while none is stored; an existing selection is kept.
        /// </summary>
        private void SetSelectedItem()
        {
            var children = Items.ToList();
            var i = 0;
            while (_selectedItem == null && i < children.Count)
            {
                _selectedItem = children[i].GetSelectedItem();
                i++;
            }
        }

        /// <summary>
        /// Replaces the selection without raising ValueChanged or any property notification.
        /// </summary>
        public void SetSelectedWithoutRaise(FilterItemTree<T> item)
        {
            _selectedItem = item;
        }

        protected override void OnItemValueChanged(IFilterItem item)
        {
            var filter = (FilterItemTree<T>)item;
            // Deselecting an item leaves the previous SelectedItem in place.
            if (filter.IsSelected)
            {
                _selectedItem = filter;
            }
            base.OnItemValueChanged(item);
        }
    }
}
