using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PortEngineRunningHours"/> for the pages that list and show it.
    /// </summary>
    public class PortEngineRunningHoursViewModel : BaseEntityWrapper<PortEngineRunningHours>
    {
        #region Constructors

        public PortEngineRunningHoursViewModel(PortEngineRunningHours entity, INavigationContext context)
            : base(entity ?? new PortEngineRunningHours(), context, false)
        {
        }

        public PortEngineRunningHoursViewModel()
            : base(new PortEngineRunningHours(), null, false)
        {
        }

        #endregion
    }
}
