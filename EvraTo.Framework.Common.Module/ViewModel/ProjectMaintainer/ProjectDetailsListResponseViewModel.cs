using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.ProjectMaintainer
{
    /// <summary>
    /// A project details list response, as its views show and edit it.
    /// </summary>
    public class ProjectDetailsListResponseViewModel : BaseEntityWrapper<ProjectDetailsListResponse>
    {
        #region Constructors

        public ProjectDetailsListResponseViewModel(ProjectDetailsListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty project details list response; the caller fills it in.
        /// </summary>
        public ProjectDetailsListResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ProjectDetailsListResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public ProjectDetailsListResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.isActive"/>
        /// </summary>
        public bool? isActive
        {
            get { return Entity != null ? Entity.isActive : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.isActive, value))
                {
                    Entity.isActive = value;
                    RaisePropertyChanged(() => isActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.projectId"/>
        /// </summary>
        public string projectId
        {
            get { return Entity != null ? Entity.projectId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.projectId, value))
                {
                    Entity.projectId = value;
                    RaisePropertyChanged(() => projectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.roleIdentifier"/>
        /// </summary>
        public string roleIdentifier
        {
            get { return Entity != null ? Entity.roleIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.roleIdentifier, value))
                {
                    Entity.roleIdentifier = value;
                    RaisePropertyChanged(() => roleIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.treeNodeMapping"/>
        /// </summary>
        public List<MarineTreeNodeMappingDetails> treeNodeMapping
        {
            get { return Entity != null ? Entity.treeNodeMapping : default(List<MarineTreeNodeMappingDetails>); }
            set
            {
                if (Entity != null && !Equals(Entity.treeNodeMapping, value))
                {
                    Entity.treeNodeMapping = value;
                    RaisePropertyChanged(() => treeNodeMapping);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.userId"/>
        /// </summary>
        public string userId
        {
            get { return Entity != null ? Entity.userId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.userId, value))
                {
                    Entity.userId = value;
                    RaisePropertyChanged(() => userId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.vesselMapping"/>
        /// </summary>
        public List<MarineVesselMappingDetails> vesselMapping
        {
            get { return Entity != null ? Entity.vesselMapping : default(List<MarineVesselMappingDetails>); }
            set
            {
                if (Entity != null && !Equals(Entity.vesselMapping, value))
                {
                    Entity.vesselMapping = value;
                    RaisePropertyChanged(() => vesselMapping);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
