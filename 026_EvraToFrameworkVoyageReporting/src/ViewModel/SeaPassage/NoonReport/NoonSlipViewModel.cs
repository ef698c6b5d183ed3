namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;

    /// <summary>
    ///     The noon slip view model.
    /// </summary>
    public class NoonSlipViewModel : BaseViewModel, INoonReportChild
    {
        #region Field Declaration

        #region Private Fields

        /// <summary>
        /// The noon report slip and power output
        /// </summary>
        private NoonReportSlipAndPowerOutputViewModel noonReportSlipAndPowerOutput;

        /// <summary>
        /// The can edit view
        /// </summary>
        private bool _canEditView;

        #endregion Private Fields

        #endregion Field Declaration

        #region Property Declaration

        #region Public Properties

        /// <summary>
        /// Gets or sets the noon report slip and power output.
        /// </summary>
        public NoonReportSlipAndPowerOutputViewModel NoonReportSlipAndPowerOutput
        {
            get
            {
                return this.noonReportSlipAndPowerOutput;
            }

            set
            {
                this.Set(() => this.NoonReportSlipAndPowerOutput, ref this.noonReportSlipAndPowerOutput, value);
            }
        }

        /// <summary>
        /// The Can Edit View
        /// </summary>
        public bool CanEditView
        {
            get
            {
                return this._canEditView;
            }

            set
            {
                this.Set(() => this.CanEditView, ref this._canEditView, value);
            }
        }

        #endregion Public Properties
        #endregion Property Declaration

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NoonSlipViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="canEditView">if set to <c>true</c> [can edit view].</param>
        public NoonSlipViewModel(INavigationContext context, bool canEditView) : base(context)
        {
            // Assigned through the property so a binding that is already attached sees the change.
            this.CanEditView = canEditView;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NoonSlipViewModel" /> class.
        /// </summary>
        public NoonSlipViewModel() : base(NavigationContext.DesignContext())
        {
            // This parameterless constructor exists for the designer; outside design mode it
            // leaves the wrapper null until SetChildOject runs.
            if (this.IsInDesignMode)
            {
                // Sample counter and slip figures for the designer; dirty tracking is not started
                // for them.
                this.NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutputViewModel(new NoonReportSlipAndPowerOutput(), this.NavigationContext)
                {
                    CounterRollover = 0,
                    CounterRolloverAt = 100.14f,
                    TotRev2 = 100000,
                    TrueSlip = 88.2456f,
                    ObsSlip = 45.789f,
                    Rpm = 238509.971f
                };
            }
        }

        #endregion

        #region INoonReportChild Members

        /// <summary>
        ///     The bind lookups async.
        /// </summary>
        /// <param name="token">
        ///     The token.
        /// </param>
        /// <returns>
        ///     The <see cref="Task" />.
        /// </returns>
        public Task BindLookupsAsync(CancellationToken token)
        {
            // This section has no lookups to load, so it returns an already completed task and
            // ignores the token.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// The set child oject.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        /// <param name="previousSeaPassageDetails">The previous Sea Passage Details.</param>
        /// <param name="isNrsMode">if set to <c>true</c> [is NRS mode].</param>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // Unlike the power output section, this one needs previous passage details; if they
            // are null, nothing is set and the current wrapper, possibly null, is kept.
            if (parameter is NoonReportSlipAndPowerOutput noonReportSlipAndPowerOutput && previousSeaPassageDetails != null)
            {
                // Pitch and counter fit come from the previous passage. The counter fit is cast to
                // byte, which is unchecked by default, so a value above 255 wraps, for example 300
                // becomes 44.
                this.NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutputViewModel(
                    noonReportSlipAndPowerOutput,
                    this.NavigationContext)
                {
                    VesPropellerPitch = previousSeaPassageDetails.VesPropellerPitch,
                    VesCountFit = (byte)previousSeaPassageDetails.VesCountFit
                };
                // Dirty tracking starts only after the initializer values are set, so copying
                // previous passage values is not seen as an edit.
                this.NoonReportSlipAndPowerOutput.SetStartMarkDirty();
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The clear all is dirty.
        /// </summary>
        public void ClearAllIsDirty()
        {
            // Safe to call before SetChildOject has supplied a wrapper.
            if (this.NoonReportSlipAndPowerOutput != null)
            {
                this.NoonReportSlipAndPowerOutput.ClearIsDirty();
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// The cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // The wrapper is cleaned up before the reference is dropped; clearing the property
            // notifies the view ahead of base cleanup.
            if (this.NoonReportSlipAndPowerOutput != null)
            {
                this.NoonReportSlipAndPowerOutput.Cleanup();
                this.NoonReportSlipAndPowerOutput = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
