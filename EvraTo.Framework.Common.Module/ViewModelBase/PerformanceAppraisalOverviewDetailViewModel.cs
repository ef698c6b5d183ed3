using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A performance appraisal overview detail, as its views show and edit it.
    /// </summary>
    public class PerformanceAppraisalOverviewDetailViewModel : BaseEntityWrapper<PerformanceAppraisalOverviewDetail>
    {
        #region Constructors

        public PerformanceAppraisalOverviewDetailViewModel(PerformanceAppraisalOverviewDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty performance appraisal overview detail; the caller fills it in.
        /// </summary>
        public PerformanceAppraisalOverviewDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PerformanceAppraisalOverviewDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public PerformanceAppraisalOverviewDetailViewModel()
        {
        }

        /// <summary>
        /// The overview as the marine service's vessel dashboard call returns it (the same counts).
        /// </summary>
        public PerformanceAppraisalOverviewDetailViewModel(Common.Model.Marine.VesselDashboard.PerformanceAppraisalOverviewDetail detail, INavigationContext navigationContext)
            : this(detail != null ? new PerformanceAppraisalOverviewDetail
            {
                AppraisalCompletedCount = detail.AppraisalCompletedCount,
                MidTermReviewOverdueCount = detail.MidTermReviewOverdueCount,
                MidTermReviewDueCount = detail.MidTermReviewDueCount,
                SignOnMeetingOverdueCount = detail.SignOnMeetingOverdueCount,
                SignOnMeetingDueCount = detail.SignOnMeetingDueCount,
                AppraisalDueDateCount = detail.AppraisalDueDateCount,
                AppraisalOverdueDateCount = detail.AppraisalOverdueDateCount
            } : null, navigationContext)
        {
        }

        #endregion
    }
}
