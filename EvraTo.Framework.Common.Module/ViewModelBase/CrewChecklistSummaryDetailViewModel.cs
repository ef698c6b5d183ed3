using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="CrewChecklistSummaryDetail"/> (a crew member's checklist summary) for the planning dashboard's overview lists.
    /// </summary>
    public class CrewChecklistSummaryDetailViewModel : BaseEntityWrapper<CrewChecklistSummaryDetail>
    {
        #region Constructors

        public CrewChecklistSummaryDetailViewModel(CrewChecklistSummaryDetail entity, INavigationContext context)
            : base(entity ?? new CrewChecklistSummaryDetail(), context, false)
        {
        }

        #endregion
    }
}
