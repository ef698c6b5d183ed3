/*
 * Exposes an office MOC approval detail's status, reason, checklist, ModId and closing remark as
 * properties that read from and write to the wrapped entity. One constructor wraps an existing
 * record and the other builds a new one; the new-record constructor also keeps the createNew flag
 * its caller passes. Each setter skips the write when the value equals the current one. Otherwise
 * it updates the entity, calls RaisePropertyChanged for that property and then calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office MOC approval detail, as its views show and edit it.
    /// </summary>
    public class OfficeMOCApprovalDetailViewModel : BaseEntityWrapper<OfficeMOCApprovalDetail>
    {
        #region Constructors

        /// <summary>
        /// The entity goes to the base as given, with no empty substitute for null, unlike the
        /// new-record constructor below; isStartMarkingDirty and showDeleteConfirmation pass
        /// straight through, both true unless the caller says otherwise.
        /// </summary>
        public OfficeMOCApprovalDetailViewModel(OfficeMOCApprovalDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeMOCApprovalDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true, bool createNew = false)
            : base(new OfficeMOCApprovalDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Only this constructor sets CreateNew, so a view model built from an existing entity
            // always reports false.
            CreateNew = createNew;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The createNew flag the view model was built with.
        /// </summary>
        public bool CreateNew { get; }

        /// <summary>
        /// <see cref="OfficeMOCApprovalDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            // With no entity the getters return null and the setters write nothing and raise
            // nothing.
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
        /// <see cref="OfficeMOCApprovalDetail.Reason"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCApprovalDetail.ApprovalCheckList"/>
        /// </summary>
        public List<OfficeMocCheckListDetail> ApprovalCheckList
        {
            get { return Entity?.ApprovalCheckList; }
            set
            {
                // List has no value equality, so assigning a different list with the same items
                // still counts as a change, while editing the current list in place goes through
                // none of this setter.
                if (Entity != null && !Equals(Entity.ApprovalCheckList, value))
                {
                    Entity.ApprovalCheckList = value;
                    RaisePropertyChanged(() => ApprovalCheckList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCApprovalDetail.ModId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCApprovalDetail.ClosedRemark"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
