/*
 * Wraps a performance appraisal log detail response for binding, adding no properties of its own.
 */
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A performance appraisal log detail response, as its views show and edit it.
    /// </summary>
    public class PerformanceAppraisalLogDetailResponseViewModel : BaseEntityWrapper<PerformanceAppraisalLogDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false in the base's third slot, the one other wrappers fill with isNew, and
        /// forwards the two flags unchanged.
        /// </summary>
        public PerformanceAppraisalLogDetailResponseViewModel(PerformanceAppraisalLogDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity and context to the base defaults.
        /// </summary>
        public PerformanceAppraisalLogDetailResponseViewModel()
        {
        }

        #endregion
    }
}
