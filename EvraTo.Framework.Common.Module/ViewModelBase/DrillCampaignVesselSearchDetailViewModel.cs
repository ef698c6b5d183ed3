/*
 * Wraps one vessel row of a drill campaign search result so views can bind to it and edit it.
 * Every entity property reads through to the wrapped record and yields the type's default (null or
 * false) while no record is wrapped. Every setter writes only when a record exists and the value
 * differs, then raises that property's change notification and calls AddConditionalIsDirty, in
 * that order. StatusEnum and IsOverDue are not stored: they are worked out from Status on each
 * read.
 */
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel of a drill campaign, as the campaign's vessel search lists it.
    /// </summary>
    public class DrillCampaignVesselSearchDetailViewModel : BaseEntityWrapper<DrillCampaignVesselSearchDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps a record that already exists. The third base argument is false here, while the
        /// constructor below passes true with a fresh empty record. The two flags after it go to
        /// the base unchanged.
        /// </summary>
        public DrillCampaignVesselSearchDetailViewModel(DrillCampaignVesselSearchDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignVesselSearchDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignVesselSearchDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The status as the enum; null when the status is empty or unknown.
        /// </summary>
        public DrillCampaignStatus? StatusEnum => string.IsNullOrWhiteSpace(Status) ? (DrillCampaignStatus?)null : Status.TryGetEnumById<DrillCampaignStatus>();

        /// <summary>
        /// Reads StatusEnum anew on each call. A null StatusEnum compares unequal to Overdue, so an
        /// empty, whitespace or unrecognised Status gives false rather than throwing.
        /// </summary>
        public bool IsOverDue => StatusEnum == DrillCampaignStatus.Overdue;

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.VdcId"/>
        /// </summary>
        public string VdcId
        {
            // With no wrapped record the null-conditional read returns null instead of throwing.
            get { return Entity?.VdcId; }
            set
            {
                // The static object.Equals treats two nulls as equal and never dereferences a null
                // side. Writing null over null, or a binding writing the same id back, changes
                // nothing: there is no notification and no dirty mark.
                if (Entity != null && !Equals(Entity.VdcId, value))
                {
                    // The record is written before the notification, so any handler that reads
                    // VdcId back sees the new value.
                    Entity.VdcId = value;
                    RaisePropertyChanged(() => VdcId);
                    // The dirty call follows every accepted write, which is how the base class
                    // learns the record changed.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.CurrentdueDate"/>
        /// </summary>
        public DateTime? CurrentdueDate
        {
            // Returns null both when no record is wrapped and when the record holds no due date.
            get { return Entity?.CurrentdueDate; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A UTC value and a local
                // value with the same ticks count as equal, and the setter leaves the stored value
                // alone.
                if (Entity != null && !Equals(Entity.CurrentdueDate, value))
                {
                    Entity.CurrentdueDate = value;
                    RaisePropertyChanged(() => CurrentdueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.ReqRescheduledDate"/>
        /// </summary>
        public DateTime? ReqRescheduledDate
        {
            get { return Entity?.ReqRescheduledDate; }
            set
            {
                // Clearing the date counts as a change: null against a stored date is unequal, so
                // the record's value becomes null and the row is marked dirty.
                if (Entity != null && !Equals(Entity.ReqRescheduledDate, value))
                {
                    Entity.ReqRescheduledDate = value;
                    RaisePropertyChanged(() => ReqRescheduledDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.IntervalValue"/>
        /// </summary>
        public int? IntervalValue
        {
            get { return Entity?.IntervalValue; }
            set
            {
                // The nullable int is boxed for the comparison. 5 against 5 is equal and skipped,
                // while 0 against null is unequal, so zero and no value stay distinct.
                if (Entity != null && !Equals(Entity.IntervalValue, value))
                {
                    Entity.IntervalValue = value;
                    RaisePropertyChanged(() => IntervalValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.IntervalTypeShortCode"/>
        /// </summary>
        public string IntervalTypeShortCode
        {
            // This short code is a separate field from IntervalType and IntervalTypeCodeDesc.
            // Setting any one of the three neither updates nor notifies the others.
            get { return Entity?.IntervalTypeShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.IntervalTypeShortCode, value))
                {
                    Entity.IntervalTypeShortCode = value;
                    RaisePropertyChanged(() => IntervalTypeShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
            set
            {
                // CategoryName is a string of its own: setting it does not change Category or
                // raise its notification, nor the reverse.
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.GroupId"/>
        /// </summary>
        public string GroupId
        {
            // GroupId and GroupName are set independently, so a new id leaves the stored name as
            // it was.
            get { return Entity?.GroupId; }
            set
            {
                if (Entity != null && !Equals(Entity.GroupId, value))
                {
                    Entity.GroupId = value;
                    RaisePropertyChanged(() => GroupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.Category"/>
        /// </summary>
        public DrillCampaignCategory? Category
        {
            // With no record the category is null, not the enum's first member, so a view can tell
            // a missing record from a real category.
            get { return Entity != null ? Entity.Category : default(DrillCampaignCategory?); }
            set
            {
                // Enum values are compared after boxing. The same member is equal to itself, and
                // null against any member is unequal, so clearing the category is written through.
                if (Entity != null && !Equals(Entity.Category, value))
                {
                    Entity.Category = value;
                    RaisePropertyChanged(() => Category);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.Status"/>
        /// </summary>
        public string Status
        {
            get { return Entity != null ? Entity.Status : default(string); }
            set
            {
                // This setter notifies Status alone. StatusEnum and IsOverDue, derived from it,
                // raise no notification of their own.
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no record the flag reads false, the same as a record that is not deleted, so
            // the getter alone can't tell the two apart.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // With no record the assignment is dropped without error and without any
                // notification.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.DcdId"/>
        /// </summary>
        public string DcdId
        {
            get { return Entity != null ? Entity.DcdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DcdId, value))
                {
                    Entity.DcdId = value;
                    RaisePropertyChanged(() => DcdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.LastDoneDate"/>
        /// </summary>
        public DateTime? LastDoneDate
        {
            get { return Entity != null ? Entity.LastDoneDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LastDoneDate, value))
                {
                    Entity.LastDoneDate = value;
                    RaisePropertyChanged(() => LastDoneDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.RefNo"/>
        /// </summary>
        public string RefNo
        {
            get { return Entity != null ? Entity.RefNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RefNo, value))
                {
                    Entity.RefNo = value;
                    RaisePropertyChanged(() => RefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.GroupName"/>
        /// </summary>
        public string GroupName
        {
            get { return Entity != null ? Entity.GroupName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.GroupName, value))
                {
                    Entity.GroupName = value;
                    RaisePropertyChanged(() => GroupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity != null ? Entity.Title : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.IntervalTypeCodeDesc"/>
        /// </summary>
        public string IntervalTypeCodeDesc
        {
            get { return Entity != null ? Entity.IntervalTypeCodeDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IntervalTypeCodeDesc, value))
                {
                    Entity.IntervalTypeCodeDesc = value;
                    RaisePropertyChanged(() => IntervalTypeCodeDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.Responsibility"/>
        /// </summary>
        public string Responsibility
        {
            get { return Entity != null ? Entity.Responsibility : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Responsibility, value))
                {
                    Entity.Responsibility = value;
                    RaisePropertyChanged(() => Responsibility);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.Remark"/>
        /// </summary>
        public string Remark
        {
            get { return Entity != null ? Entity.Remark : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Remark, value))
                {
                    Entity.Remark = value;
                    RaisePropertyChanged(() => Remark);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.IntervalType"/>
        /// </summary>
        public string IntervalType
        {
            get { return Entity != null ? Entity.IntervalType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IntervalType, value))
                {
                    Entity.IntervalType = value;
                    RaisePropertyChanged(() => IntervalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.DueDateBeforeResc"/>
        /// </summary>
        public DateTime? DueDateBeforeResc
        {
            get { return Entity != null ? Entity.DueDateBeforeResc : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.DueDateBeforeResc, value))
                {
                    Entity.DueDateBeforeResc = value;
                    RaisePropertyChanged(() => DueDateBeforeResc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.ResponsibilityShortCode"/>
        /// </summary>
        public string ResponsibilityShortCode
        {
            // Kept apart from Responsibility: each has its own setter, and changing one neither
            // updates nor notifies the other.
            get { return Entity != null ? Entity.ResponsibilityShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ResponsibilityShortCode, value))
                {
                    Entity.ResponsibilityShortCode = value;
                    RaisePropertyChanged(() => ResponsibilityShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.NextDueDateList"/>
        /// </summary>
        public List<DrillCampaignNextDueDate>? NextDueDateList
        {
            get { return Entity != null ? Entity.NextDueDateList : default(List<DrillCampaignNextDueDate>?); }
            set
            {
                // Lists compare by reference here. Assigning a new list with the same items counts
                // as a change. Adding to or removing from the list already held never reaches this
                // setter and marks nothing dirty.
                if (Entity != null && !Equals(Entity.NextDueDateList, value))
                {
                    Entity.NextDueDateList = value;
                    RaisePropertyChanged(() => NextDueDateList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.IsStanding"/>
        /// </summary>
        public bool IsStanding
        {
            get { return Entity != null ? Entity.IsStanding : default(bool); }
            set
            {
                // Booleans compare by value, so a binding that writes back the state already held
                // is ignored.
                if (Entity != null && !Equals(Entity.IsStanding, value))
                {
                    Entity.IsStanding = value;
                    RaisePropertyChanged(() => IsStanding);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.VdcDescription"/>
        /// </summary>
        public string VdcDescription
        {
            get { return Entity != null ? Entity.VdcDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VdcDescription, value))
                {
                    Entity.VdcDescription = value;
                    RaisePropertyChanged(() => VdcDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.IsCritical"/>
        /// </summary>
        public bool IsCritical
        {
            get { return Entity != null ? Entity.IsCritical : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.RescheduledDate"/>
        /// </summary>
        public DateTime? RescheduledDate
        {
            // Held apart from ReqRescheduledDate and DueDateBeforeResc; each of the three dates
            // has its own setter, and none changes the others.
            get { return Entity != null ? Entity.RescheduledDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.RescheduledDate, value))
                {
                    Entity.RescheduledDate = value;
                    RaisePropertyChanged(() => RescheduledDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
