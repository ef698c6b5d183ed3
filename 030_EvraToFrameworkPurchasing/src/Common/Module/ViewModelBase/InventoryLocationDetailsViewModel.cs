using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inventory location details, as its views show and edit it.
    /// </summary>
    public class InventoryLocationDetailsViewModel : BaseEntityWrapper<InventoryLocationDetails>
    {
        #region Constructors

        public InventoryLocationDetailsViewModel()
        {
        }

        public InventoryLocationDetailsViewModel(InventoryLocationDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InventoryLocationDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InventoryLocationDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
