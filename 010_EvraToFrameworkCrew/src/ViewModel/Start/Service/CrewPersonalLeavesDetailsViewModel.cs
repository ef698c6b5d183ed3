/*
 * Wraps one crew leave ledger entry so a form can bind to it. Each entity-backed property reads
 * through to the wrapped entity and writes back to it, raising a change notification and calling
 * AddConditionalIsDirty only when the new value differs from the stored one. The full constructor
 * registers two validation rules, one on the effective date and one on the number of days.
 * EmploymentStartDate is the only state kept on the view model rather than the entity, and within
 * this class it feeds only the effective-date rule. Every entity-backed property tolerates a
 * missing entity: reads return the type's default and writes are dropped.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    /// <summary>
    /// One entry of a crew member's leave ledger, as the leave ledger list and its add/edit form
    /// show and edit it.
    /// </summary>
    public class CrewPersonalLeavesDetailsViewModel : BaseEntityWrapper<CrewPersonalLeavesDetails>
    {
        #region Constructors

        /// <summary>
        /// Adds neither of the validation rules that the other constructor registers.
        /// </summary>
        public CrewPersonalLeavesDetailsViewModel()
        {
        }

        /// <summary>
        /// The entity goes to the base class with the navigation context and the flags as given,
        /// and isStartMarkingDirty is true when the caller omits it. The effective-date rule
        /// compares only the date parts, so an effective date at 08:00 on the same day as an
        /// employment start at 17:00 passes. When EmploymentStartDate is null, only the blank check
        /// applies.
        /// </summary>
        public CrewPersonalLeavesDetailsViewModel(CrewPersonalLeavesDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // The entry needs an effective date, not before the crew member's employment start,
            // and a number of days.
            AddPropertyValidation(() => EffectiveDate, () => !EffectiveDate.HasValue ? "Effective date cannot be blank."
                : EmploymentStartDate.HasValue && EffectiveDate.Value.Date < EmploymentStartDate.Value.Date ? "Effective date cannot be before the employment start date." : null);
            // Only a null count fails here, so zero and negative values pass this rule.
            AddPropertyValidation(() => Days, () => !Days.HasValue ? "Days cannot be blank." : null);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Held on the view model and never written to the entity, so it is not saved with the
        /// entry. The owner has to set it for the start-date check to have any effect.
        /// </summary>
        private DateTime? _employmentStartDate;
        /// <summary>
        /// The crew member's employment start; the effective date may not fall before it.
        /// </summary>
        public DateTime? EmploymentStartDate
        {
            get { return _employmentStartDate; }
            // Unlike the entity-backed setters below, this one goes through Set and makes no
            // AddConditionalIsDirty call.
            set { Set(() => EmploymentStartDate, ref _employmentStartDate, value); }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.PrlId"/>
        /// </summary>
        public string PrlId
        {
            // With no entity attached this returns null instead of throwing. Every entity-backed
            // property below does the same, each returning its own type's default.
            get { return Entity != null ? Entity.PrlId : default(string); }
            set
            {
                // The static object.Equals compares by value, so assigning the value already held
                // raises no notification and leaves dirtiness alone. With no entity, the
                // assignment is silently discarded. Strings compare ordinally and null differs
                // from an empty string, so changing a null field to an empty string still counts
                // as a change.
                if (Entity != null && !Equals(Entity.PrlId, value))
                {
                    Entity.PrlId = value;
                    RaisePropertyChanged(() => PrlId);
                    // Reached only on a real change, after the new value is already stored in the
                    // entity and the notification has been raised.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.LeaveTypeId"/>
        /// </summary>
        public string LeaveTypeId
        {
            get { return Entity != null ? Entity.LeaveTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LeaveTypeId, value))
                {
                    Entity.LeaveTypeId = value;
                    RaisePropertyChanged(() => LeaveTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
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
        /// <see cref="CrewPersonalLeavesDetails.StatusDesc"/>
        /// </summary>
        public string StatusDesc
        {
            get { return Entity != null ? Entity.StatusDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusDesc, value))
                {
                    Entity.StatusDesc = value;
                    RaisePropertyChanged(() => StatusDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.SubStatusId"/>
        /// </summary>
        public string SubStatusId
        {
            get { return Entity != null ? Entity.SubStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SubStatusId, value))
                {
                    Entity.SubStatusId = value;
                    RaisePropertyChanged(() => SubStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.SubStatusDesc"/>
        /// </summary>
        public string SubStatusDesc
        {
            get { return Entity != null ? Entity.SubStatusDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SubStatusDesc, value))
                {
                    Entity.SubStatusDesc = value;
                    RaisePropertyChanged(() => SubStatusDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.LeaveTypeName"/>
        /// </summary>
        public string LeaveTypeName
        {
            get { return Entity != null ? Entity.LeaveTypeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LeaveTypeName, value))
                {
                    Entity.LeaveTypeName = value;
                    RaisePropertyChanged(() => LeaveTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.Days"/>
        /// </summary>
        public decimal? Days
        {
            get { return Entity != null ? Entity.Days : default(decimal?); }
            set
            {
                // Decimal equality ignores scale. With 2.0 stored, assigning 2.00 counts as equal,
                // so the entity keeps 2.0 and nothing is marked dirty.
                if (Entity != null && !Equals(Entity.Days, value))
                {
                    Entity.Days = value;
                    RaisePropertyChanged(() => Days);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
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
        /// <see cref="CrewPersonalLeavesDetails.EffectiveDate"/>
        /// </summary>
        public DateTime? EffectiveDate
        {
            // Reads null when the entity is missing, which the constructor's rule reports as a
            // blank effective date.
            get { return Entity != null ? Entity.EffectiveDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EffectiveDate, value))
                {
                    Entity.EffectiveDate = value;
                    RaisePropertyChanged(() => EffectiveDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // Nothing in this class ties the end date to the effective date, so an end date
                // earlier than the effective date is accepted here.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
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
        /// <see cref="CrewPersonalLeavesDetails.LeaveRatio"/>
        /// </summary>
        public decimal? LeaveRatio
        {
            get { return Entity != null ? Entity.LeaveRatio : default(decimal?); }
            set
            {
                // Uses the same scale-insensitive comparison as Days, so 1.5 and 1.50 are treated
                // as the same ratio and the second assignment is ignored.
                if (Entity != null && !Equals(Entity.LeaveRatio, value))
                {
                    Entity.LeaveRatio = value;
                    RaisePropertyChanged(() => LeaveRatio);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.ServiceDays"/>
        /// </summary>
        public int? ServiceDays
        {
            get { return Entity != null ? Entity.ServiceDays : default(int?); }
            set
            {
                // Boxed int? values compare by value and two nulls are equal, so assigning null
                // over null does nothing.
                if (Entity != null && !Equals(Entity.ServiceDays, value))
                {
                    Entity.ServiceDays = value;
                    RaisePropertyChanged(() => ServiceDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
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
        /// <see cref="CrewPersonalLeavesDetails.BalanceDays"/>
        /// </summary>
        public decimal BalanceDays
        {
            // Not nullable, so a missing entity reads as 0 and cannot be told apart from a real
            // zero balance.
            get { return Entity != null ? Entity.BalanceDays : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BalanceDays, value))
                {
                    Entity.BalanceDays = value;
                    RaisePropertyChanged(() => BalanceDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity != null ? Entity.Notes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.UpdatedOn"/>
        /// </summary>
        public DateTime? UpdatedOn
        {
            get { return Entity != null ? Entity.UpdatedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    // Writing this timestamp through the wrapper counts as an edit, just like any
                    // other entity-backed property.
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.IsAllowNegative"/>
        /// </summary>
        public bool? IsAllowNegative
        {
            // A nullable bool has three states. Null and false are different values to the guard,
            // so changing null to false raises a notification and calls AddConditionalIsDirty.
            get { return Entity != null ? Entity.IsAllowNegative : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAllowNegative, value))
                {
                    Entity.IsAllowNegative = value;
                    RaisePropertyChanged(() => IsAllowNegative);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalLeavesDetails.IsCancelled"/>
        /// </summary>
        public bool IsCancelled
        {
            // Not nullable, so with no entity this reads false, the same as an entry that is not
            // cancelled.
            get { return Entity != null ? Entity.IsCancelled : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
