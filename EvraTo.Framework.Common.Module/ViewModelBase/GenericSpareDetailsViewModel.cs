/*
 * Wraps a GenericSpareDetails entity so views can show and edit it. Each entity-backed property
 * reads from Entity and writes back to it only when Entity exists and the value really differs; it
 * then raises the property change and calls AddConditionalIsDirty. QuantityRequired and the two
 * callbacks live only on the view model and never reach the entity. Setting OnRented also runs
 * OnIsRentedChanged, so the owner can react to the rented state. Assigning OnValueChanged hooks
 * PropertyChanged, so every property change raised here, entity-backed or not, runs that callback.
 */
using System;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic spare details, as its views show and edit it.
    /// </summary>
    public class GenericSpareDetailsViewModel : BaseEntityWrapper<GenericSpareDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third flag. The constructor
        /// below passes true there, together with a fresh entity.
        /// </summary>
        public GenericSpareDetailsViewModel(GenericSpareDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GenericSpareDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericSpareDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericSpareDetails.VivId"/>
        /// </summary>
        public string VivId
        {
            // With no Entity the getter returns null instead of throwing, so bindings made before
            // an entity exists still read safely.
            get { return Entity?.VivId; }
            set
            {
                // This guard drops a write made while Entity is null, and it ignores a write of
                // the current value. In either case no notification is raised and nothing is
                // marked dirty, so rebinding the same text does not flag the record.
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    // The entity is updated before the notification, so a listener that reads
                    // VivId during the change event sees the new value.
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.RentedCompanyId"/>
        /// </summary>
        public string RentedCompanyId
        {
            get { return Entity?.RentedCompanyId; }
            set
            {
                // Same guard as VivId: a null Entity or an unchanged value leaves everything
                // untouched.
                if (Entity != null && !Equals(Entity.RentedCompanyId, value))
                {
                    Entity.RentedCompanyId = value;
                    RaisePropertyChanged(() => RentedCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.RentedCompanyName"/>
        /// </summary>
        public string RentedCompanyName
        {
            get { return Entity?.RentedCompanyName; }
            set
            {
                // String comparison through Equals is by value, so the same text typed again
                // counts as no change.
                if (Entity != null && !Equals(Entity.RentedCompanyName, value))
                {
                    Entity.RentedCompanyName = value;
                    RaisePropertyChanged(() => RentedCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.VesselInventoryName"/>
        /// </summary>
        public string VesselInventoryName
        {
            get { return Entity?.VesselInventoryName; }
            set
            {
                // Follows the same write-then-notify-then-dirty order as the other entity-backed
                // properties.
                if (Entity != null && !Equals(Entity.VesselInventoryName, value))
                {
                    Entity.VesselInventoryName = value;
                    RaisePropertyChanged(() => VesselInventoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.PlateSheetNumber"/>
        /// </summary>
        public string PlateSheetNumber
        {
            get { return Entity?.PlateSheetNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PlateSheetNumber, value))
                {
                    Entity.PlateSheetNumber = value;
                    RaisePropertyChanged(() => PlateSheetNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity?.DrawingPosition; }
            set
            {
                // Equals(null, null) is true, so clearing an already-empty field raises nothing.
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.MakerReferenceNumber"/>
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
        /// <see cref="GenericSpareDetails.ParId"/>
        /// </summary>
        public string ParId
        {
            get { return Entity?.ParId; }
            set
            {
                // Same guard and notification order as the other entity-backed string properties.
                if (Entity != null && !Equals(Entity.ParId, value))
                {
                    Entity.ParId = value;
                    RaisePropertyChanged(() => ParId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.OnRented"/>
        /// </summary>
        public bool OnRented
        {
            // Without an entity this reads as false, so a view shows "not rented" rather than
            // failing.
            get { return Entity != null ? Entity.OnRented : default(bool); }
            set
            {
                // Both bools are compared by value. Setting true when OnRented is already true
                // does nothing, and OnIsRentedChanged does not run.
                if (Entity != null && !Equals(Entity.OnRented, value))
                {
                    Entity.OnRented = value;
                    RaisePropertyChanged(() => OnRented);
                    AddConditionalIsDirty();
                    // The callback runs last, after the entity holds the new value and the change
                    // has been raised, so the owner reads the updated state. When no callback is
                    // set, the null-conditional call skips it.
                    OnIsRentedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.IsCertificateRequired"/>
        /// </summary>
        public bool IsCertificateRequired
        {
            get { return Entity != null ? Entity.IsCertificateRequired : default(bool); }
            set
            {
                // Same guard as OnRented, but no extra callback follows the change.
                if (Entity != null && !Equals(Entity.IsCertificateRequired, value))
                {
                    Entity.IsCertificateRequired = value;
                    RaisePropertyChanged(() => IsCertificateRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.IsDangerousGoods"/>
        /// </summary>
        public bool IsDangerousGoods
        {
            get { return Entity != null ? Entity.IsDangerousGoods : default(bool); }
            set
            {
                // A real flip of the flag is the only thing that raises a notification and marks
                // the record dirty.
                if (Entity != null && !Equals(Entity.IsDangerousGoods, value))
                {
                    Entity.IsDangerousGoods = value;
                    RaisePropertyChanged(() => IsDangerousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.IsCritical"/>
        /// </summary>
        public bool IsCritical
        {
            get { return Entity != null ? Entity.IsCritical : default(bool); }
            set
            {
                // Follows the same guard and order as the other bool properties.
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.MeasurementUnit"/>
        /// </summary>
        public string MeasurementUnit
        {
            get { return Entity?.MeasurementUnit; }
            set
            {
                // Same pattern as the string properties above.
                if (Entity != null && !Equals(Entity.MeasurementUnit, value))
                {
                    Entity.MeasurementUnit = value;
                    RaisePropertyChanged(() => MeasurementUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.RecommendedROB"/>
        /// </summary>
        public int? RecommendedROB
        {
            // Reads null both when there is no entity and when the entity holds no value.
            get { return Entity?.RecommendedROB; }
            set
            {
                // Equals on nullable ints treats null and null as equal. Going from 5 to null is a
                // change; going from null to null is not.
                if (Entity != null && !Equals(Entity.RecommendedROB, value))
                {
                    Entity.RecommendedROB = value;
                    RaisePropertyChanged(() => RecommendedROB);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareDetails.OperationalMinimumStock"/>
        /// </summary>
        public int? OperationalMinimumStock
        {
            get { return Entity?.OperationalMinimumStock; }
            set
            {
                // Same nullable comparison as RecommendedROB.
                if (Entity != null && !Equals(Entity.OperationalMinimumStock, value))
                {
                    Entity.OperationalMinimumStock = value;
                    RaisePropertyChanged(() => OperationalMinimumStock);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held only in the view model and never copied to the entity, so it is not part of what
        /// the entity carries.
        /// </summary>
        private int? _quantityRequired;
        /// <summary>
        /// The quantity of the part required.
        /// </summary>
        public int? QuantityRequired
        {
            get { return _quantityRequired; }
            // Goes through the base Set and does not call AddConditionalIsDirty, unlike the
            // entity-backed properties.
            set { Set(() => QuantityRequired, ref _quantityRequired, value); }
        }

        /// <summary>
        /// Run when the spare is marked rented or not rented (the owner then clears the company).
        /// </summary>
        public Action OnIsRentedChanged { get; set; }
        #endregion

        /// <summary>
        /// Backing field for OnValueChanged. RaiseOnValueChanged reads it each time it runs, so it
        /// always calls the latest callback.
        /// </summary>
        private System.Action _onValueChanged;
        /// <summary>
        /// Raised after any value of the spare changes, so the hosting dialog can re-evaluate its commands.
        /// </summary>
        public System.Action OnValueChanged
        {
            get { return _onValueChanged; }
            set
            {
                // The handler is removed first, so assigning the callback again never adds a
                // second subscription. Removing a handler that was never added does nothing.
                PropertyChanged -= RaiseOnValueChanged;
                _onValueChanged = value;
                // Assigning null leaves the handler detached, so property changes stop triggering
                // anything.
                if (value != null)
                {
                    PropertyChanged += RaiseOnValueChanged;
                }
            }
        }

        /// <summary>
        /// Ignores the sender and the property name, so any raised property change runs the
        /// callback once.
        /// </summary>
        private void RaiseOnValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            _onValueChanged?.Invoke();
        }
    }
}
