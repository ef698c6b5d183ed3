using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work flow step detail, as its views show and edit it.
    /// </summary>
    public class WorkFlowStepDetailViewModel : BaseEntityWrapper<WorkFlowStepDetail>
    {
        #region Constructors

        public WorkFlowStepDetailViewModel(WorkFlowStepDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A step of a workflow; <paramref name="isEdit"/> is true when the workflow is a saved one.
        /// </summary>
        public WorkFlowStepDetailViewModel(bool isEdit, WorkFlowStepDetail entity, INavigationContext navigationContext)
            : this(entity, navigationContext)
        {
            _isEdit = isEdit;
        }

        #endregion

        #region Fields

        private readonly bool _isEdit;
        private bool _isStepDirty;

        #endregion

        #region Properties

        /// <summary>
        /// Raised when the step's roles are edited, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        private List<WorkFlowRoleDetailViewModel> _roleList;

        /// <summary>
        /// The step's roles (<see cref="WorkFlowStepDetail.RoleList"/>), each wrapped.
        /// </summary>
        public List<WorkFlowRoleDetailViewModel> RoleList
        {
            get
            {
                if (_roleList == null && Entity?.RoleList != null)
                {
                    _roleList = Entity.RoleList.Select(x => new WorkFlowRoleDetailViewModel(x, NavigationContext, false)).ToList();
                }
                return _roleList;
            }
        }

        /// <summary>
        /// <see cref="WorkFlowStepDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowStepDetail.StatusName"/>
        /// </summary>
        public string StatusName
        {
            get { return Entity != null ? Entity.StatusName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusName, value))
                {
                    Entity.StatusName = value;
                    RaisePropertyChanged(() => StatusName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowStepDetail.StatusStepNo"/>
        /// </summary>
        public int StatusStepNo
        {
            get { return Entity != null ? Entity.StatusStepNo : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusStepNo, value))
                {
                    Entity.StatusStepNo = value;
                    RaisePropertyChanged(() => StatusStepNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowStepDetail.WalId"/>
        /// </summary>
        public string WalId
        {
            get { return Entity != null ? Entity.WalId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WalId, value))
                {
                    Entity.WalId = value;
                    RaisePropertyChanged(() => WalId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// True when the step or its roles changed since it was loaded.
        /// </summary>
        public bool IsStepDirty()
        {
            return _isStepDirty || IsDirty;
        }

        /// <summary>
        /// Maps the roles chosen for the step: a role no longer chosen is marked deleted on a saved
        /// workflow (dropped on a new one), a chosen role not yet in the list is added.
        /// </summary>
        public void MapRolesWithStep(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            if (Entity == null)
            {
                return;
            }
            var chosen = roleList ?? new List<WorkFlowMaintainerRoleResponse>();
            var roles = Entity.RoleList ?? new List<WorkFlowRoleDetail>();
            foreach (var role in roles.Where(r => !chosen.Any(c => c.RoleId == r.RoleId)).ToList())
            {
                if (_isEdit && !string.IsNullOrWhiteSpace(role.WfaId))
                {
                    role.IsDeleted = true;
                }
                else
                {
                    roles.Remove(role);
                }
            }
            foreach (var c in chosen)
            {
                var role = roles.FirstOrDefault(r => r.RoleId == c.RoleId);
                if (role != null)
                {
                    role.IsDeleted = false;
                }
                else
                {
                    roles.Add(new WorkFlowRoleDetail { RoleId = c.RoleId, RoleName = c.RoleName, StatusId = StatusId, Priority = StatusStepNo });
                }
            }
            Entity.RoleList = roles;
            _roleList = null;
            _isStepDirty = true;
            RaisePropertyChanged(() => RoleList);
            ExternalChanges?.Invoke();
        }

        #endregion
    }
}
