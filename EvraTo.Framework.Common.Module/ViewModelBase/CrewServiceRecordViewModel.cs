/*
 * Wraps a crew service record for its views. Each entity-backed property reads through to the
 * wrapped entity. On a real change it writes the entity, raises a change notification and then
 * calls AddConditionalIsDirty. The timeline region adds view-only state that never touches the
 * entity: a visible start, a bar length and a row type that fall back to values derived from the
 * entity's dates and ids when not set, plus the calendar, training and cadet event fields and the
 * preferred-onboard marker. SetPreferredOnboardDetails reads the entity's flags and dates, so it
 * gives the right answer only after those are in place.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew service record, as its views show and edit it.
    /// </summary>
    public class CrewServiceRecordViewModel : BaseEntityWrapper<CrewServiceRecord>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record. It passes false as the third base argument, which the
        /// constructor below sets to true for a fresh entity, and forwards the dirty-marking and
        /// delete-confirmation choices unchanged.
        /// </summary>
        public CrewServiceRecordViewModel(CrewServiceRecord entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewServiceRecordViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewServiceRecord(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity to the base parameterless constructor. While Entity is null, every getter
        /// here returns null or false and every entity-backed setter does nothing.
        /// </summary>
        public CrewServiceRecordViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewServiceRecord.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            // Reads through to the entity on each call, so a change made directly on the entity
            // shows here but raises no notification.
            get { return Entity?.ServiceId; }
            set
            {
                // Static Equals handles null on either side, so a repeated value, including null
                // to null, raises nothing and leaves the dirty state alone. For the nullable and
                // bool properties the values are boxed and compared by value.
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    // The entity is written before the notification so that listeners reading
                    // ServiceId already see the new value, and AddConditionalIsDirty comes last.
                    // Every entity-backed property below follows this same order.
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.SetActiveStatusId"/>
        /// </summary>
        public int? SetActiveStatusId
        {
            get { return Entity?.SetActiveStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetActiveStatusId, value))
                {
                    Entity.SetActiveStatusId = value;
                    RaisePropertyChanged(() => SetActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.PlanningStatusId"/>
        /// </summary>
        public string PlanningStatusId
        {
            get { return Entity?.PlanningStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusId, value))
                {
                    Entity.PlanningStatusId = value;
                    RaisePropertyChanged(() => PlanningStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.ContractStartDate"/>
        /// </summary>
        public DateTime? ContractStartDate
        {
            // Feeds the ContractDuration fallback when VisibleStartDate is null; changing it
            // raises no notification for ContractDuration.
            get { return Entity?.ContractStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractStartDate, value))
                {
                    Entity.ContractStartDate = value;
                    RaisePropertyChanged(() => ContractStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.ContractEndDate"/>
        /// </summary>
        public DateTime? ContractEndDate
        {
            // The end point of the derived ContractDuration; when it is null, the derived length
            // is null too.
            get { return Entity?.ContractEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractEndDate, value))
                {
                    Entity.ContractEndDate = value;
                    RaisePropertyChanged(() => ContractEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.VesselFlag"/>
        /// </summary>
        public string VesselFlag
        {
            get { return Entity?.VesselFlag; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselFlag, value))
                {
                    Entity.VesselFlag = value;
                    RaisePropertyChanged(() => VesselFlag);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.BackgroundColor"/>
        /// </summary>
        public string BackgroundColor
        {
            get { return Entity?.BackgroundColor; }
            set
            {
                if (Entity != null && !Equals(Entity.BackgroundColor, value))
                {
                    Entity.BackgroundColor = value;
                    RaisePropertyChanged(() => BackgroundColor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.CrewStatusId"/>
        /// </summary>
        public string CrewStatusId
        {
            get { return Entity != null ? Entity.CrewStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewStatusId, value))
                {
                    Entity.CrewStatusId = value;
                    RaisePropertyChanged(() => CrewStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.IsAvailabilityRecord"/>
        /// </summary>
        public bool IsAvailabilityRecord
        {
            // Checked by SetPreferredOnboardDetails: an availability record is never marked as the
            // preferred-onboard row.
            get { return Entity != null ? Entity.IsAvailabilityRecord : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAvailabilityRecord, value))
                {
                    Entity.IsAvailabilityRecord = value;
                    RaisePropertyChanged(() => IsAvailabilityRecord);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.IsOverlap"/>
        /// </summary>
        public bool IsOverlap
        {
            get { return Entity != null ? Entity.IsOverlap : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOverlap, value))
                {
                    Entity.IsOverlap = value;
                    RaisePropertyChanged(() => IsOverlap);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.IsTravelRecord"/>
        /// </summary>
        public bool IsTravelRecord
        {
            get { return Entity != null ? Entity.IsTravelRecord : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTravelRecord, value))
                {
                    Entity.IsTravelRecord = value;
                    RaisePropertyChanged(() => IsTravelRecord);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="CrewServiceRecord.ContractLength"/>
        /// </summary>
        public int? ContractLength
        {
            get { return Entity?.ContractLength; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            get { return Entity?.ContractLengthUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    RaisePropertyChanged(() => ContractLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.PreferredOnBoardDate"/>
        /// </summary>
        public DateTime? PreferredOnBoardDate
        {
            // Also read by SetPreferredOnboardDetails, which copies it into VisibleStartDate;
            // changing it later does not re-run that method.
            get { return Entity?.PreferredOnBoardDate; }
            set
            {
                if (Entity != null && !Equals(Entity.PreferredOnBoardDate, value))
                {
                    Entity.PreferredOnBoardDate = value;
                    RaisePropertyChanged(() => PreferredOnBoardDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #region Timeline

        /// <summary>
        /// Backing fields for the two overridable timeline values. Null means use the derived
        /// value, so assigning null restores the fallback.
        /// </summary>
        private string _recordtype;
        private TimeSpan? _contractDuration;

        /// <summary>
        /// Where the record's bar starts on the timeline (the contract start, or the period start
        /// when the contract began before it).
        /// </summary>
        public DateTime? VisibleStartDate { get; set; }

        /// <summary>
        /// The bar's length: as set, else from the visible start to the contract end.
        /// </summary>
        public TimeSpan? ContractDuration
        {
            // Lifted DateTime? subtraction gives null if the end is null or both starts are null.
            // Example: a contract ending 30 days after its start, with no visible start, gives 30
            // days. With a visible start 10 days after the contract start it gives 20 days. A set
            // value wins even after the dates change.
            get { return _contractDuration ?? ContractEndDate - (VisibleStartDate ?? ContractStartDate); }
            set { _contractDuration = value; }
        }

        /// <summary>
        /// "Service" or "Event" (the timeline's row): as set, else "Service" for a record with a
        /// service id and "Event" for one with an event id.
        /// </summary>
        public string Recordtype
        {
            // A service id wins over an event id when both are present. Whitespace-only ids count
            // as absent, and with neither id the result is null. EventId is read straight from the
            // entity because it has no wrapper property here.
            get { return _recordtype ?? (!string.IsNullOrWhiteSpace(ServiceId) ? "Service" : !string.IsNullOrWhiteSpace(Entity?.EventId) ? "Event" : null); }
            set { _recordtype = value; }
        }

        /// <summary>
        /// "MajorOverdue" or "MinorOverdue" for the overdue bar after an onboard contract.
        /// </summary>
        public string OverdueType { get; set; }

        /// <summary>
        /// Plain view-only properties filled by whoever builds the timeline. They are not stored on
        /// the entity, raise no notification and do not call AddConditionalIsDirty.
        /// </summary>
        public bool IsCalenderEventRecord { get; set; }
        public bool IsTrainingEventRecord { get; set; }
        public bool IsCadetProgramDetailsEventRecord { get; set; }
        public string CalenderEventContactName { get; set; }
        public string CalenderEventTitle { get; set; }
        public DateTime CalenderEventStart { get; set; }
        public DateTime CalenderEventEnd { get; set; }
        public string CalenderEventDescription { get; set; }
        public CadetProgramDetailsForTimelineResponse CadetProgramDetails { get; set; }
        public string TravelType { get; set; }
        public string LinkTo { get; set; }
        public string LinkToDescription { get; set; }

        /// <summary>
        /// A travel record departing a port (shown at its arrival date).
        /// </summary>
        public bool IsFDSRecord { get; set; }

        /// <summary>
        /// The row that holds the crew member's preferred onboard date (no availability record).
        /// </summary>
        public bool IsPreferredOnBoard { get; private set; }

        /// <summary>
        /// Marks the row that holds the preferred onboard date and starts its bar on that date.
        /// </summary>
        public void SetPreferredOnboardDetails()
        {
            // Recomputed on every call, so it becomes false for an availability record or a
            // missing preferred date even if it was true before.
            IsPreferredOnBoard = !IsAvailabilityRecord && PreferredOnBoardDate.HasValue;
            if (IsPreferredOnBoard)
            {
                // Only the true case moves the bar start; when false, VisibleStartDate keeps
                // whatever it held. Because ContractDuration falls back to VisibleStartDate first,
                // the derived length now runs from the preferred date to the contract end.
                VisibleStartDate = PreferredOnBoardDate;
            }
            // The private setter is a plain auto-property with no notification, so this raise is
            // what lets bound views see the new flag. It fires even when the value did not change.
            RaisePropertyChanged(() => IsPreferredOnBoard);
        }

        #endregion

        #endregion
    }
}
