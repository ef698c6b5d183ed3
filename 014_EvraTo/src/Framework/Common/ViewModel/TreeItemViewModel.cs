/*
 * Models a tree of selectable, expandable nodes in which each node owns a child collection and
 * passes its children's Selected events upward, so a handler on the root hears selections anywhere
 * below. Adding children to Items, singly or as a range, subscribes the parent to them; removing
 * them unsubscribes and cleans them up, which tears down their subtrees in turn. Expanding a
 * lazy-loading node reruns Refresh under a fresh cancellation token while the busy count is
 * raised. The generic subclass adds an entity and a parent link, so a search can select the node
 * holding a value and expand its ancestors.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.ViewModel {
    public class TreeItemViewModel : BaseViewModel {
        #region variables
        private string _title;
        private bool _isDummyItem;
        private BaseIconViewModel _icon;
        private bool _isSelected;
        private bool _isExpanded;
        private SpecialisedObservableCollection<TreeItemViewModel> _items;
        /// <summary>
        /// One instance shared by all trees; the _isDummyItem flag makes AddItemsHooks and
        /// RemoveItemsHook skip it, so no parent subscribes to it or cleans it up.
        /// </summary>
        private static TreeItemViewModel _dummyItem;
        private bool _isLoaded;
        private readonly bool _lazyLoad;
        private bool _supressSelectedEvent;
        #endregion
        #region properties
        public string Title {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }
        public object IsDummyItem {
            get { return _isDummyItem; }
        }
        public BaseIconViewModel Icon {
            get { return _icon; }
            set { Set(() => Icon, ref _icon, value); }
        }
        public bool IsSelected {
            get { return _isSelected; }
            set {
                // The change hook runs only when Set reports a change.
                if(Set(() => IsSelected, ref _isSelected, value)) OnIsSelectedChanged();
            }
        }
        public bool IsExpanded {
            get { return _isExpanded; }
            set {
                if(Set(() => IsExpanded, ref _isExpanded, value)) OnIsExpandedChanged();
            }
        }
        public SpecialisedObservableCollection<TreeItemViewModel> Items {
            get { return _items; }
        }
        public bool HasItems {
            get { return Items != null && Items.Any(); }
        }
        public static TreeItemViewModel DummyItem {
            get {
                // Created on first access; the object initializer can set the private flag because
                // it runs inside this class.
                return _dummyItem ?? (_dummyItem = new TreeItemViewModel(NavigationContext.DesignContext(), false) {
                    Title = "Dummy Item!!!",
                    _isDummyItem = true
                });
            }
        }
        public bool IsLoaded {
            get { return _isLoaded; }
        }
        public bool LazyLoad {
            get { return _lazyLoad; }
        }
        public bool SupressSelectedEvent {
            get { return _supressSelectedEvent; }
            set { Set(() => SupressSelectedEvent, ref _supressSelectedEvent, value); }
        }

        #endregion
        #region events
        public event EventHandler<EventArgs<TreeItemViewModel>> Selected = delegate { };
        #endregion
        public TreeItemViewModel(INavigationContext context, bool lazyLoad = false)
            : base(context) {
            _lazyLoad = lazyLoad;
            _items = new SpecialisedObservableCollection<TreeItemViewModel>();
            // Hooking in the constructor means every child added later is subscribed.
            _items.CollectionChanged += ItemsOnCollectionChanged;
            _items.CollectionRangeChanged += ItemsOnCollectionRangeChanged;
        }

        /// <summary>
        /// Collects depth-first without the node itself: this node's selected children first, then
        /// each child's selected descendants in child order. With children A (selected) and B,
        /// where B has a selected child C, the result is [A, C].
        /// </summary>
        public List<TreeItemViewModel> GetSelectedItems() {
            var result = Items.ToList();
            var resultList = result.Where(x => x.IsSelected).ToList();
            foreach(var item in result) {
                var tmp = item.GetSelectedItems();
                if(tmp.Any()) resultList.AddRange(tmp);
            }
            return resultList;
        }

        protected virtual void OnIsExpandedChanged() {
            if(IsExpanded && LazyLoad) {
                AddIsBusy();
                try {
                    // The previous token is released before the new one is created and handed to
                    // Refresh.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    Refresh(token);
                    // Reached only when Refresh returns without cancellation, so a cancelled
                    // refresh leaves IsLoaded unchanged. IsLoaded is not checked here, so each
                    // expansion refreshes again.
                    _isLoaded = true;
                }
                catch(OperationCanceledException) {
                }
                // Runs in finally, so the busy count is balanced however Refresh ends.
                finally {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Empty by default; lazy subclasses fill Items here and can observe the token.
        /// </summary>
        protected virtual void Refresh(CancellationToken token) {

        }
        protected virtual void OnIsSelectedChanged() {
            // Only selection raises the event; deselecting does nothing.
            if(IsSelected) RaiseSelected(new EventArgs<TreeItemViewModel>(this));
        }
        private void ItemOnSelected(object sender, EventArgs<TreeItemViewModel> e) {
            RaiseSelected(e);
        }
        protected virtual void RaiseSelected(EventArgs<TreeItemViewModel> e) {
            // Blocks both this node's own event and those relayed from children, so ancestors
            // above a suppressed node hear nothing from its subtree.
            if(!SupressSelectedEvent) {
                Selected(this, e);
            }

        }
        private void ItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // A Move lists the same item in both NewItems and OldItems, so handling it would clean
            // up a child that is still in the collection.
            if(e.Action == NotifyCollectionChangedAction.Move) return;
            if(e.NewItems != null) {
                AddItemsHooks(e.NewItems.OfType<TreeItemViewModel>());
            }
            if(e.OldItems != null) {
                RemoveItemsHook(e.OldItems.OfType<TreeItemViewModel>());
            }
        }
        /// <summary>
        /// Range notifications carry typed lists, so no OfType filter is needed.
        /// </summary>
        private void ItemsOnCollectionRangeChanged(object sender, NotifyCollectionRangeChangedEventArgs<TreeItemViewModel> e) {
            if(e.NewItems != null) {
                AddItemsHooks(e.NewItems);
            }
            if(e.OldItems != null) {
                RemoveItemsHook(e.OldItems);
            }
        }
        private void AddItemsHooks(IEnumerable<TreeItemViewModel> items) {
            foreach(var item in items.Where(x => !x._isDummyItem)) {
                item.Selected += ItemOnSelected;
            }
        }
        /// <summary>
        /// Removed children, except the shared dummy item, are cleaned up, which in turn clears their own subtrees.
        /// </summary>
        private void RemoveItemsHook(IEnumerable<TreeItemViewModel> items) {
            foreach(var item in items.Where(x => !x._isDummyItem)) {
                // The child clears its own subtree before this parent stops listening to it.
                item.Cleanup();
                item.Selected -= ItemOnSelected;
            }
        }
        protected virtual void CleanupItems() {
            if(Items != null) {
                // Handlers are detached first so that clearing the collection cannot re-enter
                // them; afterwards Items is null and HasItems returns false.
                Items.CollectionChanged -= ItemsOnCollectionChanged;
                Items.CollectionRangeChanged -= ItemsOnCollectionRangeChanged;
                RemoveItemsHook(Items.ToList());
                _items.Cleanup();
                _items = null;
            }
        }
        public override void Cleanup() {
            // Children are torn down before the base cleanup runs.
            CleanupItems();
            base.Cleanup();
        }
    }
    public class TreeItemViewModel<T> : TreeItemViewModel {
        #region variables
        private T _entity;
        private readonly TreeItemViewModel<T> _parent;
        #endregion
        #region properties
        public T Entity {
            get { return _entity; }
        }
        public TreeItemViewModel<T> Parent {
            get { return _parent; }
        }
        #endregion
        public TreeItemViewModel(INavigationContext context, TreeItemViewModel<T> parent, T entity, bool lazyLoad = false)
            : base(context, lazyLoad) {
            _parent = parent;
            _entity = entity;
        }

        public override void Cleanup() {
            _entity = default(T);
            base.Cleanup();
        }

        /// <summary>
        /// Preorder search that checks this node, then children in order, and stops at the first
        /// match. Object.Equals treats two nulls as equal. Only TreeItemViewModel&lt;T&gt; children
        /// are searched, so the non-generic dummy item is skipped.
        /// </summary>
        public bool SelectItemByValue(T value) {
            var result = false;
            if(Equals(Entity, value)) {
                IsSelected = true;
                ExpandParents();
                result = true;
            }
            else {
                if(Items != null) {
                    // A snapshot is indexed because expanding ancestors of a match can trigger
                    // Refresh on lazy nodes, which may change their Items.
                    var tmp = Items.OfType<TreeItemViewModel<T>>().ToList();
                    var len = tmp.Count;
                    var i = 0;
                    while(!result && i < len) {
                        var item = tmp[i];
                        result = item.SelectItemByValue(value);
                        i++;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Walks up to the root, expanding each ancestor; on lazy ancestors this starts a Refresh.
        /// </summary>
        protected void ExpandParents() {
            if(Parent != null) {
                Parent.IsExpanded = true;
                Parent.ExpandParents();
            }
        }
    }
}
