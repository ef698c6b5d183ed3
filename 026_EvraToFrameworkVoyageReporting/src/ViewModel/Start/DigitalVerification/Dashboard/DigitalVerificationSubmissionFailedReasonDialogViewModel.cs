/*
 * Backs a dialog that shows why a verification submission failed. RefreshAsync copies the reason
 * text and failure details from a VoyageListParameter, then rebuilds a child vessel header view
 * model from the vessel id in those details. The header therefore depends on the details having
 * been set first. Cleanup releases the header and drops the details.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class DigitalVerificationSubmissionFailedReasonDialogViewModel : BaseNavigationViewModel
    {
        string _reason;
        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                Set(() => Reason, ref _reason, value);
            }
        }

        VerificationSubmissionFailedEventsRes _submissionFailedDetails;
        public VerificationSubmissionFailedEventsRes SubmissionFailedDetails
        {
            get
            {
                return _submissionFailedDetails;
            }
            set
            {
                Set(() => SubmissionFailedDetails, ref _submissionFailedDetails, value);
            }
        }

        VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }
        public DigitalVerificationSubmissionFailedReasonDialogViewModel() : base("View Failure Reason", "View Failure Reason") { }

        /// <summary>
        /// A parameter of any other type leaves Reason and the details unchanged, so the header is
        /// rebuilt from whatever details were already held.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null && parameter is VoyageListParameter)
            {
                var param = parameter as VoyageListParameter;
                Reason = param.Comment;
                // The as cast yields null when SharedObject is of another type, which then
                // suppresses the header.
                SubmissionFailedDetails = param.SharedObject as VerificationSubmissionFailedEventsRes;
            }
            await GetVesselHeaderDetail();
        }
        private async Task GetVesselHeaderDetail()
        {
            // The previous header is cleaned up before replacement, so repeated refreshes leave no
            // stale child behind.
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            // A missing, empty or whitespace vessel id leaves VesselHeaderDetail null.
            if (SubmissionFailedDetails != null && !string.IsNullOrWhiteSpace(SubmissionFailedDetails.vesId))
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                VesselHeaderDetail.VesselId = SubmissionFailedDetails.vesId;
                await VesselHeaderDetail.RefreshDetail();
            }
        }
        public override void Cleanup()
        {
            // This works on the backing fields directly, bypassing the Set helper in the setters;
            // Reason is kept.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            _submissionFailedDetails = null;
            base.Cleanup();
        }
    }
}
