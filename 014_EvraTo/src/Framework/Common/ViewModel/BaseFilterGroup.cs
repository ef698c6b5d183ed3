/*
 * Keeps an observable collection of filter items and relays each item's ValueChanged as the
 * group's own ValueChanged, so a listener can watch one group instead of every item. Items are
 * subscribed when inserted, and they are detached and cleaned up when removed or cleared. The
 * collection therefore owns the items' lifetime. Relayed events pass through the overridable
 * OnItemValueChanged and RaiseValueChanged, and SuppressChangeEvent mutes them without detaching
 * anything.
 */
using System;
using System.Collections;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract class BaseFilterGroup<T> : SpecialisedObservableCollection<T>, IFilterGroup where T : IFilterItem
    {
        private readonly string _name;
        private readonly FilterTypes _filterType;
        private BaseIconViewModel _icon;
        private string _description;
        private bool _suppressChangeEvent;
        private bool _isExpanded;

        public string Name
        {
            get { return _name; }
        }

        public FilterTypes FilterType
        {
            get { return _filterType; }
        }

        public BaseIconViewModel Icon
        {
            get { return _icon; }
            set { Set(() => Icon, ref _icon, value); }
        }

        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        public bool SuppressChangeEvent
        {
            get { return _suppressChangeEvent; }
            set { Set(() => SuppressChangeEvent, ref _suppressChangeEvent, value); }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // Set reports whether the value actually changed, so OnIsExpandedChanged runs only
                // on a real toggle, not on repeated assignments of the same value.
                if (Set(() => IsExpanded, ref _isExpanded, value))
                    OnIsExpandedChanged();
            }
        }

        public event EventHandler<EventArgs<IFilterItem>> ValueChanged = delegate { };

        protected BaseFilterGroup(INavigationContext context, string name, BaseIconViewModel icon, string description, FilterTypes filterType)
            : base(context)
        {
            _filterType = filterType;
            _name = name;
            _icon = icon;
            _description = description;
        }

        protected BaseFilterGroup(INavigationContext context, string name, BaseIconViewModel icon, string description, FilterTypes filterType, System.Collections.Generic.IEnumerable<T> items)
            : base(context)
        {
            _name = name;
            _icon = icon;
            _description = description;
            _filterType = filterType;
            // Collection notifications are off while the initial items are added, but InsertItem
            // still runs for each one, so every item is subscribed even though no addition is
            // announced.
            SuppressNotification = true;
            foreach (var item in items)
            {
                Add(item);
            }
            SuppressNotification = false;
        }

        protected override void InsertItem(int index, T item)
        {
            item.ValueChanged += ItemOnValueChanged;

            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            item.ValueChanged -= ItemOnValueChanged;
            
            // The item is detached and cleaned up before the base removes it, so removal disposes
            // of the item rather than handing it back intact.
            item.Cleanup();

            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.ValueChanged -= ItemOnValueChanged;
                
                item.Cleanup();
            }

            base.ClearItems();
        }

        private void ItemOnValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            OnItemValueChanged(e.Data);
        }

        protected virtual void OnItemValueChanged(IFilterItem item)
        {
            RaiseValueChanged(item);
        }

        protected virtual void OnIsExpandedChanged()
        {
        }

        protected virtual void RaiseValueChanged(IFilterItem item)
        {
            if (!SuppressChangeEvent)
            {
                // A null item is replaced by the group itself, so listeners always get a non-null
                // source: either the item that changed or this group.
                ValueChanged(this, new EventArgs<IFilterItem>(item ?? this));
            }
        }

        public override void CleanupItems()
        {
            // Works on a copy of Items and, unlike ClearItems, leaves the items in the collection;
            // it only detaches their handlers and calls their Cleanup.
            var items = Items.ToList();

            foreach (var item in items)
            {
                item.ValueChanged -= ItemOnValueChanged;

                item.Cleanup();
            }
        }
    }
}
