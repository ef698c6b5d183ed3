/*
 * Wraps a GenericSpareSideDetails so views can show and edit it. Each property reads from Entity
 * and writes back to it only when Entity exists and the value differs; it then raises the change
 * and calls AddConditionalIsDirty. The criticality flags are nullable, so a view can show an unset
 * state as well as true and false. MappedComponents exposes the entity's own list rather than a
 * copy of it.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.SpareMaintainer;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic spare side details, as its views show and edit it.
    /// </summary>
    public class GenericSpareSideDetailsViewModel : BaseEntityWrapper<GenericSpareSideDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third flag. The constructor
        /// below passes true there, with a fresh entity.
        /// </summary>
        public GenericSpareSideDetailsViewModel(GenericSpareSideDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty generic spare side details; the caller fills it in.
        /// </summary>
        public GenericSpareSideDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericSpareSideDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public GenericSpareSideDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericSpareSideDetails.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
            set
            {
                // A write while Entity is null, or a write of the current text, is dropped with no
                // notification.
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSideDetails.IsCritical"/>
        /// </summary>
        public bool? IsCritical
        {
            // Reads null both when there is no entity and when the flag has no value, so a view
            // cannot tell the two apart from this property.
            get { return Entity != null ? Entity.IsCritical : default(bool?); }
            set
            {
                // Equals on bool? treats null and null as equal. Going from false to null is a
                // change; going from null to null is not.
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSideDetails.IsOperationalCritical"/>
        /// </summary>
        public bool? IsOperationalCritical
        {
            get { return Entity != null ? Entity.IsOperationalCritical : default(bool?); }
            set
            {
                // Same three-state comparison as IsCritical.
                if (Entity != null && !Equals(Entity.IsOperationalCritical, value))
                {
                    Entity.IsOperationalCritical = value;
                    RaisePropertyChanged(() => IsOperationalCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSideDetails.IsTechnicalCritical"/>
        /// </summary>
        public bool? IsTechnicalCritical
        {
            get { return Entity != null ? Entity.IsTechnicalCritical : default(bool?); }
            set
            {
                // Same three-state comparison as IsCritical.
                if (Entity != null && !Equals(Entity.IsTechnicalCritical, value))
                {
                    Entity.IsTechnicalCritical = value;
                    RaisePropertyChanged(() => IsTechnicalCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSideDetails.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity != null ? Entity.MakerReferenceNumber : default(string); }
            set
            {
                // Same guard and order as DrawingPosition.
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSideDetails.MappedComponents"/>
        /// </summary>
        public List<GenericSpareMappedComponentDetails> MappedComponents
        {
            // Returns the entity's list itself. Adding or removing items through it changes the
            // entity without a notification or a dirty mark.
            get { return Entity != null ? Entity.MappedComponents : default(List<GenericSpareMappedComponentDetails>); }
            set
            {
                // Equals on a List compares references, so assigning a new list with the same
                // items still counts as a change and marks the record dirty.
                if (Entity != null && !Equals(Entity.MappedComponents, value))
                {
                    Entity.MappedComponents = value;
                    RaisePropertyChanged(() => MappedComponents);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSideDetails.MeasurementUnit"/>
        /// </summary>
        public string MeasurementUnit
        {
            get { return Entity != null ? Entity.MeasurementUnit : default(string); }
            set
            {
                // Same guard as DrawingPosition: only a different value is written.
                if (Entity != null && !Equals(Entity.MeasurementUnit, value))
                {
                    Entity.MeasurementUnit = value;
                    RaisePropertyChanged(() => MeasurementUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareSideDetails.VesselInventoryName"/>
        /// </summary>
        public string VesselInventoryName
        {
            get { return Entity != null ? Entity.VesselInventoryName : default(string); }
            set
            {
                // Follows the same write, notify and dirty order as the other properties in this
                // class.
                if (Entity != null && !Equals(Entity.VesselInventoryName, value))
                {
                    Entity.VesselInventoryName = value;
                    RaisePropertyChanged(() => VesselInventoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
