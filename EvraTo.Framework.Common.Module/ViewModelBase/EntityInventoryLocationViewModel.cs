using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity inventory location, as its views show and edit it.
    /// </summary>
    public class EntityInventoryLocationViewModel : BaseEntityWrapper<EntityInventoryLocation>
    {
        #region Constructors

        public EntityInventoryLocationViewModel()
        {
        }

        public EntityInventoryLocationViewModel(EntityInventoryLocation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityInventoryLocationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityInventoryLocation(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityInventoryLocation.LocationName"/>
        /// </summary>
        public string LocationName
        {
            get { return Entity?.LocationName; }
            set
            {
                if (Entity != null && !Equals(Entity.LocationName, value))
                {
                    Entity.LocationName = value;
                    RaisePropertyChanged(() => LocationName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
