/*
 * Wraps a crew status detail for its views and adds status-history state. Entity-backed properties
 * write through, notify and call AddConditionalIsDirty only on a real change, while the overlap,
 * edit-lock and payroll flags live only on the wrapper. The callback constructors subscribe the
 * wrapper to its own PropertyChanged. A change to FromDate or ToDate then runs the supplied dates
 * callback, and a change to StatusId runs the status callback. Leave-lock and extension days are
 * fixed at construction; the payroll period is set afterwards through SetPayrollPeriod.
 */
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew status detail, as its views show and edit it.
    /// </summary>
    public class CrewStatusDetailViewModel : BaseEntityWrapper<CrewStatusDetail>
    {
        #region Constructors

        /// <summary>
        /// Existing-entity constructor with false as the third base argument. The callback
        /// constructors chain to it with both options left true.
        /// </summary>
        public CrewStatusDetailViewModel(CrewStatusDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No callbacks and no subscription, so date and status changes made through this instance
        /// call nothing. Entity may be null here, in which case getters return defaults and setters
        /// do nothing.
        /// </summary>
        public CrewStatusDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewStatusDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                // Static Equals treats null to null as unchanged, so only a real change writes the
                // entity, raises a notification and then calls AddConditionalIsDirty. The
                // properties below repeat this order.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.CrewServiceDetailId"/>
        /// </summary>
        public string CrewServiceDetailId
        {
            get { return Entity != null ? Entity.CrewServiceDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewServiceDetailId, value))
                {
                    Entity.CrewServiceDetailId = value;
                    RaisePropertyChanged(() => CrewServiceDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.ExcludeFromPayroll"/>
        /// </summary>
        public bool ExcludeFromPayroll
        {
            get { return Entity != null ? Entity.ExcludeFromPayroll : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.ExcludeFromPayroll, value))
                {
                    Entity.ExcludeFromPayroll = value;
                    RaisePropertyChanged(() => ExcludeFromPayroll);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                // A boxed DateTime? comparison: equal dates, or both null, leave everything
                // untouched, so a no-op assignment does not reach the dates callback.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    // This notification carries the FromDate name, which OnStatusPropertyChanged
                    // matches by nameof to run the dates callback.
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.IsCurrentStatus"/>
        /// </summary>
        public bool IsCurrentStatus
        {
            get { return Entity != null ? Entity.IsCurrentStatus : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCurrentStatus, value))
                {
                    Entity.IsCurrentStatus = value;
                    RaisePropertyChanged(() => IsCurrentStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.IsStatusOnBoard"/>
        /// </summary>
        public bool IsStatusOnBoard
        {
            get { return Entity != null ? Entity.IsStatusOnBoard : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsStatusOnBoard, value))
                {
                    Entity.IsStatusOnBoard = value;
                    RaisePropertyChanged(() => IsStatusOnBoard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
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
        /// <see cref="CrewStatusDetail.SetActiveStatus"/>
        /// </summary>
        public CrewServiceActiveStatus SetActiveStatus
        {
            // Returns the enum's default value when there is no entity.
            get { return Entity != null ? Entity.SetActiveStatus : default(CrewServiceActiveStatus); }
            set
            {
                if (Entity != null && !Equals(Entity.SetActiveStatus, value))
                {
                    Entity.SetActiveStatus = value;
                    RaisePropertyChanged(() => SetActiveStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.SetExternalRecordId"/>
        /// </summary>
        public string SetExternalRecordId
        {
            get { return Entity != null ? Entity.SetExternalRecordId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetExternalRecordId, value))
                {
                    Entity.SetExternalRecordId = value;
                    RaisePropertyChanged(() => SetExternalRecordId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.StatusDescription"/>
        /// </summary>
        public string StatusDescription
        {
            get { return Entity != null ? Entity.StatusDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusDescription, value))
                {
                    Entity.StatusDescription = value;
                    RaisePropertyChanged(() => StatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                // A change here is what reaches the status callback; setting the same id again
                // does not.
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusDetail.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Status history

        /// <summary>
        /// Set only by the callback constructor and readonly, so they cannot be swapped after
        /// construction; both stay null on the other constructors.
        /// </summary>
        private readonly Action _statusDatesChanged;
        private readonly Action _statusIdChanged;
        private bool _isStatusOverlap;
        private bool _isOneDayOverlapPresent;
        private bool _allowServiceOverlap;
        /// <summary>
        /// Starts true, so a record stays editable until the owner sets it false.
        /// </summary>
        private bool _canEditServiceRecord = true;
        private PayPeriodDetails _payrollPeriod;

        /// <summary>
        /// statusDatesChanged is called when the from or to date changes (the overlap check),
        /// statusIdChanged when the status changes; either may be null.
        /// </summary>
        public CrewStatusDetailViewModel(CrewStatusDetail entity, INavigationContext navigationContext, Action statusDatesChanged, Action statusIdChanged)
            : this(entity, navigationContext)
        {
            _statusDatesChanged = statusDatesChanged;
            _statusIdChanged = statusIdChanged;
            // Subscribes to the wrapper's own event rather than the entity's, so only changes made
            // through these properties run the callbacks, not direct entity writes. Nothing here
            // unsubscribes, so the handler stays attached for the wrapper's lifetime.
            PropertyChanged += OnStatusPropertyChanged;
        }

        /// <summary>
        /// isLeaveLockApplicable: the crew's leave locks the record; serviceExtensionDays: the days a
        /// service may be extended by.
        /// </summary>
        public CrewStatusDetailViewModel(CrewStatusDetail entity, INavigationContext navigationContext, Action statusDatesChanged, Action statusIdChanged, bool isLeaveLockApplicable, int? serviceExtensionDays)
            : this(entity, navigationContext, statusDatesChanged, statusIdChanged)
        {
            // Only this constructor sets these. Every other constructor leaves the leave lock
            // false and the extension days null.
            IsLeaveLockApplicable = isLeaveLockApplicable;
            ServiceExtensionDays = serviceExtensionDays;
        }

        public bool IsLeaveLockApplicable { get; private set; }

        public int? ServiceExtensionDays { get; private set; }

        /// <summary>
        /// The record overlaps another in a way the movement types do not allow.
        /// </summary>
        public bool IsStatusOverlap
        {
            get { return _isStatusOverlap; }
            // Unlike the entity-backed properties, these flags are not stored on the entity, and
            // their setters do not call AddConditionalIsDirty themselves.
            set { Set(() => IsStatusOverlap, ref _isStatusOverlap, value); }
        }

        /// <summary>
        /// The record shares only one day with another.
        /// </summary>
        public bool IsOneDayOverlapPresent
        {
            get { return _isOneDayOverlapPresent; }
            set { Set(() => IsOneDayOverlapPresent, ref _isOneDayOverlapPresent, value); }
        }

        /// <summary>
        /// The record's overlap with the edited status is allowed.
        /// </summary>
        public bool AllowServiceOverlap
        {
            get { return _allowServiceOverlap; }
            set { Set(() => AllowServiceOverlap, ref _allowServiceOverlap, value); }
        }

        /// <summary>
        /// False when the record comes from an external system whose fields are locked.
        /// </summary>
        public bool CanEditServiceRecord
        {
            get { return _canEditServiceRecord; }
            set { Set(() => CanEditServiceRecord, ref _canEditServiceRecord, value); }
        }

        /// <summary>
        /// An onshore record that starts after today.
        /// </summary>
        public bool IsFutureOnshoreRecord => !IsStatusOnBoard && FromDate.HasValue && FromDate.Value.Date > DateTime.Today;

        /// <summary>
        /// The payroll period the record's service falls in.
        /// </summary>
        public PayPeriodDetails PayrollPeriod
        {
            get { return _payrollPeriod; }
            // The private setter leaves SetPayrollPeriod as the only way to change the period from
            // outside.
            private set { Set(() => PayrollPeriod, ref _payrollPeriod, value); }
        }

        public void SetPayrollPeriod(PayPeriodDetails payPeriodDetails)
        {
            // Goes through the property setter, so the change is handled by Set like the other
            // wrapper flags; null is passed on as is.
            PayrollPeriod = payPeriodDetails;
        }

        private void OnStatusPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Names are compared exactly. Changing both dates in turn runs the dates callback
            // twice, once for each date.
            if (e.PropertyName == nameof(FromDate) || e.PropertyName == nameof(ToDate))
            {
                // The null-conditional call skips a missing callback, so either callback may be
                // omitted; the same holds for the status callback below.
                _statusDatesChanged?.Invoke();
            }
            else if (e.PropertyName == nameof(StatusId))
            {
                _statusIdChanged?.Invoke();
            }
        }

        #endregion
    }
}
