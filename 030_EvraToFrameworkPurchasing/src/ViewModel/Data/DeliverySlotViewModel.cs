/*
 * Wraps one delivery slot's supplier quote lines and exposes totals derived from them: line count,
 * highest ExWorks and summed SubTotal. The constructor subscribes to the line collection's
 * CollectionChanged. Its handler re-announces every derived property, so bindings recompute the
 * totals after lines are added or removed. Cleanup should run when the slot is dropped: it
 * unsubscribes, cleans the collection and clears the field, after which HasItems is false and
 * every total reads 0.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class DeliverySlotViewModel : ViewModelBase
    {
        private readonly bool _isMainSlot;
        private SpecialisedObservableCollection<SupplierQuoteLineViewModel> _items;

        public bool IsMainSlot
        {
            get { return _isMainSlot; }
        }

        public SpecialisedObservableCollection<SupplierQuoteLineViewModel> Items
        {
            get { return _items; }
        }
        /// <summary>
        /// Guards the totals below. With no collection or no lines they report 0 instead of calling
        /// Max on an empty sequence, which would throw.
        /// </summary>
        public bool HasItems
        {
            get { return Items != null && Items.Any(); }
        }

        public int Count
        {
            get
            {
                return HasItems ? Items.Count : 0;
            }
        }
        public int ExWorks
        {
            // Example: lines with ExWorks 3, 7 and 5 give 7, and no lines give 0.
            get { return HasItems ? Items.Max(x => x.ExWorks) : 0; }
        }

        public decimal SubTotal
        {
            // Example: sub-totals 10.50 and 4.25 give 14.75.
            get { return HasItems ? Items.Sum(x => x.SubTotal) : 0; }
        }

        private readonly SupplierViewModel _supplier;
        public SupplierViewModel Supplier
        {
            get { return _supplier; }
        }



        /// <summary>
        /// Starts the slot with an empty list of lines, so the totals read 0 until lines are added.
        /// </summary>
        public DeliverySlotViewModel(SupplierViewModel supplier, bool isMainSlot)
            : this(supplier, new List<SupplierQuoteLineViewModel>(), isMainSlot)
        {
        }


        public DeliverySlotViewModel(SupplierViewModel supplier,
            IEnumerable<SupplierQuoteLineViewModel> items, bool isMainSlot)
        {
            _supplier = supplier;
            _isMainSlot = isMainSlot;
            _items = new SpecialisedObservableCollection<SupplierQuoteLineViewModel>(items);

            _items.CollectionChanged += ItemsOnCollectionChanged;
        }

        /// <summary>
        /// Raised for every kind of collection change; all four derived values are re-raised
        /// because one add or remove can move any of them.
        /// </summary>
        private void ItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaisePropertyChanged(() => HasItems);
            RaisePropertyChanged(() => ExWorks);
            RaisePropertyChanged(() => SubTotal);
            RaisePropertyChanged(() => Count);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            if (Items != null)
            {
                Items.CollectionChanged -= ItemsOnCollectionChanged;
                Items.Cleanup();
                // Clearing the field makes HasItems false, so later reads of the totals return 0
                // instead of touching the cleaned collection.
                _items = null;
            }
        }
    }
}
