/*
 * Wraps an AgentDetailResponse so views can bind to its company id and name. Each setter writes
 * through to the wrapped entity, raises a change notice for that property and then calls
 * AddConditionalIsDirty. Nothing happens while no entity is wrapped.
 */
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

        /// <summary>
        /// Leaves Entity unset, so both getters return null and both setters ignore values until an
        /// entity is present.
        /// </summary>
        public AgentDetailResponseViewModel()
        {
        }

        public AgentDetailResponseViewModel(AgentDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AgentDetailResponse.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity?.CompanyId; }
            set
            {
                // Equal values are skipped, so rebinding the same id neither notifies nor reaches
                // AddConditionalIsDirty. The static Equals handles null on either side.
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AgentDetailResponse.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
