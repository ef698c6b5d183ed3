using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An agent detail, as its views show and edit it.
    /// </summary>
    public class AgentDetailViewModel : BaseEntityWrapper<AgentDetail>
    {
        #region Constructors

        public AgentDetailViewModel(AgentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public AgentDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AgentDetail.AgentType"/>
        /// </summary>
        public VesselAgentType? AgentType
        {
            get { return Entity != null ? Entity.AgentType : default(VesselAgentType?); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentType, value))
                {
                    Entity.AgentType = value;
                    RaisePropertyChanged(() => AgentType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
