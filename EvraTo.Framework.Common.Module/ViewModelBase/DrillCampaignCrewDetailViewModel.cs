/*
 * Wraps one DrillCampaignCrewDetail entity as a bindable row of a drill campaign's crew or
 * attendee list. Nearly every property passes straight through to the entity: its getter yields
 * false or null when Entity is null, and its setter writes only when an entity exists and the
 * value really differs, then raises PropertyChanged and calls AddConditionalIsDirty in that order.
 * IsOtherAttendee and ReportProgressToDate are kept on the view model instead and never reach the
 * entity. Every constructor hooks OnRowPropertyChanged, which sends an IsSelected change to
 * OnSelected, unless SetIsSelectedInternally is running, and sends any other change to
 * ExternalChanges.
 */
using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member taking part in a drill campaign.
    /// </summary>
    public class DrillCampaignCrewDetailViewModel : BaseEntityWrapper<DrillCampaignCrewDetail>
    {
        #region Events

        /// <summary>
        /// Raised when IsMeetingAttendend changes.
        /// </summary>
        public event EventHandler IsMeetingAttendendChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves the entity to whatever the base parameterless constructor provides; while Entity
        /// is null, each pass-through getter returns false or null and each pass-through setter
        /// ignores the value.
        /// </summary>
        public DrillCampaignCrewDetailViewModel()
        {
            // Each constructor subscribes on its own; a row built without this hook would never
            // call OnSelected or ExternalChanges, because those callbacks are driven only by the
            // row's own PropertyChanged.
            PropertyChanged += OnRowPropertyChanged;
        }

        /// <summary>
        /// Wraps an existing entity, passing false as the base's third argument where the
        /// new-record constructor passes true; isStartMarkingDirty and showDeleteConfirmation go to
        /// the base unchanged.
        /// </summary>
        public DrillCampaignCrewDetailViewModel(DrillCampaignCrewDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            PropertyChanged += OnRowPropertyChanged;
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignCrewDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignCrewDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // The new-record constructor creates a fresh entity, so Entity is not null on this
            // path, and it always passes true for delete confirmation; the subscription is
            // repeated here because the constructors do not chain to one another.
            PropertyChanged += OnRowPropertyChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Held only in this view model: writing it changes neither the entity nor, directly, the
        /// dirty state, so its value is lost if only the entity is kept.
        /// </summary>
        private bool _isOtherAttendee;

        /// <summary>
        /// The row is an attendee who is not crew (name, position and company given).
        /// </summary>
        public bool IsOtherAttendee
        {
            get { return _isOtherAttendee; }
            // Set is the base class's change helper rather than the entity pattern used below; a
            // notification for this property is not for IsSelected, so OnRowPropertyChanged passes
            // it to ExternalChanges.
            set { Set(() => IsOtherAttendee, ref _isOtherAttendee, value); }
        }

        /// <summary>
        /// Also view-model-only, like _isOtherAttendee; nothing in this class fills it from the
        /// entity.
        /// </summary>
        private DateTime? _reportProgressToDate;

        /// <summary>
        /// The completed date of the report the attendee is listed in.
        /// </summary>
        public DateTime? ReportProgressToDate
        {
            get { return _reportProgressToDate; }
            set { Set(() => ReportProgressToDate, ref _reportProgressToDate, value); }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.IsMeetingAttendend"/>
        /// </summary>
        public bool IsMeetingAttendend
        {
            // Reads false when there is no entity, so a row without one shows as not attended.
            get { return Entity != null && Entity.IsMeetingAttendend; }
            set
            {
                // The guard makes the setter idempotent: setting true on a row already marked
                // true, or on a row with no entity, raises nothing, marks nothing dirty and fires
                // no IsMeetingAttendendChanged.
                if (Entity != null && Entity.IsMeetingAttendend != value)
                {
                    Entity.IsMeetingAttendend = value;
                    // Notifying first means OnRowPropertyChanged runs ExternalChanges before
                    // AddConditionalIsDirty and before IsMeetingAttendendChanged, so that callback
                    // already sees the new entity value.
                    RaisePropertyChanged(() => IsMeetingAttendend);
                    AddConditionalIsDirty();
                    // Fired last, after the entity write, the notification and the dirty mark, so
                    // a subscriber reading the row sees the finished change; with no subscriber
                    // the ?. makes it a no-op.
                    IsMeetingAttendendChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Equals(object, object) compares the boxed bools by value, so deleting an already
                // deleted row changes nothing and does not touch the dirty state.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                // Strings compare by content and two nulls count as equal: writing "A" over "A",
                // or null over null, skips the write, the notification and AddConditionalIsDirty.
                // Every string property below follows the same rule.
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.CrwIdTp"/>
        /// </summary>
        public string CrwIdTp
        {
            get { return Entity != null ? Entity.CrwIdTp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwIdTp, value))
                {
                    Entity.CrwIdTp = value;
                    RaisePropertyChanged(() => CrwIdTp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.VclId"/>
        /// </summary>
        public string VclId
        {
            get { return Entity != null ? Entity.VclId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VclId, value))
                {
                    Entity.VclId = value;
                    RaisePropertyChanged(() => VclId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.VdcId"/>
        /// </summary>
        public string VdcId
        {
            get { return Entity != null ? Entity.VdcId : default(string); }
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
        /// <see cref="DrillCampaignCrewDetail.CrewName"/>
        /// </summary>
        public string CrewName
        {
            get { return Entity != null ? Entity.CrewName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewName, value))
                {
                    Entity.CrewName = value;
                    RaisePropertyChanged(() => CrewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity != null ? Entity.RnkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.RankDescription"/>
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
        /// <see cref="DrillCampaignCrewDetail.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity != null ? Entity.DepId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepId, value))
                {
                    Entity.DepId = value;
                    RaisePropertyChanged(() => DepId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.DepartmentDescription"/>
        /// </summary>
        public string DepartmentDescription
        {
            get { return Entity != null ? Entity.DepartmentDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentDescription, value))
                {
                    Entity.DepartmentDescription = value;
                    RaisePropertyChanged(() => DepartmentDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.DepartmentShortCode"/>
        /// </summary>
        public string DepartmentShortCode
        {
            get { return Entity != null ? Entity.DepartmentShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentShortCode, value))
                {
                    Entity.DepartmentShortCode = value;
                    RaisePropertyChanged(() => DepartmentShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.Notes"/>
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
        /// <see cref="DrillCampaignCrewDetail.DclIdParticipantType"/>
        /// </summary>
        public string DclIdParticipantType
        {
            get { return Entity != null ? Entity.DclIdParticipantType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DclIdParticipantType, value))
                {
                    Entity.DclIdParticipantType = value;
                    RaisePropertyChanged(() => DclIdParticipantType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.ParticipantType"/>
        /// </summary>
        public string ParticipantType
        {
            get { return Entity != null ? Entity.ParticipantType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParticipantType, value))
                {
                    Entity.ParticipantType = value;
                    RaisePropertyChanged(() => ParticipantType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.VdhId"/>
        /// </summary>
        public string VdhId
        {
            get { return Entity != null ? Entity.VdhId : default(string); }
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
        /// <see cref="DrillCampaignCrewDetail.AttendeeCompletionDate"/>
        /// </summary>
        public DateTime? AttendeeCompletionDate
        {
            // Nullable dates box to null or a DateTime, so clearing an already empty date is a
            // no-op, while two dates with the same ticks compare equal even if their Kind differs.
            get { return Entity != null ? Entity.AttendeeCompletionDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.AttendeeCompletionDate, value))
                {
                    Entity.AttendeeCompletionDate = value;
                    RaisePropertyChanged(() => AttendeeCompletionDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.OtherAttendeeName"/>
        /// </summary>
        public string OtherAttendeeName
        {
            get { return Entity != null ? Entity.OtherAttendeeName : default(string); }
            set
            {
                // Nothing in this class ties this value, Position or Company to IsOtherAttendee;
                // setting one leaves the others unchanged.
                if (Entity != null && !Equals(Entity.OtherAttendeeName, value))
                {
                    Entity.OtherAttendeeName = value;
                    RaisePropertyChanged(() => OtherAttendeeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.Position"/>
        /// </summary>
        public string Position
        {
            get { return Entity != null ? Entity.Position : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Position, value))
                {
                    Entity.Position = value;
                    RaisePropertyChanged(() => Position);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.Company"/>
        /// </summary>
        public string Company
        {
            get { return Entity != null ? Entity.Company : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Company, value))
                {
                    Entity.Company = value;
                    RaisePropertyChanged(() => Company);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignCrewDetail.Identity"/>
        /// </summary>
        public string Identity
        {
            get { return Entity != null ? Entity.Identity : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Identity, value))
                {
                    Entity.Identity = value;
                    RaisePropertyChanged(() => Identity);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Selection

        /// <summary>
        /// True only while SetIsSelectedInternally runs; OnRowPropertyChanged reads it to tell that
        /// programmatic selection from any other selection change.
        /// </summary>
        private bool _isSelectingInternally;

        /// <summary>
        /// Run when IsSelected changes, unless SetIsSelectedInternally set it.
        /// </summary>
        public Action OnSelected { get; set; }

        /// <summary>
        /// Run when any other value of the row changes.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// Sets IsSelected without running OnSelected (select all).
        /// </summary>
        public void SetIsSelectedInternally(bool value)
        {
            // The flag must be set before IsSelected is assigned, because the suppression covers
            // only notifications raised while that assignment is still running.
            _isSelectingInternally = true;
            try
            {
                IsSelected = value;
            }
            finally
            {
                // Reset in finally so that an exception from the setter or a handler cannot leave
                // the flag stuck at true, which would silence OnSelected for every later selection
                // change of this row.
                _isSelectingInternally = false;
            }
        }

        /// <summary>
        /// Shared by all three constructors as the one place that routes this row's notifications
        /// to the caller-supplied callbacks; either callback may be null.
        /// </summary>
        private void OnRowPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsSelected))
            {
                // Example: a select-all loop calling SetIsSelectedInternally(true) on 20 rows runs
                // OnSelected zero times, while assigning IsSelected directly on one row runs it
                // for that notification.
                if (!_isSelectingInternally)
                {
                    OnSelected?.Invoke();
                }
            }
            else
            {
                // Every other notification lands here, including IsMeetingAttendend, IsDeleted,
                // the two view-model-only properties, and a null or empty PropertyName, since
                // neither equals the IsSelected name.
                ExternalChanges?.Invoke();
            }
        }

        #endregion
    }
}
