using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity mapped component detail, as its views show and edit it.
    /// </summary>
    public class EntityMappedComponentDetailViewModel : BaseEntityWrapper<EntityMappedComponentDetail>
    {
        #region Constructors

        public EntityMappedComponentDetailViewModel()
        {
        }

        public EntityMappedComponentDetailViewModel(EntityMappedComponentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityMappedComponentDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityMappedComponentDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
