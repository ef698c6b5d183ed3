/*
 * Wraps an EntityOrderLineEquipmentDetail for binding. EppId and ComponentName read through to the
 * entity and, on a real change, write back, raise a notice and call AddConditionalIsDirty. One
 * constructor wraps an existing entity, one creates an empty entity with the base's third argument
 * set to true and delete confirmation always on, and one wraps nothing.
 */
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

        /// <summary>
        /// Wraps an existing entity. It passes false as the third base argument, unlike the
        /// empty-entity constructor.
        /// </summary>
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

        /// <summary>
        /// Wraps no entity, so both properties read null and ignore writes.
        /// </summary>
        public EntityOrderLineEquipmentDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderLineEquipmentDetail.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity?.EppId; }
            set
            {
                // Assigning the current value, or writing with no entity, does nothing, so no
                // notice is raised and dirty state is left as it is.
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderLineEquipmentDetail.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
