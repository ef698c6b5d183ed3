using System;
using System.Collections;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Collections.CollectorCountryMapping
{
    /// <summary>
    /// One side (available or mapped) of the country-to-collector dialog. Countries moved in by
    /// MapItems are handed to TransferItemsAction, which the other side's UnMapselectedItems removes.
    /// </summary>
    public class CollectorCountryMapCollectionViewModel : SpecialisedObservableCollection<CollectorCountryMappedResponseViewModel>
    {
        public Action<IEnumerable> TransferItemsAction;

        public CollectorCountryMapCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            RemoveRange(selectedItems.OfType<CollectorCountryMappedResponseViewModel>().ToList());
        }

        /// <summary>
        /// A country already in the list (same CntId) is not added twice.
        /// </summary>
        public void MapItems(IEnumerable selectedItems)
        {
            var list = selectedItems?.OfType<CollectorCountryMappedResponseViewModel>().ToList();
            if (list != null && list.Any())
            {
                foreach (var item in list.Where(item => !this.Any(x => x.Entity?.CntId == item.Entity?.CntId)))
                {
                    Add(item);
                }
                TransferItemsAction?.Invoke(list);
                AddIsDirty();
            }
            OnSelectedItemsChanged?.Invoke();
        }

        public override void Cleanup()
        {
            TransferItemsAction = null;
            base.Cleanup();
        }
    }
}
