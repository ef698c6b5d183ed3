/*
 * Wraps one control of work dashboard row for binding and adds no members; the entity constructor
 * fixes all three base flags to false, false and true rather than taking them from the caller.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.PlannedMaintenance
{
    /// <summary>
    /// A row of the control of work dashboard.
    /// </summary>
    public class ControlOfWorkDashboardDetailsViewModel : BaseEntityWrapper<ControlOfWorkDashboardDetails>
    {
        public ControlOfWorkDashboardDetailsViewModel()
        {
        }

        public ControlOfWorkDashboardDetailsViewModel(ControlOfWorkDashboardDetails entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }
    }
}
