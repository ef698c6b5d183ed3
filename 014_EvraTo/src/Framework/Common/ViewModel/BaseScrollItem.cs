/*
 * Wraps an entity as an item of a scrolling list and tracks its position, its owning group and
 * whether it is selected, with change notification for each. The parameterless constructor builds
 * a placeholder item with no entity and marks it as a dummy. View code calls OnViewLoaded to raise
 * ViewLoaded.
 */
using System.Linq.Expressions;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System;

namespace EvraTo.Framework.Common.ViewModel
{
    public class BaseScrollItem<T> : BaseWrapper<T>, IScrollItem
    {

        private int _index;
        private ScrollGroup _group;
        private readonly bool _isDummy;
        private bool _isSelected;

        public int Index
        {
            get { return _index; }
            set
            {
                // Set's result gates the hook, so OnIndexChanged runs only when Set reports a
                // change, not when the same index is assigned again.
                if (Set(() => Index, ref _index, value))
                {
                    this.OnIndexChanged();
                }
            }
        }

        public ScrollGroup Group
        {
            get { return _group; }
            set { Set(() => Group, ref _group, value); }
        }

        public bool IsDummy
        {
            get { return _isDummy; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        /// <summary>
        /// Starts with an empty handler, so OnViewLoaded can raise it without a null check even
        /// when nothing has subscribed.
        /// </summary>
        public event EventHandler ViewLoaded = (a, b) => { };

        public BaseScrollItem(T entity)
            : base(entity)
        {
        }

        public BaseScrollItem(T entity, INavigationContext context)
            : base(entity, context)
        { }

        public BaseScrollItem()
            : base(default(T))
        {
            // Only this constructor sets the flag, and the field is readonly, so items built from
            // an entity always report IsDummy as false.
            _isDummy = true;
        }

        public virtual void OnViewLoaded()
        {
            this.ViewLoaded(this, EventArgs.Empty);
        }

        protected virtual void OnIndexChanged()
        {
        }

    }
}
