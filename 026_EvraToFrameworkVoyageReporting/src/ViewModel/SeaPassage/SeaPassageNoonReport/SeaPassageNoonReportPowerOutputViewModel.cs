/*
 * Keeps the power output part of a noon report as a child view model that wraps one
 * NoonReportSlipAndPowerOutput record. The parent hands the record to SetChildOject, which builds
 * a new NoonReportSlipAndPowerOutputViewModel, copies the main engine MCR and electrical load from
 * the previous sea passage details, turns on CanCalculateSfoc and then calls SetStartMarkDirty.
 * ClearAllIsDirty and Cleanup both act on that single inner view model. A parameterless
 * constructor fills in sample values for the designer.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportPowerOutputViewModel : BaseViewModel, INoonReportChild
    {
        /// <summary>
        /// Stays null until SetChildOject gets a NoonReportSlipAndPowerOutput record, and Cleanup
        /// sets it back to null.
        /// </summary>
        private NoonReportSlipAndPowerOutputViewModel noonReportSlipAndPowerOutput;



        private bool _canEditView;

        public NoonReportSlipAndPowerOutputViewModel NoonReportSlipAndPowerOutput
        {
            get { return noonReportSlipAndPowerOutput; }
            set { Set(() => NoonReportSlipAndPowerOutput, ref noonReportSlipAndPowerOutput, value); }
        }

        public bool CanEditView
        {
            get => _canEditView;
            set => Set(() => CanEditView, ref _canEditView, value);
        }

        public SeaPassageNoonReportPowerOutputViewModel(INavigationContext context, bool canEditView)
            : base(context)
        {
            CanEditView = canEditView;
        }

        /// <summary>
        /// Designer constructor: the base gets a design context, and sample values are set only
        /// when IsInDesignMode is true, so at run time the wrapped view model stays null.
        /// </summary>
        public SeaPassageNoonReportPowerOutputViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext
                .DesignContext())
        {
            if (IsInDesignMode)
            {
                CanEditView = true;
                NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutputViewModel(NavigationContext)
                {
                    PowerOutputMe = 102.45854f,
                    PowerOutputDieselEng = 102.45854f,
                    PowerOutputTurbGen = 102.45854f,
                    PowerOutputShaftGen = 102.45854f,
                    MainEngineMCR = 10.457f,

                };
            }
        }

        public System.Threading.Tasks.Task BindLookupsAsync(System.Threading.CancellationToken token)
        {
            // There are no lookups to load, so an already completed task is returned.
            return System.Threading.Tasks.Task.FromResult<object>(null);
        }

        public void SetChildOject(object parameter, Contracts.Custom.VoyageReporting.PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // A parameter of any other type is ignored and the current view model is kept.
            if (parameter is NoonReportSlipAndPowerOutput obj)
            {
                NoonReportSlipAndPowerOutput = new(obj, NavigationContext, false);
                // When previousSeaPassageDetails is null, the ?. makes both limits null instead of
                // throwing.
                NoonReportSlipAndPowerOutput.VesselMainEngineMCR = previousSeaPassageDetails?.MCR;
                NoonReportSlipAndPowerOutput.MaxElectricalLoad = previousSeaPassageDetails?.ElectricalLoad;
                NoonReportSlipAndPowerOutput.CanCalculateSfoc = true;
                // Called last, after every value above has been assigned to the new view model.
                NoonReportSlipAndPowerOutput.SetStartMarkDirty();
            }
        }

        public void ClearAllIsDirty()
        {
            if (NoonReportSlipAndPowerOutput != null) NoonReportSlipAndPowerOutput.ClearIsDirty();
        }

        public override void Cleanup()
        {
            // The inner view model is cleaned up before the reference is dropped and before base
            // cleanup runs.
            if (NoonReportSlipAndPowerOutput != null)
            {
                NoonReportSlipAndPowerOutput.Cleanup();
                NoonReportSlipAndPowerOutput = null;
            }
            base.Cleanup();
        }
    }
}
