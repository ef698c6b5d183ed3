/*
 * Shows the sign-off remarks for one voyage activity next to its vessel header. RefreshAsync turns
 * the sign-off entity in the VoyageListParameter into SelectedActivity and flags whether it is a
 * sea passage. It then loads the remarks list and the vessel header detail concurrently and waits
 * for both under one busy count. The dialog refuses to close while it is busy. Cleanup releases
 * the remarks, the selected activity and the header detail.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.SignOff
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.Module.ViewModel.Voyage;
    using EvraTo.Framework.Common.ViewModel;
    using Framework.Common.Services;
    using Framework.VoyageReporting.ViewModel.Data;
    using Framework.Common.ModuleNavigation.VoyageReporting;

    public class SignOffClarificationDetailsRemarkDialogViewModel : BaseNavigationViewModel
    {
        private VerificationAwtSignOffResponseViewModel _selectedActivity;
        private SpecialisedObservableCollection<SignOffRemarkListResponseViewModel> _remarksList;
        private bool _isClarificationReceived;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isSeaPassageType;

        public VerificationAwtSignOffResponseViewModel SelectedActivity
        {
            get => _selectedActivity;
            set => Set(() => this.SelectedActivity, ref _selectedActivity, value);
        }

        public SpecialisedObservableCollection<SignOffRemarkListResponseViewModel> RemarksList
        {
            get => _remarksList;
            set => Set(() => this.RemarksList, ref _remarksList, value);
        }

        public bool IsClarificationReceived
        {
            get => _isClarificationReceived;
            set => Set(() => this.IsClarificationReceived, ref _isClarificationReceived, value);
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => this.VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public bool IsSeaPassageType
        {
            get => _isSeaPassageType;
            set => Set(() => this.IsSeaPassageType, ref _isSeaPassageType, value);
        }

        public SignOffClarificationDetailsRemarkDialogViewModel()
            : base(
                  "Remarks",
                  "Remarks",
                  new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter leaves the dialog unchanged and loads nothing.
            if (parameter != null)
            {
                // Must run before the loads, because both read their vessel, position and activity
                // ids from SelectedActivity.
                this.ExtractParameter(parameter);
                this.AddIsBusy();
                try
                {
                    // The previous token is released before the current one is fetched, so the
                    // remarks query is bound to this refresh.
                    this.ReleaseCurrentCancelationToken();
                    CancellationToken token = this.GetCurrentCancellationToken();
                    // Both loads start here and run at the same time. WhenAll waits for both; a
                    // cancellation is swallowed, and any other exception propagates after the busy
                    // count is removed.
                    Task[] tasks = { this.GetRemarksDetailsAsync(token), this.GetVesselHeaderDetail() };
                    await Task.WhenAll(tasks);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        public override bool CanClose()
        {
            // Closing is refused while IsBusy is set, which covers the concurrent loads started by
            // RefreshAsync.
            return !this.IsBusy;
        }

        private void ExtractParameter(object parameter)
        {
            if (parameter is VoyageListParameter navigationParameter)
            {
                this.SelectedActivity = new VerificationAwtSignOffResponseViewModel(navigationParameter.VerificationAwtSignOffResponseEntity, this.NavigationContext, false);
                // IsSeaPassageType is true only when PlaId equals the key value of
                // VoyageActivityType.SeaPassage.
                this.IsSeaPassageType = this.SelectedActivity.PlaId == EnumsHelper.GetKeyValue(VoyageActivityType.SeaPassage);
            }
        }

        private async Task GetRemarksDetailsAsync(CancellationToken token)
        {
            System.Collections.Generic.List<SignOffRemarkListResponse> response = null;
            try
            {
                // The remarks query is keyed by the activity's vessel, position and activity ids.
                VoyageActivityDetailsRequest request = new VoyageActivityDetailsRequest
                {
                    vesId = this.SelectedActivity.VesId,
                    posId = this.SelectedActivity.PosId,
                    plaId = this.SelectedActivity.PlaId,
                };
                response = await this.VMService.DataService.ClassSocietyIntegration.GetSignOffRemarksListQuery(request, token);
            }
            catch (OperationCanceledException)
            {
            }

            // A null, cancelled or empty response each yield an empty, non-null RemarksList, so
            // bindings get a collection whenever the query returns or is cancelled.
            if (response != null && response.Any())
            {
                this.RemarksList = new SpecialisedObservableCollection<SignOffRemarkListResponseViewModel>(
                                   response
                                       .Select(x => new SignOffRemarkListResponseViewModel(x, this.NavigationContext)));
            }
            else
            {
                this.RemarksList = new SpecialisedObservableCollection<SignOffRemarkListResponseViewModel>();
            }
        }

        private async Task GetVesselHeaderDetail()
        {
            // The header detail is created on first use and reused across refreshes; only VesselId
            // is updated each time.
            if (this.VesselHeaderDetail == null)
            {
                this.VesselHeaderDetail =
                    new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }

            this.VesselHeaderDetail.VesselId = this.SelectedActivity.VesId;
            // Adds its own busy count on top of the one in RefreshAsync. If RefreshDetail throws,
            // this count is still removed.
            this.AddIsBusy();
            try
            {
                await this.VesselHeaderDetail.RefreshDetail();
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            // Each child is cleaned up and its field cleared before the base cleanup runs.
            if (this._remarksList != null)
            {
                this._remarksList.Cleanup();
                this._remarksList = null;
            }

            if (this._selectedActivity != null)
            {
                this._selectedActivity.Cleanup();
                this._selectedActivity = null;
            }

            if (this._vesselHeaderDetail != null)
            {
                this._vesselHeaderDetail.Cleanup();
                this._vesselHeaderDetail = null;
            }

            base.Cleanup();
        }
    }
}
