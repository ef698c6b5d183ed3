using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="CrewRequirementSummary"/> (a vessel's open crew requirement) for the planning pages that list it.
    /// </summary>
    public class CrewRequirementSummaryViewModel : BaseEntityWrapper<CrewRequirementSummary>
    {
        #region Constructors

        public CrewRequirementSummaryViewModel(CrewRequirementSummary entity, INavigationContext context)
            : base(entity ?? new CrewRequirementSummary(), context, false)
        {
        }

        #endregion
    }
}
