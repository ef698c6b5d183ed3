/*
 * Wraps one DrillCampaignHistoryDetail entity so a past drill run can be bound and edited. Almost
 * every property passes through to the entity: reference and nullable getters use ?. and yield
 * null without an entity, bool getters yield false, and each setter writes only when an entity
 * exists and the value differs, then raises PropertyChanged and calls AddConditionalIsDirty.
 * Category is the exception, a value held on the view model through Set that nothing here derives
 * from CategoryId or keeps in step with it. No event handlers are attached, so changes reach
 * listeners only through PropertyChanged.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A past run of a drill campaign.
    /// </summary>
    public class DrillCampaignHistoryDetailViewModel : BaseEntityWrapper<DrillCampaignHistoryDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the base's third argument where the
        /// new-record constructor passes true; the dirty-marking and delete-confirmation flags go
        /// to the base unchanged.
        /// </summary>
        public DrillCampaignHistoryDetailViewModel(DrillCampaignHistoryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignHistoryDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignHistoryDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stored apart from the entity, so setting CategoryId does not change it and setting it
        /// does not change CategoryId or CategoryName; a caller that needs them to agree must set
        /// both.
        /// </summary>
        private DrillCampaignCategory? _category;

        /// <summary>
        /// The drill's category, as the enum of its category id.
        /// </summary>
        public DrillCampaignCategory? Category
        {
            get { return _category; }
            // Written through Set rather than the guarded entity pattern, and this setter does not
            // itself call AddConditionalIsDirty.
            set { Set(() => Category, ref _category, value); }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            // The ?. returns null when Entity is null, so bindings get an empty value instead of
            // an exception.
            get { return Entity?.CategoryId; }
            set
            {
                // With no entity, or when the new id equals the old by string content (two nulls
                // included), nothing is written, notified or marked dirty.
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    // The entity is written before RaisePropertyChanged, so a handler reading the
                    // property gets the new value, and AddConditionalIsDirty runs only after
                    // listeners have been notified.
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.VdhId"/>
        /// </summary>
        public string VdhId
        {
            get { return Entity?.VdhId; }
            set
            {
                if (Entity != null && !Equals(Entity.VdhId, value))
                {
                    Entity.VdhId = value;
                    RaisePropertyChanged(() => VdhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.CompletedDate"/>
        /// </summary>
        public DateTime? CompletedDate
        {
            // Entity?.CompletedDate lifts to DateTime?, so a missing entity and an unset date both
            // read as null and cannot be told apart here.
            get { return Entity?.CompletedDate; }
            set
            {
                // Equals boxes both sides; a null nullable boxes to null, so clearing an already
                // empty date is skipped, and equal dates compare by ticks only, ignoring
                // DateTime.Kind.
                if (Entity != null && !Equals(Entity.CompletedDate, value))
                {
                    Entity.CompletedDate = value;
                    RaisePropertyChanged(() => CompletedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.VdcId"/>
        /// </summary>
        public string VdcId
        {
            get { return Entity?.VdcId; }
            set
            {
                if (Entity != null && !Equals(Entity.VdcId, value))
                {
                    Entity.VdcId = value;
                    RaisePropertyChanged(() => VdcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity?.FromDate; }
            set
            {
                // FromDate and DrillFromDate further down are separate entity fields; writing one
                // never updates the other.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity?.Remarks; }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    // Remarks compare exactly, so a change in letter case or trailing spaces
                    // counts as an edit and marks the row dirty.
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.RefrenceNumber"/>
        /// </summary>
        public string RefrenceNumber
        {
            get { return Entity?.RefrenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.RefrenceNumber, value))
                {
                    Entity.RefrenceNumber = value;
                    RaisePropertyChanged(() => RefrenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity?.Title; }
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
        /// <see cref="DrillCampaignHistoryDetail.IsReportDoneCompleted"/>
        /// </summary>
        public bool IsReportDoneCompleted
        {
            // Uses a ternary instead of ?. because ?. on a bool member would give bool?; with no
            // entity the row reads as not completed.
            get { return Entity != null ? Entity.IsReportDoneCompleted : default(bool); }
            set
            {
                // Boxed bools compare by value, so reassigning the current flag raises nothing.
                if (Entity != null && !Equals(Entity.IsReportDoneCompleted, value))
                {
                    Entity.IsReportDoneCompleted = value;
                    RaisePropertyChanged(() => IsReportDoneCompleted);
                    // Marking the report done does not set CompletedDate; the two are written
                    // independently.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            get { return Entity?.DueDate; }
            set
            {
                // DueDate is stored as given; nothing here computes it from IntervalValue,
                // IntervalType or CompletedDate.
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.IntervalValue"/>
        /// </summary>
        public int? IntervalValue
        {
            // Entity?.IntervalValue yields null both when there is no entity and when the interval
            // is unset.
            get { return Entity?.IntervalValue; }
            set
            {
                // Boxed ints compare by value: setting 7 over 7 is skipped, but setting null over
                // 0, or 0 over null, is a real change that notifies and marks dirty.
                if (Entity != null && !Equals(Entity.IntervalValue, value))
                {
                    Entity.IntervalValue = value;
                    RaisePropertyChanged(() => IntervalValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.IntervalType"/>
        /// </summary>
        public string IntervalType
        {
            get { return Entity?.IntervalType; }
            set
            {
                // The type string and IntervalValue are set independently, so between two
                // assignments the row can hold a new value with an old type, each change notifying
                // separately.
                if (Entity != null && !Equals(Entity.IntervalType, value))
                {
                    Entity.IntervalType = value;
                    RaisePropertyChanged(() => IntervalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.ResponsibilityDesc"/>
        /// </summary>
        public string ResponsibilityDesc
        {
            get { return Entity?.ResponsibilityDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.ResponsibilityDesc, value))
                {
                    Entity.ResponsibilityDesc = value;
                    RaisePropertyChanged(() => ResponsibilityDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.IsCritical"/>
        /// </summary>
        public bool IsCritical
        {
            // Same ternary form as IsReportDoneCompleted; a missing entity reads as not critical.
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
        /// <see cref="DrillCampaignHistoryDetail.GroupId"/>
        /// </summary>
        public string GroupId
        {
            get { return Entity?.GroupId; }
            set
            {
                // As with CategoryId, changing GroupId does not touch GroupName; the pair agrees
                // only if both are set.
                if (Entity != null && !Equals(Entity.GroupId, value))
                {
                    Entity.GroupId = value;
                    RaisePropertyChanged(() => GroupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.GroupName"/>
        /// </summary>
        public string GroupName
        {
            get { return Entity?.GroupName; }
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
        /// <see cref="DrillCampaignHistoryDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    // Setting the display name here leaves CategoryId and Category unchanged.
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.Purpose"/>
        /// </summary>
        public string Purpose
        {
            get { return Entity?.Purpose; }
            set
            {
                if (Entity != null && !Equals(Entity.Purpose, value))
                {
                    Entity.Purpose = value;
                    RaisePropertyChanged(() => Purpose);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity?.PtrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.DclIdResult"/>
        /// </summary>
        public string DclIdResult
        {
            get { return Entity?.DclIdResult; }
            set
            {
                // Like the other id setters, only a changed string reaches the entity; the result
                // id is not checked or looked up here.
                if (Entity != null && !Equals(Entity.DclIdResult, value))
                {
                    Entity.DclIdResult = value;
                    RaisePropertyChanged(() => DclIdResult);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.DcdId"/>
        /// </summary>
        public string DcdId
        {
            get { return Entity?.DcdId; }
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
        /// <see cref="DrillCampaignHistoryDetail.DclIdScheduleBasedOn"/>
        /// </summary>
        public string DclIdScheduleBasedOn
        {
            get { return Entity?.DclIdScheduleBasedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.DclIdScheduleBasedOn, value))
                {
                    // This value is only stored; the class does not recompute DueDate or any other
                    // field when it changes.
                    Entity.DclIdScheduleBasedOn = value;
                    RaisePropertyChanged(() => DclIdScheduleBasedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.TotalHours"/>
        /// </summary>
        public decimal? TotalHours
        {
            get { return Entity?.TotalHours; }
            set
            {
                // Boxed decimals compare by numeric value regardless of scale, so 1.50 written
                // over 1.5 is treated as unchanged and the stored value keeps its scale of 1.5; 2
                // over 1.5 notifies and marks dirty.
                if (Entity != null && !Equals(Entity.TotalHours, value))
                {
                    Entity.TotalHours = value;
                    RaisePropertyChanged(() => TotalHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignHistoryDetail.DrillFromDate"/>
        /// </summary>
        public DateTime? DrillFromDate
        {
            get { return Entity?.DrillFromDate; }
            set
            {
                // Same DateTime? comparison as CompletedDate: a value differing only in Kind is
                // not written, so the entity keeps its original Kind.
                if (Entity != null && !Equals(Entity.DrillFromDate, value))
                {
                    Entity.DrillFromDate = value;
                    RaisePropertyChanged(() => DrillFromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
