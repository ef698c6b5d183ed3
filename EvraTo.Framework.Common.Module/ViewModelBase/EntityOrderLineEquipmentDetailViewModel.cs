using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order line equipment detail, as its views show and edit it.
    /// </summary>
    public class EntityOrderLineEquipmentDetailViewModel : BaseEntityWrapper<EntityOrderLineEquipmentDetail>
    {
        #region Constructors

        public EntityOrderLineEquipmentDetailViewModel(EntityOrderLineEquipmentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityOrderLineEquipmentDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityOrderLineEquipmentDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public EntityOrderLineEquipmentDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
