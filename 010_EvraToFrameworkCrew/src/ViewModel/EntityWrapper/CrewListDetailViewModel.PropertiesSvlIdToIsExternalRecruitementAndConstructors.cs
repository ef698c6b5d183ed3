/*
 * Wraps a CrewListDetail entity as a bindable view model: each property reads the matching entity
 * field and writes back to it, and the constructors build the derived display state. Getters
 * return null, or false or 0 for non-nullable types, when there is no Entity. Setters do nothing
 * at all without an Entity; otherwise they store a changed value, call AddConditionalIsDirty and
 * then raise change notification. The constructors hand an existing or freshly created entity to
 * the base class and then run OnInitialised, which derives names, status codes, backgrounds,
 * visibilities, validation and icons from the loaded data. A change to RelieverNotes goes through
 * OnRelieverNotesChanged, which can switch on edit mode and refreshes commands.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public partial class CrewListDetailViewModel : BaseEntityWrapper<CrewListDetail>, IDragData
    {
        #region Private Fields

        /// <summary>
        /// Both lock flags and the row-drag flag start as true; the vaccination flag starts as
        /// false.
        /// </summary>
        private bool _isCrewOnboardLockVisible = true;
        private bool _isCrewRelieverLockVisible = true;
        private bool _canDragRow = true;
        private bool _isCrewVaccinated = false;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Every property in this region follows the same pattern, so one change to it usually
        /// needs repeating across all of them.
        /// </summary>
        public string SvlId
        {
            // With no wrapped entity the getter yields null instead of throwing.
            get { return Entity?.SvlId; }
            set
            {
                // Without an entity the assignment is dropped silently and no notification is
                // raised, so bindings keep their old value.
                if (Entity != null)
                {
                    // Static object.Equals treats two nulls as equal and handles a null on either
                    // side, so null-to-null assignments are not counted as changes.
                    if (!Equals(Entity.SvlId, value))
                    {
                        Entity.SvlId = value;
                        // Dirty marking happens only for a real change, so rebinding the same
                        // value never flags the row as edited.
                        AddConditionalIsDirty();
                    }
                    // Raised even when the value was unchanged, so re-assigning the same value
                    // still refreshes every binding.
                    RaisePropertyChanged(() => SvlId);
                }
            }
        }

        public int TotalTaskCount
        {
            // A missing entity reads as 0 tasks, so bindings cannot tell "no entity" apart from
            // "zero tasks".
            get { return Entity?.TotalTaskCount ?? 0; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.TotalTaskCount, value))
                    {
                        Entity.TotalTaskCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TotalTaskCount);
                }
            }
        }

        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.VesselId, value))
                    {
                        Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.VesselName, value))
                    {
                        Entity.VesselName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        public string OnboardCrewGender
        {
            get { return Entity?.OnboardCrewGender; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardCrewGender, value))
                    {
                        Entity.OnboardCrewGender = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardCrewGender);
                }
            }
        }

        /// <summary>
        /// Nullable: setting false over null counts as a change and marks the row dirty, because
        /// object.Equals(null, false) is false.
        /// </summary>
        public bool? IsOnboardCrewNewHireToClient
        {
            get { return Entity?.IsOnboardCrewNewHireToClient; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnboardCrewNewHireToClient, value))
                    {
                        Entity.IsOnboardCrewNewHireToClient = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsOnboardCrewNewHireToClient);
                }
            }
        }

        public bool IsOnBoardCrewRankTemporary
        {
            // A missing entity collapses to false here; the setter still writes only when an
            // entity exists.
            get { return Entity?.IsOnBoardCrewRankTemporary ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnBoardCrewRankTemporary, value))
                    {
                        Entity.IsOnBoardCrewRankTemporary = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsOnBoardCrewRankTemporary);
                }
            }
        }

        public string RelieverNationalityId
        {
            get { return Entity?.RelieverNationalityId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.RelieverNationalityId, value))
                    {
                        Entity.RelieverNationalityId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RelieverNationalityId);
                }
            }
        }

        public string PortOnName
        {
            get { return Entity?.PortOnName; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PortOnName, value))
                    {
                        Entity.PortOnName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PortOnName);
                }
            }
        }

        public string PortOffName
        {
            get { return Entity?.PortOffName; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PortOffName, value))
                    {
                        Entity.PortOffName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PortOffName);
                }
            }
        }

        public string SignOffReason
        {
            get { return Entity?.SignOffReason; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.SignOffReason, value))
                    {
                        Entity.SignOffReason = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SignOffReason);
                }
            }
        }

        public string OnboardCrewLineupId
        {
            get { return Entity?.OnboardCrewLineupId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardCrewLineupId, value))
                    {
                        Entity.OnboardCrewLineupId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardCrewLineupId);
                }
            }
        }

        public string OnboardCrewLineupDescription
        {
            get { return Entity?.OnboardCrewLineupDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardCrewLineupDescription, value))
                    {
                        Entity.OnboardCrewLineupDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardCrewLineupDescription);
                }
            }
        }

        /// <summary>
        /// Decimal equality compares numeric value, so assigning 1.00m over a stored 1.0m is not a
        /// change and does not mark the row dirty.
        /// </summary>
        public decimal? OnboardTotaContractedPay
        {
            get { return Entity?.OnboardTotaContractedPay; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardTotaContractedPay, value))
                    {
                        Entity.OnboardTotaContractedPay = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardTotaContractedPay);
                }
            }
        }

        /// <summary>
        /// Same pattern as the onboard pay field, applied to the reliever's value.
        /// </summary>
        public decimal? RelieverTotaContractedPay
        {
            get { return Entity?.RelieverTotaContractedPay; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.RelieverTotaContractedPay, value))
                    {
                        Entity.RelieverTotaContractedPay = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RelieverTotaContractedPay);
                }
            }
        }

        public decimal? OnboardBudgetedWageAmount
        {
            get { return Entity?.OnboardBudgetedWageAmount; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardBudgetedWageAmount, value))
                    {
                        Entity.OnboardBudgetedWageAmount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardBudgetedWageAmount);
                }
            }
        }

        public decimal? RelieverBudgetedWageAmount
        {
            get { return Entity?.RelieverBudgetedWageAmount; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.RelieverBudgetedWageAmount, value))
                    {
                        Entity.RelieverBudgetedWageAmount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RelieverBudgetedWageAmount);
                }
            }
        }

        public string RelieverNotes
        {
            get { return Entity?.RelieverNotes; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.RelieverNotes, value))
                    {
                        Entity.RelieverNotes = value;
                        AddConditionalIsDirty();
                        // Runs only on a real change and after the entity already holds the new
                        // text, so the handler reads the new RelieverNotes.
                        OnRelieverNotesChanged();
                    }
                    // Notification comes after OnRelieverNotesChanged, so command state is
                    // refreshed before the text binding updates.
                    RaisePropertyChanged(() => RelieverNotes);
                }
            }
        }

        public bool IsExtensionAuthorization
        {
            get { return Entity?.IsExtensionAuthorization ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsExtensionAuthorization, value))
                    {
                        Entity.IsExtensionAuthorization = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsExtensionAuthorization);
                }
            }
        }

        public string RelieverCrewGender
        {
            get { return Entity?.RelieverCrewGender; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.RelieverCrewGender, value))
                    {
                        Entity.RelieverCrewGender = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RelieverCrewGender);
                }
            }
        }

        public bool IsRelieverCrewNewHireToClient
        {
            // Non-nullable on this wrapper, so a missing entity reads as false.
            get { return Entity?.IsRelieverCrewNewHireToClient ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverCrewNewHireToClient, value))
                    {
                        Entity.IsRelieverCrewNewHireToClient = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsRelieverCrewNewHireToClient);
                }
            }
        }

        public bool IsOnboardCrewRestricted
        {
            get { return Entity?.IsOnboardCrewRestricted ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnboardCrewRestricted, value))
                    {
                        Entity.IsOnboardCrewRestricted = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsOnboardCrewRestricted);
                }
            }
        }

        public bool IsRelieverCrewRestricted
        {
            get { return Entity?.IsRelieverCrewRestricted ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverCrewRestricted, value))
                    {
                        Entity.IsRelieverCrewRestricted = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsRelieverCrewRestricted);
                }
            }
        }

        public bool IsOnboardWageScaleAssigned
        {
            get { return Entity?.IsOnboardWageScaleAssigned ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnboardWageScaleAssigned, value))
                    {
                        Entity.IsOnboardWageScaleAssigned = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsOnboardWageScaleAssigned);
                }
            }
        }

        public string OnboardWageScaleDesc
        {
            get { return Entity?.OnboardWageScaleDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardWageScaleDesc, value))
                    {
                        Entity.OnboardWageScaleDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardWageScaleDesc);
                }
            }
        }

        public string OnboardPayScaleRank
        {
            get { return Entity?.OnboardPayScaleRank; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardPayScaleRank, value))
                    {
                        Entity.OnboardPayScaleRank = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardPayScaleRank);
                }
            }
        }

        public int? OnboardSeniorityYear
        {
            // Nullable int: null and 0 are different values, so moving between them marks the row
            // dirty.
            get { return Entity?.OnboardSeniorityYear; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardSeniorityYear, value))
                    {
                        Entity.OnboardSeniorityYear = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardSeniorityYear);
                }
            }
        }

        public string OnboardCrewPersonalRankId
        {
            get { return Entity?.OnboardCrewPersonalRankId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardCrewPersonalRankId, value))
                    {
                        Entity.OnboardCrewPersonalRankId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardCrewPersonalRankId);
                }
            }
        }

        public string OnboardCrewPersonalRankDescription
        {
            get { return Entity?.OnboardCrewPersonalRankDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OnboardCrewPersonalRankDescription, value))
                    {
                        Entity.OnboardCrewPersonalRankDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnboardCrewPersonalRankDescription);
                }
            }
        }

        /// <summary>
        /// Last of the pass-through properties; it uses the same entity-null guard and dirty rule
        /// as the rest.
        /// </summary>
        public bool IsExternalRecruitement
        {
            get { return Entity?.IsExternalRecruitement ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsExternalRecruitement, value))
                    {
                        Entity.IsExternalRecruitement = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsExternalRecruitement);
                }
            }
        }

        #endregion Public Properties
        
        #region Constructors

        /// <summary>
        /// Shortcut that turns on dirty marking from the start for an existing entity.
        /// </summary>
        public CrewListDetailViewModel(CrewListDetail entity, INavigationContext context)
		: this(entity, context, true)
        {
        }

        /// <summary>
        /// Wraps a supplied entity; the third base argument is false here and true in the
        /// new-entity constructor, which is the only other difference apart from where the entity
        /// comes from.
        /// </summary>
        public CrewListDetailViewModel(CrewListDetail entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Derived state is built only after the base constructor has stored the entity,
            // because every setup step reads through Entity.
            OnInitialised();
        }


        /// <summary>
        /// Shortcut for a new entity with dirty marking turned on from the start.
        /// </summary>
        public CrewListDetailViewModel(INavigationContext context) : this(context, true)
        { }
        /// <summary>
        /// A fresh CrewListDetail is created, so Entity is non-null and every setter here stores
        /// its values.
        /// </summary>
        public CrewListDetailViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new CrewListDetail(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        /// <summary>
        /// Runs no initialisation, so derived display values keep their defaults; the getters still
        /// cope with a null Entity.
        /// </summary>
        public CrewListDetailViewModel()
        {
        }

        /// <summary>
        /// Called once from each entity-taking constructor; later steps depend on fields set by
        /// earlier ones, so keep the order when adding steps.
        /// </summary>
        private void OnInitialised()
        {
            // Snapshot of RelieverId taken before any other setup step runs.
            _relieverIdForNanStatus = RelieverId;

            SetRelieverAndCrewFullName();
            SetStatusShortCode();
            SetResponseStatusDescription();
            SetPlanningSearchTypeBackground();
            SetBudgetVarianceBackground();
            GetNationalityTypeDescription();
            SetCrewMobileIconColor();
            
            // Skipped for a null or empty id, which leaves CrewContractStatus unset.
            if (!string.IsNullOrEmpty(CrewContractStatusId))
            {
                // An id that does not match an enum member falls back to the enum's default value,
                // and a Lookup is still built from that value.
                var contractStatus = CrewContractStatusId.TryGetEnumById<CrewContractStatus>().GetValueOrDefault();
                CrewContractStatus = new Lookup() { Identifier = contractStatus.GetCachedKey(), Description = contractStatus.GetCachedDescription() };
            }

            // An expired berth overrides BerthType and its description with the BerthExpired key
            // and description.
            if (IsBerthExpired)
            {
                BerthType = CrewStatus.BerthExpired.GetCachedKey();
                BerthTypeDescription = CrewStatus.BerthExpired.GetCachedDescription();
            }

            SetRecruitmentStatus();
            SetPlannedCrewForDraftRecruitment();
            SetRelieverColumnVisibilities();
            SetStatusColumnVisibilities();
            // Validation is created after the status and visibility values above are set.
            CreateValidation();
            SetLockVisiblility();
            // The icon is computed from the raw entity rather than from the wrapper properties.
            TpaIcon = GetIcons(Entity);
            SetTravelFlagsToShowStatus();
            SetCrewEmploymentEntityDetails();
            // Example: a personal rank description of null, "" or "   " shows Rank instead; any
            // other text is shown as it is.
            RankDeacription = string.IsNullOrWhiteSpace(OnboardCrewPersonalRankDescription) ? Rank : OnboardCrewPersonalRankDescription;
            SetCrewDocumentDetails();
        }

        #endregion Constructors

        #region Event Handlers

        /// <summary>
        /// Paired with OnCrewSignOnChanged: each of the two properties notifies the other, so views
        /// bound to either one refresh together.
        /// </summary>
        private void OnCrewDueReliefChanged()
        {
            RaiseExternalChanges();
            RaisePropertyChanged(() => CrewSignOn);
        }

        /// <summary>
        /// Sets edit mode only when both RelieverNotes and _relieverNotes are non-blank and differ;
        /// for example "a" to "b" switches it on, while null to "b" or "b" to "" does not. Edit
        /// mode is never switched off here.
        /// </summary>
        private void OnRelieverNotesChanged()
        {
            if (!string.IsNullOrWhiteSpace(RelieverNotes)
                && !string.IsNullOrWhiteSpace(_relieverNotes)
                && !Equals(_relieverNotes, RelieverNotes))
            {
                _isInEditMode = true;
            }
            // Runs on every note change, even when edit mode is not switched on, so command
            // availability is always re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Mirror of OnCrewDueReliefChanged: it raises the external changes and then notifies
        /// CrewDueRelief.
        /// </summary>
        private void OnCrewSignOnChanged()
        {
            RaiseExternalChanges();
            RaisePropertyChanged(() => CrewDueRelief);
        }
       

        #endregion Event Handlers
    }
}
