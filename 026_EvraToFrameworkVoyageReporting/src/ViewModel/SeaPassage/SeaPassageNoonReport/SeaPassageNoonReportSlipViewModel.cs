/*
 * Keeps the slip part of a noon report as a child view model that wraps one
 * NoonReportSlipAndPowerOutput record. SetChildOject builds a new
 * NoonReportSlipAndPowerOutputViewModel only when previous sea passage details are also supplied,
 * seeds propeller pitch and VesCountFit from them, and then calls SetStartMarkDirty.
 * ClearAllIsDirty and Cleanup act only on that inner view model. A parameterless constructor fills
 * in slip sample values for the designer.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportSlipViewModel : BaseViewModel, INoonReportChild
    {
        private NoonReportSlipAndPowerOutputViewModel noonReportSlipAndPowerOutput;
        public NoonReportSlipAndPowerOutputViewModel NoonReportSlipAndPowerOutput
        {
            get { return noonReportSlipAndPowerOutput; }
            set { Set(() => NoonReportSlipAndPowerOutput, ref noonReportSlipAndPowerOutput, value); }
        }


        private bool _canEditView;

        public bool CanEditView
        {
            get => _canEditView;
            set => Set(() => CanEditView, ref _canEditView, value);
        }
        public SeaPassageNoonReportSlipViewModel(INavigationContext context, bool canEditView)
            : base(context)
        {
            CanEditView = canEditView;
        }

        /// <summary>
        /// Designer constructor: sample values are set only when IsInDesignMode is true.
        /// CanEditView is not set, so it keeps the bool default of false.
        /// </summary>
        public SeaPassageNoonReportSlipViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext
                .DesignContext())
        {
            if (IsInDesignMode)
            {
                NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutputViewModel(new NoonReportSlipAndPowerOutput(), NavigationContext)
                {
                    CounterRollover = 0,
                    CounterRolloverAt = 100.14f,
                    TotRev2 = 100000,
                    TrueSlip = 88.2456f,
                    ObsSlip = 45.789f,
                    Rpm = 238509.97f
                };
            }
        }

        public System.Threading.Tasks.Task BindLookupsAsync(System.Threading.CancellationToken token)
        {
            return System.Threading.Tasks.Task.FromResult<object>(null);
        }

        public void SetChildOject(object parameter, Contracts.Custom.VoyageReporting.PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // Both conditions must hold. With null previous details, the record is ignored even if
            // its type matches, and the earlier view model is kept.
            if (parameter is NoonReportSlipAndPowerOutput obj && previousSeaPassageDetails != null)
            {
                NoonReportSlipAndPowerOutput = new(obj, NavigationContext, false)
                {
                    VesPropellerPitch = previousSeaPassageDetails.VesPropellerPitch,
                    VesCountFit = (byte)previousSeaPassageDetails.VesCountFit,
                };
                // Called only after the object initializer has set pitch and VesCountFit.
                NoonReportSlipAndPowerOutput.SetStartMarkDirty();
            }
        }

        public void ClearAllIsDirty()
        {
            if (NoonReportSlipAndPowerOutput != null) NoonReportSlipAndPowerOutput.ClearIsDirty();
        }

        public override void Cleanup()
        {
            // The inner view model is cleaned up and released before base cleanup runs.
            if (NoonReportSlipAndPowerOutput != null)
            {
                NoonReportSlipAndPowerOutput.Cleanup();
                NoonReportSlipAndPowerOutput = null;
            }
            base.Cleanup();
        }
    }
}
