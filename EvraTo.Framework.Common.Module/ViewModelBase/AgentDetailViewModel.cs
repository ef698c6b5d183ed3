using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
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

        /// <summary>
        /// An agent row with the company picked for it (null when none is picked yet).
        /// </summary>
        public AgentDetailViewModel(AgentDetail entity, INavigationContext navigationContext, CompanySearchResponse selectedCompany, bool isStartMarkingDirty)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            SelectedCompany = selectedCompany;
        }

        #endregion

        #region Properties

        private CompanySearchResponse _selectedCompany;
        /// <summary>
        /// The agent's company, as the company search gave it.
        /// </summary>
        public CompanySearchResponse SelectedCompany
        {
            get { return _selectedCompany; }
            set { Set(() => SelectedCompany, ref _selectedCompany, value); }
        }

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
