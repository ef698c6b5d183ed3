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

        #endregion
    }
}
