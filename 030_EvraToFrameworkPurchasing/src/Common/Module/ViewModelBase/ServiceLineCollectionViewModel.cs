/*
 * Keeps a handler on each service line added through a collection change and calls the owner's
 * callback whenever a line's UnitPrice changes, so the owner can recompute its cost.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The service lines of an entity service order; a change of a line's unit price is handed
    /// to the owner, which totals the order's cost.
    /// </summary>
    public class ServiceLineCollectionViewModel : SpecialisedObservableCollection<EntityPartSearchResponseViewModel>
    {
        private Action _unitCostChanged;

        public ServiceLineCollectionViewModel(INavigationContext navigationContext, Action unitCostChanged)
            : base(navigationContext)
        {
            _unitCostChanged = unitCostChanged;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Unhooks removed or replaced lines first; a Move event carries the item in both
            // lists, so the moved line ends up with exactly one handler.
            if (e.OldItems != null)
            {
                foreach (EntityPartSearchResponseViewModel item in e.OldItems)
                {
                    item.PropertyChanged -= Item_PropertyChanged;
                }
            }
            if (e.NewItems != null)
            {
                foreach (EntityPartSearchResponseViewModel item in e.NewItems)
                {
                    item.PropertyChanged += Item_PropertyChanged;
                }
            }
            // Called last, so CollectionChanged listeners already find the new lines wired.
            base.OnCollectionChanged(e);
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(EntityPartSearchResponseViewModel.UnitPrice))
            {
                // The callback is optional; a null one is skipped, and changes to any other
                // property are ignored.
                _unitCostChanged?.Invoke();
            }
        }
    }
}
