/*
 * Base view model for one filter entry that wraps an entity of type T together with the name,
 * icon, description and filter type a filter list shows. Changes are reported through
 * ValueChanged, which derived items raise via RaiseValueChanged and which a containing filter
 * group relays; SuppressChangeEvent mutes it. Unlike in the group, Icon and Description are fixed
 * at construction here.
 */
using System;
using System.Linq.Expressions;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract class BaseFilterItem<T> : BaseViewModel, IFilterItem
    {
        private readonly string _name;
        private T _entity;
        private readonly FilterTypes _filterType;
        private readonly BaseIconViewModel _icon;
        private readonly string _description;
        private bool _suppressChangeEvent;
        private bool _isEnabled;

        public string Name
        {
            get { return _name; }
        }

        public string Label
        {
            get { return _name; }
        }

        public T Entity
        {
            get { return _entity; }
            set
            {
                // OnEntityChanged runs only when Set reports a real change. The constructor writes
                // the field directly, so the hook does not run for the initial entity.
                if (Set(() => Entity, ref _entity, value))
                    OnEntityChanged();
            }
        }

        public FilterTypes FilterType
        {
            get { return _filterType; }
        }

        public BaseIconViewModel Icon
        {
            get { return _icon; }
        }

        public string Description
        {
            get { return _description; }
        }

        public bool SuppressChangeEvent
        {
            get { return _suppressChangeEvent; }
            set { Set(() => SuppressChangeEvent, ref _suppressChangeEvent, value); }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        public event EventHandler<EventArgs<IFilterItem>> ValueChanged = delegate { };

        protected BaseFilterItem(INavigationContext context, string name, BaseIconViewModel icon, string description, FilterTypes filterType, T entity)
            : base(context)
        {
            _entity = entity;
            _name = name;
            _icon = icon;
            _description = description;
            _filterType = filterType;
        }

        protected virtual void OnEntityChanged()
        {
        }
        
        protected virtual void RaiseValueChanged(IFilterItem originalItem)
        {
            if (!SuppressChangeEvent)
            {
                // The argument is passed through unchanged, so a null originalItem reaches
                // listeners as null; only the group's RaiseValueChanged substitutes itself for
                // null.
                ValueChanged(this, new EventArgs<IFilterItem>(originalItem));
            }
        }
    }
}
