/*
 * Presents a CrewAgentDetailMain to its views, exposing AgentDetailId and CompanyId as properties
 * that read from and write into the wrapped entity. Each setter changes the entity only when it
 * exists and the value differs by Equals, then notifies and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew agent detail main, as its views show and edit it.
    /// </summary>
    public class CrewAgentDetailMainViewModel : BaseEntityWrapper<CrewAgentDetailMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record with isNew false; the two flags pass through to the base and
        /// default to true.
        /// </summary>
        public CrewAgentDetailMainViewModel(CrewAgentDetailMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew agent detail main; the caller fills it in.
        /// </summary>
        public CrewAgentDetailMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewAgentDetailMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Supplies no entity; if Entity stays null, both properties read null and ignore writes.
        /// </summary>
        public CrewAgentDetailMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAgentDetailMain.AgentDetailId"/>
        /// </summary>
        public string AgentDetailId
        {
            // Reads null both for a missing id and for a missing entity; the setter compares
            // strings by value, so assigning the same id again does nothing.
            get { return Entity != null ? Entity.AgentDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentDetailId, value))
                {
                    Entity.AgentDetailId = value;
                    RaisePropertyChanged(() => AgentDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAgentDetailMain.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity != null ? Entity.CompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
