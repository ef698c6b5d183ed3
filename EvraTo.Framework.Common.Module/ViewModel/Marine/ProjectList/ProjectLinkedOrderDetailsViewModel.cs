using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList
{
    /// <summary>
    /// A project linked order details, as its views show and edit it.
    /// </summary>
    public class ProjectLinkedOrderDetailsViewModel : BaseEntityWrapper<ProjectLinkedOrderDetails>
    {
        #region Constructors

        public ProjectLinkedOrderDetailsViewModel(ProjectLinkedOrderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ProjectLinkedOrderDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ProjectLinkedOrderDetails.coyId"/>
        /// </summary>
        public string coyId
        {
            get { return Entity != null ? Entity.coyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.coyId, value))
                {
                    Entity.coyId = value;
                    RaisePropertyChanged(() => coyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
