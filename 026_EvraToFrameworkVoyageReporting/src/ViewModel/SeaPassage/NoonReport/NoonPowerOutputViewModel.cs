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
    ///     The noon power output view model.
    /// </summary>
    public class NoonPowerOutputViewModel : BaseViewModel, INoonReportChild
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
                // Set raises property-changed only when the new instance differs from the current
                // one, so the bound view refreshes when a new wrapper replaces the old.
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
        /// Initializes a new instance of the <see cref="NoonPowerOutputViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="canEditView">if set to <c>true</c> [can edit view].</param>
        public NoonPowerOutputViewModel(INavigationContext context, bool canEditView) : base(context)
        {
            // Assigned through the property so a binding that is already attached sees the change;
            // this flag is fixed at construction and never recomputed here.
            this.CanEditView = canEditView;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NoonPowerOutputViewModel" /> class.
        /// </summary>
        public NoonPowerOutputViewModel() : base(NavigationContext.DesignContext())
        {
            // This parameterless constructor exists for the designer; outside design mode it
            // leaves the wrapper null, so the view binds to nothing until SetChildOject runs.
            if (this.IsInDesignMode)
            {
                this.CanEditView = true;
                // Sample figures only, shown in the designer; no dirty tracking is started for
                // them.
                this.NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutputViewModel(this.NavigationContext)
                {
                    PowerOutputMe = 102.45854f,
                    PowerOutputDieselEng = 102.45854f,
                    PowerOutputTurbGen = 102.45854f,
                    PowerOutputShaftGen = 102.45854f,
                    MainEngineMCR = 10.457f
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
            // Any other parameter type is ignored and the current wrapper is kept, null included.
            if (parameter is NoonReportSlipAndPowerOutput noonReportSlipAndPowerOutput)
            {
                // MCR and electrical load come from the previous passage and stay null when no
                // previous details are given; SFOC calculation is always switched on for this
                // section.
                this.NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutputViewModel(
                    noonReportSlipAndPowerOutput,
                    this.NavigationContext)
                {
                    VesselMainEngineMCR = previousSeaPassageDetails?.MCR,
                    MaxElectricalLoad = previousSeaPassageDetails?.ElectricalLoad, CanCalculateSfoc = true
                };
                // Dirty tracking starts only after the wrapper and its initializer values are set,
                // so the loaded values do not count as user edits.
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
            // The wrapper is cleaned up before the reference is dropped; the null assignment also
            // notifies the view, so the property must be cleared before base cleanup.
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
