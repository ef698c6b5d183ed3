using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A MOC approval detail, as its views show and edit it.
    /// </summary>
    public class MOCApprovalDetailViewModel : BaseEntityWrapper<MOCApprovalDetail>
    {
        #region Constructors

        public MOCApprovalDetailViewModel(MOCApprovalDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MOCApprovalDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MOCApprovalDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCApprovalDetail.Reason"/>
        /// </summary>
        public string Reason
        {
            get { return Entity?.Reason; }
            set
            {
                if (Entity != null && !Equals(Entity.Reason, value))
                {
                    Entity.Reason = value;
                    RaisePropertyChanged(() => Reason);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApprovalDetail.ClosedRemark"/>
        /// </summary>
        public string ClosedRemark
        {
            get { return Entity?.ClosedRemark; }
            set
            {
                if (Entity != null && !Equals(Entity.ClosedRemark, value))
                {
                    Entity.ClosedRemark = value;
                    RaisePropertyChanged(() => ClosedRemark);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApprovalDetail.ApprovalCheckList"/>
        /// </summary>
        public List<MocCheckListDetail> ApprovalCheckList
        {
            get { return Entity?.ApprovalCheckList; }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovalCheckList, value))
                {
                    Entity.ApprovalCheckList = value;
                    RaisePropertyChanged(() => ApprovalCheckList);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApprovalDetail.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        #endregion
    }
}
