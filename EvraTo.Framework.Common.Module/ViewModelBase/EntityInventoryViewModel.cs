/*
 * Wraps an EntityInventory for editing. Its properties read through to the entity and write back
 * only when an entity is present and the new value differs. A written value is then notified by
 * property name, and AddConditionalIsDirty is called. One property holds an object of type
 * EntityPurchInventoryEquip rather than a string, and its comparison depends on that type's own
 * equality.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity inventory, as its views show and edit it.
    /// </summary>
    public class EntityInventoryViewModel : BaseEntityWrapper<EntityInventory>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. It passes false as the base's third argument, where the
        /// new-record constructor passes true, and forwards both flags.
        /// </summary>
        public EntityInventoryViewModel(EntityInventory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityInventoryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityInventory(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityInventory.EntityInventoryName"/>
        /// </summary>
        public string EntityInventoryName
        {
            get { return Entity?.EntityInventoryName; }
            set
            {
                // Two nulls compare equal and strings compare by value, so only a real change is
                // written and marked.
                if (Entity != null && !Equals(Entity.EntityInventoryName, value))
                {
                    Entity.EntityInventoryName = value;
                    RaisePropertyChanged(() => EntityInventoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityInventory.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityInventory.MappedComponent"/>
        /// </summary>
        public EntityPurchInventoryEquip MappedComponent
        {
            // With no entity this returns default(EntityPurchInventoryEquip), the same as an
            // entity whose component is unset.
            get { return Entity != null ? Entity.MappedComponent : default(EntityPurchInventoryEquip); }
            set
            {
                // Compared with the object's own Equals, so assigning an instance that equals the
                // current one writes nothing and raises no notification.
                if (Entity != null && !Equals(Entity.MappedComponent, value))
                {
                    Entity.MappedComponent = value;
                    RaisePropertyChanged(() => MappedComponent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityInventory.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // The same write-through rule applies; a missing entity drops the value silently.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
