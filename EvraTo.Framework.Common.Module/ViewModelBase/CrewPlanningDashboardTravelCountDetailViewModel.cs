using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="CrewPlanningDashboardTravelCountDetail"/> (a travel count of the planning dashboard) for the planning dashboard's overview lists.
    /// </summary>
    public class CrewPlanningDashboardTravelCountDetailViewModel : BaseEntityWrapper<CrewPlanningDashboardTravelCountDetail>
    {
        #region Constructors

        public CrewPlanningDashboardTravelCountDetailViewModel(CrewPlanningDashboardTravelCountDetail entity, INavigationContext context)
            : base(entity ?? new CrewPlanningDashboardTravelCountDetail(), context, false)
        {
        }

        #endregion
    }
}
