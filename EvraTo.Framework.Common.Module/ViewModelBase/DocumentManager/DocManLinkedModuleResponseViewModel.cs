using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// A doc man linked module response, as its views show and edit it.
    /// </summary>
    public class DocManLinkedModuleResponseViewModel : BaseEntityWrapper<DocManLinkedModuleResponse>
    {
        #region Constructors

        public DocManLinkedModuleResponseViewModel(DocManLinkedModuleResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DocManLinkedModuleResponse.SsmId"/>
        /// </summary>
        public string SsmId
        {
            get { return Entity?.SsmId; }
            set
            {
                if (Entity != null && !Equals(Entity.SsmId, value))
                {
                    Entity.SsmId = value;
                    RaisePropertyChanged(() => SsmId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
