using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work flow attribute by lookup response, as its views show and edit it.
    /// </summary>
    public class WorkFlowAttributeByLookupResponseViewModel : BaseEntityWrapper<WorkFlowAttributeByLookupResponse>
    {
        #region Constructors

        public WorkFlowAttributeByLookupResponseViewModel(WorkFlowAttributeByLookupResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public WorkFlowAttributeByLookupResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WorkFlowAttributeByLookupResponse.AttributeId"/>
        /// </summary>
        public string AttributeId
        {
            get { return Entity != null ? Entity.AttributeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeId, value))
                {
                    Entity.AttributeId = value;
                    RaisePropertyChanged(() => AttributeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowAttributeByLookupResponse.AttributeName"/>
        /// </summary>
        public string AttributeName
        {
            get { return Entity != null ? Entity.AttributeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeName, value))
                {
                    Entity.AttributeName = value;
                    RaisePropertyChanged(() => AttributeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowAttributeByLookupResponse.ParentId"/>
        /// </summary>
        public string ParentId
        {
            get { return Entity != null ? Entity.ParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentId, value))
                {
                    Entity.ParentId = value;
                    RaisePropertyChanged(() => ParentId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
