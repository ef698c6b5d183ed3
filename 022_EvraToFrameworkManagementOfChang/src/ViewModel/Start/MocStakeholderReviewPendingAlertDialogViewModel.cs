/*
 * Backs the "Additional Approval" dialog, which loads one Management of Change record and a vessel
 * header. It also exposes whether office stakeholder review and third-party required approval are
 * still pending. RefreshAsync pulls the ids out of a ManagementOfChangeParameter, then runs the
 * record lookup and the vessel header refresh side by side and waits for both. Each load adds and
 * removes its own busy state, and Cleanup tears down both child view models.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class MocStakeholderReviewPendingAlertDialogViewModel : BaseNavigationViewModel
    {
        private ManagementOfChangeDetailViewModel _managementOfChangeDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool isOfficeStakeholderReviewPending;
        private bool _isThirdPartyStakeholderReviewPending;

        /// <summary>
        /// Ids copied from the last ManagementOfChangeParameter; a parameter of another type leaves
        /// the previous values in place.
        /// </summary>
        private string _modId;
        private string _vesselId;
        private string _roleId;
        public ManagementOfChangeDetailViewModel ManagementOfChangeDetails
        {
            get { return _managementOfChangeDetails; }
            set { Set(() => ManagementOfChangeDetails, ref _managementOfChangeDetails, value); }
        }
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public bool IsOfficeStakeholderReviewPending
        {
            get { return isOfficeStakeholderReviewPending; }
            set { Set(() => IsOfficeStakeholderReviewPending, ref isOfficeStakeholderReviewPending, value); }
        }

        public bool IsThirdPartyStakeholderReviewPending
        {
            get { return _isThirdPartyStakeholderReviewPending; }
            set { Set(() => IsThirdPartyStakeholderReviewPending, ref _isThirdPartyStakeholderReviewPending, value); }
        }

        public MocStakeholderReviewPendingAlertDialogViewModel() : base("Additional Approval", "Additional Approval", new ResourceIcon("ManagementOfChangeGeometry"))
        {
        }


        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter leaves the dialog's data as it was.
            if (parameter != null)
            {
                ExtractParameters(parameter);
                ReleaseCurrentCancelationToken();
                // The new token is passed only to the record lookup; the vessel header refresh
                // does not receive it.
                CancellationToken token = CreateCurrentCancelationToken();

                // The two loads run concurrently, and the method completes when both have
                // finished.
                await Task.WhenAll(
                        GetMocDetailsAsync(_modId, token),
                        GetVesselHeaderDetail()
                    );
            }
        }


        private void ExtractParameters(object parameter)
        {
            if (parameter is ManagementOfChangeParameter)
            {
                ManagementOfChangeParameter p = (ManagementOfChangeParameter)parameter;
                if (p != null)
                {
                    _modId = p.ModId;
                    _vesselId = p.VesselId;
                    _roleId = p.RoleId;
                }
            }
        }

        
        private async Task GetMocDetailsAsync(string modId, CancellationToken token)
        {
            Contracts.Custom.ManagementOfChange.ManagementOfChangeDetail response = null;

            AddIsBusy();

            try
            {
                // A blank id skips the service call, which leaves the response null for the
                // fallback below.
                if (!string.IsNullOrWhiteSpace(modId))
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(modId, token);
                }
            }
            catch (System.OperationCanceledException)
            {
                // Ignore due to cancelation
            }
            finally
            {
                RemoveIsBusy();
            }

            // On a null response (blank id or cancelled call), an empty record view model is set
            // instead, so the dialog has a details object to bind after every refresh. The pending
            // flags are updated only for a real record and otherwise keep their earlier values.
            if (response != null)
            {
                ManagementOfChangeDetails = new ManagementOfChangeDetailViewModel(response, NavigationContext, false);
                IsOfficeStakeholderReviewPending = ManagementOfChangeDetails.IsStakeholderReviewPending();
                IsThirdPartyStakeholderReviewPending = ManagementOfChangeDetails.IsRequiredApprovalPending();
            }
            else
                ManagementOfChangeDetails = new ManagementOfChangeDetailViewModel(new Contracts.Custom.ManagementOfChange.ManagementOfChangeDetail(), NavigationContext, false);

        }

        private async Task GetVesselHeaderDetail()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // The header view model is created once and reused on later refreshes; only its
                // vessel id changes.
                if (VesselHeaderDetail == null)
                {
                    VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
                }

                VesselHeaderDetail.VesselId = _vesselId;
                AddIsBusy();
                await VesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Each child is cleaned before its property is cleared, so the dialog lets go of both view
        /// models.
        /// </summary>
        public override void Cleanup()
        {
            if (ManagementOfChangeDetails != null)
            {
                ManagementOfChangeDetails.Cleanup();
                ManagementOfChangeDetails = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            base.Cleanup();
        }
    }
}
