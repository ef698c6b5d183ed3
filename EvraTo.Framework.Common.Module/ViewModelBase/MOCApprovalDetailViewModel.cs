/*
 * Wraps a MOCApprovalDetail so a page can edit its reason, closing remark, checklist and
 * identifiers. Every constructor hands the base a real MOCApprovalDetail, substituting a new one
 * when given null. Setters follow the pattern of the other wrappers, except that they mark dirty
 * before raising the change notification.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MOCApprovalDetail"/> for the page that fills it in and sends it.
    /// </summary>
    public class MOCApprovalDetailViewModel : BaseEntityWrapper<MOCApprovalDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for an empty MOCApprovalDetail, so a caller that passes null
        /// still gets a wrapper whose setters store values.
        /// </summary>
        public MOCApprovalDetailViewModel(MOCApprovalDetail entity, INavigationContext context)
            : base(entity ?? new MOCApprovalDetail(), context, false)
        {
        }

        /// <summary>
        /// A new, empty item; the caller fills it in.
        /// </summary>
        public MOCApprovalDetailViewModel(INavigationContext context)
            : base(new MOCApprovalDetail(), context, true)
        {
        }

        /// <summary>
        /// A new, empty item; <paramref name="isStartMarkingDirty"/> false keeps its filling in
        /// from marking it dirty.
        /// </summary>
        public MOCApprovalDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new MOCApprovalDetail(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Builds an empty detail with no navigation context. False as the third argument matches
        /// the constructor for existing entities rather than the two for new items.
        /// </summary>
        public MOCApprovalDetailViewModel()
            : base(new MOCApprovalDetail(), null, false)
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
                // Equals on strings compares text, so retyping the same reason changes nothing and
                // marks nothing dirty.
                if (Entity != null && !Equals(Entity.Reason, value))
                {
                    Entity.Reason = value;
                    // Here the dirty mark comes before the notification, the reverse of the lookup
                    // and count wrappers.
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                // List<T> does not override Equals, so this compares references. Adding or
                // removing items in the current list never reaches this setter. Only assigning a
                // different list instance stores it, marks dirty and notifies.
                if (Entity != null && !Equals(Entity.ApprovalCheckList, value))
                {
                    Entity.ApprovalCheckList = value;
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApprovalDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => StatusId);
                }
            }
        }
        #endregion
    }
}
