/*
 * Wraps a CrewAvailabilityNotificationMain entity so a crew member's availability can be edited:
 * the from date, contract length and unit, preferred onboard date, availability flag and audit
 * fields. Reads and writes go to the entity with the same pattern as the other wrappers. A read
 * returns the default when there is no entity. On a real change a write is followed by
 * notification and AddConditionalIsDirty. Validation is opt-in: no constructor registers rules, so
 * a caller must invoke CreateValidations for the full set or CreateClearFromDateValidation for the
 * from-date rule alone.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.CrewAvailabilityNotificationMainTypes;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's notice of availability for service.
    /// </summary>
    public class CrewAvailabilityNotificationMainViewModel : BaseEntityWrapper<CrewAvailabilityNotificationMain>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor that sets IsForCalendarView; the parameter defaults to
        /// false, and the other two constructors leave the property false.
        /// </summary>
        public CrewAvailabilityNotificationMainViewModel(CrewAvailabilityNotificationMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isForCalendarView = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            IsForCalendarView = isForCalendarView;
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewAvailabilityNotificationMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewAvailabilityNotificationMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is passed to the base; until one is present, properties read their defaults
        /// and ignore writes.
        /// </summary>
        public CrewAvailabilityNotificationMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAvailabilityNotificationMain.FromDate"/>
        /// </summary>
        public Nullable<System.DateTime> FromDate
        {
            // Nullable<DateTime> is the same type as DateTime?; null means no start date has been
            // entered, which the from-date rule rejects.
            get { return Entity != null ? Entity.FromDate : default(Nullable<System.DateTime>); }
            set
            {
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAvailabilityNotificationMain.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            // Entity?. gives the same result as the explicit null check used by the other getters.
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
        /// <see cref="CrewAvailabilityNotificationMain.ContractLength"/>
        /// </summary>
        public Nullable<int> ContractLength
        {
            // Null means no length was given; the length and unit rules only apply once it has a
            // value.
            get { return Entity != null ? Entity.ContractLength : default(Nullable<int>); }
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
        /// <see cref="CrewAvailabilityNotificationMain.PreferredOnBoardDate"/>
        /// </summary>
        public Nullable<System.DateTime> PreferredOnBoardDate
        {
            get { return Entity != null ? Entity.PreferredOnBoardDate : default(Nullable<System.DateTime>); }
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

        /// <summary>
        /// <see cref="CrewAvailabilityNotificationMain.CrewId"/>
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
        /// <see cref="CrewAvailabilityNotificationMain.IsAvailable"/>
        /// </summary>
        public bool IsAvailable
        {
            // Non-nullable: without an entity this reads false, which looks the same as an entity
            // marked unavailable.
            get { return Entity != null ? Entity.IsAvailable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAvailable, value))
                {
                    Entity.IsAvailable = value;
                    RaisePropertyChanged(() => IsAvailable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAvailabilityNotificationMain.CanIsEstimated"/>
        /// </summary>
        public Nullable<bool> CanIsEstimated
        {
            get { return Entity != null ? Entity.CanIsEstimated : default(Nullable<bool>); }
            set
            {
                if (Entity != null && !Equals(Entity.CanIsEstimated, value))
                {
                    Entity.CanIsEstimated = value;
                    RaisePropertyChanged(() => CanIsEstimated);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAvailabilityNotificationMain.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity?.UpdatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAvailabilityNotificationMain.UpdatedOn"/>
        /// </summary>
        public System.DateTime UpdatedOn
        {
            // Reads DateTime.MinValue when there is no entity, because that is default(DateTime).
            get { return Entity != null ? Entity.UpdatedOn : default(System.DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAvailabilityNotificationMain.CrewAvailabilityNotificationId"/>
        /// </summary>
        public string CrewAvailabilityNotificationId
        {
            get { return Entity?.CrewAvailabilityNotificationId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewAvailabilityNotificationId, value))
                {
                    Entity.CrewAvailabilityNotificationId = value;
                    RaisePropertyChanged(() => CrewAvailabilityNotificationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Whether the availability is shown in the calendar view (as its caller built it).
        /// </summary>
        public bool IsForCalendarView { get; }
        #endregion

        #region Validation

        /// <summary>
        /// The rules of an availability the user filled in: a from date, a contract length above
        /// zero with its unit, and a preferred onboard date not before the from date.
        /// </summary>
        public void CreateValidations()
        {
            // Registers the from-date rule first, then the three dependent rules. Each rule is a
            // lambda that reads the properties when it runs, not when it is registered, so it sees
            // later edits.
            CreateClearFromDateValidation();
            // Null passes; only a present value of zero or below fails. Example: ContractLength 0
            // gives the message, while 3 and null give null.
            AddPropertyValidation(() => ContractLength, () => ContractLength.HasValue && ContractLength <= 0 ? "Contract length should be greater than zero." : null);
            // The unit is required only once a length exists. Length 6 with unit "  " fails
            // because whitespace counts as blank, while no length and no unit passes.
            AddPropertyValidation(() => ContractLengthUnit, () => ContractLength.HasValue && string.IsNullOrWhiteSpace(ContractLengthUnit) ? "Contract length unit cannot be blank." : null);
            // Compares calendar dates only and skips the check if either date is missing. Example:
            // from date day 10 at 18:00 and preferred day 10 at 08:00 passes because both .Date
            // values match; preferred day 9 fails.
            AddPropertyValidation(() => PreferredOnBoardDate, () => PreferredOnBoardDate.HasValue && FromDate.HasValue && PreferredOnBoardDate.Value.Date < FromDate.Value.Date ? "Preferred onboard date cannot be before the available from date." : null);
        }

        /// <summary>
        /// The from date is required.
        /// </summary>
        public void CreateClearFromDateValidation()
        {
            // Returns null, meaning no error, as soon as FromDate has any value; with no entity
            // FromDate reads null, so this rule reports the message.
            AddPropertyValidation(() => FromDate, () => !FromDate.HasValue ? "Available from date cannot be blank." : null);
        }

        #endregion
    }
}
