/*
 * Binds one oil capacity row of a vessel. Label type, oil type, volume and weight are written
 * through to the entity, while two flags live only in the wrapper. Turning
 * BunkerOilLabelTypeMandatory on registers a validation rule for BunkerOilLabelType. That rule
 * rereads the flag each time it runs, so turning the flag off makes it return no message without
 * removing it. The entity-backed setters notify and then call AddConditionalIsDirty; the two flags
 * never make that call.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel oil capacity, as its views show and edit it.
    /// </summary>
    public class VesselOilCapacityViewModel : BaseEntityWrapper<VesselOilCapacity>
    {
        #region Constructors

        public VesselOilCapacityViewModel(VesselOilCapacity entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity. If Entity is null, every entity-backed getter returns null and every
        /// setter discards its input.
        /// </summary>
        public VesselOilCapacityViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselOilCapacity.BunkerOilLabelType"/>
        /// </summary>
        public string BunkerOilLabelType
        {
            get { return Entity != null ? Entity.BunkerOilLabelType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BunkerOilLabelType, value))
                {
                    Entity.BunkerOilLabelType = value;
                    RaisePropertyChanged(() => BunkerOilLabelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselOilCapacity.BunkerOilType"/>
        /// </summary>
        public string BunkerOilType
        {
            get { return Entity != null ? Entity.BunkerOilType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BunkerOilType, value))
                {
                    Entity.BunkerOilType = value;
                    RaisePropertyChanged(() => BunkerOilType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselOilCapacity.Volume"/>
        /// </summary>
        public decimal? Volume
        {
            get { return Entity != null ? Entity.Volume : default(decimal?); }
            set
            {
                // Equals on boxed decimals compares numeric value. Changing 1.0 to 1.00 is
                // therefore not a change, and the stored scale stays 1.0. Changing null to 0 is a
                // change.
                if (Entity != null && !Equals(Entity.Volume, value))
                {
                    Entity.Volume = value;
                    RaisePropertyChanged(() => Volume);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselOilCapacity.Weight"/>
        /// </summary>
        public decimal? Weight
        {
            get { return Entity != null ? Entity.Weight : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Weight, value))
                {
                    Entity.Weight = value;
                    RaisePropertyChanged(() => Weight);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _bunkerOilLabelTypeMandatory;
        /// <summary>
        /// True when the oil's label type must be given (the lube oil row); it adds that rule.
        /// </summary>
        public bool BunkerOilLabelTypeMandatory
        {
            get { return _bunkerOilLabelTypeMandatory; }
            set
            {
                // The rule is added only when Set reports a change and the new value is true. A
                // change to false adds nothing.
                if (Set(() => BunkerOilLabelTypeMandatory, ref _bunkerOilLabelTypeMandatory, value) && value)
                {
                    // Example: with the flag true and a label of only spaces, the rule returns
                    // "Oil type cannot be blank.". With the flag false it returns an empty string,
                    // whatever the label.
                    AddPropertyValidation(() => BunkerOilLabelType, () => BunkerOilLabelTypeMandatory && string.IsNullOrWhiteSpace(BunkerOilLabelType) ? "Oil type cannot be blank." : string.Empty);
                }
            }
        }

        /// <summary>
        /// Null until set. Nothing in this type reads it.
        /// </summary>
        private bool? _isOilTypeAlert;
        /// <summary>
        /// True when the screen alerts that the oil type is required.
        /// </summary>
        public bool? IsOilTypeAlert
        {
            get { return _isOilTypeAlert; }
            set { Set(() => IsOilTypeAlert, ref _isOilTypeAlert, value); }
        }

        #endregion
    }
}
