/*
 * Implements a checkable filter item that carries an entity. Through the IsChecked setter,
 * checking is always allowed but unchecking only when allowViewUncheck is true. Each real change
 * is reported through RaiseValueChanged.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public class FilterItemCheckable<T> : BaseFilterItem<T>
    {
        /// <summary>
        /// When false, the IsChecked setter ignores false, so views cannot clear the check; the two
        /// SetChecked methods still can.
        /// </summary>
        private readonly bool _allowViewUncheck;
        private bool _isChecked;

        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                if(value)
                {
                    if (Set(() => IsChecked, ref _isChecked, true))
                    {
                        OnIsCheckedChanged();
                    }
                }
                else
                {
                    if (_allowViewUncheck)
                    {
                        if (Set(() => IsChecked, ref _isChecked, false))
                        {
                            OnIsCheckedChanged();
                        }
                    }
                }
            }
        }

        public FilterItemCheckable(INavigationContext context, string name, BaseIconViewModel icon, string description, T entity, bool allowViewUncheck = true)
            : base(context, name, icon, description, FilterTypes.Checkable, entity)
        {
            _allowViewUncheck = allowViewUncheck;
        }

        /// <summary>
        /// Raises only PropertyChanged, and even does so when the value is unchanged, so the group
        /// can update its items without being told about its own changes.
        /// </summary>
        public void SetCheckedWithoutRaise(bool newValue)
        {
            _isChecked = newValue;
            RaisePropertyChanged(() => IsChecked);
        }
        /// <summary>
        /// Also bypasses allowViewUncheck, but reports the value change, and only when the value
        /// really differs.
        /// </summary>
        public void SetCheckedWithRaise(bool newValue)
        {
            if (_isChecked != newValue)
            {
                _isChecked = newValue;
                RaisePropertyChanged(() => IsChecked);
                OnIsCheckedChanged();
            }
        }

        /// <summary>
        /// Overridable hook that reports this item as the changed value.
        /// </summary>
        protected virtual void OnIsCheckedChanged()
        {
            RaiseValueChanged(this);
        }
    }
}
