using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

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

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WorkFlowStepDetail.RoleList"/>
        /// </summary>
        public List<WorkFlowRoleDetail> RoleList
        {
            get { return Entity?.RoleList; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleList, value))
                {
                    Entity.RoleList = value;
                    RaisePropertyChanged(() => RoleList);
                    AddConditionalIsDirty();
                }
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
    }
}
