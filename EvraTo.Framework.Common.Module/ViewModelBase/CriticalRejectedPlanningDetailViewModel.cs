using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="CriticalRejectedPlanningDetail"/> (a critical or rejected berth planning) for the planning dashboard's overview lists.
    /// </summary>
    public class CriticalRejectedPlanningDetailViewModel : BaseEntityWrapper<CriticalRejectedPlanningDetail>
    {
        #region Constructors

        public CriticalRejectedPlanningDetailViewModel(CriticalRejectedPlanningDetail entity, INavigationContext context)
            : base(entity ?? new CriticalRejectedPlanningDetail(), context, false)
        {
        }

        #endregion
    }
}
