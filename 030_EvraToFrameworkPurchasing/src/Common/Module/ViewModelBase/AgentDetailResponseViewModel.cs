using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A agent detail response, as its views show and edit it.
    /// </summary>
    public class AgentDetailResponseViewModel : BaseEntityWrapper<AgentDetailResponse>
    {
        #region Constructors

        public AgentDetailResponseViewModel()
        {
        }

        public AgentDetailResponseViewModel(AgentDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
