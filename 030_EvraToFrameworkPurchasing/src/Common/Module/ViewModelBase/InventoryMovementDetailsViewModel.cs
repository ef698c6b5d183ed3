using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inventory movement details, as its views show and edit it.
    /// </summary>
    public class InventoryMovementDetailsViewModel : BaseEntityWrapper<InventoryMovementDetails>
    {
        #region Constructors

        public InventoryMovementDetailsViewModel()
        {
        }

        public InventoryMovementDetailsViewModel(InventoryMovementDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
