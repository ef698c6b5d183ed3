/*
 * Wraps a part search result so lookups can list and pick parts. It exposes ids, a name, a unit
 * price, a maker's reference, a drawing position, a unit of measurement, a comment, a component
 * detail object and a criticality flag. Each property reads from the wrapped Entity. On a real
 * change it writes the entity, notifies for that property and calls AddConditionalIsDirty. An
 * equal value or a missing Entity changes nothing.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity service (a part of service type) as the service lookups list and pick it.
    /// </summary>
    public class EntityPartSearchResponseViewModel : BaseEntityWrapper<EntityPartSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Nothing reaches the base here. While there is no Entity, the getters return null and the
        /// setters drop their values.
        /// </summary>
        public EntityPartSearchResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps a result that already exists. The two flags pass straight to the base and both
        /// default to true.
        /// </summary>
        public EntityPartSearchResponseViewModel(EntityPartSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityPartSearchResponse.EpiId"/>
        /// </summary>
        public string EpiId
        {
            // The null-conditional getters here and the ternary ones further down behave the same
            // way, returning null when Entity is null.
            get { return Entity?.EpiId; }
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
        /// <see cref="EntityPartSearchResponse.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPartSearchResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity?.ComponentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPartSearchResponse.UnitPrice"/>
        /// </summary>
        public decimal? UnitPrice
        {
            // A null-conditional read of a decimal? still yields decimal?, which is null when
            // there is no Entity or no price.
            get { return Entity?.UnitPrice; }
            set
            {
                // Decimal equality ignores trailing zeros. 2.5 and 2.50 compare equal, so that
                // edit is neither stored nor notified.
                if (Entity != null && !Equals(Entity.UnitPrice, value))
                {
                    Entity.UnitPrice = value;
                    RaisePropertyChanged(() => UnitPrice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPartSearchResponse.MakersReference"/>
        /// </summary>
        public string MakersReference
        {
            get { return Entity != null ? Entity.MakersReference : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakersReference, value))
                {
                    Entity.MakersReference = value;
                    RaisePropertyChanged(() => MakersReference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPartSearchResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            // A null position and an empty one are different strings here, so switching between
            // them counts as a change.
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPartSearchResponse.UnitOfMeasurement"/>
        /// </summary>
        public string UnitOfMeasurement
        {
            get { return Entity != null ? Entity.UnitOfMeasurement : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitOfMeasurement, value))
                {
                    Entity.UnitOfMeasurement = value;
                    RaisePropertyChanged(() => UnitOfMeasurement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPartSearchResponse.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity != null ? Entity.Comment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPartSearchResponse.Component"/>
        /// </summary>
        public EntityOrderLineEquipmentDetail Component
        {
            // Returns the stored object itself, not a copy of its fields, and the setter below
            // stores whatever instance it is given.
            get { return Entity != null ? Entity.Component : default(EntityOrderLineEquipmentDetail); }
            set
            {
                // Whether a different Component counts as a change depends on that type's own
                // Equals. Edits made inside the same instance never pass through this setter and
                // raise no notification here.
                if (Entity != null && !Equals(Entity.Component, value))
                {
                    Entity.Component = value;
                    RaisePropertyChanged(() => Component);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPartSearchResponse.IsCritical"/>
        /// </summary>
        public bool? IsCritical
        {
            // The flag has three states: null for not set, true and false. A change from false to
            // null counts and is notified.
            get { return Entity != null ? Entity.IsCritical : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    // As in every setter, this runs last and only after the entity holds the new
                    // flag.
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
