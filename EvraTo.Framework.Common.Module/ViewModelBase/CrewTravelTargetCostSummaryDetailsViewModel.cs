using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="CrewTravelTargetCostSummaryDetails"/> (a vessel's crew travel cost against its target) for the planning dashboard's overview lists.
    /// </summary>
    public class CrewTravelTargetCostSummaryDetailsViewModel : BaseEntityWrapper<CrewTravelTargetCostSummaryDetails>
    {
        #region Constructors

        public CrewTravelTargetCostSummaryDetailsViewModel(CrewTravelTargetCostSummaryDetails entity, INavigationContext context, bool isNew)
            : base(entity ?? new CrewTravelTargetCostSummaryDetails(), context, isNew)
        {
        }

        #endregion
    }
}
