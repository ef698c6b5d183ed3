/*
 * Implements a filter group of checkable items in which the group's own IsChecked means "nothing
 * specific chosen": it is true exactly when no item is checked, and CheckedValues then returns
 * every entity. Checking the group unchecks its items. Checking or unchecking an item recalculates
 * the group flag and, in single-selection mode, unchecks the other items. The methods that set
 * checks by value use the items' silent setters, so only the group's own state is recalculated.
 * Static helpers build items or whole groups from the values of an enum type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{

    public class FilterGroupCheckable<T> : BaseFilterGroup<FilterItemCheckable<T>>
    {
        /// <summary>
        /// True stands for "no item checked"; it is kept in step by UpdateIsCheked and by checking
        /// the group itself.
        /// </summary>
        private bool _isChecked;
        private readonly bool _singleSelection;
        private bool _isEnabled;

        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {

                // Assigning false only raises a notification; the group becomes unchecked only
                // when one of its items is checked.
                if (value)
                {
                    _isChecked = true;
                    OnIsCheckedChanged(true);
                }

                RaisePropertyChanged(() => IsChecked);

            }
        }

        public bool SingleSelection
        {
            get { return _singleSelection; }
        }

        /// <summary>
        /// With items A, B and C and none checked, the group is checked and this returns [A, B, C];
        /// with only B checked, it returns [B].
        /// </summary>
        public List<T> CheckedValues => IsChecked ?
                                                Items.Select(x => x.Entity).ToList() :
                                                Items.Where(x => x.IsChecked).Select(x => x.Entity).ToList();

        /// <summary>
        /// Returns default(T) when no item is checked.
        /// </summary>
        public T CheckedValue => Items.Where(x => x.IsChecked).Select(x => x.Entity).FirstOrDefault();

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        public FilterGroupCheckable(INavigationContext context, string name, BaseIconViewModel icon, string description, bool singleSelection = false)
            : base(context, name, icon, description, FilterTypes.CheckableGroup)
        {
            _singleSelection = singleSelection;
        }

        public FilterGroupCheckable(INavigationContext context, string name, BaseIconViewModel icon, string description, IEnumerable<FilterItemCheckable<T>> items, bool singleSelection = false)
            : base(context, name, icon, description, FilterTypes.CheckableGroup, items)
        {
            _singleSelection = singleSelection;
        }

        /// <summary>
        /// A value that matches no item leaves every check unchanged.
        /// </summary>
        public void CheckItemByValue(T value)
        {
            var item = GetItemByValue(value);
            if (item != null)
            {
                // Single-choice check without item events; the group's own IsChecked is recomputed.
                foreach (var filterItem in Items.Where(x => x.IsChecked && !Equals(x, item)))
                {
                    filterItem.SetCheckedWithoutRaise(false);
                }
                item.SetCheckedWithoutRaise(true);
                UpdateIsCheked();
            }
        }

        /// <summary>
        /// values must not be null; with an empty list every item is unchecked, so the group
        /// becomes checked.
        /// </summary>
        public void CheckItemsByValue(List<T> values)
        {
            foreach (var filterItem in Items)
            {
                filterItem.SetCheckedWithoutRaise(values.Contains(filterItem.Entity));
            }

            UpdateIsCheked();
        }

        public FilterItemCheckable<T> GetItemByValue(T value)
        {
            return Items.FirstOrDefault(x => Equals(x.Entity, value));
        }

        public List<FilterItemCheckable<T>> GetItemsByValues(List<T> values)
        {
            return Items.Where(x => values.Contains(x.Entity)).ToList();
        }

        protected virtual void OnIsCheckedChanged(bool raiseEvent)
        {
            if (IsChecked)
            {
                // SuppressChangeEvent is held while items are unchecked, so the group can raise a
                // single ValueChanged with null afterwards; items created with allowViewUncheck
                // false ignore the false assignment and stay checked.
                SuppressChangeEvent = true;
                foreach (var filter in Items.Where(x => x.IsChecked).ToList())
                {
                    filter.IsChecked = false;
                }
                SuppressChangeEvent = false;
                if (raiseEvent)
                    RaiseValueChanged(null);
            }
        }

        /// <summary>
        /// Has the same effect as assigning true to IsChecked, but without raising ValueChanged.
        /// </summary>
        public void SetCheckedWithoutRaise()
        {
            _isChecked = true;
            OnIsCheckedChanged(false);
            RaisePropertyChanged(() => IsChecked);
        }

        protected override void OnItemValueChanged(IFilterItem item)
        {
            // The cast requires every reported item to be a FilterItemCheckable<T>.
            var filter = (FilterItemCheckable<T>)item;

            if (SingleSelection)
            {
                if (filter.IsChecked)
                {
                    // Each uncheck goes through the item setter, so it is reported back into this
                    // method for the now unchecked item.
                    var childs = this.Where(x => x.IsChecked && !Equals(x, filter));
                    foreach (var child in childs)
                    {
                        child.IsChecked = false;
                    }
                }
            }

            UpdateIsCheked();
            base.OnItemValueChanged(item);
        }


        private void UpdateIsCheked()
        {
            // For example, one checked item gives false, and no checked items give true.
            _isChecked = !this.Any(x => x.IsChecked);
            RaisePropertyChanged(() => IsChecked);
        }

        /// <summary>
        /// TEnum is independent of T, so the class type argument only qualifies the call; the group
        /// is built with one item per enum value.
        /// </summary>
        public static FilterGroupCheckable<TEnum> GetFilterGroupFromEnum<TEnum>(INavigationContext context, string name, BaseIconViewModel icon, string description, bool getDescription = true, bool singleSelection = false)
        {
            var filterItems = GetFilterItemsFromEnum<TEnum>(context, getDescription);
            return new FilterGroupCheckable<TEnum>(context, name, icon, description, filterItems, singleSelection);
        }

        public static List<FilterItemCheckable<TEnum>> GetFilterItemsFromEnum<TEnum>(INavigationContext context, bool getDescription = true)
        {
            // One item per value in Enum.GetValues order, named by the value's ToString and
            // created without an icon.
            var enumItems = Enum.GetValues(typeof(TEnum)).Cast<TEnum>().ToList();
            var filterItems = getDescription ? GetFilterItemsWithDescription(context, enumItems) : GetFilterItemsWithoutDescription(context, enumItems);
            return filterItems;
        }

        public static List<FilterItemCheckable<TEnum>> GetFilterItemsWithDescription<TEnum>(INavigationContext context, IEnumerable<TEnum> items)
        {
            // Uses GetEnumDescription on each value as the item's description.
            return items.Select(x => new FilterItemCheckable<TEnum>(context, x.ToString(), null, x.GetEnumDescription(), x)).ToList();
        }

        public static List<FilterItemCheckable<TEnum>> GetFilterItemsWithoutDescription<TEnum>(INavigationContext context, IEnumerable<TEnum> items)
        {
            return items.Select(x => new FilterItemCheckable<TEnum>(context, x.ToString(), null, string.Empty, x)).ToList();
        }
    }


}
