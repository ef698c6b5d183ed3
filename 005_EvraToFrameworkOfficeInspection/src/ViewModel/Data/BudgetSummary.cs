/*
 * Builds a two-item budget summary for display. The constructor fills a fixed observable
 * collection with one randomly generated item per currency (USD with en-US, GBP with en-GB) and
 * preselects the first, so bindings see a selection at once.
 */
using GalaSoft.MvvmLight;
using System.Linq;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class BudgetSummary : ObservableObject
    {
        public System.Collections.ObjectModel.ObservableCollection<BudgetSummaryItem> Items
        {
            get { return _items; }
        }
        private readonly System.Collections.ObjectModel.ObservableCollection<BudgetSummaryItem> _items;
        
        public BudgetSummaryItem SelectedItem
        {
            get { return _selectedItem; }
            set { Set(() => SelectedItem, ref _selectedItem, value); }
        }
        private BudgetSummaryItem _selectedItem;

        public BudgetSummary()
        {
            // Seeded from the millisecond part of the clock, so only 1000 seeds exist and two
            // instances built in the same millisecond produce identical items.
            var randoms = new System.Random(System.DateTime.Now.Millisecond);
            _items = new System.Collections.ObjectModel.ObservableCollection<BudgetSummaryItem>
            {
                EvraTo.Framework.OfficeInspection.Model.Randomisers.Randomiser.GetBudgetSummaryItem(randoms, "USD", "en-US"),
                EvraTo.Framework.OfficeInspection.Model.Randomisers.Randomiser.GetBudgetSummaryItem(randoms, "GBP", "en-GB")
            };
            SelectedItem = _items.FirstOrDefault();
        }
    }
}
