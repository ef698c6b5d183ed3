/*
 * Wraps an order tracker detail entity for binding and exposes six nullable dates: authorise,
 * created, due for delivery, order, received and requested. Each property reads straight from the
 * wrapped Entity and writes back to it. A write that changes the value stores it, raises a change
 * notification for that property and then calls AddConditionalIsDirty. An equal value, or a
 * missing Entity, leaves everything untouched.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity order tracker detail, as its views show and edit it.
    /// </summary>
    public class EntityOrderTrackerDetailViewModel : BaseEntityWrapper<EntityOrderTrackerDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base. Until an entity is present, every getter below returns null
        /// and every setter discards its value.
        /// </summary>
        public EntityOrderTrackerDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity and passes both flags through unchanged. The third base
        /// argument is false here and true in the constructor below, which creates a new entity.
        /// </summary>
        public EntityOrderTrackerDetailViewModel(EntityOrderTrackerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityOrderTrackerDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityOrderTrackerDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderTrackerDetail.AuthoriseDate"/>
        /// </summary>
        public DateTime? AuthoriseDate
        {
            // Returns null when there is no Entity, so a binding shows an empty date instead of
            // throwing.
            get { return Entity?.AuthoriseDate; }
            set
            {
                // Static Equals compares the boxed values, so two nulls count as equal. DateTime
                // equality compares ticks only, so a value that differs from the stored one only
                // in Kind is not written.
                if (Entity != null && !Equals(Entity.AuthoriseDate, value))
                {
                    Entity.AuthoriseDate = value;
                    // Raised after the entity is updated, so a handler that reads the property
                    // sees the new date.
                    RaisePropertyChanged(() => AuthoriseDate);
                    // Reached only when the stored date actually changed, and only after the
                    // notification.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderTrackerDetail.CreatedDate"/>
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return Entity?.CreatedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedDate, value))
                {
                    Entity.CreatedDate = value;
                    RaisePropertyChanged(() => CreatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderTrackerDetail.DueForDeliveryDate"/>
        /// </summary>
        public DateTime? DueForDeliveryDate
        {
            get { return Entity?.DueForDeliveryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.DueForDeliveryDate, value))
                {
                    Entity.DueForDeliveryDate = value;
                    RaisePropertyChanged(() => DueForDeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderTrackerDetail.OrderDate"/>
        /// </summary>
        public DateTime? OrderDate
        {
            get { return Entity?.OrderDate; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderDate, value))
                {
                    Entity.OrderDate = value;
                    RaisePropertyChanged(() => OrderDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderTrackerDetail.ReceivedDate"/>
        /// </summary>
        public DateTime? ReceivedDate
        {
            get { return Entity?.ReceivedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedDate, value))
                {
                    Entity.ReceivedDate = value;
                    RaisePropertyChanged(() => ReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderTrackerDetail.RequestedDate"/>
        /// </summary>
        public DateTime? RequestedDate
        {
            // Each date is independent. Setting RequestedDate neither checks nor shifts OrderDate
            // or any other date.
            get { return Entity?.RequestedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.RequestedDate, value))
                {
                    Entity.RequestedDate = value;
                    RaisePropertyChanged(() => RequestedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
