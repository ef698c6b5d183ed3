/*
 * Keeps the vessel draft part of a noon report as a child view model that wraps one
 * NoonReportVesselDraft record. SetChildOject builds a new NoonReportVesselDraftViewModel, sets
 * MaxVesselDraft from the previous sea passage details when they are present, recalculates the
 * mean draft and then calls SetStartMarkDirty, in that order. ClearAllIsDirty and Cleanup act only
 * on that inner view model. A parameterless constructor fills in draft sample values for the
 * designer.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportVesselDraftViewModel : BaseViewModel, INoonReportChild
    {
        private NoonReportVesselDraftViewModel noonReportVesselDraft;
        public NoonReportVesselDraftViewModel NoonReportVesselDraft
        {
            get { return noonReportVesselDraft; }
            set { Set(() => NoonReportVesselDraft, ref noonReportVesselDraft, value); }
        }


        private bool _canEditView;

        public bool CanEditView
        {
            get => _canEditView;
            set => Set(() => CanEditView, ref _canEditView, value);
        }
        public SeaPassageNoonReportVesselDraftViewModel(INavigationContext context, bool canEditView)
            : base(context)
        {
            CanEditView = canEditView;
        }

        /// <summary>
        /// Designer constructor: the sample drafts are set only in design mode, with CanEditView
        /// explicitly false.
        /// </summary>
        public SeaPassageNoonReportVesselDraftViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext
                .DesignContext())
        {
            if (IsInDesignMode)
            {
                CanEditView = false;
                NoonReportVesselDraft = new NoonReportVesselDraftViewModel(NavigationContext)
                {
                    SpaDrftFwdD = 24.2456f,
                    SpaDraftMidD = 52.45M,
                    SpaDrftAftD = 78.54f,
                    SpaDraftMeanD = 10.5456M
                };
            }
        }

        public System.Threading.Tasks.Task BindLookupsAsync(System.Threading.CancellationToken token)
        {
            return System.Threading.Tasks.Task.FromResult<object>(null);
        }

        public void SetChildOject(object parameter, Contracts.Custom.VoyageReporting.PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // A parameter of any other type leaves NoonReportVesselDraft unchanged.
            if (parameter is NoonReportVesselDraft obj)
            {
                NoonReportVesselDraft = new(obj, NavigationContext, false);
                // MaxVesselDraft is taken from VesMinDrft, converted to float?. When the previous
                // details are null, the new view model's own value stays in place.
                if (previousSeaPassageDetails != null) NoonReportVesselDraft.MaxVesselDraft = (float?)previousSeaPassageDetails.VesMinDrft;
                // The mean is worked out only after the limit has been set and before
                // SetStartMarkDirty, so the calculated mean is already in place when that call
                // runs.
                NoonReportVesselDraft.CalculateDraftMean();
                NoonReportVesselDraft.SetStartMarkDirty();
            }
        }

        public void ClearAllIsDirty()
        {
            if (NoonReportVesselDraft != null) NoonReportVesselDraft.ClearIsDirty();
        }

        public override void Cleanup()
        {
            // The inner view model is cleaned up and released before base cleanup.
            if (NoonReportVesselDraft != null)
            {
                NoonReportVesselDraft.Cleanup();
                NoonReportVesselDraft = null;
            }
            base.Cleanup();
        }
    }
}
