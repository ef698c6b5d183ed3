/*
 * Wraps an EntityInventoryLocation for editing. Its properties write through to the entity, but
 * only when an entity is present and the new value differs; each change then raises change
 * notification for that property and calls AddConditionalIsDirty. Two constructors also take
 * figures from the received line the location belongs to: the line's total received quantity,
 * whether this is its first location, and its damaged quantity. These figures are kept only on the
 * view model and are set once, at construction. Changing ReceivedQuantity also fires
 * OnValueChanged, so an owner showing several locations of one line can react to each edit.
 */
using System;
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

        /// <summary>
        /// No entity is passed here; while Entity is null, every getter below returns its type's
        /// default and every setter drops its value.
        /// </summary>
        public EntityInventoryLocationViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity. It passes false as the base's third argument, where the
        /// new-record constructor passes true, and forwards both flags unchanged.
        /// </summary>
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

        /// <summary>
        /// A location holding part of a received line: totalReceivedQuantity is the line's
        /// received quantity to be spread over its locations.
        /// </summary>
        public EntityInventoryLocationViewModel(EntityInventoryLocation entity, INavigationContext navigationContext, int totalReceivedQuantity)
            : this(entity, navigationContext)
        {
            // Chained through the existing-entity constructor, so marking dirty and delete
            // confirmation both take their default of true. The figure is stored on the view
            // model, not on the entity, and its private setter raises no change notification.
            TotalReceivedQuantity = totalReceivedQuantity;
        }

        /// <summary>
        /// A new location for a received line: isFirstLocation is true for the line's first
        /// location; damagedQuantity is the line's damaged quantity.
        /// </summary>
        public EntityInventoryLocationViewModel(INavigationContext navigationContext, int totalReceivedQuantity, bool isFirstLocation, int? damagedQuantity)
            : this(navigationContext)
        {
            // Chains to the new-record constructor, so a fresh entity is created. Only these three
            // line figures are set; ReceivedQuantity and the other entity fields keep whatever the
            // new entity starts with.
            TotalReceivedQuantity = totalReceivedQuantity;
            IsFirstLocation = isFirstLocation;
            // Nullable and stored as given, with no check against totalReceivedQuantity.
            DamagedQuantity = damagedQuantity;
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
                // Same write-through rule as every property here. With no Entity the value is
                // dropped, and static Equals treats two nulls as equal, so setting an unchanged
                // value raises nothing and skips AddConditionalIsDirty.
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
                // Equals boxes both int? values, so 3 against 3, or null against null, compares
                // equal and nothing happens; only a real change, such as null to 3, is written.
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
        public int? ReceivedQuantity
        {
            get { return Entity != null ? Entity.ReceivedQuantity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedQuantity, value))
                {
                    Entity.ReceivedQuantity = value;
                    RaisePropertyChanged(() => ReceivedQuantity);
                    AddConditionalIsDirty();
                    // Runs after the entity holds the new value and the dirty call is made, so a
                    // handler reading ReceivedQuantity sees the update. For example, going from 2
                    // to 5 fires it once, and setting 5 again fires nothing. With no subscribers,
                    // the null-conditional call does nothing.
                    OnValueChanged?.Invoke();
                }
            }
        }
        #endregion

        /// <summary>
        /// Raised when the location's received quantity changes.
        /// </summary>
        public event Action OnValueChanged;

        /// <summary>
        /// Fixed at construction; it is 0 when a constructor without totalReceivedQuantity was
        /// used.
        /// </summary>
        public int TotalReceivedQuantity { get; private set; }

        /// <summary>
        /// False unless the new-location constructor was given true.
        /// </summary>
        public bool IsFirstLocation { get; private set; }

        /// <summary>
        /// Null unless the new-location constructor supplied a value.
        /// </summary>
        public int? DamagedQuantity { get; private set; }

        /// <summary>
        /// <see cref="EntityInventoryLocation.Deleted"/>
        /// </summary>
        public bool? Deleted
        {
            get { return Entity != null ? Entity.Deleted : default(bool?); }
            set
            {
                // Three states: null, true and false are all distinct, so moving from null to
                // false counts as a change and is written.
                if (Entity != null && !Equals(Entity.Deleted, value))
                {
                    Entity.Deleted = value;
                    RaisePropertyChanged(() => Deleted);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
