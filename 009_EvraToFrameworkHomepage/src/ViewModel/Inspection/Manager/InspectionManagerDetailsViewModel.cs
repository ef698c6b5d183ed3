/*
 * Loads the inspection findings overview for the manager details pane and exposes it as
 * InspectionsSummary. Creation and each Refresh start InitialiseAsync, which first replaces the
 * shared cancellation token so that any earlier load is cancelled and only the newest request
 * lands. Cleanup drops the summary before the base cleanup.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Inspection.Data;
namespace EvraTo.Framework.Homepage.ViewModel.Inspection.Manager
{
    public class InspectionManagerDetailsViewModel : BaseNavigationItem<object>
    {
        private InspectionFindingSummaryDetailViewModel _inspectionsSummary;

        public InspectionFindingSummaryDetailViewModel InspectionsSummary
        {
            get => _inspectionsSummary;
            set => Set(() => InspectionsSummary, ref _inspectionsSummary, value);
        }

        public InspectionManagerDetailsViewModel(INavigationContext navigationContext) : base(navigationContext, "Details")
        {
            // The load starts at once and is not awaited; the property fills in when the service
            // call completes.
            InitialiseAsync();
        }

        /// <summary>
        /// To support Visual Studio - binding at design time
        /// </summary>
        public InspectionManagerDetailsViewModel() : this(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // The chained constructor has already started one load; this refresh starts a
                // second, and the token swap cancels the first.
                Refresh(null);
            }
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
            InitialiseAsync();
        }

        private async void InitialiseAsync()
        {
            // Releasing first cancels a slower earlier call; if that call then throws
            // OperationCanceledException, the catch below ignores it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                InspectionFindingsSummary items =
                    await VMService.DataService.VesselServiceCoreAPI.GetInspectionFindingsOverview(token);

                // A whole new summary object is assigned rather than updating the old one, so
                // bindings see a single property change. A failed load (null) leaves the old one.
                if (items != null)
                {
                    InspectionsSummary = new InspectionFindingSummaryDetailViewModel(items);
                }
            }
            catch (OperationCanceledException)
            {

            }
        }

        private bool CanNavigateTrackedInspections()
        {
            return true;
        }

        public override void Cleanup()
        {
            if (InspectionsSummary != null)
            {
                InspectionsSummary = null;
            }

            base.Cleanup();
        }
    }
}
