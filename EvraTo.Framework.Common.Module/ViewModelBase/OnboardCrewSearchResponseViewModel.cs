/*
 * Wraps one onboard crew search row for lookups and pick lists, adding values the row itself does
 * not carry. The name, rank, department, vessel and id properties read and write the wrapped
 * entity; each setter stores only a changed value, notifies and then calls AddConditionalIsDirty.
 * The display names and pay details are held in fields of this wrapper and go through Set alone.
 * Every constructor substitutes a new entity for a null one. For pick lists, the IsSelected tick
 * invokes the IsSelctionChange callback on each real change, SetIsSelectedInternally changes the
 * tick without that call, and Cleanup drops the callback.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member found by the onboard crew search (lookups and crew pick lists). Besides the
    /// search row it carries the pay details a page already holds for the crew member, and a
    /// tick for pick lists that reports each change to the list.
    /// </summary>
    public class OnboardCrewSearchResponseViewModel : BaseEntityWrapper<OnboardCrewSearchResponse>
    {
        #region Fields

        /// <summary>
        /// Name set by the caller; while null, FullName falls back to the joined name parts.
        /// </summary>
        private string _fullName;
        /// <summary>
        /// Override for CrewFullName; while null it follows FullName.
        /// </summary>
        private string _crewFullName;
        /// <summary>
        /// Status, contract, pay centre and APS values live only in these fields and are never
        /// written into the entity.
        /// </summary>
        private string _crewStatus;
        private string _contractId;
        private string _payCentreId;
        private bool? _isInAPS;
        private string _payCentre;
        /// <summary>
        /// Starts true, so a new row can be ticked until the pick list turns it off for crew it
        /// already holds.
        /// </summary>
        private bool _isCrewSelectionEnable = true;

        #endregion

        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one before it reaches the base, so every
        /// constructor here supplies an Entity; isNew is passed on as the base's third argument.
        /// </summary>
        public OnboardCrewSearchResponseViewModel(OnboardCrewSearchResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new OnboardCrewSearchResponse(), context, isNew)
        {
        }

        /// <summary>
        /// Treats the given row as existing rather than new.
        /// </summary>
        public OnboardCrewSearchResponseViewModel(OnboardCrewSearchResponse entity, INavigationContext context)
            : this(entity, context, false)
        {
        }

        /// <summary>
        /// A crew member not read from a search; the caller sets who it is.
        /// </summary>
        public OnboardCrewSearchResponseViewModel(INavigationContext context)
            : this(null, context, false)
        {
        }

        /// <summary>
        /// Passes null for both the entity, which becomes an empty one, and the navigation context.
        /// </summary>
        public OnboardCrewSearchResponseViewModel()
            : this(null, null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // Null-conditional read: null while there is no entity, although the constructors
            // above always supply one.
            get { return Entity?.CrewId; }
            set
            {
                // Unchanged values, including null written over null, return early without
                // notifying or calling AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity?.SetId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.PersonalCompanyNumber"/>
        /// </summary>
        public string PersonalCompanyNumber
        {
            get { return Entity?.PersonalCompanyNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PersonalCompanyNumber, value))
                {
                    Entity.PersonalCompanyNumber = value;
                    RaisePropertyChanged(() => PersonalCompanyNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.LastName"/>
        /// </summary>
        public string LastName
        {
            get { return Entity?.LastName; }
            set
            {
                if (Entity != null && !Equals(Entity.LastName, value))
                {
                    Entity.LastName = value;
                    // Only LastName is notified, so a view bound to FullName or CrewFullName does
                    // not refresh when a name part changes unless it reads them again.
                    RaisePropertyChanged(() => LastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.FirstName"/>
        /// </summary>
        public string FirstName
        {
            get { return Entity?.FirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.MiddleName"/>
        /// </summary>
        public string MiddleName
        {
            get { return Entity?.MiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.MiddleName, value))
                {
                    Entity.MiddleName = value;
                    RaisePropertyChanged(() => MiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.RankId"/>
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
        /// <see cref="OnboardCrewSearchResponse.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity?.RankShortCode; }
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
        /// <see cref="OnboardCrewSearchResponse.RankActualShortCode"/>
        /// </summary>
        public string RankActualShortCode
        {
            get { return Entity?.RankActualShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.RankActualShortCode, value))
                {
                    Entity.RankActualShortCode = value;
                    RaisePropertyChanged(() => RankActualShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity?.Nationality; }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.VesselId"/>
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
        /// <see cref="OnboardCrewSearchResponse.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity?.DepId; }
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
        /// <see cref="OnboardCrewSearchResponse.DepartmentDescription"/>
        /// </summary>
        public string DepartmentDescription
        {
            get { return Entity?.DepartmentDescription; }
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
        /// <see cref="OnboardCrewSearchResponse.DepartmentShortCode"/>
        /// </summary>
        public string DepartmentShortCode
        {
            get { return Entity?.DepartmentShortCode; }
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
        /// <see cref="OnboardCrewSearchResponse.BirthDate"/>
        /// </summary>
        public DateTime? BirthDate
        {
            // DateTime? compares by value after boxing; a null date and a set date differ.
            get { return Entity?.BirthDate; }
            set
            {
                if (Entity != null && !Equals(Entity.BirthDate, value))
                {
                    Entity.BirthDate = value;
                    RaisePropertyChanged(() => BirthDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.SasId"/>
        /// </summary>
        public int? SasId
        {
            get { return Entity?.SasId; }
            set
            {
                if (Entity != null && !Equals(Entity.SasId, value))
                {
                    Entity.SasId = value;
                    RaisePropertyChanged(() => SasId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            // Non-nullable, so a missing entity reads as 0.
            get { return Entity != null ? Entity.RankSequenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RankSequenceNumber, value))
                {
                    Entity.RankSequenceNumber = value;
                    RaisePropertyChanged(() => RankSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.CrewTempId"/>
        /// </summary>
        public string CrewTempId
        {
            get { return Entity?.CrewTempId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewTempId, value))
                {
                    Entity.CrewTempId = value;
                    RaisePropertyChanged(() => CrewTempId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The crew member's name as shown: the name set by the caller, else fore, middle and last
        /// name of the search row.
        /// </summary>
        public string FullName
        {
            // Example: first name " X ", a blank middle name and last name "Y" join to "X Y".
            // Setting FullName to null goes back to the joined name, but an empty string is kept
            // as it is, because only null falls back.
            get { return _fullName ?? JoinNames(); }
            set { Set(() => FullName, ref _fullName, value); }
        }

        /// <summary>
        /// The crew member's name as the person-in-charge fields take it; see <see cref="FullName"/>.
        /// </summary>
        public string CrewFullName
        {
            // Falls back in three steps: its own value, else a FullName set by the caller, else
            // the joined name parts.
            get { return _crewFullName ?? FullName; }
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        /// <summary>
        /// Like the other wrapper-only values, a change here raises its own notification through
        /// Set but, unlike the entity-backed setters, is not followed by AddConditionalIsDirty.
        /// </summary>
        public string CrewStatus
        {
            get { return _crewStatus; }
            set { Set(() => CrewStatus, ref _crewStatus, value); }
        }

        public string ContractId
        {
            get { return _contractId; }
            set { Set(() => ContractId, ref _contractId, value); }
        }

        public string PayCentreId
        {
            get { return _payCentreId; }
            set { Set(() => PayCentreId, ref _payCentreId, value); }
        }

        /// <summary>
        /// Three states: null when not known, otherwise true or false.
        /// </summary>
        public bool? IsInAPS
        {
            get { return _isInAPS; }
            set { Set(() => IsInAPS, ref _isInAPS, value); }
        }

        public string PayCentre
        {
            get { return _payCentre; }
            set { Set(() => PayCentre, ref _payCentre, value); }
        }

        /// <summary>
        /// Called after the user ticks or unticks the crew member in a pick list.
        /// </summary>
        public Action IsSelctionChange { get; set; }

        /// <summary>
        /// False for a crew member the pick list already holds, who cannot be chosen again.
        /// </summary>
        public bool IsCrewSelectionEnable
        {
            // Only a flag for the view; the IsSelected setter does not check it, so code can still
            // tick a disabled row.
            get { return _isCrewSelectionEnable; }
            set { Set(() => IsCrewSelectionEnable, ref _isCrewSelectionEnable, value); }
        }

        /// <summary>
        /// The tick in a pick list; a change by the user is reported through <see cref="IsSelctionChange"/>.
        /// </summary>
        public new bool IsSelected
        {
            // Declared with new, so it hides the base property rather than overriding it: code
            // that sets IsSelected through a base-typed reference changes the tick without
            // invoking IsSelctionChange.
            get { return base.IsSelected; }
            set
            {
                // Writing the current value again is ignored, so no callback fires for it.
                if (base.IsSelected != value)
                {
                    base.IsSelected = value;
                    // Invoked after the base value is stored, so the handler sees the new tick;
                    // with no handler set, nothing is called.
                    IsSelctionChange?.Invoke();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the tick for the list itself (select all), without reporting it back to the list.
        /// </summary>
        public void SetIsSelectedInternally(bool isSelected)
        {
            // Writes the base property directly and bypasses the hiding setter, so a select-all
            // over many rows does not call the list back once per row.
            base.IsSelected = isSelected;
        }

        /// <summary>
        /// Returns null when there is no entity or when every name part is null or whitespace.
        /// </summary>
        private string JoinNames()
        {
            if (Entity == null)
            {
                return null;
            }

            // Blank parts are dropped and the rest are trimmed, so missing parts leave no doubled
            // spaces and no part keeps its padding.
            var name = string.Join(" ", new[] { Entity.FirstName, Entity.MiddleName, Entity.LastName }
                .Where(part => !string.IsNullOrWhiteSpace(part)).Select(part => part.Trim()));
            // The empty check only matters when all parts were dropped; returning null then lets
            // FullName and CrewFullName report no name.
            return string.IsNullOrEmpty(name) ? null : name;
        }

        public override void Cleanup()
        {
            // The callback is cleared before base cleanup, so a tick changed during or after
            // cleanup no longer reaches the list, and this row stops holding a reference to it.
            IsSelctionChange = null;
            base.Cleanup();
        }

        #endregion
    }
}
