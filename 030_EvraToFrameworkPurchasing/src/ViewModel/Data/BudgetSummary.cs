/*
 * Holds a bindable list of two budget summary items and preselects the first. Both items come from
 * Randomiser, using one shared Random, with the currency and culture pairs "USD"/"en-US" and
 * "GBP"/"en-GB".
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Framework.Purchasing.Model.Randomisers;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class BudgetSummary : GalaSoft.MvvmLight.ObservableObject
    {
        private readonly ObservableCollection<BudgetSummaryItem> _items;

        private BudgetSummaryItem _selectedItem;

        public ObservableCollection<BudgetSummaryItem> Items
        {
            get
            {
                return _items;
            }
        }

        public BudgetSummaryItem SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
            }
        }

        public BudgetSummary()
        {
            // The seed is only the millisecond part of the current time, from 0 to 999. Two
            // instances built within the same millisecond value therefore produce identical items.
            var random = new Random(DateTime.Now.Millisecond);

            _items = new ObservableCollection<BudgetSummaryItem>
            {
                Randomiser.GetBudgetSummaryItem(random, "USD", "en-US"),
                Randomiser.GetBudgetSummaryItem(random, "GBP", "en-GB")
            };

            // The list always holds two items here, so this selects the USD item. Going through
            // the setter raises a SelectedItem change notification.
            SelectedItem = Items.FirstOrDefault();
        }
    }
}
