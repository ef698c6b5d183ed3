/*
 * Keeps a set of SortDefinitions with one of them as the active sort and mirrors it onto an
 * optional ICollectionView. It subscribes to each item's SortChanged on insert and unsubscribes on
 * remove, clear and Cleanup. When an item gains a direction, every other sorted item is reset
 * through UpdateSortToNull. UpdateSort then picks the first item with a direction as SelectedSort,
 * and setting SelectedSort rewrites the view's SortDescriptions. The collection's own SortChanged
 * follows an item change, or a selection change that clears the old item's direction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.ViewModel
{
    public class SortDefinitionCollection : ObservableCollection<SortDefinition>, ICleanup
    {
        ICollectionView _view;
        SortDefinition _selectedSort;

        public event EventHandler<EventArgs> SortChanged = (a, b) => { };

        public ICollectionView View
        {
            get
            {
                return _view;
            }
            // Assigning a view immediately applies the current selection to it, replacing whatever
            // sort descriptions it had.
            set
            {
                _view = value;
                OnViewChanged();
            }
        }

        public SortDefinition SelectedSort
        {
            get
            {
                return _selectedSort;
            }
            set
            {
                // Assigning the item that is already selected does nothing here; UpdateSort covers
                // that case by reapplying the view directly.
                if (!Equals(_selectedSort, value))
                {
                    // This runs before the field changes, so the outgoing selection can still be
                    // reached and cleared.
                    OnSelectedSortChanging();
                    _selectedSort = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SelectedSort"));
                    OnSelectedSortChanged();
                }
            }
        }

        /// <summary>
        /// An empty collection, for a collection initializer to fill.
        /// </summary>
        public SortDefinitionCollection() : this(null)
        {
        }

        public SortDefinitionCollection(IEnumerable<SortDefinition> items)
        {
            // Null items leave the collection empty. After adding, UpdateSort selects the first
            // item that already has a direction.
            if (items != null)
            {
                AddRange(items);
                UpdateSort();
            }
        }

        private void OnViewChanged()
        {
            UpdateSort();
        }

        private void OnSelectedSortChanging()
        {
            // Clears a direction the old selection still holds. That happens when SelectedSort is
            // assigned directly, because the item-change path has already cleared the other items.
            if (_selectedSort != null && _selectedSort.ListSortDirection.HasValue)
            {
                _selectedSort.UpdateSortToNull();
                SortChanged(this, EventArgs.Empty);
            }
        }

        private void OnSelectedSortChanged()
        {
            if (View != null)
            {
                // The view always loses its previous sort descriptions, and at most one is added
                // back, for the selected item's property.
                View.SortDescriptions.Clear();

                if (SelectedSort != null && SelectedSort.ListSortDirection.HasValue)
                {
                    View.SortDescriptions.Add(new SortDescription(SelectedSort.PropertyName, SelectedSort.ListSortDirection.Value));
                }
            }
        }

        void AddRange(IEnumerable<SortDefinition> items)
        {
            foreach (var item in items)
            {
                this.Add(item);
            }
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.SortChanged -= ItemOnSortChanged;
            }

            base.ClearItems();

            // This runs after the items are removed, so SelectedSort is recomputed from
            // the empty collection.
            UpdateSort();
        }

        protected override void InsertItem(int index, SortDefinition item)
        {
            item.SortChanged += ItemOnSortChanged;
            base.InsertItem(index, item);

            // Only an item that arrives with a direction can change which item is the first sorted
            // one, so other inserts skip the recompute.
            if (item.ListSortDirection.HasValue)
            {
                UpdateSort();
            }
        }

        protected override void RemoveItem(int index)
        {
            var sortDefinition = this[index];
            sortDefinition.SortChanged -= ItemOnSortChanged;
            base.RemoveItem(index);

            // Removing an unsorted item cannot change the selection; removing a sorted one lets
            // the next sorted item, if any, take over.
            if (sortDefinition.ListSortDirection.HasValue)
            {
                UpdateSort();
            }
        }

        private void ItemOnSortChanged(object sender, EventArgs e)
        {
            var item = (SortDefinition)sender;

            // Example: A is Ascending and selected, and B's command runs. B becomes Ascending, A
            // is reset without an event, UpdateSort selects B, and the view then sorts by B's
            // property ascending.
            if (item.ListSortDirection.HasValue)
            {
                var references = this.Where(x => !Equals(x, item) && x.ListSortDirection.HasValue).ToList();
                foreach (var reference in references)
                {
                    reference.UpdateSortToNull();
                }
            }
            
            // This also runs when the item went to null. If no item then has a direction,
            // SelectedSort becomes null and the view is left with no sort.
            UpdateSort();
            SortChanged(this, EventArgs.Empty);
        }

        private void UpdateSort()
        {
            // The first item in collection order that has a direction wins.
            var sort = this.FirstOrDefault(x => x.ListSortDirection.HasValue);
            if (Equals(_selectedSort, sort))
            {
                OnSelectedSortChanged();
            }
            else
            {
                this.SelectedSort = sort;
            }
        }

        public void Cleanup()
        {
            _view = null;

            // Iterates over a copy. Items are unsubscribed but stay in the collection.
            foreach (var item in this.ToList())
            {
                item.SortChanged -= ItemOnSortChanged;
            }
        }
    }
}
