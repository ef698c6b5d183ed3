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

        #region Properties

        /// <summary>
        /// <see cref="PortEngineRunningHours.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity != null ? Entity.PartName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
