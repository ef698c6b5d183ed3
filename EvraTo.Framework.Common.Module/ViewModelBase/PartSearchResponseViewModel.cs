/*
 * Presents a PartSearchResponse to part search views, covering component, identifiers, drawing
 * position, maker's reference, name, unit, estimated price and maximum reorder quantity. Each
 * property reads the wrapped entity and falls back to the type's default when there is none. A
 * write that differs under object.Equals stores the value, raises its change and calls
 * AddConditionalIsDirty, in that order. The parameterless constructor builds an empty row with no
 * entity passed in.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A part search response, as its views show and edit it.
    /// </summary>
    public class PartSearchResponseViewModel : BaseEntityWrapper<PartSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// isNew is fixed to false, so rows built here count as existing; the remaining flags pass
        /// through.
        /// </summary>
        public PartSearchResponseViewModel(PartSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PartSearchResponse.Component"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail Component
        {
            get { return Entity != null ? Entity.Component : default(EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail); }
            set
            {
                // object.Equals defers to ComponentDetail's own Equals after handling nulls. So
                // assigning a value it considers equal, or null over null, does nothing.
                if (Entity != null && !Equals(Entity.Component, value))
                {
                    Entity.Component = value;
                    // The notification comes after the entity write, so bindings that read
                    // Component back get the new value.
                    RaisePropertyChanged(() => Component);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PartSearchResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                // Strings compare by value: "C1" over "C1" raises nothing and skips
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PartSearchResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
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
        /// <see cref="PartSearchResponse.MakersReference"/>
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
        /// <see cref="PartSearchResponse.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity != null ? Entity.PartName : default(string); }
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
        /// <see cref="PartSearchResponse.UnitOfMeasurement"/>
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
        /// <see cref="PartSearchResponse.VesselInventoryId"/>
        /// </summary>
        public string VesselInventoryId
        {
            get { return Entity != null ? Entity.VesselInventoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselInventoryId, value))
                {
                    Entity.VesselInventoryId = value;
                    RaisePropertyChanged(() => VesselInventoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PartSearchResponse.EstimatedPrice"/>
        /// </summary>
        public decimal? EstimatedPrice
        {
            // default(decimal?) is null, so a missing entity reads as no price rather than zero.
            get { return Entity != null ? Entity.EstimatedPrice : default(decimal?); }
            set
            {
                // Nullable decimals compare by value: 12.50 over 12.5 counts as equal, while null
                // over 0 is a change.
                if (Entity != null && !Equals(Entity.EstimatedPrice, value))
                {
                    Entity.EstimatedPrice = value;
                    RaisePropertyChanged(() => EstimatedPrice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PartSearchResponse.MaxReorderLevelQuantity"/>
        /// </summary>
        public decimal? MaxReorderLevelQuantity
        {
            // Like EstimatedPrice, a missing entity gives null, not 0.
            get { return Entity != null ? Entity.MaxReorderLevelQuantity : default(decimal?); }
            set
            {
                // There is no range check: a zero or negative quantity is stored like any other
                // value.
                if (Entity != null && !Equals(Entity.MaxReorderLevelQuantity, value))
                {
                    Entity.MaxReorderLevelQuantity = value;
                    RaisePropertyChanged(() => MaxReorderLevelQuantity);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// An empty row, as the lookups create them.
        /// </summary>
        public PartSearchResponseViewModel()
        {
        }
    }
}
