/*
 * Wraps a crew planning history detail for the pages that list it, with constructors that never
 * hand the base a null entity.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PlanningHistoryDetail"/> for the pages that list and show it.
    /// </summary>
    public class PlanningHistoryDetailViewModel : BaseEntityWrapper<PlanningHistoryDetail>
    {
        #region Constructors

        /// <summary>
        /// Not new; a null entity is replaced by an empty one.
        /// </summary>
        public PlanningHistoryDetailViewModel(PlanningHistoryDetail entity, INavigationContext context)
            : base(entity ?? new PlanningHistoryDetail(), context, false)
        {
        }

        /// <summary>
        /// Same as above, but the caller decides whether the detail is new.
        /// </summary>
        public PlanningHistoryDetailViewModel(PlanningHistoryDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new PlanningHistoryDetail(), context, isNew)
        {
        }

        /// <summary>
        /// No context exists here, so null is passed.
        /// </summary>
        public PlanningHistoryDetailViewModel()
            : base(new PlanningHistoryDetail(), null, false)
        {
        }

        #endregion
    }
}
