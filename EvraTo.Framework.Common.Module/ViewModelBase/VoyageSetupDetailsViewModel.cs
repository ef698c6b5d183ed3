/*
 * Exposes a vessel's voyage setup details as bindable properties over a VoyageSetupDetails entity:
 * the Mcr, Ncr and speed values with their New counterparts, generator and engine counts, pitch,
 * electrical load, and the cargo tank and hold collections. Each property reads straight from the
 * entity and, on set, writes through only when object.Equals finds the value changed, then raises
 * the change notification and calls AddConditionalIsDirty. Validation chains the base rules with
 * two delegates that the owner assigns, ValidateParameters and ValidateCollections, and evaluates
 * all three so none is skipped. The IsValidated flag lives on the view model only, not on the
 * entity.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage setup details, as its views show and edit it.
    /// </summary>
    public class VoyageSetupDetailsViewModel : BaseEntityWrapper<VoyageSetupDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity: isNew is always false, while isStartMarkingDirty and
        /// showDeleteConfirmation are forwarded as given, both defaulting to true.
        /// </summary>
        public VoyageSetupDetailsViewModel(VoyageSetupDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty voyage setup details; the caller fills it in.
        /// </summary>
        public VoyageSetupDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VoyageSetupDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base constructor, so no entity is attached by this class; while
        /// Entity is null every getter below yields its default (false or null) and every setter
        /// returns without effect, since each checks Entity first.
        /// </summary>
        public VoyageSetupDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageSetupDetails.CounterFixed"/>
        /// </summary>
        public bool CounterFixed
        {
            // Returns false, not null, when there is no entity, because CounterFixed is a
            // non-nullable bool; a view cannot tell that apart from an entity whose flag is false.
            get { return Entity != null ? Entity.CounterFixed : default(bool); }
            set
            {
                // Equals compares the two boxed bools; false to false is no change, so the block
                // below runs only on a real flip.
                if (Entity != null && !Equals(Entity.CounterFixed, value))
                {
                    // The entity is written before the notification is raised, so a listener that
                    // reads CounterFixed in its handler already sees the new value.
                    Entity.CounterFixed = value;
                    RaisePropertyChanged(() => CounterFixed);
                    // Runs after the notification, so handlers of the property change run before
                    // AddConditionalIsDirty does.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.ElectricalLoad"/>
        /// </summary>
        public int? ElectricalLoad
        {
            // ElectricalLoad is an int? while NewElectricalLoad below is a decimal?, so code
            // copying one into the other needs a conversion; int? to decimal? is implicit, the
            // reverse is not.
            get { return Entity != null ? Entity.ElectricalLoad : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ElectricalLoad, value))
                {
                    Entity.ElectricalLoad = value;
                    RaisePropertyChanged(() => ElectricalLoad);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.IsProjectCargoRequired"/>
        /// </summary>
        public bool? IsProjectCargoRequired
        {
            // Three states: true, false, or null when not answered or when there is no entity;
            // null to null is no change.
            get { return Entity != null ? Entity.IsProjectCargoRequired : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsProjectCargoRequired, value))
                {
                    Entity.IsProjectCargoRequired = value;
                    RaisePropertyChanged(() => IsProjectCargoRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.Mcr"/>
        /// </summary>
        public int? Mcr
        {
            // Mcr, McrRpm, Ncr and NcrRpm are int? here, while their New counterparts further down
            // are decimal?; a value like 12.5 fits only the New ones.
            get { return Entity != null ? Entity.Mcr : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Mcr, value))
                {
                    Entity.Mcr = value;
                    RaisePropertyChanged(() => Mcr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.McrRpm"/>
        /// </summary>
        public int? McrRpm
        {
            get { return Entity != null ? Entity.McrRpm : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.McrRpm, value))
                {
                    Entity.McrRpm = value;
                    RaisePropertyChanged(() => McrRpm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.MeanPitch"/>
        /// </summary>
        public float? MeanPitch
        {
            // MeanPitch is a float?; object.Equals on floats treats NaN as equal to NaN, so
            // setting NaN twice writes and raises only once.
            get { return Entity != null ? Entity.MeanPitch : default(float?); }
            set
            {
                // The comparison is exact: a float read back from a text field may differ from the
                // stored one in its last bits, and any difference, however small, is treated as a
                // change.
                if (Entity != null && !Equals(Entity.MeanPitch, value))
                {
                    Entity.MeanPitch = value;
                    RaisePropertyChanged(() => MeanPitch);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.Ncr"/>
        /// </summary>
        public int? Ncr
        {
            get { return Entity != null ? Entity.Ncr : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Ncr, value))
                {
                    Entity.Ncr = value;
                    RaisePropertyChanged(() => Ncr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NcrRpm"/>
        /// </summary>
        public int? NcrRpm
        {
            get { return Entity != null ? Entity.NcrRpm : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NcrRpm, value))
                {
                    Entity.NcrRpm = value;
                    RaisePropertyChanged(() => NcrRpm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NewElectricalLoad"/>
        /// </summary>
        public decimal? NewElectricalLoad
        {
            // decimal? values compare by number, not by scale: 100 and 100.00 are equal, so the
            // scale of the value first stored is kept.
            get { return Entity != null ? Entity.NewElectricalLoad : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.NewElectricalLoad, value))
                {
                    Entity.NewElectricalLoad = value;
                    RaisePropertyChanged(() => NewElectricalLoad);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NewMcr"/>
        /// </summary>
        public decimal? NewMcr
        {
            // NewMcr follows the same rules as NewElectricalLoad: decimal? compared by value, so 0
            // and 0.0 are one value.
            get { return Entity != null ? Entity.NewMcr : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.NewMcr, value))
                {
                    Entity.NewMcr = value;
                    RaisePropertyChanged(() => NewMcr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NewMcrRpm"/>
        /// </summary>
        public decimal? NewMcrRpm
        {
            get { return Entity != null ? Entity.NewMcrRpm : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.NewMcrRpm, value))
                {
                    Entity.NewMcrRpm = value;
                    RaisePropertyChanged(() => NewMcrRpm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NewNcr"/>
        /// </summary>
        public decimal? NewNcr
        {
            get { return Entity != null ? Entity.NewNcr : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.NewNcr, value))
                {
                    Entity.NewNcr = value;
                    RaisePropertyChanged(() => NewNcr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NewNcrRpm"/>
        /// </summary>
        public decimal? NewNcrRpm
        {
            get { return Entity != null ? Entity.NewNcrRpm : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.NewNcrRpm, value))
                {
                    Entity.NewNcrRpm = value;
                    RaisePropertyChanged(() => NewNcrRpm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NewServiceConsumptionSpeed"/>
        /// </summary>
        public decimal? NewServiceConsumptionSpeed
        {
            // NewServiceConsumptionSpeed is decimal? while ServiceConsumptionSpeed below is int?;
            // the two are separate entity fields and setting one does not touch the other.
            get { return Entity != null ? Entity.NewServiceConsumptionSpeed : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.NewServiceConsumptionSpeed, value))
                {
                    Entity.NewServiceConsumptionSpeed = value;
                    RaisePropertyChanged(() => NewServiceConsumptionSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NumberOfDieselGenerator"/>
        /// </summary>
        public int? NumberOfDieselGenerator
        {
            // Generator and engine counts are int?; the setters accept any value, including zero
            // or negatives, with no range check here.
            get { return Entity != null ? Entity.NumberOfDieselGenerator : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfDieselGenerator, value))
                {
                    Entity.NumberOfDieselGenerator = value;
                    RaisePropertyChanged(() => NumberOfDieselGenerator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NumberOfFreshWaterGenerator"/>
        /// </summary>
        public int? NumberOfFreshWaterGenerator
        {
            get { return Entity != null ? Entity.NumberOfFreshWaterGenerator : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfFreshWaterGenerator, value))
                {
                    Entity.NumberOfFreshWaterGenerator = value;
                    RaisePropertyChanged(() => NumberOfFreshWaterGenerator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NumberOfMainEngine"/>
        /// </summary>
        public int? NumberOfMainEngine
        {
            get { return Entity != null ? Entity.NumberOfMainEngine : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfMainEngine, value))
                {
                    Entity.NumberOfMainEngine = value;
                    RaisePropertyChanged(() => NumberOfMainEngine);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NumberOfShaftGenerator"/>
        /// </summary>
        public int? NumberOfShaftGenerator
        {
            get { return Entity != null ? Entity.NumberOfShaftGenerator : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfShaftGenerator, value))
                {
                    Entity.NumberOfShaftGenerator = value;
                    RaisePropertyChanged(() => NumberOfShaftGenerator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.NumberOfTurboGenerator"/>
        /// </summary>
        public int? NumberOfTurboGenerator
        {
            get { return Entity != null ? Entity.NumberOfTurboGenerator : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfTurboGenerator, value))
                {
                    Entity.NumberOfTurboGenerator = value;
                    RaisePropertyChanged(() => NumberOfTurboGenerator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.PitchType"/>
        /// </summary>
        public string PitchType
        {
            // string comparison by object.Equals is ordinal and case-sensitive, so changing a
            // pitch type only in case still counts as a change; null and empty string also differ.
            get { return Entity != null ? Entity.PitchType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PitchType, value))
                {
                    Entity.PitchType = value;
                    RaisePropertyChanged(() => PitchType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.ServiceConsumptionSpeed"/>
        /// </summary>
        public int? ServiceConsumptionSpeed
        {
            get { return Entity != null ? Entity.ServiceConsumptionSpeed : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceConsumptionSpeed, value))
                {
                    Entity.ServiceConsumptionSpeed = value;
                    RaisePropertyChanged(() => ServiceConsumptionSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // VesId and VgtId are plain strings; nothing here checks them against a vessel
                // list, and null is accepted.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.VesselCargoContainerHoldsAndCapacityDimensionDetail"/>
        /// </summary>
        public IEnumerable<VesselCargoContainerHoldsAndCapacityDimension> VesselCargoContainerHoldsAndCapacityDimensionDetail
        {
            // Changes made to the items of the returned sequence bypass this setter, so they raise
            // no notification and do not call AddConditionalIsDirty.
            get { return Entity != null ? Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail : default(IEnumerable<VesselCargoContainerHoldsAndCapacityDimension>); }
            set
            {
                // For a List or array, object.Equals compares references, so assigning a new list
                // with the same items is treated as a change, while re-assigning the same instance
                // is not.
                if (Entity != null && !Equals(Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail, value))
                {
                    Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail = value;
                    RaisePropertyChanged(() => VesselCargoContainerHoldsAndCapacityDimensionDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.VesselTankCargoDetail"/>
        /// </summary>
        public IEnumerable<VesselCargoTankCapacity> VesselTankCargoDetail
        {
            get { return Entity != null ? Entity.VesselTankCargoDetail : default(IEnumerable<VesselCargoTankCapacity>); }
            set
            {
                // Same reference comparison as the hold collection: a fresh sequence with equal
                // items counts as a change and is written.
                if (Entity != null && !Equals(Entity.VesselTankCargoDetail, value))
                {
                    Entity.VesselTankCargoDetail = value;
                    RaisePropertyChanged(() => VesselTankCargoDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSetupDetails.VgtId"/>
        /// </summary>
        public string VgtId
        {
            get { return Entity != null ? Entity.VgtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VgtId, value))
                {
                    Entity.VgtId = value;
                    RaisePropertyChanged(() => VgtId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held on the view model only, not on the entity, so it is never written back with the
        /// setup and its setter does not call AddConditionalIsDirty.
        /// </summary>
        private bool _isValidated;
        /// <summary>
        /// True once the setup's validation rules are added.
        /// </summary>
        public bool IsValidated
        {
            get { return _isValidated; }
            set { Set(() => IsValidated, ref _isValidated, value); }
        }

        /// <summary>
        /// The parameter tab's check, given whether the setup itself is valid.
        /// </summary>
        public Func<bool, bool> ValidateParameters { get; set; }

        /// <summary>
        /// The tank tab's check of its rows.
        /// </summary>
        public Func<bool> ValidateCollections { get; set; }

        /// <summary>
        /// The setup's own rules, then the parameter and tank tabs' checks; all run, so every error shows.
        /// </summary>
        public override bool Validate()
        {
            // The base rules run first and their result is handed to ValidateParameters, so that
            // check can decide with the setup's own state known.
            var isValid = base.Validate();
            // Either delegate may be left unassigned; a null one is skipped and leaves isValid
            // unchanged.
            if (ValidateParameters != null)
            {
                // The delegate call sits left of &&, so it runs even when isValid is already
                // false; with the operands swapped it would be short-circuited and its errors
                // would not show. Example: base false, delegate true gives false.
                isValid = ValidateParameters(isValid) && isValid;
            }
            if (ValidateCollections != null)
            {
                // Same ordering: collections are checked even after an earlier failure. Example:
                // base true, parameters false, collections true gives false.
                isValid = ValidateCollections() && isValid;
            }
            // True only when the base rules and every assigned delegate passed.
            return isValid;
        }

        #endregion
    }
}
