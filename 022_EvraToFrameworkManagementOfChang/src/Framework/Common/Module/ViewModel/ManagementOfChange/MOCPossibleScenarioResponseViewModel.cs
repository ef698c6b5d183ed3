using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange
{
    /// <summary>
    /// One workflow a management of change may still take, with the stages it passes through.
    /// </summary>
    public class MOCPossibleScenarioResponseViewModel : BaseEntityWrapper<MOCPossibleScenarioResponse>
    {
        public MOCPossibleScenarioResponseViewModel(MOCPossibleScenarioResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        /// <summary>
        /// <see cref="MOCPossibleScenarioResponse.WorkflowName"/>
        /// </summary>
        public string WorkflowName => Entity?.WorkflowName;
    }
}
