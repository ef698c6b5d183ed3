using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report slip and power output, as its views show and edit it.
    /// </summary>
    public class NoonReportSlipAndPowerOutputViewModel : BaseEntityWrapper<NoonReportSlipAndPowerOutput>
    {
        #region Constructors

        public NoonReportSlipAndPowerOutputViewModel(NoonReportSlipAndPowerOutput entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public NoonReportSlipAndPowerOutputViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new NoonReportSlipAndPowerOutput(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.CounterRollover"/>
        /// </summary>
        public byte? CounterRollover
        {
            get { return Entity?.CounterRollover; }
            set
            {
                if (Entity != null && !Equals(Entity.CounterRollover, value))
                {
                    Entity.CounterRollover = value;
                    RaisePropertyChanged(() => CounterRollover);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.CounterRolloverAt"/>
        /// </summary>
        public float? CounterRolloverAt
        {
            get { return Entity?.CounterRolloverAt; }
            set
            {
                if (Entity != null && !Equals(Entity.CounterRolloverAt, value))
                {
                    Entity.CounterRolloverAt = value;
                    RaisePropertyChanged(() => CounterRolloverAt);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.TotRev2"/>
        /// </summary>
        public float? TotRev2
        {
            get { return Entity?.TotRev2; }
            set
            {
                if (Entity != null && !Equals(Entity.TotRev2, value))
                {
                    Entity.TotRev2 = value;
                    RaisePropertyChanged(() => TotRev2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.TrueSlip"/>
        /// </summary>
        public float? TrueSlip
        {
            get { return Entity?.TrueSlip; }
            set
            {
                if (Entity != null && !Equals(Entity.TrueSlip, value))
                {
                    Entity.TrueSlip = value;
                    RaisePropertyChanged(() => TrueSlip);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.ObsSlip"/>
        /// </summary>
        public float? ObsSlip
        {
            get { return Entity?.ObsSlip; }
            set
            {
                if (Entity != null && !Equals(Entity.ObsSlip, value))
                {
                    Entity.ObsSlip = value;
                    RaisePropertyChanged(() => ObsSlip);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.Rpm"/>
        /// </summary>
        public float? Rpm
        {
            get { return Entity?.Rpm; }
            set
            {
                if (Entity != null && !Equals(Entity.Rpm, value))
                {
                    Entity.Rpm = value;
                    RaisePropertyChanged(() => Rpm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.PowerOutputMe"/>
        /// </summary>
        public float? PowerOutputMe
        {
            get { return Entity?.PowerOutputMe; }
            set
            {
                if (Entity != null && !Equals(Entity.PowerOutputMe, value))
                {
                    Entity.PowerOutputMe = value;
                    RaisePropertyChanged(() => PowerOutputMe);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.PowerOutputDieselEng"/>
        /// </summary>
        public float? PowerOutputDieselEng
        {
            get { return Entity?.PowerOutputDieselEng; }
            set
            {
                if (Entity != null && !Equals(Entity.PowerOutputDieselEng, value))
                {
                    Entity.PowerOutputDieselEng = value;
                    RaisePropertyChanged(() => PowerOutputDieselEng);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.PowerOutputTurbGen"/>
        /// </summary>
        public float? PowerOutputTurbGen
        {
            get { return Entity?.PowerOutputTurbGen; }
            set
            {
                if (Entity != null && !Equals(Entity.PowerOutputTurbGen, value))
                {
                    Entity.PowerOutputTurbGen = value;
                    RaisePropertyChanged(() => PowerOutputTurbGen);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.PowerOutputShaftGen"/>
        /// </summary>
        public float? PowerOutputShaftGen
        {
            get { return Entity?.PowerOutputShaftGen; }
            set
            {
                if (Entity != null && !Equals(Entity.PowerOutputShaftGen, value))
                {
                    Entity.PowerOutputShaftGen = value;
                    RaisePropertyChanged(() => PowerOutputShaftGen);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.VesCountFit"/>
        /// </summary>
        public int VesCountFit
        {
            get { return Entity != null ? Entity.VesCountFit : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.VesCountFit, value))
                {
                    Entity.VesCountFit = value;
                    RaisePropertyChanged(() => VesCountFit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The main engine's MCR, as the power output section shows it.
        /// </summary>
        public float? MainEngineMCR { get; set; }

        /// <summary>
        /// The vessel's main engine MCR, from the previous sea passage.
        /// </summary>
        public decimal? VesselMainEngineMCR { get; set; }

        /// <summary>
        /// The vessel's maximum electrical load, from the previous sea passage.
        /// </summary>
        public int? MaxElectricalLoad { get; set; }

        /// <summary>
        /// True when the SFOC is worked out from the power output.
        /// </summary>
        public bool CanCalculateSfoc { get; set; }

        /// <summary>
        /// The vessel's propeller pitch, from the previous sea passage (the slip is worked out from it).
        /// </summary>
        public float? VesPropellerPitch { get; set; }

        private float? _timeOnPassage;
        /// <summary>
        /// The report's steaming time in hours, from its navigation part.
        /// </summary>
        public float? TimeOnPassage
        {
            get { return _timeOnPassage; }
            set { Set(() => TimeOnPassage, ref _timeOnPassage, value); }
        }

        private float? _distanceOnPassage;
        /// <summary>
        /// The report's distance over ground, from its navigation part.
        /// </summary>
        public float? DistanceOnPassage
        {
            get { return _distanceOnPassage; }
            set { Set(() => DistanceOnPassage, ref _distanceOnPassage, value); }
        }

        private float? _distanceByEngine;
        /// <summary>
        /// The report's distance by log (engine), from its navigation part.
        /// </summary>
        public float? DistanceByEngine
        {
            get { return _distanceByEngine; }
            set { Set(() => DistanceByEngine, ref _distanceByEngine, value); }
        }

        private float _totalMEConsumption;
        /// <summary>
        /// The main engine's total consumption, from the report's fuel ROB part.
        /// </summary>
        public float TotalMEConsumption
        {
            get { return _totalMEConsumption; }
            set { Set(() => TotalMEConsumption, ref _totalMEConsumption, value); }
        }

        /// <summary>Takes the steaming time from the navigation part.</summary>
        public void SetTimeOnPassage(float? timeOnPassage)
        {
            TimeOnPassage = timeOnPassage;
        }

        /// <summary>Takes the distance over ground from the navigation part.</summary>
        public void SetDistanceOnPassage(float? distanceOnPassage)
        {
            DistanceOnPassage = distanceOnPassage;
        }

        /// <summary>Takes the distance by log from the navigation part.</summary>
        public void SetDistanceByEngine(float? distanceByEngine)
        {
            DistanceByEngine = distanceByEngine;
        }

        /// <summary>Takes the main engine's total consumption from the fuel ROB part.</summary>
        public void SetTotalMEConsumption(float totalMEConsumption)
        {
            TotalMEConsumption = totalMEConsumption;
        }

        /// <summary>Replaces the rules with those of a submitted report: power output and slips.</summary>
        public void ResetAndAddValidations()
        {
            ResetValidation();
            AddPowerOutputRules(true);
            AddSlipRules(true);
        }

        /// <summary>Replaces the rules with those of a draft: only what is entered is checked.</summary>
        public void ResetAndAddValidationsForSaveAsDraft()
        {
            ResetValidation();
            AddPowerOutputRules(false);
            AddSlipRules(false);
        }

        /// <summary>Replaces the rules with those of the submitted power output section.</summary>
        public void PowerOutputResetAndAddValidations()
        {
            ResetValidation();
            AddPowerOutputRules(true);
        }

        /// <summary>Replaces the rules with those of the power output section saved as a draft.</summary>
        public void PowerOutputResetAndAddValidationsForSaveAsDraft()
        {
            ResetValidation();
            AddPowerOutputRules(false);
        }

        /// <summary>Replaces the rules with those of the submitted slips section.</summary>
        public void SlipsResetAndAddValidations()
        {
            ResetValidation();
            AddSlipRules(true);
        }

        /// <summary>Replaces the rules with those of the slips section saved as a draft.</summary>
        public void SlipsResetAndAddValidationsForSaveAsDraft()
        {
            ResetValidation();
            AddSlipRules(false);
        }

        /// <summary>
        /// The main engine's power output is required when submitted, cannot be negative and cannot
        /// exceed the main engine's MCR.
        /// </summary>
        private void AddPowerOutputRules(bool isRequired)
        {
            AddPropertyValidation(() => PowerOutputMe, () => !PowerOutputMe.HasValue ? (isRequired ? "Main engine power output cannot be blank." : null)
                : PowerOutputMe < 0 ? "Main engine power output cannot be negative."
                : MainEngineMCR.HasValue && PowerOutputMe > MainEngineMCR ? string.Format("Main engine power output cannot be greater than {0}.", MainEngineMCR) : null);
        }

        /// <summary>The RPM is required when submitted and cannot be negative.</summary>
        private void AddSlipRules(bool isRequired)
        {
            AddPropertyValidation(() => Rpm, () => !Rpm.HasValue ? (isRequired ? "RPM cannot be blank." : null)
                : Rpm < 0 ? "RPM cannot be negative." : null);
        }

        #endregion
    }
}
