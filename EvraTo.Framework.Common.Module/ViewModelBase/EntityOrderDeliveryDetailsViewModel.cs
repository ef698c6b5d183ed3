/*
 * Wraps an EntityOrderDeliveryDetails for editing. It exposes the supplier delivery details object
 * and two string fields. Every setter writes to the entity only when an entity is present and the
 * new value differs, then raises change notification for that property and calls
 * AddConditionalIsDirty. With no entity, getters return defaults and setters do nothing.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order delivery details, as its views show and edit it.
    /// </summary>
    public class EntityOrderDeliveryDetailsViewModel : BaseEntityWrapper<EntityOrderDeliveryDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. It passes false as the base's third argument, where the
        /// new-record constructor passes true, and forwards both flags unchanged.
        /// </summary>
        public EntityOrderDeliveryDetailsViewModel(EntityOrderDeliveryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityOrderDeliveryDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityOrderDeliveryDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderDeliveryDetails.CompanyInfo"/>
        /// </summary>
        public EntitySupplierDeliveryDetails CompanyInfo
        {
            // With no entity this returns default(EntitySupplierDeliveryDetails), the same as an
            // entity with no company info.
            get { return Entity != null ? Entity.CompanyInfo : default(EntitySupplierDeliveryDetails); }
            set
            {
                // Compared with EntitySupplierDeliveryDetails' own Equals, so assigning an
                // instance equal to the current one writes nothing.
                if (Entity != null && !Equals(Entity.CompanyInfo, value))
                {
                    Entity.CompanyInfo = value;
                    RaisePropertyChanged(() => CompanyInfo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDeliveryDetails.PsoId"/>
        /// </summary>
        public string PsoId
        {
            get { return Entity?.PsoId; }
            set
            {
                // Two nulls compare equal, so clearing an already-null id does nothing.
                if (Entity != null && !Equals(Entity.PsoId, value))
                {
                    Entity.PsoId = value;
                    RaisePropertyChanged(() => PsoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderDeliveryDetails.OrderPreviousStatus"/>
        /// </summary>
        public string OrderPreviousStatus
        {
            get { return Entity?.OrderPreviousStatus; }
            set
            {
                // Written as given; this wrapper does no check against any set of allowed
                // statuses.
                if (Entity != null && !Equals(Entity.OrderPreviousStatus, value))
                {
                    Entity.OrderPreviousStatus = value;
                    RaisePropertyChanged(() => OrderPreviousStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
