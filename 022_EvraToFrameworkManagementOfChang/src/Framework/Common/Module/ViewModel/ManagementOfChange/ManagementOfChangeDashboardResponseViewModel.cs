using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange
{
    /// <summary>
    /// A vessel's row of the management of change dashboard: its counts per stage.
    /// </summary>
    public class ManagementOfChangeDashboardResponseViewModel : BaseEntityWrapper<ManagementOfChangeDashboardResponse>
    {
        public ManagementOfChangeDashboardResponseViewModel(ManagementOfChangeDashboardResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        /// <summary>
        /// Called with the details of the count cell the user clicks.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod { get; set; }

        public string VesselId => Entity?.VesselId;

        public string VesselName => Entity?.VesselName;

        private bool _isChecked;
        /// <summary>
        /// True for the row whose vessel the dashboard shows; the first row on load.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set { Set(() => IsChecked, ref _isChecked, value); }
        }
        private LandingPageDetails _requestForChange;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.RequestForChangeCount"/>.
        /// </summary>
        public LandingPageDetails RequestForChange
        {
            get { return _requestForChange ?? (_requestForChange = CreateCell(MOCLandingType.RequestforChange, Entity != null ? Entity.RequestForChangeCount : 0)); }
        }

        private LandingPageDetails _approvalPending;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.ApprovalPendingCount"/>.
        /// </summary>
        public LandingPageDetails ApprovalPending
        {
            get { return _approvalPending ?? (_approvalPending = CreateCell(MOCLandingType.PendingChange, Entity != null ? Entity.ApprovalPendingCount : 0)); }
        }

        private LandingPageDetails _ready;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.ReadyCount"/>.
        /// </summary>
        public LandingPageDetails Ready
        {
            get { return _ready ?? (_ready = CreateCell(MOCLandingType.ReadyChange, Entity != null ? Entity.ReadyCount : 0)); }
        }

        private LandingPageDetails _inProgress;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.InProgressCount"/>.
        /// </summary>
        public LandingPageDetails InProgress
        {
            get { return _inProgress ?? (_inProgress = CreateCell(MOCLandingType.InProgressChange, Entity != null ? Entity.InProgressCount : 0)); }
        }

        private LandingPageDetails _completed;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.CompletedCount"/>.
        /// </summary>
        public LandingPageDetails Completed
        {
            get { return _completed ?? (_completed = CreateCell(MOCLandingType.CompletedChange, Entity != null ? Entity.CompletedCount : 0)); }
        }

        private LandingPageDetails _temporaryClosed;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.TemporaryClosedCount"/>.
        /// </summary>
        public LandingPageDetails TemporaryClosed
        {
            get { return _temporaryClosed ?? (_temporaryClosed = CreateCell(MOCLandingType.TemporaryClosed, Entity != null ? Entity.TemporaryClosedCount : 0)); }
        }

        private LandingPageDetails _permanentClosed;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.PermanentClosedCount"/>.
        /// </summary>
        public LandingPageDetails PermanentClosed
        {
            get { return _permanentClosed ?? (_permanentClosed = CreateCell(MOCLandingType.PermanentClosed, Entity != null ? Entity.PermanentClosedCount : 0)); }
        }

        private LandingPageDetails _expiredPermits;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.ExpiredPermitCount"/>.
        /// </summary>
        public LandingPageDetails ExpiredPermits
        {
            get { return _expiredPermits ?? (_expiredPermits = CreateCell(MOCLandingType.ExpiredPermits, Entity != null ? Entity.ExpiredPermitCount : 0)); }
        }

        private LandingPageDetails _openEscalations;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.OpenEscalationsCount"/>.
        /// </summary>
        public LandingPageDetails OpenEscalations
        {
            get { return _openEscalations ?? (_openEscalations = CreateCell(MOCLandingType.OpenEscalation, Entity != null ? Entity.OpenEscalationsCount : 0)); }
        }

        private LandingPageDetails _approvedEscalations;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.ApprovedEscalationsCount"/>.
        /// </summary>
        public LandingPageDetails ApprovedEscalations
        {
            get { return _approvedEscalations ?? (_approvedEscalations = CreateCell(MOCLandingType.ApprovedEscalation, Entity != null ? Entity.ApprovedEscalationsCount : 0)); }
        }

        private LandingPageDetails _finalApprovalPending;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.FinalApprovalPendingCount"/>.
        /// </summary>
        public LandingPageDetails FinalApprovalPending
        {
            get { return _finalApprovalPending ?? (_finalApprovalPending = CreateCell(MOCLandingType.FinalApprovalPending, Entity != null ? Entity.FinalApprovalPendingCount : 0)); }
        }

        private LandingPageDetails _stakeholderPending;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.StakeholderPendingCount"/>.
        /// </summary>
        public LandingPageDetails StakeholderPending
        {
            get { return _stakeholderPending ?? (_stakeholderPending = CreateCell(MOCLandingType.StakeholderPending, Entity != null ? Entity.StakeholderPendingCount : 0)); }
        }

        private LandingPageDetails _stakeholderReviewed;
        /// <summary>
        /// The cell of <see cref="ManagementOfChangeDashboardResponse.StakeholderReviewedCount"/>.
        /// </summary>
        public LandingPageDetails StakeholderReviewed
        {
            get { return _stakeholderReviewed ?? (_stakeholderReviewed = CreateCell(MOCLandingType.StakeholderReviewed, Entity != null ? Entity.StakeholderReviewedCount : 0)); }
        }

        private VesselSentinelScoreResponseViewModel _vesselSentinelValue;
        /// <summary>
        /// The vessel's sentinel score, shown beside its name.
        /// </summary>
        public VesselSentinelScoreResponseViewModel VesselSentinelValue
        {
            get { return _vesselSentinelValue; }
            set { Set(() => VesselSentinelValue, ref _vesselSentinelValue, value); }
        }

        /// <summary>
        /// A count cell of this row, whose click passes its kind and the row's vessel.
        /// </summary>
        private LandingPageDetails CreateCell(MOCLandingType type, int value)
        {
            return new LandingPageDetails
            {
                Type = type,
                ValueData = value,
                IsZero = value == 0,
                VesselId = VesselId,
                VesselName = VesselName,
                ParametersData = new Dictionary<string, object>
                {
                    { "VesselId", VesselId },
                    { "VesselName", VesselName }
                },
                CommandData = ActionCommandMethod
            };
        }
    }
}
