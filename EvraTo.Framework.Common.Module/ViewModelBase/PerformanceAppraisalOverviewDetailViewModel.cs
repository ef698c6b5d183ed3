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

        #endregion
    }
}
