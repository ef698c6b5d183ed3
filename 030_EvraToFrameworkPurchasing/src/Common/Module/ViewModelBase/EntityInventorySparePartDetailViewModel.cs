using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity inventory spare part detail, as its views show and edit it.
    /// </summary>
    public class EntityInventorySparePartDetailViewModel : BaseEntityWrapper<EntityInventorySparePartDetail>
    {
        #region Constructors

        public EntityInventorySparePartDetailViewModel()
        {
        }

        public EntityInventorySparePartDetailViewModel(EntityInventorySparePartDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityInventorySparePartDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityInventorySparePartDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
