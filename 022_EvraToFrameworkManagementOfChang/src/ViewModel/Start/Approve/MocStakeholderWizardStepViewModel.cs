/*
 * Drives the stakeholder step of a management-of-change wizard in one of two modes chosen at
 * construction. In review mode it carries a stakeholder remark and always validates. Otherwise it
 * is an approval step: its approve and reject flags stamp a status on the approval request, and
 * that request's own Validate gates progress. Both request view models are created up front in
 * either mode. GoNext copies the record and assignment ids from the shared data into whichever
 * request the mode uses, and Cleanup releases the header and both requests.
 */
using System;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve
{
    public class MocStakeholderWizardStepViewModel : WizardStepViewModel<ManagementOfChangeDetailViewModel>
    {
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
                
        /// <summary>
        /// Fixed at construction; it picks the title, which request GoNext fills in and how
        /// Validate behaves.
        /// </summary>
        private bool _isNavigateReview;
        public bool IsNavigateReview
        {
            get { return _isNavigateReview; }
            set { Set(() => IsNavigateReview, ref _isNavigateReview, value); }
        }

        private ReviewStakeholderRequestViewModel _stakeholderRequest;
        public ReviewStakeholderRequestViewModel StakeholderRequest
        {
            get { return _stakeholderRequest; }
            set { Set(() => StakeholderRequest, ref _stakeholderRequest, value); }
        }

        private ApproveChangeRequestViewModel _approveChangeRequest;
        public ApproveChangeRequestViewModel ApproveChangeRequest
        {
            get { return _approveChangeRequest; }
            set { Set(() => ApproveChangeRequest, ref _approveChangeRequest, value); }
        }

        private bool _approveStatus;
        public bool ApproveStatus
        {
            get { return _approveStatus; }
            set 
            {
                // The status changes only when the flag actually changes. Only setting ApproveStatus to
                // true stamps MOC_APPROVED, and whichever flag was set last wins.
                if(Set(() => ApproveStatus, ref _approveStatus, value) && value)
                {
                    ApproveChangeRequest.StatusId = MOCStatus.MOC_APPROVED.GetKeyValue();
                }
            }
        }

        private bool _rejectStatus;
        public bool RejectStatus
        {
            get { return _rejectStatus; }
            set
            {
                // Mirrors ApproveStatus but stamps MOC_REJECTED; it writes to
                // ApproveChangeRequest, which the constructor creates before any binding can set
                // this flag.
                if (Set(() => RejectStatus, ref _rejectStatus, value) && value)
                {
                    ApproveChangeRequest.StatusId = MOCStatus.MOC_REJECTED.GetKeyValue();
                }
            }
        }

        public MocStakeholderWizardStepViewModel(INavigationContext navigationContext,
                                                 VesselHeaderDetailViewModel vesselHeaderDetail,
                                                 ManagementOfChangeDetailViewModel sharedData,
                                                 Action raiseCommandChanges, bool isNavigateReview)
                                                 : base(navigationContext, "Stakeholder", raiseCommandChanges, sharedData, 2)
        {
            VesselHeaderDetail = vesselHeaderDetail;
            IsNavigateReview = isNavigateReview;

            // Both requests exist in either mode, so the status setters and GoNext can reach them
            // without any later loading.
            this.ApproveChangeRequest = new ApproveChangeRequestViewModel(this.NavigationContext, false);
            this.StakeholderRequest = new ReviewStakeholderRequestViewModel(this.NavigationContext, false);

            // A stored remark is copied into the request only when it holds non-whitespace text; a
            // blank remark leaves the request's own comment in place.
            if (this.SharedData != null && this.SharedData.StakeholderDetails != null && !string.IsNullOrWhiteSpace(this.SharedData.StakeholderDetails.Comments))
            {
                this.StakeholderRequest.Comment = this.SharedData.StakeholderDetails.Comments;
            }

            // Runs after IsNavigateReview is assigned, because SetTitle reads its backing field.
            SetTitle();
        }

        /// <summary>
        /// SharedData and its StakeholderDetails or ApproverDetails are read without null checks,
        /// so the details for the active mode must be loaded before the step moves on. For example,
        /// in approval mode the approver's MsaId and the record's ModId end up on
        /// ApproveChangeRequest.
        /// </summary>
        public override void GoNext()
        {
            if (IsNavigateReview)
            {
                if (this.StakeholderRequest != null)
                {
                    this.StakeholderRequest.MsaId = this.SharedData.StakeholderDetails.MsaId;
                    this.StakeholderRequest.ModId = this.SharedData.ModId;
                }
            }
            else
            {
                if (this.ApproveChangeRequest != null)
                {
                    this.ApproveChangeRequest.MsaId = this.SharedData.ApproverDetails.MsaId;
                    this.ApproveChangeRequest.ModId = this.SharedData.ModId;
                }
            }
        }

        /// <summary>
        /// In review mode the step is never blocked; in approval mode it fails when the request is
        /// null or when the request's own check fails.
        /// </summary>
        public override bool Validate()
        {
            if (IsNavigateReview)
                return true;
            else
                return this.ApproveChangeRequest != null && this.ApproveChangeRequest.Validate();
        }

        private void SetTitle()
        {
            if (!_isNavigateReview)
            {
                this.Title = "Approve Stakeholder Remark";
            }
            else
            {
                this.Title = "Stakeholder";
            }
        }

        /// <summary>
        /// The header passed in by the caller and both requests are cleaned up before base.Cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this._vesselHeaderDetail != null)
            {
                this._vesselHeaderDetail.Cleanup();
                this._vesselHeaderDetail = null;
            }

            if(this.ApproveChangeRequest != null)
            {
                this.ApproveChangeRequest.Cleanup();
                this.ApproveChangeRequest = null;
            }

            if(this.StakeholderRequest != null)
            {
                this.StakeholderRequest.Cleanup();
                this.StakeholderRequest = null;
            }

            base.Cleanup();
        }
    }
}
