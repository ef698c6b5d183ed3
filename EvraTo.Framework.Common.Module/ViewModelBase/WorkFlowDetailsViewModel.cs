using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work flow details, as its views show and edit it.
    /// </summary>
    public class WorkFlowDetailsViewModel : BaseEntityWrapper<WorkFlowDetails>
    {
        #region Constructors

        public WorkFlowDetailsViewModel(WorkFlowDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public WorkFlowDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new WorkFlowDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WorkFlowDetails.WorkFlowName"/>
        /// </summary>
        public string WorkFlowName
        {
            get { return Entity?.WorkFlowName; }
            set
            {
                if (Entity != null && !Equals(Entity.WorkFlowName, value))
                {
                    Entity.WorkFlowName = value;
                    RaisePropertyChanged(() => WorkFlowName);
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.TemplateId"/>
        /// </summary>
        public string TemplateId
        {
            get { return Entity?.TemplateId; }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateId, value))
                {
                    Entity.TemplateId = value;
                    RaisePropertyChanged(() => TemplateId);
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.ParameterOneId"/>
        /// </summary>
        public string ParameterOneId
        {
            get { return Entity?.ParameterOneId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParameterOneId, value))
                {
                    Entity.ParameterOneId = value;
                    RaisePropertyChanged(() => ParameterOneId);
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.ModuleId"/>
        /// </summary>
        public string ModuleId
        {
            get { return Entity?.ModuleId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModuleId, value))
                {
                    Entity.ModuleId = value;
                    RaisePropertyChanged(() => ModuleId);
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.WalIdWorkflowModule"/>
        /// </summary>
        public string WalIdWorkflowModule
        {
            get { return Entity?.WalIdWorkflowModule; }
            set
            {
                if (Entity != null && !Equals(Entity.WalIdWorkflowModule, value))
                {
                    Entity.WalIdWorkflowModule = value;
                    RaisePropertyChanged(() => WalIdWorkflowModule);
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.ParameterTwoId"/>
        /// </summary>
        public string ParameterTwoId
        {
            get { return Entity?.ParameterTwoId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParameterTwoId, value))
                {
                    Entity.ParameterTwoId = value;
                    RaisePropertyChanged(() => ParameterTwoId);
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowDetails.WorkFlowId"/>
        /// </summary>
        public string WorkFlowId
        {
            get { return Entity?.WorkFlowId; }
            set
            {
                if (Entity != null && !Equals(Entity.WorkFlowId, value))
                {
                    Entity.WorkFlowId = value;
                    RaisePropertyChanged(() => WorkFlowId);
                }
            }
        }

        #endregion
    }
}
