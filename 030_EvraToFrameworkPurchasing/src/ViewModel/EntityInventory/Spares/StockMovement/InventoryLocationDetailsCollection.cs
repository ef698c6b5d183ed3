using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.StockMovement
{
    /// <summary>
    /// The locations of a product that a stock movement in or out changes.
    /// </summary>
    public class InventoryLocationDetailsCollection : SpecialisedObservableCollection<InventoryLocationDetailsViewModel>
    {
        public InventoryLocationDetailsCollection(INavigationContext navigationContext, bool isMovementIn)
            : base(navigationContext)
        {
            IsMovementIn = isMovementIn;
        }

        /// <summary>
        /// True for a movement into the locations, false for one out of them.
        /// </summary>
        public bool IsMovementIn { get; private set; }
    }
}
