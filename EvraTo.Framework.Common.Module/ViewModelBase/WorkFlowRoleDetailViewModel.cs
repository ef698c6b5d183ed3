/*
 * Exposes one WorkFlowRoleDetail to a step's role list through the strings RoleId, RoleName and
 * WfaId, the flag IsDeleted and the nullable Priority. Every setter skips when there is no entity
 * or the value is unchanged, otherwise writes the entity, raises notification and calls
 * AddConditionalIsDirty. The static Equals boxes the bool and int? values and compares them by
 * value, so only a real change is reported.
 */
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A role of a workflow step, as the step's role list shows it.
    /// </summary>
    public class WorkFlowRoleDetailViewModel : BaseEntityWrapper<WorkFlowRoleDetail>
    {
        #region Constructors

        public WorkFlowRoleDetailViewModel()
        {
        }

        /// <summary>
        /// The base call always passes false as its third argument; the two flags default to true.
        /// </summary>
        public WorkFlowRoleDetailViewModel(WorkFlowRoleDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// <see cref="WorkFlowRoleDetail.RoleId"/>
        /// </summary>
        public string RoleId
        {
            // Reads null with no entity, as it does for a role with no RoleId.
            get { return Entity != null ? Entity.RoleId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RoleId, value))
                {
                    Entity.RoleId = value;
                    RaisePropertyChanged(() => RoleId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowRoleDetail.RoleName"/>
        /// </summary>
        public string RoleName
        {
            get { return Entity != null ? Entity.RoleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RoleName, value))
                {
                    Entity.RoleName = value;
                    RaisePropertyChanged(() => RoleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowRoleDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no entity this reads false, the same as a role not marked deleted, so the two
            // cases look alike to a view.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Setting true on a role already marked deleted compares equal and changes
                // nothing.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowRoleDetail.WfaId"/>
        /// </summary>
        public string WfaId
        {
            // Reads null both with no entity and when the role has no WfaId.
            get { return Entity != null ? Entity.WfaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WfaId, value))
                {
                    Entity.WfaId = value;
                    RaisePropertyChanged(() => WfaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowRoleDetail.Priority"/>
        /// </summary>
        public int? Priority
        {
            // Reads null both with no entity and when the role has no priority.
            get { return Entity != null ? Entity.Priority : default(int?); }
            set
            {
                // Example: null over null and 2 over 2 compare equal and are skipped; 2 over null
                // differs and is stored, notified and passed to the dirty call.
                if (Entity != null && !Equals(Entity.Priority, value))
                {
                    Entity.Priority = value;
                    RaisePropertyChanged(() => Priority);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
