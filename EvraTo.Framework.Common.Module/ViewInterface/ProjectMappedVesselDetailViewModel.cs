using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewInterface
{
    /// <summary>
    /// A project mapped vessel detail, as its views show and edit it.
    /// </summary>
    public class ProjectMappedVesselDetailViewModel : BaseEntityWrapper<ProjectMappedVesselDetail>
    {
        #region Constructors

        public ProjectMappedVesselDetailViewModel(ProjectMappedVesselDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ProjectMappedVesselDetailViewModel()
        {
        }

        #endregion
    }
}
