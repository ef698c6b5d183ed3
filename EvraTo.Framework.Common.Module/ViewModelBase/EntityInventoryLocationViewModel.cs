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

        /// <summary>
        /// <see cref="EntityInventoryLocation.EilId"/>
        /// </summary>
        public string EilId
        {
            get { return Entity != null ? Entity.EilId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EilId, value))
                {
                    Entity.EilId = value;
                    RaisePropertyChanged(() => EilId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityInventoryLocation.EpiId"/>
        /// </summary>
        public string EpiId
        {
            get { return Entity != null ? Entity.EpiId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    RaisePropertyChanged(() => EpiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityInventoryLocation.Quantity"/>
        /// </summary>
        public int? Quantity
        {
            get { return Entity != null ? Entity.Quantity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Quantity, value))
                {
                    Entity.Quantity = value;
                    RaisePropertyChanged(() => Quantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityInventoryLocation.ReceivedQuantity"/>
        /// </summary>
        public decimal? ReceivedQuantity
        {
            get { return Entity != null ? Entity.ReceivedQuantity : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedQuantity, value))
                {
                    Entity.ReceivedQuantity = value;
                    RaisePropertyChanged(() => ReceivedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
