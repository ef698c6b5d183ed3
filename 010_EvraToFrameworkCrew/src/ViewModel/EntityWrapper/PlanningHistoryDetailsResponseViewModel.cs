/*
 * Exposes a PlanningHistoryDetailsResponse record, held in the inherited Entity, as bindable
 * properties, and adds two status values worked out from its PlanningStatusId. Each entity-backed
 * property reads through to Entity and returns a type default when Entity is null. Each setter
 * writes through, calls AddConditionalIsDirty only on a real change, and raises a change
 * notification. The two constructors that take a context run OnInitialised after the base
 * constructor, which fills PlanningStatusShortCode and PlanningStatusDescription from the status
 * id. The parameterless constructor skips that step, so callers must invoke
 * SetPlanningStatusShortCodeAndDescription themselves.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// Entity is the wrapped record supplied by BaseEntityWrapper. Every property in the first
    /// region is a thin view over one member of it, with no copy held here.
    /// </summary>
    public class PlanningHistoryDetailsResponseViewModel : BaseEntityWrapper<PlanningHistoryDetailsResponse>
    {
        /// <summary>
        /// These two fields hold derived display values that are not stored on Entity. Only the
        /// PlanningStatusShortCode and PlanningStatusDescription setters write them, and within
        /// this class only SetPlanningStatusShortCodeAndDescription calls those setters.
        /// </summary>
        private string _planningStatusShortCode;
        private string _planningStatusDescription;

        #region Properties
        /// <summary>
        /// Every entity-backed property below follows the same pattern as this one, so changing the
        /// pattern here means changing all of them.
        /// </summary>
        public string CrewId
        {
            get
            {
                // A wrapper with no Entity yields null rather than throwing, which lets bindings
                // read it before an entity is attached.
                return Entity == null ? (string)null : Entity.CrewId;
            }
            set
            {
                // With no Entity the setter silently drops the value and raises no notification.
                if (Entity != null)
                {
                    // Comparing before writing keeps an assignment of the same value from marking
                    // the wrapper dirty.
                    if (!object.Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        this.AddConditionalIsDirty();
                    }
                    // The notification fires on every assignment while Entity is set, even when
                    // the value was unchanged and nothing was marked dirty.
                    this.RaisePropertyChanged(() => this.CrewId);
                }
            }
        }

        public string CrewPCN
        {
            get
            {
                return Entity == null ? (string)null : Entity.CrewPCN;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewPCN, value))
                    {
                        Entity.CrewPCN = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewPCN);
                }
            }
        }

        public string ServiceId
        {
            get
            {
                return Entity == null ? (string)null : Entity.ServiceId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ServiceId, value))
                    {
                        Entity.ServiceId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ServiceId);
                }
            }
        }

        public string CrewFirstName
        {
            get
            {
                return Entity == null ? (string)null : Entity.CrewFirstName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewFirstName, value))
                    {
                        Entity.CrewFirstName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewFirstName);
                }
            }
        }

        public string CrewLastName
        {
            get
            {
                return Entity == null ? (string)null : Entity.CrewLastName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewLastName, value))
                    {
                        Entity.CrewLastName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewLastName);
                }
            }
        }

        public string Nationality
        {
            get
            {
                return Entity == null ? (string)null : Entity.Nationality;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Nationality, value))
                    {
                        Entity.Nationality = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.Nationality);
                }
            }
        }
        public string Rank
        {
            get
            {
                return Entity == null ? (string)null : Entity.Rank;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Rank, value))
                    {
                        Entity.Rank = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.Rank);
                }
            }
        }
        public string CrewOffice
        {
            get
            {
                return Entity == null ? (string)null : Entity.CrewOffice;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewOffice, value))
                    {
                        Entity.CrewOffice = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewOffice);
                }
            }
        }
        /// <summary>
        /// Nullable, so a missing start date and a missing Entity both read as a null DateTime?.
        /// </summary>
        public System.DateTime? StartDate
        {
            get
            {
                return Entity == null ? new System.DateTime?() : Entity.StartDate;
            }
            set
            {
                if (Entity != null)
                {
                    // object.Equals compares two nullable dates by value, and treats two nulls as
                    // equal, so reassigning null to an already-null date does not mark the wrapper
                    // dirty.
                    if (!object.Equals(Entity.StartDate, value))
                    {
                        Entity.StartDate = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.StartDate);
                }
            }
        }
        /// <summary>
        /// Unlike the string properties, this reads as 0 when Entity is null, so a zero length
        /// cannot be told apart from a missing entity.
        /// </summary>
        public int ContractLength
        {
            get
            {
                return Entity == null ? 0 : Entity.ContractLength;
            }
            set
            {
                if (Entity != null)
                {
                    // Both ints are boxed and compared by value. For example, if
                    // Entity.ContractLength is 6, setting 6 skips the write and the dirty call but
                    // still raises the notification, while setting 9 does all three.
                    if (!object.Equals(Entity.ContractLength, value))
                    {
                        Entity.ContractLength = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ContractLength);
                }
            }
        }
        /// <summary>
        /// This is kept as a separate string. Nothing in this class combines it with ContractLength
        /// or checks the pairing.
        /// </summary>
        public string ContractLengthUnits
        {
            get
            {
                return Entity == null ? (string)null : Entity.ContractLengthUnits;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ContractLengthUnits, value))
                    {
                        Entity.ContractLengthUnits = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ContractLengthUnits);
                }
            }
        }
        public string PlannedBy
        {
            get
            {
                return Entity == null ? (string)null : Entity.PlannedBy;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlannedBy, value))
                    {
                        Entity.PlannedBy = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PlannedBy);
                }
            }
        }
        /// <summary>
        /// Non-nullable, so a missing Entity reads as default(DateTime) instead of null.
        /// </summary>
        public System.DateTime PlannedOn
        {
            get
            {
                return Entity == null ? new System.DateTime() : Entity.PlannedOn;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlannedOn, value))
                    {
                        Entity.PlannedOn = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PlannedOn);
                }
            }
        }
        public string Notes
        {
            get
            {
                return Entity == null ? (string)null : Entity.Notes;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Notes, value))
                    {
                        Entity.Notes = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.Notes);
                }
            }
        }
        /// <summary>
        /// Changing this through the setter does not refresh PlanningStatusShortCode or
        /// PlanningStatusDescription. Those keep whatever the last call to
        /// SetPlanningStatusShortCodeAndDescription produced.
        /// </summary>
        public string PlanningStatusId
        {
            get
            {
                return Entity == null ? (string)null : Entity.PlanningStatusId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlanningStatusId, value))
                    {
                        Entity.PlanningStatusId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PlanningStatusId);
                }
            }
        }
        /// <summary>
        /// This entity string is independent of PlanningStatusDescription. The class never syncs
        /// the two.
        /// </summary>
        public string PlanningStatus
        {
            get
            {
                return Entity == null ? (string)null : Entity.PlanningStatus;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlanningStatus, value))
                    {
                        Entity.PlanningStatus = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PlanningStatus);
                }
            }
        }
        public string CrewOwnerPoolId
        {
            get
            {
                return Entity == null ? (string)null : Entity.CrewOwnerPoolId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewOwnerPoolId, value))
                    {
                        Entity.CrewOwnerPoolId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewOwnerPoolId);
                }
            }
        }
        public string CrewEmploymentType
        {
            get
            {
                return Entity == null ? (string)null : Entity.CrewEmploymentType;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewEmploymentType, value))
                    {
                        Entity.CrewEmploymentType = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewEmploymentType);
                }
            }
        }
        public string CrewEmploymentEntity
        {
            get
            {
                return Entity == null ? (string)null : Entity.CrewEmploymentEntity;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewEmploymentEntity, value))
                    {
                        Entity.CrewEmploymentEntity = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewEmploymentEntity);
                }
            }
        }
        public bool IsCrewOnboardLockVisible
        {
            get
            {
                // Reads as false when no Entity is attached.
                return Entity == null ? false : Entity.IsCrewOnboardLockVisible;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsCrewOnboardLockVisible, value))
                    {
                        Entity.IsCrewOnboardLockVisible = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.IsCrewOnboardLockVisible);
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Chains to the three-argument overload with isStartMarkingDirty set to true.
        /// </summary>
        public PlanningHistoryDetailsResponseViewModel(PlanningHistoryDetailsResponse entity, INavigationContext context)
          : this(entity, context, true)
        {
        }
        /// <summary>
        /// Passes false as the base's third argument, where the context-only overload passes true
        /// together with a freshly created entity. The two paths differ only in that flag and in
        /// the entity's origin.
        /// </summary>
        public PlanningHistoryDetailsResponseViewModel(PlanningHistoryDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty)
          : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Runs after the base constructor so that Entity, and therefore PlanningStatusId, is
            // already available when the derived values are computed.
            this.OnInitialised();
        }
        public PlanningHistoryDetailsResponseViewModel(INavigationContext context)
          : this(context, true)
        {
        }
        /// <summary>
        /// Builds a new empty PlanningHistoryDetailsResponse. Its PlanningStatusId is whatever that
        /// type initializes, so OnInitialised may leave both derived values null.
        /// </summary>
        public PlanningHistoryDetailsResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
          : base(new PlanningHistoryDetailsResponse(), context, true, isStartMarkingDirty, true)
        {
            this.OnInitialised();
        }
        /// <summary>
        /// Does not call OnInitialised, so the derived status values stay null until
        /// SetPlanningStatusShortCodeAndDescription is called explicitly.
        /// </summary>
        public PlanningHistoryDetailsResponseViewModel()
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The single initialization hook shared by both initializing constructor paths.
        /// </summary>
        private void OnInitialised()
        {
            SetPlanningStatusShortCodeAndDescription();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Backed by the private field through Set rather than by Entity. It never calls
        /// AddConditionalIsDirty, so updating it does not mark the wrapper dirty.
        /// </summary>
        public string PlanningStatusShortCode
        {
            get
            {
                return _planningStatusShortCode;
            }
            set
            {
                Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value);
            }
        }
        /// <summary>
        /// Holds the enum member's name for the matched status, not the cached description; that
        /// value goes to PlanningStatusShortCode.
        /// </summary>
        public string PlanningStatusDescription
        {
            get
            {
                return _planningStatusDescription;
            }
            set
            {
                Set(() => PlanningStatusDescription, ref _planningStatusDescription, value);
            }
        }

        #endregion

        /// <summary>
        /// Compares PlanningStatusId against the cached key of ten CrewPlanningStatus members in
        /// order and stops at the first match. On a match it puts that member's cached description
        /// into PlanningStatusShortCode and its enum name into PlanningStatusDescription. This
        /// method is public so callers can refresh the values after changing PlanningStatusId.
        /// </summary>
        public void SetPlanningStatusShortCodeAndDescription()
        {
            // A null id leaves both derived properties unchanged, so earlier values persist rather
            // than being cleared.
            if (PlanningStatusId != null)
            {
                // String equality against each cached key. For example, if the id equals OnLeave's
                // cached key, the first test fails and the second sets the short code to OnLeave's
                // cached description and the description to "OnLeave".
                if (PlanningStatusId == CrewPlanningStatus.Available.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Available.GetCachedDescription();
                    // ToString on an enum member yields its identifier, so this is the code-level
                    // name and not a localized text.
                    PlanningStatusDescription = CrewPlanningStatus.Available.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.OnLeave.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.OnLeave.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.OnLeave.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Onboard.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Onboard.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Onboard.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Projected.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Projected.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Projected.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Replaced.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Replaced.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Replaced.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.ReplacementNeed.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.ReplacementNeed.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.ReplacementNeed.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.UnderTraining.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.UnderTraining.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.UnderTraining.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.ReadyForSignOff.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.ReadyForSignOff.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.ReadyForSignOff.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Extend.GetCachedKey())
                {
                    // Extend is checked after ReadyForSignOff. If two members ever shared a cached
                    // key, only the earlier branch would be used.
                    PlanningStatusShortCode = CrewPlanningStatus.Extend.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Extend.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.NotSignOff.GetCachedKey())
                {
                    // Last branch. An id that matches none of the ten keys falls through without
                    // touching either derived property, so both keep their previous values.
                    PlanningStatusShortCode = CrewPlanningStatus.NotSignOff.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.NotSignOff.ToString();
                }
            }
        }
    }
}
