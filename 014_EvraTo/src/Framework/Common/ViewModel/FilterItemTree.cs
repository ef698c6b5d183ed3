/*
 * Models one node in a tree of selectable, expandable filter items, each holding an entity of type
 * T. Every node subscribes to its children's ValueChanged and raises it again with the item it
 * came from, so a selection anywhere in the tree reaches the root. The searches for selected items
 * or for an entity walk the tree depth-first. With lazy loading, expanding a node runs the
 * overridable Refresh under a fresh cancellation token, and Cleanup detaches and cleans up the
 * whole subtree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
	public class FilterItemTree<T> : BaseFilterItem<T>
	{
		/// <summary>
		/// Set to null by CleanupItems, after which HasItems is false and GetSelectedItem returns
		/// null.
		/// </summary>
		private SpecialisedObservableCollection<FilterItemTree<T>> _items;
		private bool _isSelected;
		private bool _isExpanded;
		private bool _isLoaded;

		private readonly bool _lazyLoad;

		private FilterItemTree<T> _parent;

		public SpecialisedObservableCollection<FilterItemTree<T>> Items => _items;

		public virtual bool HasItems => Items != null && Items.Any();

		public virtual bool IsSelected
		{
			get => _isSelected;
			set
			{
				if (Set(() => IsSelected, ref _isSelected, value))
				{
					OnIsSelectedChanged();
				}
			}
		}

		public virtual bool IsExpanded
		{
			get => _isExpanded;
			set
			{
				if (Set(() => IsExpanded, ref _isExpanded, value))
				{
					OnIsExpandedChanged();
				}
			}
		}

		public bool IsLoaded => _isLoaded;

		public bool LazyLoad => _lazyLoad;

		public FilterItemTree<T> Parent => _parent;

		public FilterItemTree(INavigationContext context,
			FilterItemTree<T> parent,
			string name,
			BaseIconViewModel icon,
			string description,
			T entity,
			bool lazyLoad = false)
			: base(context, name, icon, description, Model.FilterTypes.Tree, entity)
		{
			_parent = parent;
			_lazyLoad = lazyLoad;

			_items = new SpecialisedObservableCollection<FilterItemTree<T>>();
			_items.CollectionChanged += ItemsOnCollectionChanged;
			_items.CollectionRangeChanged += ItemsOnCollectionRangeChanged;
		}

		public FilterItemTree(INavigationContext context,
			FilterItemTree<T> parent,
			string name,
			BaseIconViewModel icon,
			string description,
			T entity,
			IEnumerable<FilterItemTree<T>> items,
			bool lazyLoad = false)
			: base(context, name, icon, description, Model.FilterTypes.Tree, entity)
		{
			// Materialised once so that a lazily produced sequence is enumerated only a single
			// time, both to seed the collection and to hook its items.
			var itemsCopy = items.ToList();

			_parent = parent;
			_lazyLoad = lazyLoad;

			_items = new SpecialisedObservableCollection<FilterItemTree<T>>(itemsCopy);

			// The seeded items are hooked here directly, before the change handlers are
			// subscribed, so each gets exactly one ValueChanged subscription.
			AddItemsHooks(itemsCopy);

			_items.CollectionChanged += ItemsOnCollectionChanged;
			_items.CollectionRangeChanged += ItemsOnCollectionRangeChanged;
		}

		/// <summary>
		/// Collects the selected direct children first, then appends each child's own selected
		/// descendants; the node itself is never included. Example: children A (selected) and B,
		/// with B's child C selected, give [A, C].
		/// </summary>
		public List<FilterItemTree<T>> GetSelectedItems()
		{
			var allItems = Items.ToList();
			var items = allItems.Where(x => x.IsSelected).ToList();
			foreach (var item in allItems)
			{
				var selectedSubItems = item.GetSelectedItems();
				if (selectedSubItems.Any())
				{
					items.AddRange(selectedSubItems);
				}
			}
			return items;
		}

		/// <summary>
		/// Returns this node if selected, else the first selected direct child, else the first hit
		/// from searching each child's subtree in order; null if nothing is selected or Items has
		/// been cleaned up.
		/// </summary>
		public FilterItemTree<T> GetSelectedItem()
		{
			FilterItemTree<T> value = null;

			if (Items != null)
			{
				var items = Items.ToList();
				value = IsSelected ? this : items.FirstOrDefault(x => x.IsSelected);
				if (value == null)
				{
					var i = 0;
					while (value == null && i < items.Count)
					{
						value = items[i].GetSelectedItem();
						i++;
					}
				}
			}

			return value;
		}

		/// <summary>
		/// Matches with object.Equals, so a null value matches a node whose Entity is null; the
		/// search stops at the first match in pre-order and reports whether one was found.
		/// </summary>
		public bool SelectItemByValue(T value)
		{
			var found = false;
			if (object.Equals(Entity, value))
			{
				// Going through the property raises ValueChanged when the value actually changes,
				// and that event bubbles up through every ancestor's child hook.
				IsSelected = true;
				ExpandParents();
				found = true;
			}
			else
			{
				if (Items != null)
				{
					var items = Items.ToList();
					var length = items.Count;
					var i = 0;
					while (!found && i < length)
					{
						var item = items[i];
						found = item.SelectItemByValue(value);
						i++;
					}
				}
			}
			return found;
		}

		public void ExpandParents()
		{
			var parent = Parent;
			if (parent != null)
			{
				parent.ExpandWithoutLoad();
				parent.ExpandParents();
			}
		}

		/// <summary>
		/// Writes the field instead of the property so OnIsExpandedChanged, and with it a lazy
		/// Refresh, does not run for ancestors opened by a selection.
		/// </summary>
		private void ExpandWithoutLoad()
		{
			_isExpanded = true;
			RaisePropertyChanged(() => IsExpanded);
		}

		protected virtual void OnIsSelectedChanged()
		{
			// Only selecting raises ValueChanged; deselecting stays silent.
			if (IsSelected)
			{
				RaiseValueChanged(this);
			}
		}

		/// <summary>
		/// Updates bindings without calling OnIsSelectedChanged, so no ValueChanged reaches the
		/// parents.
		/// </summary>
		public void SetSelectedWithoutRaise(bool isSelected)
		{
			_isSelected = isSelected;
			RaisePropertyChanged(() => IsSelected);
		}

		/// <summary>
		/// Hook for lazily loaded nodes to fill Items; it is called synchronously from
		/// OnIsExpandedChanged with the new token.
		/// </summary>
		protected virtual void Refresh(CancellationToken token)
		{
		}

		protected virtual void OnIsExpandedChanged()
		{
			// Collapsing does nothing, and IsLoaded is not consulted, so every expansion of a lazy
			// node calls Refresh again.
			if (IsExpanded && LazyLoad)
			{
				AddIsBusy();
				try
				{
					ReleaseCurrentCancelationToken();
					var token = CreateCurrentCancelationToken();

					Refresh(token);

					// Reached only if Refresh did not throw; a cancelled load leaves IsLoaded
					// unchanged.
					_isLoaded = true;
				}
				catch (OperationCanceledException)
				{
				}
				RemoveIsBusy();
			}
		}

		private void ItemsOnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				// NewItems is untyped, so OfType drops anything that is not a tree node.
				AddItemsHooks(e.NewItems.OfType<FilterItemTree<T>>());
			}
			if (e.OldItems != null)
			{
				RemoveItemsHook(e.OldItems.OfType<FilterItemTree<T>>());
			}
			// HasItems is computed, so its change is announced after every add or remove.
			RaisePropertyChanged(() => HasItems);
		}

		private void ItemsOnCollectionRangeChanged(object sender, NotifyCollectionRangeChangedEventArgs<FilterItemTree<T>> e)
		{
			if (e.NewItems != null)
			{
				AddItemsHooks(e.NewItems);
			}
			if (e.OldItems != null)
			{
				RemoveItemsHook(e.OldItems);
			}
			RaisePropertyChanged(() => HasItems);
		}

		private void AddItemsHooks(IEnumerable<IFilterItem> items)
		{
			foreach (var item in items)
			{
				item.ValueChanged += ItemOnValueChanged;
			}
		}

		/// <summary>
		/// A removed child is cleaned up as well as unhooked, which also tears down its own
		/// subtree.
		/// </summary>
		private void RemoveItemsHook(IEnumerable<IFilterItem> items)
		{
			foreach (var item in items)
			{
				item.Cleanup();
				item.ValueChanged -= ItemOnValueChanged;
			}
		}

		private void ItemOnValueChanged(object sender, Events.EventArgs<IFilterItem> e)
		{
			// Passes on e.Data rather than the sender, so listeners at the root receive the item
			// that actually changed.
			RaiseValueChanged(e.Data);
		}

		protected virtual void CleanupItems()
		{
			if (Items != null)
			{
				// Handlers are detached first so nothing done to the collection during teardown
				// reaches them.
				Items.CollectionChanged -= ItemsOnCollectionChanged;
				Items.CollectionRangeChanged -= ItemsOnCollectionRangeChanged;
				RemoveItemsHook(Items.ToList());

				_items.Cleanup();
				_items = null;
			}
		}

		public override void Cleanup()
		{
			CleanupItems();

			// Drops the back-reference so the node no longer reaches its former parent.
			_parent = null;

			base.Cleanup();
		}
	}
}
