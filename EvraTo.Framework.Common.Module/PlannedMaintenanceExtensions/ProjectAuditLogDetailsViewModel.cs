using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.PlannedMaintenanceExtensions
{
    /// <summary>
    /// A project audit log details, as its views show and edit it.
    /// </summary>
    public class ProjectAuditLogDetailsViewModel : BaseEntityWrapper<ProjectAuditLogDetails>
    {
        #region Constructors

        public ProjectAuditLogDetailsViewModel(ProjectAuditLogDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ProjectAuditLogDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ProjectAuditLogDetails.paeUpdatedBy"/>
        /// </summary>
        public string paeUpdatedBy
        {
            get { return Entity != null ? Entity.paeUpdatedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.paeUpdatedBy, value))
                {
                    Entity.paeUpdatedBy = value;
                    RaisePropertyChanged(() => paeUpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectAuditLogDetails.roleIdentifier"/>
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

        #endregion

        private string _roleName;
        /// <summary>
        /// The name of the role the log row's role identifier stands for.
        /// </summary>
        public string RoleName
        {
            get { return _roleName; }
            set { Set(() => RoleName, ref _roleName, value); }
        }

        private string _userName;
        /// <summary>
        /// The name of the user who made the logged change.
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { Set(() => UserName, ref _userName, value); }
        }
    }
}
