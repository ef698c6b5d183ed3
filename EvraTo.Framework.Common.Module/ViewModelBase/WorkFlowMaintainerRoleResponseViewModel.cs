/*
 * Exposes a WorkFlowMaintainerRoleResponse to bound views through three string properties,
 * ModuleId, RoleId and RoleName, each reading from and writing to the wrapped entity. A setter
 * changes nothing unless an entity is present and the new value differs; then it writes the
 * entity, raises change notification and calls AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work flow maintainer role response, as its views show and edit it.
    /// </summary>
    public class WorkFlowMaintainerRoleResponseViewModel : BaseEntityWrapper<WorkFlowMaintainerRoleResponse>
    {
        #region Constructors

        /// <summary>
        /// The base call always passes false as its third argument; the two flags default to true.
        /// </summary>
        public WorkFlowMaintainerRoleResponseViewModel(WorkFlowMaintainerRoleResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public WorkFlowMaintainerRoleResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WorkFlowMaintainerRoleResponse.ModuleId"/>
        /// </summary>
        public string ModuleId
        {
            // Reads null when there is no entity, the same as an entity whose ModuleId is null.
            get { return Entity != null ? Entity.ModuleId : default(string); }
            set
            {
                // Equals is null-safe on both sides, so clearing an already null ModuleId is not a
                // change.
                if (Entity != null && !Equals(Entity.ModuleId, value))
                {
                    Entity.ModuleId = value;
                    // The entity is written first so listeners reading ModuleId get the new value.
                    RaisePropertyChanged(() => ModuleId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowMaintainerRoleResponse.RoleId"/>
        /// </summary>
        public string RoleId
        {
            get { return Entity != null ? Entity.RoleId : default(string); }
            set
            {
                // A write with no entity is dropped without notification.
                if (Entity != null && !Equals(Entity.RoleId, value))
                {
                    Entity.RoleId = value;
                    RaisePropertyChanged(() => RoleId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowMaintainerRoleResponse.RoleName"/>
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

        #endregion
    }
}
