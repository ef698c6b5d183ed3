/*
 * Binds one berth row of an onboard team structure. Identifiers, rank order, crew and vessel ids
 * and five access flags are read from and written to the wrapped Entity, while the tick, tick
 * availability and serial number live only in this view model. Entity-backed setters change Entity
 * only when it exists and the value differs, raise the change, then call AddConditionalIsDirty.
 * Setting any of the five access flags also calls TeamAccessChanges between the notification and
 * the dirty call. A real change of the tick calls CrewSelectionChanged, so a holder of the row can
 * react through a single callback each.
 */
using System;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An onboard available berth response, as its views show and edit it.
    /// </summary>
    public class OnboardAvailableBerthResponseViewModel : BaseEntityWrapper<OnboardAvailableBerthResponse>
    {
        #region Constructors

        /// <summary>
        /// Leaves Entity unset here; with a null Entity the getters return null, false or 0 and the
        /// entity-backed setters drop their values, while the three locally held properties still
        /// work.
        /// </summary>
        public OnboardAvailableBerthResponseViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation flags, both true by default.
        /// </summary>
        public OnboardAvailableBerthResponseViewModel(OnboardAvailableBerthResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.SvlId"/>
        /// </summary>
        public string SvlId
        {
            // Entity?.SvlId gives the same result as the ternary form used by the other string
            // properties: null when Entity is missing.
            get { return Entity?.SvlId; }
            set
            {
                if (Entity != null && !Equals(Entity.SvlId, value))
                {
                    Entity.SvlId = value;
                    RaisePropertyChanged(() => SvlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.IsAppraiser"/>
        /// </summary>
        public bool IsAppraiser
        {
            // A missing Entity reads as false, which a view cannot tell apart from a flag that is
            // really off.
            get { return Entity != null ? Entity.IsAppraiser : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAppraiser, value))
                {
                    Entity.IsAppraiser = value;
                    RaisePropertyChanged(() => IsAppraiser);
                    // Invoked after RaisePropertyChanged, so a handler reading IsAppraiser sees
                    // the new value, and before AddConditionalIsDirty, so dirty handling has not
                    // run yet when the handler executes. Nothing happens if no handler is
                    // attached.
                    TeamAccessChanges?.Invoke(this);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.IsApprover"/>
        /// </summary>
        public bool IsApprover
        {
            get { return Entity != null ? Entity.IsApprover : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsApprover, value))
                {
                    Entity.IsApprover = value;
                    RaisePropertyChanged(() => IsApprover);
                    // Every access flag calls the same callback with the row itself and does not
                    // say which flag changed, so a handler has to re-read the flags it cares
                    // about.
                    TeamAccessChanges?.Invoke(this);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.IsSignOff"/>
        /// </summary>
        public bool IsSignOff
        {
            get { return Entity != null ? Entity.IsSignOff : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSignOff, value))
                {
                    Entity.IsSignOff = value;
                    RaisePropertyChanged(() => IsSignOff);
                    // Sign off counts as a team access here: it triggers TeamAccessChanges exactly
                    // as the approver, appraiser and work-and-rest flags do.
                    TeamAccessChanges?.Invoke(this);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.IsWKRApprover"/>
        /// </summary>
        public bool IsWKRApprover
        {
            get { return Entity != null ? Entity.IsWKRApprover : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsWKRApprover, value))
                {
                    Entity.IsWKRApprover = value;
                    RaisePropertyChanged(() => IsWKRApprover);
                    TeamAccessChanges?.Invoke(this);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.IsWKRDataAdmin"/>
        /// </summary>
        public bool IsWKRDataAdmin
        {
            get { return Entity != null ? Entity.IsWKRDataAdmin : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsWKRDataAdmin, value))
                {
                    Entity.IsWKRDataAdmin = value;
                    RaisePropertyChanged(() => IsWKRDataAdmin);
                    // TeamAccessChanges is a public field, so assigning it with = replaces any
                    // handler already set, while += adds one; all five flags call whatever is
                    // stored at that moment.
                    TeamAccessChanges?.Invoke(this);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.CthId"/>
        /// </summary>
        public string CthId
        {
            get { return Entity?.CthId; }
            set
            {
                if (Entity != null && !Equals(Entity.CthId, value))
                {
                    // The team-structure ids CthId, ParentCthId, CtdId and TcdId are stored as
                    // given; none of their setters calls TeamAccessChanges.
                    Entity.CthId = value;
                    RaisePropertyChanged(() => CthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.ParentCthId"/>
        /// </summary>
        public string ParentCthId
        {
            get { return Entity?.ParentCthId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentCthId, value))
                {
                    Entity.ParentCthId = value;
                    RaisePropertyChanged(() => ParentCthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.CtdId"/>
        /// </summary>
        public string CtdId
        {
            get { return Entity?.CtdId; }
            set
            {
                if (Entity != null && !Equals(Entity.CtdId, value))
                {
                    Entity.CtdId = value;
                    RaisePropertyChanged(() => CtdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.TcdId"/>
        /// </summary>
        public string TcdId
        {
            get { return Entity?.TcdId; }
            set
            {
                if (Entity != null && !Equals(Entity.TcdId, value))
                {
                    Entity.TcdId = value;
                    RaisePropertyChanged(() => TcdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.IsCrewMemberActive"/>
        /// </summary>
        public bool IsCrewMemberActive
        {
            get { return Entity != null ? Entity.IsCrewMemberActive : default(bool); }
            set
            {
                // Unlike the five access flags, this flag and IsBerthAccessDeleted do not call
                // TeamAccessChanges, so a handler on that callback is not told when they change.
                if (Entity != null && !Equals(Entity.IsCrewMemberActive, value))
                {
                    Entity.IsCrewMemberActive = value;
                    RaisePropertyChanged(() => IsCrewMemberActive);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held here rather than in Entity, so ticking a row neither writes to the record nor calls
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isCrewSelected;
        /// <summary>
        /// Whether the crew member is ticked.
        /// </summary>
        public bool IsCrewSelected
        {
            get { return _isCrewSelected; }
            set
            {
                // CrewSelectionChanged runs only when Set returns true for a changed value, so
                // ticking an already ticked row fires nothing.
                if (Set(() => IsCrewSelected, ref _isCrewSelected, value))
                {
                    CrewSelectionChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Local view state like the tick; this setter does not clear IsCrewSelected, so disabling
        /// selection leaves an already ticked row ticked.
        /// </summary>
        private bool _isSelectionEnable;
        /// <summary>
        /// True while the berth's crew member can be ticked.
        /// </summary>
        public bool IsSelectionEnable
        {
            get { return _isSelectionEnable; }
            set { Set(() => IsSelectionEnable, ref _isSelectionEnable, value); }
        }

        /// <summary>
        /// Kept apart from RankSequenceNumber: the serial number holds only what callers assign and
        /// is never written into Entity.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// The row's serial number in the team structure.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// Run when the crew member's tick changes.
        /// </summary>
        public Action<OnboardAvailableBerthResponseViewModel> CrewSelectionChanged { get; set; }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // Vessel and crew ids are plain entity fields; changing them calls neither
                // TeamAccessChanges nor CrewSelectionChanged.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.CrewId"/>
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
        /// <see cref="OnboardAvailableBerthResponse.CrewIdTemp"/>
        /// </summary>
        public string CrewIdTemp
        {
            get { return Entity != null ? Entity.CrewIdTemp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewIdTemp, value))
                {
                    Entity.CrewIdTemp = value;
                    RaisePropertyChanged(() => CrewIdTemp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.IsBerthAccessDeleted"/>
        /// </summary>
        public bool IsBerthAccessDeleted
        {
            get { return Entity != null ? Entity.IsBerthAccessDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBerthAccessDeleted, value))
                {
                    Entity.IsBerthAccessDeleted = value;
                    RaisePropertyChanged(() => IsBerthAccessDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardAvailableBerthResponse.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            // Reads 0 when Entity is null, the same as a stored rank of 0.
            get { return Entity != null ? Entity.RankSequenceNumber : default(int); }
            set
            {
                // Equals boxes both ints and compares their values, so only a different number
                // reaches Entity; for example 3 over a stored 3 raises nothing.
                if (Entity != null && !Equals(Entity.RankSequenceNumber, value))
                {
                    Entity.RankSequenceNumber = value;
                    RaisePropertyChanged(() => RankSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run when one of the crew member's team accesses (approver, appraiser, sign off, work and rest) changes.
        /// </summary>
        public Action<OnboardAvailableBerthResponseViewModel> TeamAccessChanges;
        #endregion
    }
}
